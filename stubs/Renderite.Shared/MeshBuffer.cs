// Stand-in for the maker's renderer interface library (Renderite.Shared): the buffer a mesh is uploaded to the renderer
// in. The layout is plain and fixed here: interleaved vertices, then indices, bone counts per vertex, bone weights,
// bind poses and blendshape deltas, each section starting at a multiple of 16 bytes. Members that take the caller's
// value types are generic over unmanaged T.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renderite.Shared
{
	public class MeshBuffer
	{
		const int ALIGNMENT = 16;

		public int VertexCount { get; set; }

		/// <summary>
		/// Number of bones; zero means the buffer carries no bone data.
		/// </summary>
		public int BoneCount { get; set; }

		/// <summary>
		/// Number of bone weights over all vertices.
		/// </summary>
		public int BoneWeightCount { get; set; }

		/// <summary>
		/// The vertex attributes, interleaved in this order in each vertex.
		/// </summary>
		public List<VertexAttributeDescriptor> VertexAttributes { get; } = new List<VertexAttributeDescriptor>();

		public List<SubmeshBufferDescriptor> Submeshes { get; } = new List<SubmeshBufferDescriptor>();

		/// <summary>
		/// The blendshape frames, stored one after another in this order.
		/// </summary>
		public List<BlendshapeBufferDescriptor> BlendshapeBuffers { get; } = new List<BlendshapeBufferDescriptor>();

		public IndexBufferFormat IndexBufferFormat { get; set; }

		/// <summary>
		/// The memory holding the buffer; at least <see cref="TotalBufferLength"/> bytes once allocated.
		/// </summary>
		public IBackingMemoryBuffer Data { get; set; }

		/// <summary>
		/// The bytes of <see cref="Data"/>.
		/// </summary>
		public Span<byte> RawBuffer => Data.RawData;

		/// <summary>
		/// Bytes per vertex. Set by <see cref="ComputeBufferLayout"/>, like the offsets and lengths below.
		/// </summary>
		public int VertexStride { get; private set; }

		public int IndexCount { get; private set; }
		public int IndexBufferStart { get; private set; }
		public int BoneCountsBufferStart { get; private set; }
		public int BoneWeightsBufferStart { get; private set; }
		public int BindPosesBufferStart { get; private set; }
		public int BlendshapeBufferStart { get; private set; }
		public int BlendshapeBufferLength { get; private set; }
		public int TotalBufferLength { get; private set; }

		/// <summary>
		/// Computes the offsets and lengths of every section from the counts and descriptors.
		/// </summary>
		public void ComputeBufferLayout()
		{
			VertexStride = VertexAttributeOffset(VertexAttributes.Count);

			IndexCount = 0;
			foreach (var submesh in Submeshes)
				IndexCount = Math.Max(IndexCount, submesh.indexStart + submesh.indexCount);

			int boneCounts = BoneCount > 0 ? VertexCount : 0;
			int bindPoses = BoneCount * 16 * sizeof(float);
			int blendshapeChannels = 0;
			foreach (var blendshape in BlendshapeBuffers)
				blendshapeChannels += blendshape.ChannelCount;
			BlendshapeBufferLength = blendshapeChannels * VertexCount * 3 * sizeof(float);

			IndexBufferStart = Align(VertexCount * VertexStride);
			BoneCountsBufferStart = Align(IndexBufferStart + IndexCount * (IndexBufferFormat == IndexBufferFormat.UInt32 ? 4 : 2));
			BoneWeightsBufferStart = Align(BoneCountsBufferStart + boneCounts);
			BindPosesBufferStart = Align(BoneWeightsBufferStart + BoneWeightCount * Unsafe.SizeOf<BoneWeight>());
			BlendshapeBufferStart = Align(BindPosesBufferStart + bindPoses);
			TotalBufferLength = BlendshapeBufferStart + BlendshapeBufferLength;
		}

		/// <summary>
		/// Byte offset of an attribute inside a vertex.
		/// </summary>
		public int VertexAttributeOffset(int attributeIndex)
		{
			int offset = 0;
			for (int i = 0; i < attributeIndex; i++)
				offset += VertexAttributes[i].Size;
			return offset;
		}

		/// <summary>
		/// Writes one vertex's value of the attribute at attributeOffset.
		/// </summary>
		public void SetVertexAttributeAtOffset<T>(Span<byte> buffer, int vertexIndex, int attributeOffset, T value) where T : unmanaged
		{
			MemoryMarshal.Write(buffer.Slice(vertexIndex * VertexStride + attributeOffset, Unsafe.SizeOf<T>()), in value);
		}

		/// <summary>
		/// Writes the values of the attribute at attributeOffset for the first values.Length vertices.
		/// </summary>
		public void FillVertexAttributesRaw<T>(Span<byte> buffer, Span<T> values, int attributeOffset) where T : unmanaged
		{
			for (int i = 0; i < values.Length; i++)
				SetVertexAttributeAtOffset(buffer, i, attributeOffset, values[i]);
		}

		public Span<ushort> GetIndexBufferUInt16() => Section<ushort>(IndexBufferStart, IndexCount * sizeof(ushort));

		public Span<uint> GetIndexBufferUInt32() => Section<uint>(IndexBufferStart, IndexCount * sizeof(uint));

		/// <summary>
		/// The number of bones of each vertex, one byte per vertex.
		/// </summary>
		public Span<byte> GetBoneCountsBuffer() => RawBuffer.Slice(BoneCountsBufferStart, BoneCount > 0 ? VertexCount : 0);

		/// <summary>
		/// The bone weights of all vertices in vertex order.
		/// </summary>
		public Span<BoneWeight> GetBoneWeightsBuffer() => Section<BoneWeight>(BoneWeightsBufferStart, BoneWeightCount * Unsafe.SizeOf<BoneWeight>());

		/// <summary>
		/// The bind pose matrices, one per bone, viewed as T.
		/// </summary>
		public Span<T> GetBindPosesBuffer<T>() where T : unmanaged => Section<T>(BindPosesBufferStart, BoneCount * 16 * sizeof(float));

		/// <summary>
		/// The blendshape deltas, viewed as T.
		/// </summary>
		public Span<T> GetBlendshapeBuffer<T>() where T : unmanaged => Section<T>(BlendshapeBufferStart, BlendshapeBufferLength);

		Span<T> Section<T>(int start, int length) where T : unmanaged => MemoryMarshal.Cast<byte, T>(RawBuffer.Slice(start, length));

		static int Align(int offset) => (offset + ALIGNMENT - 1) / ALIGNMENT * ALIGNMENT;
	}
}
