// Real replacement for BepuPhysics' Mesh shape: a triangle buffer with a bounding volume tree over it, one leaf per
// triangle (leaf i is triangle i).
using System.Numerics;
using BepuPhysics.Trees;
using BepuUtilities.Memory;

namespace BepuPhysics.Collidables
{
	/// <summary>
	/// Triangle mesh shape. A default value is empty; its buffers may be filled in place.
	/// </summary>
	public struct Mesh
	{
		public Buffer<Triangle> Triangles;
		public Tree Tree;

		/// <summary>
		/// Scale applied to the triangles when the mesh is used.
		/// </summary>
		public Vector3 Scale;

		/// <summary>
		/// Takes ownership of the triangles and builds the tree over them.
		/// </summary>
		public Mesh(Buffer<Triangle> triangles, Vector3 scale, BufferPool pool)
		{
			Triangles = triangles;
			Scale = scale;
			var mins = new Vector3[triangles.Length];
			var maxs = new Vector3[triangles.Length];
			for (int i = 0; i < triangles.Length; i++)
			{
				ref var t = ref triangles[i];
				mins[i] = Vector3.Min(t.A, Vector3.Min(t.B, t.C));
				maxs[i] = Vector3.Max(t.A, Vector3.Max(t.B, t.C));
			}
			Tree = new Tree(mins, maxs, pool);
		}

		/// <summary>
		/// Returns the triangles and the tree to the pool.
		/// </summary>
		public void Dispose(BufferPool pool)
		{
			pool.Return(ref Triangles);
			Tree.Dispose(pool);
		}
	}
}
