/*
 * Builds the vertex and triangle layout of a UV sphere, or a capsule, in the constructor. Vertices
 * form a grid of column-major blocks, and flat modes double the rows or columns so faces get their
 * own vertices. A capsule with an odd ring count gains an extra duplicated ring.
 */
using Elements.Core;
using Elements.Data;
using System.Buffers;

namespace Elements.Assets;

[DataModelType]
[OldTypeName("Elements.Core.UVSphereCapsule", "Elements.Core")]
public partial class UVSphereCapsule : MeshXShape
{
	[DataModelType]
	public enum Shading
	{
		Smooth,
		FlatSegments,
		FlatRings,
		Flat
	}

	public readonly TriangleSubmesh Submesh;
	public readonly Shading ShadingType;
	public readonly int Rings;
	public readonly int Segments;
	public readonly bool Capsule;
	public float3 TopOffset;
	public float3 BottomOffset;
	public float3[,] Offsets;
	public bool UseColors;
	public color TopColor;
	public color BottomColor;
	public color[,] Colors;

	public float Radius = 0.5f;
	public float Height = 0.5f;
	public float2 UVScale = float2.One;

	bool FlatRings => ShadingType == Shading.Flat || ShadingType == Shading.FlatRings;
	bool FlatSegments => ShadingType == Shading.Flat || ShadingType == Shading.FlatSegments;

	/// <summary>
	/// One offset per segment on every ring except the first and last, plus two: 8 segments and 6
	/// rings give 8*4+2 = 34.
	/// </summary>
	public int LinearOffsetCount => Segments * (Rings - 2) + 2;
	public readonly int SegmentVerts;
	public readonly int RingVerts;
	public readonly bool DuplicatedMiddleRing;
	readonly float _segmentStep;
	readonly float _ringStep;

	public UVSphereCapsule(
		TriangleSubmesh submesh,
		int rings,
		int segments,
		Shading shadingType = Shading.Smooth,
		bool capsule = false)
		: base(submesh.Mesh)
	{
		Submesh = submesh;
		Rings = rings;
		Segments = segments;
		ShadingType = shadingType;
		Capsule = capsule;
		_segmentStep = 1f / segments;
		_ringStep = 1f / (rings - 1);

		int rng = Rings;
		// Adding a ring makes an odd capsule ring count even: 5 rings become 6.
		if (capsule) if ((rings & 1) == 1) { rng++; DuplicatedMiddleRing = true; }

		// Smooth needs one extra column for the seam; flat gives each segment two columns: 8
		// segments give 9 or 16.
		SegmentVerts = FlatSegments ? Segments * 2 : Segments + 1;
		// Flat rings double the row count: 6 rings become 12.
		RingVerts = FlatRings ? rng * 2 : rng;

		//Create verts
		int vOffset = Mesh.VertexCount;
		Mesh.AddVertices(SegmentVerts * RingVerts, AllVertices);

		// Vertex index is vOffset + column * RingVerts + row. For smooth, RingVerts 5, s=1 and
		// r=2, the quad is 8, 13, 12, 7. In flat modes, column idxS+1 is the segment's own second
		// copy.
		for (int s = 0; s < Segments; s++)
		{
			int idxS = FlatSegments ? s * 2 : s; //index mirroring, if flat
			int so = RingVerts * idxS;
			int so_n = RingVerts * (idxS + 1);

			so += vOffset; so_n += vOffset;

			for (int r = 0; r < rng - 1; r++)
			{
				int idxR = FlatRings ? r * 2 : r; //index mirroring, if flat
				int v0 = so + idxR + 1;
				int v1 = so_n + idxR + 1;
				int v2 = so_n + idxR;
				int v3 = so + idxR;

				var t = Submesh.AddQuadAsTriangles(v0, v1, v2, v3, false);
				AllTriangles.Add(t.first);
				AllTriangles.Add(t.second);
			}
		}
	}

	/// <summary>
	/// Fractional indices map to UV: segments use 1/Segments, and rings use 1/(Rings-1), so the
	/// last ring reaches 1.
	/// </summary>
	floatQ GenerateRotation(float segmentIndex, float ringIndex)
	{
		float2 uv = new float2(segmentIndex * _segmentStep, ringIndex * _ringStep);
		return MathX.OrientationOnUVSphere(ref uv);
	}
}
