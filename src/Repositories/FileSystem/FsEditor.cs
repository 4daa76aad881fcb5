/*
 * Edits files whose id is the full path; Save writes into the repository folder and returns the
 * new path.
 */
using System.Collections.Generic;
using System.IO;
using Ixvara.Dewd.Editors;

namespace Ixvara.Dewd.Repositories.FileSystem
{
	public class FsEditor : Editor
	{
		private readonly FsRepository repository;

		public FsEditor(FsRepository repository)
		{
			this.repository = repository;
		}

		public override Dictionary<string, string> Load(string id)
		{
			return new Dictionary<string, string> { { "Name", Path.GetFileName(id) }, { "Content", File.ReadAllText(id) } };
		}

		public override string Save(string id, Dictionary<string, string> values)
		{
			var path = Path.GetFullPath(Path.Combine(repository.AbsolutePath, values["Name"]));
			// A null id creates the file, and a changed Name moves the file first, so root/a saved
			// with Name b becomes root/b.
			if (id != null && id != path)
				File.Move(id, path);
			File.WriteAllText(path, values["Content"]);
			return path;
		}
	}
}
