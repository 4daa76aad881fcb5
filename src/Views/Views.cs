/*
 * Views produce a DataTable on request; the table-based base keeps its repository and has
 * subclasses build the table through GetDataTable.
 */
using System.Data;
using Ixvara.Dewd.Repositories;

namespace Ixvara.Dewd.Views
{
	public interface IView
	{
		string Name { get; set; }

		DataTable GetData();
	}

	public abstract class DataTableBasedView : IView
	{
		public string Name { get; set; }

		public IRepository Repository { get; }

		protected DataTableBasedView(IRepository repository)
		{
			Repository = repository;
		}

		public DataTable GetData()
		{
			return GetDataTable();
		}

		protected abstract DataTable GetDataTable();
	}
}
