// Stand-in for the maker's Elements.Data library: the attribute that records the name a type was stored under before.
using System;

namespace Elements.Data
{
	/// <summary>
	/// Names a type's former full name (and optionally its former assembly), so that stored data still finds it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = true, Inherited = false)]
	public sealed class OldTypeNameAttribute : Attribute
	{
		public readonly string OldTypeName;
		public readonly string OldAssembly;

		public OldTypeNameAttribute(string oldTypeName, string oldAssembly = null)
		{
			OldTypeName = oldTypeName;
			OldAssembly = oldAssembly;
		}
	}
}
