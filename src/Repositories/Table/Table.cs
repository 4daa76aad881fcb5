/*
 * Opens database connections from the umbracoDbDSN connection string through its provider factory;
 * table repositories and containers expose these connections.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using Ixvara.Dewd.Containers;
using Ixvara.Dewd.Framework;

namespace Ixvara.Dewd.Repositories.Table
{
	public class DataAccess : IDisposable
	{
		public DbConnection Connection { get; }

		public DataAccess()
		{
			var setting = ConfigurationManager.ConnectionStrings["umbracoDbDSN"];
			Connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
			Connection.ConnectionString = setting.ConnectionString;
			// The connection is already open when the constructor returns, so callers can run
			// commands at once.
			Connection.Open();
		}

		public void Dispose()
		{
			Connection.Dispose();
		}
	}

	public class TableRepository : Repository
	{
		public DataAccess DataAccess
		{
			// Each read creates and opens a new connection, which the caller must dispose.
			get { return new DataAccess(); }
		}
	}

	public abstract class TableContainer : IContainer
	{
		public string Name { get; set; }

		public abstract List<Func<IContainer>> ContainerBuilders { get; }

		public DataAccess DataAccess
		{
			get { return new DataAccess(); }
		}
	}
}
