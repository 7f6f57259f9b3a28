namespace Elements.Core
{
	/// <summary>
	/// One node of a data tree: a single value (DataTreeValue), an ordered list of nodes
	/// (DataTreeList) or nodes keyed by name (DataTreeDictionary). Readers cast a node to the kind
	/// they expect, so a node of another kind fails with InvalidCastException.
	/// </summary>
	public abstract class DataTreeNode
	{
	}
}
