using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A single quad of two triangles between four corners, set through the indexer. The quad faces
/// along Cross(corner1 - corner0, corner2 - corner0); its UVs run from (0, 0) at corner 0 to
/// (1, 1) at corner 2.
/// </summary>
public class Quad : MeshXShape
{
	/// <summary>
	/// The submesh the triangles are written to.
	/// </summary>
	public readonly TriangleSubmesh Submesh;

	private readonly float3[] _corners = new float3[4];

	/// <summary>
	/// A corner of the quad, 0 to 3 in order round it. Takes effect on the next Update.
	/// </summary>
	public float3 this[int corner]
	{
		get => _corners[corner];
		set => _corners[corner] = value;
	}

	public Quad(TriangleSubmesh submesh) : base(submesh.Mesh)
	{
		Submesh = submesh;
		Mesh.AddVertices(4, AllVertices);
		var tris = Submesh.AddQuadAsTriangles(AllVertices[0], AllVertices[1], AllVertices[2], AllVertices[3]);
		AllTriangles.Add(tris.first);
		AllTriangles.Add(tris.second);
	}

	public override void Update()
	{
		var normal = Cross(_corners[1] - _corners[0], _corners[2] - _corners[0]).Normalized;
		for (int i = 0; i < 4; i++)
		{
			var v = AllVertices[i];
			v.Position = _corners[i];
			v.Normal = normal;
			v.UV0 = new float2(i == 1 || i == 2 ? 1 : 0, i >= 2 ? 1 : 0);
		}
		TransformVertices(true);
	}
}
