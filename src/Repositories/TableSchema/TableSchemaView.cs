/*
 * A view whose rows are the contents of the repository's metadata collection.
 */
using System.Data;
using Ixvara.Dewd.Views;
namespace Ixvara.Dewd.Repositories.TableSchema {
    public class TableSchemaView : DataTableBasedView {
        private TableSchemaRepository TableRepository { get { return (TableSchemaRepository)Repository; } }

        public TableSchemaView(IRepository repository)
            : base(repository)
        { }

        protected override DataTable GetDataTable() {
            using (var dataAccess = TableRepository.DataAccess) {
                // The returned DataTable is in memory, so it stays usable after the using block
                // disposes the data access.
                return dataAccess.Connection.GetSchema(TableRepository.CollectionName);
            }
        }
    }
}
