// Plain stand-in for the Umbraco 4 host: the two types the section names, keeping what the start reads.
using System;

namespace umbraco.interfaces
{
	public interface IApplication
	{
	}
}

namespace umbraco.businesslogic
{
	public class ApplicationAttribute : Attribute
	{
		public string Alias { get; }

		public ApplicationAttribute(string alias, string name, string icon, int sortOrder)
		{
			Alias = alias;
		}
	}
}
