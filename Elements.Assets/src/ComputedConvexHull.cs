using Elements.Core;

namespace Elements.Assets
{
	/// <summary>
	/// Single convex hull of a collider, with local space that's used for its management.
	/// </summary>
	public class ComputedConvexHull
	{
		/// <summary>
		/// Position of the convex hull.
		/// </summary>
		public float3 Position;

		/// <summary>
		/// Rotation of the convex hull.
		/// </summary>
		public floatQ Rotation;

		/// <summary>
		/// Transformed mesh.
		/// </summary>
		public MeshX Mesh;
	}
}
