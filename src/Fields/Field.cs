/*
 * Immutable description of one editor field: alias, display name, type, tab and description, all
 * set once by the constructor.
 */
namespace Ixvara.Dewd.Fields
{
	public class Field
	{
		public string Alias { get; }
		public string Name { get; }
		public string Type { get; }
		public string Tab { get; }
		public string Description { get; }

		public Field(string alias, string name, string type, string tab, string description)
		{
			Alias = alias;
			Name = name;
			Type = type;
			Tab = tab;
			Description = description;
		}
	}
}
