// Stand-in for the maker's renderer interface library (Renderite.Shared): the description of one vertex attribute in a
// mesh buffer (what it is, how each component is stored, how many components it has).
using System;

namespace Renderite.Shared
{
	public enum VertexAttributeType
	{
		Position,
		Normal,
		Tangent,
		Color,
		UV0,
		UV1,
		UV2,
		UV3,
		UV4,
		UV5,
		UV6,
		UV7,
		BoneWeights,
		BoneIndices,
	}

	/// <summary>
	/// Storage of one component. The snormalized_ formats hold signed values.
	/// </summary>
	public enum VertexAttributeFormat
	{
		Float32,
		Float16,
		normalized_Uint8,
		snormalized_Uint8,
		normalized_Uint16,
		snormalized_Uint16,
		snormalized_Uint32,
		Uint8,
		Uint16,
		Uint32,
	}

	public struct VertexAttributeDescriptor : IEquatable<VertexAttributeDescriptor>
	{
		public VertexAttributeType attribute;
		public VertexAttributeFormat format;
		public int dimensions;

		public VertexAttributeDescriptor(VertexAttributeType attribute, VertexAttributeFormat format, int dimensions)
		{
			this.attribute = attribute;
			this.format = format;
			this.dimensions = dimensions;
		}

		/// <summary>
		/// Bytes the attribute takes in each vertex.
		/// </summary>
		public readonly int Size => dimensions * format switch
		{
			VertexAttributeFormat.Float32 or VertexAttributeFormat.Uint32 or VertexAttributeFormat.snormalized_Uint32 => 4,
			VertexAttributeFormat.Float16 or VertexAttributeFormat.Uint16 or VertexAttributeFormat.normalized_Uint16
				or VertexAttributeFormat.snormalized_Uint16 => 2,
			_ => 1,
		};

		public readonly bool Equals(VertexAttributeDescriptor other) => attribute == other.attribute && format == other.format && dimensions == other.dimensions;
		public override readonly bool Equals(object obj) => obj is VertexAttributeDescriptor other && Equals(other);
		public override readonly int GetHashCode() => HashCode.Combine(attribute, format, dimensions);
		public static bool operator ==(VertexAttributeDescriptor a, VertexAttributeDescriptor b) => a.Equals(b);
		public static bool operator !=(VertexAttributeDescriptor a, VertexAttributeDescriptor b) => !a.Equals(b);
		public override readonly string ToString() => $"{attribute}: {format} x {dimensions}";
	}
}
