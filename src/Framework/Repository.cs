/*
 * Base repository holding name, icon, key name and editor; it builds its view list lazily from a
 * replaceable builder and by default has no child containers and no default editor or view types.
 */
using System;
using System.Collections.Generic;
using Ixvara.Dewd.Containers;
using Ixvara.Dewd.Editors;
using Ixvara.Dewd.Repositories;
using Ixvara.Dewd.Views;

namespace Ixvara.Dewd.Framework
{
	public abstract class Repository : IRepository
	{
		private Func<List<IView>> viewBuilder = () => new List<IView>();
		private List<IView> views;

		public string Name { get; set; }

		public string Icon { get; set; }

		public string PrimaryKeyName { get; set; }

		public Editor Editor { get; set; }

		public List<IView> Views
		{
			// The list is built once on first read and cached, so calling SetViewBuilder after
			// that has no effect.
			get { return views ?? (views = viewBuilder()); }
		}

		protected void SetViewBuilder(Func<List<IView>> builder)
		{
			viewBuilder = builder;
		}

		public virtual List<Func<IContainer>> ContainerBuilders
		{
			get { return new List<Func<IContainer>>(); }
		}

		public virtual Type DefaultEditorType
		{
			get { return null; }
		}

		public virtual Type DefaultViewType
		{
			get { return null; }
		}
	}
}
