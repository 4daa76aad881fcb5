/*
 * Editors hold fields; Load maps an id to named string values, and Save writes values back and
 * returns an id.
 */
using System.Collections.Generic;
using Ixvara.Dewd.Fields;

namespace Ixvara.Dewd.Editors
{
	public abstract class Editor
	{
		public List<Field> Fields { get; } = new List<Field>();

		public abstract Dictionary<string, string> Load(string id);

		public abstract string Save(string id, Dictionary<string, string> values);
	}
}
