using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Tree nodes keyed by name, read back by key rather than by position.
	/// </summary>
	public class DataTreeDictionary : DataTreeNode
	{
		private readonly Dictionary<string, DataTreeNode> _children = new Dictionary<string, DataTreeNode>();

		/// <summary>
		/// A key that was never added throws KeyNotFoundException.
		/// </summary>
		public DataTreeNode this[string key] => _children[key];

		/// <summary>
		/// A key that is already present throws ArgumentException; nodes are never silently replaced.
		/// </summary>
		public void Add(string key, DataTreeNode node) => _children.Add(key, node);

		/// <summary>
		/// Stores the number as a DataTreeValue under the key.
		/// </summary>
		public void Add(string key, float value) => Add(key, new DataTreeValue(value));
	}
}
