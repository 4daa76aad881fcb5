/*
 * A named tree node whose children are created lazily by invoking builder functions.
 */
using System;
using System.Collections.Generic;

namespace Ixvara.Dewd.Containers
{
	public interface IContainer
	{
		string Name { get; set; }

		List<Func<IContainer>> ContainerBuilders { get; }
	}
}
