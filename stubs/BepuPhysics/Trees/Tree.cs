// Real replacement for BepuPhysics' bounding volume tree as a Mesh holds it: a binary tree of axis-aligned boxes built
// top-down by median splits, with a leaf table that points each leaf back at the node child holding it.
using System;
using System.Numerics;
using BepuUtilities.Memory;

namespace BepuPhysics.Trees
{
	/// <summary>
	/// One side of a node: its bounds, the node or leaf it leads to, and how many leaves lie below it.
	/// </summary>
	public struct NodeChild
	{
		public Vector3 Min;
		/// <summary>
		/// A node index when zero or above; a leaf as <see cref="Tree.Encode(int)"/> of the leaf index when below zero.
		/// </summary>
		public int Index;
		public Vector3 Max;
		public int LeafCount;
	}

	/// <summary>
	/// A tree node with its two children.
	/// </summary>
	public struct Node
	{
		public NodeChild A;
		public NodeChild B;
	}

	/// <summary>
	/// Where a leaf sits: the node and which of its children (0 for A, 1 for B).
	/// </summary>
	public struct Leaf
	{
		uint packed;

		public Leaf(int nodeIndex, int childIndex)
		{
			packed = ((uint)nodeIndex & 0x7FFF_FFFFu) | ((uint)childIndex << 31);
		}

		public readonly int NodeIndex => (int)(packed & 0x7FFF_FFFFu);

		public readonly int ChildIndex => (int)(packed >> 31);
	}

	/// <summary>
	/// Bounding volume tree. Node 0 is the root; with fewer than two leaves the root is the only node.
	/// </summary>
	public struct Tree
	{
		public Buffer<Node> Nodes;
		public Buffer<Leaf> Leaves;
		public int NodeCount;
		public int LeafCount;

		/// <summary>
		/// Turns a leaf index into the negative child index that refers to it, and back.
		/// </summary>
		public static int Encode(int index) => -1 - index;

		/// <summary>
		/// Builds a tree with one leaf per box; leaf i is box i.
		/// </summary>
		public Tree(ReadOnlySpan<Vector3> mins, ReadOnlySpan<Vector3> maxs, BufferPool pool)
		{
			LeafCount = mins.Length;
			NodeCount = Math.Max(1, LeafCount - 1);
			pool.Take(LeafCount, out Leaves);
			pool.Take(NodeCount, out Nodes);
			if (LeafCount == 0)
				return;

			var builder = new Builder
			{
				Nodes = Nodes,
				Leaves = Leaves,
				Mins = mins.ToArray(),
				Maxs = maxs.ToArray(),
				Order = new int[LeafCount],
				Keys = new float[LeafCount],
				NextNode = 1,
			};
			for (int i = 0; i < LeafCount; i++)
				builder.Order[i] = i;

			if (LeafCount == 1)
				builder.SetChild(ref Nodes[0].A, 0, 0, 0, 1);
			else
				builder.BuildNode(0, 0, LeafCount);
		}

		/// <summary>
		/// Returns the node and leaf buffers to the pool.
		/// </summary>
		public void Dispose(BufferPool pool)
		{
			pool.Return(ref Nodes);
			pool.Return(ref Leaves);
			NodeCount = 0;
			LeafCount = 0;
		}

		sealed class Builder
		{
			public Buffer<Node> Nodes;
			public Buffer<Leaf> Leaves;
			public Vector3[] Mins, Maxs;
			public int[] Order;
			public float[] Keys;
			public int NextNode;

			/// <summary>
			/// Splits the leaves Order[start..start+count) (at least two) at the median along the widest axis of
			/// their box centers.
			/// </summary>
			public void BuildNode(int nodeIndex, int start, int count)
			{
				var cmin = new Vector3(float.MaxValue);
				var cmax = new Vector3(float.MinValue);
				for (int i = start; i < start + count; i++)
				{
					var c = Mins[Order[i]] + Maxs[Order[i]];
					cmin = Vector3.Min(cmin, c);
					cmax = Vector3.Max(cmax, c);
				}
				var span = cmax - cmin;
				int axis = span.X >= span.Y && span.X >= span.Z ? 0 : span.Y >= span.Z ? 1 : 2;
				for (int i = start; i < start + count; i++)
				{
					var c = Mins[Order[i]] + Maxs[Order[i]];
					Keys[i] = axis == 0 ? c.X : axis == 1 ? c.Y : c.Z;
				}
				Array.Sort(Keys, Order, start, count);

				int half = count / 2;
				SetChild(ref Nodes[nodeIndex].A, nodeIndex, 0, start, half);
				SetChild(ref Nodes[nodeIndex].B, nodeIndex, 1, start + half, count - half);
			}

			public void SetChild(ref NodeChild child, int nodeIndex, int childIndex, int start, int count)
			{
				var min = new Vector3(float.MaxValue);
				var max = new Vector3(float.MinValue);
				for (int i = start; i < start + count; i++)
				{
					min = Vector3.Min(min, Mins[Order[i]]);
					max = Vector3.Max(max, Maxs[Order[i]]);
				}
				child.Min = min;
				child.Max = max;
				child.LeafCount = count;

				if (count == 1)
				{
					var leafIndex = Order[start];
					child.Index = Encode(leafIndex);
					Leaves[leafIndex] = new Leaf(nodeIndex, childIndex);
				}
				else
				{
					var next = NextNode++;
					child.Index = next;
					BuildNode(next, start, count);
				}
			}
		}
	}
}
