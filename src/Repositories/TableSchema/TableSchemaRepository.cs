/*
 * A table repository whose single view shows one metadata collection, named by CollectionName.
 */
using System.Collections.Generic;
using Ixvara.Dewd.Repositories.Table;
using Ixvara.Dewd.Views;

namespace Ixvara.Dewd.Repositories.TableSchema {
    public class TableSchemaRepository : TableRepository {
        public string CollectionName { get; set; }

        public TableSchemaRepository() {
            // The lambda reads CollectionName when it runs, so the value set by an object
            // initializer after this constructor is still used.
            SetViewBuilder(() => new List<IView>() { new TableSchemaView(this) { Name = CollectionName } });
        }

        private List<IView> GetView() {
            return new List<IView> { new TableSchemaView(this) { Name = CollectionName } };
        }
    }
}
