/*
 * A container that also exposes views of tabular data.
 */
using System.Collections.Generic;
using Ixvara.Dewd.Containers;
using Ixvara.Dewd.Views;

namespace Ixvara.Dewd.Repositories
{
	public interface IRepository : IContainer
	{
		List<IView> Views { get; }
	}
}
