/*
 * Lists the database's metadata collections and turns each into a builder for a schema repository.
 * GetSchema() with no argument returns the collection catalogue, whose first column holds each
 * collection name. The builders run later, after the connection is disposed, so they capture only
 * the name string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ixvara.Dewd.Containers;
using Ixvara.Dewd.Repositories.Table;

namespace Ixvara.Dewd.Repositories.TableSchema {
    public class TableSchemaContainer : TableContainer {
        public override List<Func<IContainer>> ContainerBuilders {
            get {
                var retList = new List<Func<IContainer>>();
                using (var dataAccess = DataAccess)
                {
                    // Each property read opens a fresh data access and re-queries the catalogue.
                    // Name and CollectionName both get the collection name, e.g. "Tables".
                    retList.AddRange(dataAccess.Connection.GetSchema()
                        .Rows
                        .OfType<DataRow>()
                        .Select(dr => dr.Field<string>(0))
                        .Select(cn => new Func<IContainer>(
                            () => {
                                return new TableSchemaRepository() { Name = cn, CollectionName = cn };
                            }
                            )));
                }
                return retList;
            }
        }
    }
}
