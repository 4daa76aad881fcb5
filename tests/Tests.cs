/*
 * xUnit tests for the section alias, the file-system folder tree, file listing and editing, and
 * the schema container's Tables collection; the file tests work in a fresh temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Ixvara.Dewd.Repositories.FileSystem;
using Ixvara.Dewd.Repositories.TableSchema;
using umbraco.businesslogic;
using Xunit;

namespace Ixvara.Dewd.Tests
{
	public class Tests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own empty directory.
		/// </summary>
		private readonly string root = Directory.CreateDirectory(Path.GetTempPath() + Guid.NewGuid()).FullName;

		[Fact]
		public void SectionIsDewd()
		{
			Assert.Equal("dewd", typeof(Application2).GetCustomAttribute<ApplicationAttribute>().Alias);
		}

		[Fact]
		public void FolderTreeAndMissingFolder()
		{
			var defaults = new FsRepository(new XElement("r"));
			// Without a path attribute, the repository defaults to path / and name Browse file
			// system.
			Assert.Equal("/ Browse file system", defaults.Path + " " + defaults.Name);
			Directory.CreateDirectory(root + "/b");
			Directory.CreateDirectory(root + "/a/c");
			// There is one child per subdirectory, sorted by name, and each child lists its own
			// subfolders in turn, so a has the single child c.
			var children = new FsRepository(XElement.Parse("<r path='" + root + "' />")).ContainerBuilders.Select(b => b()).ToList();
			Assert.Equal(new[] { "a", "b" }, children.Select(c => c.Name));
			Assert.Equal(root + "/a/c", ((FsRepository)children[0].ContainerBuilders.Single()()).AbsolutePath);
			// Reading ContainerBuilders on a missing folder throws instead of returning an empty
			// list.
			Assert.Throws<DirectoryNotFoundException>(() => new FsRepository { Path = root + "/x" }.ContainerBuilders);
		}

		[Fact]
		public void FileView()
		{
			File.WriteAllText(root + "/b", "");
			File.WriteAllText(root + "/a", "");
			// The Default view's rows come sorted a then b despite the order the files were
			// written in, and the ID column holds the full path.
			var rows = new FsRepository { Path = root }.Views.Single(v => v.Name == "Default").GetData().Rows.Cast<DataRow>();
			Assert.Equal(new[] { "a", "b" }, rows.Select(r => r["Name"]));
			Assert.Equal(root + "/a", rows.First()["ID"]);
		}

		[Fact]
		public void EditorMakesAndRenames()
		{
			var editor = new FsRepository { Path = root }.Editor;
			var id = editor.Save(null, new Dictionary<string, string> { { "Name", "a" }, { "Content", "1" } });
			id = editor.Save(id, new Dictionary<string, string> { { "Name", "b" }, { "Content", "2" } });
			// The rename leaves only one file, at the returned id, and it holds the second
			// content.
			Assert.Equal(new[] { id }, Directory.GetFiles(root));
			var values = editor.Load(id);
			Assert.Equal("b 2", values["Name"] + " " + values["Content"]);
		}

		[Fact]
		public void SchemaCollections()
		{
			var tables = (TableSchemaRepository)new TableSchemaContainer().ContainerBuilders.Select(b => b()).Single(c => c.Name == "Tables");
			Assert.Equal("Tables", tables.Views.Single(v => v.Name == "Tables").GetData().TableName);
		}
	}
}
