using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Base of the procedural shapes that write into a MeshX. A shape adds its vertices and triangles
/// to the mesh and keeps them in AllVertices and AllTriangles; Update places them from the shape's
/// current parameters, and Remove or RemoveGeometry take them out of the mesh again.
/// </summary>
public abstract class MeshXShape
{
	/// <summary>
	/// The mesh this shape writes into.
	/// </summary>
	public readonly MeshX Mesh;

	/// <summary>
	/// Every vertex this shape owns, in the order it added them.
	/// </summary>
	public readonly VertexCollection AllVertices = new VertexCollection();

	/// <summary>
	/// Every triangle this shape owns, in the order it added them.
	/// </summary>
	public readonly TriangleCollection AllTriangles = new TriangleCollection();

	/// <summary>
	/// Where the shape's origin is placed in the mesh, applied by TransformVertices.
	/// </summary>
	public float3 Position = float3.Zero;

	/// <summary>
	/// The rotation of the shape about its origin, applied by TransformVertices.
	/// </summary>
	public floatQ Rotation = floatQ.Identity;

	/// <summary>
	/// The scale of the shape about its origin, applied by TransformVertices before rotating.
	/// </summary>
	public float3 Scale = float3.One;

	protected MeshXShape(MeshX mesh)
	{
		Mesh = mesh;
	}

	/// <summary>
	/// True while Position, Rotation and Scale leave the vertices where the shape put them.
	/// </summary>
	public bool IsIdentityTransform => Position == float3.Zero && Rotation == floatQ.Identity && Scale == float3.One;

	/// <summary>
	/// Places the shape's vertices from its current parameters. Shapes whose vertices depend on
	/// nothing that can change keep this empty.
	/// </summary>
	public virtual void Update()
	{
	}

	/// <summary>
	/// Removes the shape from the mesh. Unless a shape does more, that is removing its geometry.
	/// </summary>
	public virtual void Remove()
	{
		RemoveGeometry();
	}

	/// <summary>
	/// Removes the shape's triangles and then its vertices from the mesh, and forgets them.
	/// </summary>
	public virtual void RemoveGeometry()
	{
		Mesh.RemoveTriangles(AllTriangles);
		Mesh.RemoveVertices(AllVertices);
		AllTriangles.Clear();
		AllVertices.Clear();
	}

	/// <summary>
	/// Moves every vertex of the shape by its Scale, Rotation and Position, in that order. With
	/// transformNormals the normals and tangents are turned to match (scaled inversely, so they stay
	/// perpendicular to the surface); without it they are left for the caller to recalculate.
	/// Does nothing while the transform is the identity.
	/// </summary>
	public void TransformVertices(bool transformNormals)
	{
		if (IsIdentityTransform) return;
		bool normals = transformNormals && Mesh.HasNormals;
		bool tangents = transformNormals && Mesh.HasTangents;
		var inverseScale = new float3(1f / Scale.x, 1f / Scale.y, 1f / Scale.z);
		for (int i = 0; i < AllVertices.Count; i++)
		{
			var v = AllVertices[i];
			v.Position = Position + Rotation * (v.Position * Scale);
			if (normals) v.Normal = (Rotation * (v.Normal * inverseScale)).Normalized;
			if (tangents)
			{
				var t = v.Tangent4;
				var dir = (Rotation * (t.xyz * Scale)).Normalized;
				v.Tangent4 = new float4(dir.x, dir.y, dir.z, t.w);
			}
		}
	}

	/// <summary>
	/// The cross product a × b. A triangle (v0, v1, v2) faces along Cross(v1 - v0, v2 - v0).
	/// </summary>
	protected internal static float3 Cross(in float3 a, in float3 b) => new float3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

	protected internal static float Dot(in float3 a, in float3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
}
