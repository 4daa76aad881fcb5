/*
 * Exposes a directory as a repository whose child containers are its subdirectories, each created
 * on demand as another FsRepository. The constructor sets up an ID key, one default view and an
 * editor with Name and Content fields; the XElement constructor then reads the path and name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using Ixvara.Dewd.Containers;
using Ixvara.Dewd.Editors;
using Ixvara.Dewd.Extensions;
using Ixvara.Dewd.Fields;
using Ixvara.Dewd.Framework;
using Ixvara.Dewd.Views;

namespace Ixvara.Dewd.Repositories.FileSystem
{
	public class FsRepository : Repository
	{
		public string Path { get; set; }

		public FsRepository()
		{
			Icon = "folder.gif";

			PrimaryKeyName = "ID";

			Views.Add(new FsView(this) { Name = "Default" });

			Editor = new FsEditor(this);
			Editor.Fields.Add(new Field("Name", "Name", "Textstring", "Data", ""));
			Editor.Fields.Add(new Field("Content", "Content", "Textbox multiple", "Data", ""));

		}

		/// <summary>
		/// Chaining to the parameterless constructor first ensures the view and editor exist;
		/// missing attributes default to the site root and a fixed label.
		/// </summary>
		public FsRepository(XElement element) : this()
		{
			Path = element.GetAttribute("path", "/");
			Name = element.GetAttribute("name", "Browse file system");
		}

		public string AbsolutePath
		{
			get
			{
				// A leading "/" marks a site-relative path while a request is live for MapPath;
				// anything else, such as a child's full path, is used as-is.
				return Path.StartsWith("/") && HttpContext.Current != null ? HttpContext.Current.Server.MapPath(Path) : Path;
			}
		}

		public override List<Func<IContainer>> ContainerBuilders
		{
			get
			{
				// The directory is listed again on each get, sorted by name; children get absolute
				// FullName paths, so their AbsolutePath skips MapPath.
				return new DirectoryInfo(AbsolutePath).GetDirectories().OrderBy(d => d.Name)
					.Select(d => (Func<IContainer>)(() => new FsRepository()
					                                    	{
					                                    		Name = d.Name,
					                                    		Path = d.FullName,
					                                    	}))
					.ToList();
			}
		}

		public override Type DefaultEditorType
		{
			get { return typeof(FsEditor); }
		}

		public override Type DefaultViewType
		{
			get { return typeof(FsView); }
		}
	}
}
