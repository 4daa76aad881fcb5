using System.Collections.Generic;
using Ixvara.Dewd.Repositories.Table;
using Ixvara.Dewd.Views;
using Ixvara.Dewd.Containers;

namespace Ixvara.Dewd.Repositories.TableSchema {
    public class TableSchemaRepository : TableRepository {
        public string CollectionName { get; set; }

        public TableSchemaRepository()
            : base() {
            // The lambda reads CollectionName only when the view is built, so a value set after
            // construction, such as in an object initializer, still reaches the view.
            SetViewBuilder(() => new List<IView>() { new TableSchemaView(this) { Name = CollectionName } });
        }

        private List<Ixvara.Dewd.Views.IView> GetView() {
            return new List<Ixvara.Dewd.Views.IView> { new TableSchemaView(this) { Name = CollectionName } };
        }
    }
}
