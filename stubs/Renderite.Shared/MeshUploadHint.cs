// Stand-in for the maker's renderer interface library (Renderite.Shared): the flags that tell the renderer which parts
// of a mesh buffer changed and must be uploaded, and which layout choices apply.
using System;

namespace Renderite.Shared
{
	/// <summary>
	/// A set of upload flags, read and written by flag.
	/// </summary>
	public struct MeshUploadHint
	{
		public enum Flag
		{
			/// <summary>The vertex layout changed.</summary>
			Geometry,
			/// <summary>The submeshes and their index data must be rebuilt.</summary>
			Topology,
			/// <summary>The submesh descriptors changed.</summary>
			SubmeshLayout,
			Positions,
			Normals,
			Tangents,
			Colors,
			UV0,
			UV1,
			UV2,
			UV3,
			UV4,
			UV5,
			UV6,
			UV7,
			BoneWeights,
			BonesPerVertex,
			Blendshape,
			/// <summary>The blendshape frame data is part of the buffer.</summary>
			BlendshapeBuffer,
			/// <summary>The bone data is part of the buffer.</summary>
			SkinnedBuffer,
			/// <summary>Tangents and colors are kept at full precision.</summary>
			HighPrecision,

			/// <summary>Second spelling of Topology: a full upload sets it so the index data is carried.</summary>
			Indexes = Topology,
			Position = Positions,
			Normal = Normals,
			Tangent = Tangents,
			Color = Colors,
		}

		ulong flags;

		public bool this[Flag flag]
		{
			readonly get => (flags & Bit(flag)) != 0;
			set
			{
				if (value)
					flags |= Bit(flag);
				else
					flags &= ~Bit(flag);
			}
		}

		/// <summary>
		/// The flag of a UV channel, 0 to 7.
		/// </summary>
		public static Flag GetUVFlag(int channel)
		{
			if ((uint)channel > 7)
				throw new ArgumentOutOfRangeException(nameof(channel));
			return Flag.UV0 + channel;
		}

		/// <summary>
		/// Whether the flag of a UV channel is set.
		/// </summary>
		public readonly bool GetUVChannel(int channel) => this[GetUVFlag(channel)];

		static ulong Bit(Flag flag) => 1ul << (int)flag;
	}
}
