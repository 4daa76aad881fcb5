/*
 * Prints the ApplicationAttribute alias of Application2, then two container trees: a file-system
 * repository configured by XML in args[0], which must be present, and a schema container named
 * Schema.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml.Linq;
using Ixvara.Dewd;
using Ixvara.Dewd.Containers;
using Ixvara.Dewd.Repositories;
using Ixvara.Dewd.Repositories.FileSystem;
using Ixvara.Dewd.Repositories.TableSchema;
using umbraco.businesslogic;

class Program
{
	static void Main(string[] args)
	{
		Console.WriteLine(typeof(Application2).GetCustomAttribute<ApplicationAttribute>().Alias);
		Walk(new FsRepository(XElement.Parse(args[0])), "");
		Walk(new TableSchemaContainer { Name = "Schema" }, "");
	}

	/// <summary>
	/// Depth-first: prints the name, then each repository view's rows joined by pipes, then each
	/// child, built on demand and indented two spaces deeper.
	/// </summary>
	static void Walk(IContainer container, string indent)
	{
		Console.WriteLine(indent + container.Name);
		var repository = container as IRepository;
		if (repository != null)
			foreach (var view in repository.Views)
				foreach (DataRow row in view.GetData().Rows)
					Console.WriteLine(indent + "  " + string.Join(" | ", row.ItemArray));
		foreach (var build in container.ContainerBuilders)
			Walk(build(), indent + "  ");
	}
}
