using System.Collections;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// An ordered list of tree nodes, read back by position. Supports collection initializers, so
	/// <c>new DataTreeList() { a, b }</c> adds a and b in that order.
	/// </summary>
	public class DataTreeList : DataTreeNode, IEnumerable<DataTreeNode>
	{
		private readonly List<DataTreeNode> _children = new List<DataTreeNode>();

		public int Count => _children.Count;

		/// <summary>
		/// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
		/// </summary>
		public DataTreeNode this[int index] => _children[index];

		public void Add(DataTreeNode node) => _children.Add(node);

		public List<DataTreeNode>.Enumerator GetEnumerator() => _children.GetEnumerator();

		IEnumerator<DataTreeNode> IEnumerable<DataTreeNode>.GetEnumerator() => GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
