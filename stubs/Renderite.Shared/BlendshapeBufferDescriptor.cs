// Stand-in for the maker's renderer interface library (Renderite.Shared): one blendshape frame in a mesh buffer's
// blendshape data, with the channels it carries.
using System;

namespace Renderite.Shared
{
	/// <summary>
	/// The channels of a blendshape frame. Each one takes a vertex-count run of three-component deltas, in this order.
	/// </summary>
	[Flags]
	public enum BlendshapeDataFlags
	{
		None = 0,
		Positions = 1,
		Normals = 2,
		Tangents = 4,
	}

	public struct BlendshapeBufferDescriptor : IEquatable<BlendshapeBufferDescriptor>
	{
		public BlendshapeDataFlags dataFlags;
		public int blendshapeIndex;
		public int frameIndex;
		public float weight;

		public BlendshapeBufferDescriptor(BlendshapeDataFlags dataFlags, int blendshapeIndex, int frameIndex, float weight)
		{
			this.dataFlags = dataFlags;
			this.blendshapeIndex = blendshapeIndex;
			this.frameIndex = frameIndex;
			this.weight = weight;
		}

		/// <summary>
		/// Number of channels the frame carries.
		/// </summary>
		public readonly int ChannelCount => System.Numerics.BitOperations.PopCount((uint)dataFlags);

		public readonly bool Equals(BlendshapeBufferDescriptor other) => dataFlags == other.dataFlags && blendshapeIndex == other.blendshapeIndex
			&& frameIndex == other.frameIndex && weight == other.weight;
		public override readonly bool Equals(object obj) => obj is BlendshapeBufferDescriptor other && Equals(other);
		public override readonly int GetHashCode() => HashCode.Combine(dataFlags, blendshapeIndex, frameIndex, weight);
		public static bool operator ==(BlendshapeBufferDescriptor a, BlendshapeBufferDescriptor b) => a.Equals(b);
		public static bool operator !=(BlendshapeBufferDescriptor a, BlendshapeBufferDescriptor b) => !a.Equals(b);
	}
}
