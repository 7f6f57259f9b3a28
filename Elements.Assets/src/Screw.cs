using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A surface of revolution: a profile curve of points, set through the indexer, is swept once
/// round the Y axis in a number of segments. Each profile point (x as the distance from the axis,
/// y as the height, z as an offset along the turn) becomes a ring of vertices. The side the
/// surface faces follows the profile's direction: a profile going up faces away from the axis,
/// one going inwards faces up.
/// </summary>
public class Screw : MeshXShape
{
	/// <summary>
	/// The submesh the triangles are written to.
	/// </summary>
	public readonly TriangleSubmesh Submesh;

	/// <summary>
	/// The number of steps the profile is swept round the axis in.
	/// </summary>
	public readonly int Segments;

	/// <summary>
	/// The number of points of the profile curve.
	/// </summary>
	public readonly int Points;

	/// <summary>
	/// The scale of the UVs: U runs round the axis and V along the profile, each from 0 to 1.
	/// </summary>
	public float2 UVScale = float2.One;

	/// <summary>
	/// The profile is closed: its last point is the seam copy of the first, and normals are
	/// joined across that seam.
	/// </summary>
	public bool WrapAroundCurve;

	/// <summary>
	/// The sweep is closed: the last column of the turn is placed exactly on the first, its seam
	/// copy.
	/// </summary>
	public bool WrapAroundSegments;

	private readonly float3[] _profile;

	/// <summary>
	/// The profile point at an index. Takes effect on the next Update.
	/// </summary>
	public float3 this[int index]
	{
		get => _profile[index];
		set => _profile[index] = value;
	}

	/// <summary>
	/// Adds (segments + 1) * points vertices, one extra column for the seam so the UVs can run to
	/// 1, and two triangles for each of the segments * (points - 1) quads.
	/// </summary>
	public Screw(TriangleSubmesh submesh, int segments, int points) : base(submesh.Mesh)
	{
		Submesh = submesh;
		Segments = segments;
		Points = points;
		_profile = new float3[points];

		Mesh.AddVertices((segments + 1) * points, AllVertices);
		for (int s = 0; s < segments; s++)
		{
			for (int i = 0; i < points - 1; i++)
			{
				var tris = Submesh.AddQuadAsTriangles(
					GetVertex(s, i),
					GetVertex(s, i + 1),
					GetVertex(s + 1, i + 1),
					GetVertex(s + 1, i));
				AllTriangles.Add(tris.first);
				AllTriangles.Add(tris.second);
			}
		}
	}

	/// <summary>
	/// The vertex of profile point <paramref name="point"/> at step <paramref name="segment"/> of
	/// the turn (0 to Segments, the last being the seam copy of the first).
	/// </summary>
	public Vertex GetVertex(int segment, int point) => AllVertices[segment * Points + point];

	public override void Update()
	{
		// The profile's own normals, in its (distance, height) plane: the direction of the curve
		// turned a quarter clockwise.
		var profileNormals = new float2[Points];
		for (int i = 0; i < Points; i++)
		{
			float3 prev = _profile[i > 0 ? i - 1 : (WrapAroundCurve && Points > 2 ? Points - 2 : i)];
			float3 next = _profile[i < Points - 1 ? i + 1 : (WrapAroundCurve && Points > 2 ? 1 : i)];
			var dir = new float2(next.x - prev.x, next.y - prev.y);
			profileNormals[i] = new float2(dir.y, -dir.x).Normalized;
		}

		for (int s = 0; s <= Segments; s++)
		{
			// With the wrap the seam column is placed exactly on the first one.
			float angle = (s == Segments && WrapAroundSegments ? 0 : s) * MathF.PI * 2f / Segments;
			float cos = MathF.Cos(angle);
			float sin = MathF.Sin(angle);
			for (int i = 0; i < Points; i++)
			{
				var p = _profile[i];
				var n = profileNormals[i];
				var v = GetVertex(s, i);
				v.Position = new float3(p.x * cos - p.z * sin, p.y, p.x * sin + p.z * cos);
				v.Normal = new float3(n.x * cos, n.y, n.x * sin);
				// The tangent follows the turn, the direction U grows in.
				v.Tangent4 = new float4(-sin, 0, cos, 1);
				v.UV0 = new float2((float)s / Segments * UVScale.x, (Points > 1 ? (float)i / (Points - 1) : 0) * UVScale.y);
			}
		}
		TransformVertices(true);
	}
}
