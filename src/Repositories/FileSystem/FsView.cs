/*
 * Lists the repository folder's files as rows of full path, under the primary key column, and file
 * name, sorted by name.
 */
using System.Data;
using System.IO;
using System.Linq;
using Ixvara.Dewd.Views;

namespace Ixvara.Dewd.Repositories.FileSystem
{
	public class FsView : DataTableBasedView
	{
		public FsView(FsRepository repository) : base(repository)
		{
		}

		protected override DataTable GetDataTable()
		{
			var repository = (FsRepository)Repository;
			var table = new DataTable();
			table.Columns.Add(repository.PrimaryKeyName);
			table.Columns.Add("Name");
			// Lists only the files directly in the folder; subdirectories are not included.
			foreach (var file in new DirectoryInfo(repository.AbsolutePath).GetFiles().OrderBy(f => f.Name))
				table.Rows.Add(file.FullName, file.Name);
			return table;
		}
	}
}
