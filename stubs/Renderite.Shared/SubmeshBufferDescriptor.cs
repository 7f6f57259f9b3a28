// Stand-in for the maker's renderer interface library (Renderite.Shared): where one submesh's indices lie in a mesh
// buffer's index data, its topology and its bounds.
using System;

namespace Renderite.Shared
{
	public struct SubmeshBufferDescriptor : IEquatable<SubmeshBufferDescriptor>
	{
		public SubmeshTopology topology;
		public int indexStart;
		public int indexCount;
		public RenderBoundingBox bounds;

		public readonly bool Equals(SubmeshBufferDescriptor other) => topology == other.topology && indexStart == other.indexStart
			&& indexCount == other.indexCount && Same(bounds.min, other.bounds.min) && Same(bounds.max, other.bounds.max);
		public override readonly bool Equals(object obj) => obj is SubmeshBufferDescriptor other && Equals(other);
		public override readonly int GetHashCode() => HashCode.Combine(topology, indexStart, indexCount);
		public static bool operator ==(SubmeshBufferDescriptor a, SubmeshBufferDescriptor b) => a.Equals(b);
		public static bool operator !=(SubmeshBufferDescriptor a, SubmeshBufferDescriptor b) => !a.Equals(b);

		static bool Same(RenderVector3 a, RenderVector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	}
}
