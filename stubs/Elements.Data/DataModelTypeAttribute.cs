// Stand-in for the maker's Elements.Data library: the attribute that marks a type as part of the data model.
using System;

namespace Elements.Data
{
	/// <summary>
	/// Marks a type that the data model may store and serialize.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, Inherited = false)]
	public sealed class DataModelTypeAttribute : Attribute
	{
	}
}
