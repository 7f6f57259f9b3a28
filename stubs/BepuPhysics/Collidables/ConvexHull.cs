// Real replacement for BepuPhysics' ConvexHull shape: the hull's points in bundles, one bounding plane per face and the
// face-to-vertex index lists, all kept in buffers taken from a BufferPool. Built by ConvexHullHelper.
using System;
using System.Numerics;
using BepuUtilities;
using BepuUtilities.Memory;

namespace BepuPhysics.Collidables
{
	/// <summary>
	/// Position of a hull point inside the bundled point buffer.
	/// </summary>
	public struct HullVertexIndex
	{
		public ushort BundleIndex;
		public ushort InnerIndex;
	}

	/// <summary>
	/// The bounding planes of Vector&lt;float&gt;.Count faces: outward unit normals and their offsets from the hull's
	/// center. Slots past the last face hold a zero normal and an offset of float.MaxValue.
	/// </summary>
	public struct HullBoundingPlanes
	{
		public Vector3Wide Normal;
		public Vector<float> Offset;
	}

	/// <summary>
	/// Convex hull whose points are relative to the center that was given out when it was created.
	/// </summary>
	public struct ConvexHull
	{
		/// <summary>
		/// Hull points, Vector&lt;float&gt;.Count to a bundle. Unused slots of the last bundle repeat the first point.
		/// </summary>
		public Buffer<Vector3Wide> Points;

		/// <summary>
		/// One plane per face, bundled like the points.
		/// </summary>
		public Buffer<HullBoundingPlanes> BoundingPlanes;

		/// <summary>
		/// Start of each face's run in <see cref="FaceVertexIndices"/>; a face runs up to the next face's start.
		/// </summary>
		public Buffer<int> FaceToVertexIndicesStart;

		/// <summary>
		/// Vertex indices of all faces, each face counterclockwise seen from outside the hull.
		/// </summary>
		public Buffer<HullVertexIndex> FaceVertexIndices;

		/// <summary>
		/// Computes the hull of the points; center receives the hull's center, which the stored points are relative to.
		/// </summary>
		public ConvexHull(Span<Vector3> points, BufferPool pool, out Vector3 center)
		{
			ConvexHullHelper.CreateShape(points, pool, out center, out this);
		}

		/// <summary>
		/// Reads the hull point at a flat index (bundle index times Vector&lt;float&gt;.Count plus the inner index).
		/// </summary>
		public void GetPoint(int pointIndex, out Vector3 point)
		{
			var bundleIndex = pointIndex / Vector<float>.Count;
			var innerIndex = pointIndex - bundleIndex * Vector<float>.Count;
			Vector3Wide.ReadSlot(ref Points[bundleIndex], innerIndex, out point);
		}

		/// <summary>
		/// Returns the hull's buffers to the pool.
		/// </summary>
		public void Dispose(BufferPool pool)
		{
			pool.Return(ref Points);
			pool.Return(ref BoundingPlanes);
			pool.Return(ref FaceToVertexIndicesStart);
			pool.Return(ref FaceVertexIndices);
		}
	}
}
