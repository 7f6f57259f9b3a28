using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A flat ring (annulus) on the XZ plane round the origin, facing up (+Y): a band of the given
/// width centred on Radius, made of a number of segments.
/// </summary>
public class Ring : MeshXShape
{
	/// <summary>
	/// The submesh the triangles are written to.
	/// </summary>
	public readonly TriangleSubmesh Submesh;

	/// <summary>
	/// The number of quads round the ring.
	/// </summary>
	public readonly int Segments;

	/// <summary>
	/// The distance of the middle of the band from the centre.
	/// </summary>
	public float Radius = 1f;

	/// <summary>
	/// The width of the band, half of it inside Radius and half outside.
	/// </summary>
	public float Width = 0.01f;

	/// <summary>
	/// Adds an inner and an outer vertex per segment and a quad joining each pair to the next.
	/// </summary>
	public Ring(TriangleSubmesh submesh, int segments) : base(submesh.Mesh)
	{
		Submesh = submesh;
		Segments = segments;
		Mesh.AddVertices(segments * 2, AllVertices);
		for (int i = 0; i < segments; i++)
		{
			int next = (i + 1) % segments;
			var tris = Submesh.AddQuadAsTriangles(
				AllVertices[i * 2],
				AllVertices[next * 2],
				AllVertices[next * 2 + 1],
				AllVertices[i * 2 + 1]);
			AllTriangles.Add(tris.first);
			AllTriangles.Add(tris.second);
		}
	}

	public override void Update()
	{
		float inner = MathX.Max(0f, Radius - Width * 0.5f);
		float outer = Radius + Width * 0.5f;
		for (int i = 0; i < Segments; i++)
		{
			float angle = i * MathF.PI * 2f / Segments;
			var dir = new float3(MathF.Cos(angle), 0, MathF.Sin(angle));
			var v0 = AllVertices[i * 2];
			var v1 = AllVertices[i * 2 + 1];
			v0.Position = dir * inner;
			v1.Position = dir * outer;
			v0.Normal = float3.Up;
			v1.Normal = float3.Up;
		}
		TransformVertices(true);
	}
}
