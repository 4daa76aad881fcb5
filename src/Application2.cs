using umbraco.businesslogic;
using umbraco.interfaces;

namespace Ixvara.Dewd
{
	// The application has a special attribute which lets you specify
	// the name (and alias) of the application and icon to use.
    [umbraco.businesslogic.Application("dewd", "dewd", "dewd.png", 0)]
	public class Application2 : IApplication
	{
		/// <summary>
		/// Parameterless so Umbraco can create the section by reflection; it holds no state.
		/// </summary>
		public Application2()
		{ }
	}
}
