/*
 * Tracks which vertices of a mesh, and which primitives of each of its submeshes, are marked,
 * keeping a running count beside each bit mask through the mask and clear methods. Marks can be
 * propagated either way: any primitive with at least one marked vertex can be marked, and marked
 * primitives mark all their vertices while unmarked ones clear theirs. Once the vertex marks are
 * settled, EnsureRemappedVertexIndicies gives marked vertices consecutive new indices in their
 * original order. Any vertex change invalidates that remap, and primitive masks exist only after
 * InitializePrimitiveMasks or MaskPrimitivesFromVertices has run.
 */
using Elements.Core;
using System;
using System.Collections;

namespace Elements.Assets;

public partial class GeometryMask
{
	/// <summary>
	/// One bit per vertex, sized from the mesh's vertex count at construction.
	/// </summary>
	BitArray? _vertexMask;
	BitArray[]? _primitiveMasks;
	/// <summary>
	/// Per-submesh count of set bits in the matching primitive mask, kept in step only by
	/// MaskPrimitive and ClearPrimitive.
	/// </summary>
	int[]? _maskedPrimitiveCounts;
	int[]? _remappedIndexes;

	public MeshX Mesh { get; private set; }
	public int MaskedVertexCount { get; private set; } = 0;
	/// <summary>
	/// Also true for a mesh with zero vertices, since 0 equals 0.
	/// </summary>
	public bool AllVerticesMasked => MaskedVertexCount == Mesh.VertexCount;
	public bool ComputedRemappedIndexes { get; private set; } = false;

	public GeometryMask(MeshX mesh)
	{
		Mesh = mesh;

		_vertexMask = new BitArray(Mesh.VertexCount);
	}

	#region Vertices

	public void MaskVertex(int vertexIndex)
	{
		// Returning early on an already marked vertex keeps MaskedVertexCount equal to the number
		// of set bits.
		if (_vertexMask![vertexIndex])
			return;

		_vertexMask[vertexIndex] = true;
		MaskedVertexCount++;
		ComputedRemappedIndexes = false;
	}

	public void ClearVertex(int vertexIndex)
	{
		if (!_vertexMask![vertexIndex])
			return;

		_vertexMask[vertexIndex] = false;
		MaskedVertexCount--;
		// Clearing a vertex shifts the numbering of later marked vertices, so the remap must be
		// rebuilt.
		ComputedRemappedIndexes = false;
	}

	public bool IsVertexMasked(int vertexIndex) => _vertexMask![vertexIndex];

	#endregion

	#region Primitives

	public int MaskedPrimitiveCount(int submeshIndex) => _maskedPrimitiveCounts![submeshIndex];

	public bool IsPrimitiveMasked(int submeshIndex, int indiceIndex) => _primitiveMasks![submeshIndex][indiceIndex];

	public void MaskPrimitive(int submeshIndex, int indiceIndex)
	{
		var mask = _primitiveMasks![submeshIndex];
		if (mask[indiceIndex])
			return;

		mask[indiceIndex] = true;
		_maskedPrimitiveCounts![submeshIndex]++;
	}

	public void ClearPrimitive(int submeshIndex, int indiceIndex)
	{
		var mask = _primitiveMasks![submeshIndex];
		if (!mask[indiceIndex])
			return;

		mask[indiceIndex] = false;
		_maskedPrimitiveCounts![submeshIndex]--;
	}

	public void InitializePrimitiveMasks()
	{
		if (_primitiveMasks != null)
			throw new InvalidOperationException("Primitive masks were already initialized");

		_primitiveMasks = new BitArray[Mesh.SubmeshCount];
		_maskedPrimitiveCounts = new int[Mesh.SubmeshCount];

		for (int i = 0; i < _primitiveMasks.Length; i++)
		{
			// One bit per primitive (the submesh's element count), not per raw index.
			_primitiveMasks[i] = new BitArray(Mesh.submeshes[i].Count);
		}
	}

	#endregion

	#region Indices

	/// <summary>
	/// Unmarked vertices get -1, and marked ones are numbered in order; e.g. marks [F,T,F,T,T] give
	/// [-1,0,-1,1,2]. The array is allocated once from VertexCount and reused on later rebuilds.
	/// </summary>
	public void EnsureRemappedVertexIndicies()
	{
		if (ComputedRemappedIndexes)
			return;

		if (_remappedIndexes == null)
			_remappedIndexes = new int[Mesh.VertexCount];

		int newIndex = 0;
		for (int i = 0; i < _remappedIndexes.Length; i++)
		{
			if (!IsVertexMasked(i))
			{
				_remappedIndexes[i] = -1;
				continue;
			}

			_remappedIndexes[i] = newIndex++;
		}

		ComputedRemappedIndexes = true;
	}

	/// <summary>
	/// Only valid after EnsureRemappedVertexIndicies has run since the last vertex change; unmarked
	/// vertices return -1.
	/// </summary>
	public int GetNewVertexIndex(int vertexIndex) => _remappedIndexes![vertexIndex];

	#endregion

	public void MaskPrimitivesFromVertices()
	{
		// Existing primitive marks are kept, because this pass only adds marks and never clears
		// any.
		if (_primitiveMasks == null)
			InitializePrimitiveMasks();

		for (int s = 0; s < Mesh.SubmeshCount; s++)
		{
			var submesh = Mesh.submeshes[s];
			for (int i = 0; i < submesh.Count; i++)
			{
				// RawIndicies is flat with IndiciesPerElement entries per primitive, so for
				// triangles primitive 2 starts at index 6.
				var indexBase = i * submesh.IndiciesPerElement;

				bool masked = false;
				for (int j = 0; j < submesh.IndiciesPerElement; j++)
				{
					if (_vertexMask![submesh.RawIndicies[indexBase + j]])
					{
						masked = true;
						break;
					}
				}

				if (masked)
				{
					MaskPrimitive(s, i);
				}
			}
		}
	}

	/// <summary>
	/// Needs primitive masks to be initialized first; a vertex shared by several marked primitives
	/// is marked once, because MaskVertex ignores repeats.
	/// </summary>
	public void MaskVerticesFromMaskedPrimitives()
	{
		for (int s = 0; s < Mesh.SubmeshCount; s++)
		{
			var submesh = Mesh.submeshes[s];
			for (int i = 0; i < submesh.Count; i++)
			{
				if (IsPrimitiveMasked(s, i))
				{
					var indexBase = i * submesh.IndiciesPerElement;
					for (int j = 0; j < submesh.IndiciesPerElement; j++)
					{
						var index = indexBase + j;
						var submeshIndex = submesh.RawIndicies[index];
						MaskVertex(submeshIndex);
					}
				}
			}
		}
	}

	/// <summary>
	/// A vertex used by both a marked and an unmarked primitive ends up cleared, since any unmarked
	/// primitive that touches it clears it.
	/// </summary>
	public void ClearVerticesFromUnmarkedPrimitives()
	{
		for (int s = 0; s < Mesh.SubmeshCount; s++)
		{
			var submesh = Mesh.submeshes[s];
			for (int i = 0; i < submesh.Count; i++)
			{
				if (!IsPrimitiveMasked(s, i))
				{
					var indexBase = i * submesh.IndiciesPerElement;
					for (int j = 0; j < submesh.IndiciesPerElement; j++)
					{
						var index = indexBase + j;
						var submeshIndex = submesh.RawIndicies[index];
						ClearVertex(submeshIndex);
					}
				}
			}
		}
	}
}
