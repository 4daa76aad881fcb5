/*
 * Reads an XML attribute as a string, falling back to the default when it is absent.
 */
using System.Xml.Linq;

namespace Ixvara.Dewd.Extensions
{
	public static class XElementExtensions
	{
		public static string GetAttribute(this XElement element, string name, string defaultValue)
		{
			return (string)element.Attribute(name) ?? defaultValue;
		}
	}
}
