namespace Elements.Assets;

/// <summary>
/// What a mesh variant holds: the mesh itself or a collider computed from it.
/// </summary>
public enum MeshDataType
{
	/// <summary>The mesh itself.</summary>
	Mesh,
	/// <summary>A convex hull around the mesh's points.</summary>
	ConvexHullCollider,
	/// <summary>A triangle mesh collider of the mesh's triangles.</summary>
	MeshCollider,
	/// <summary>A triangle mesh collider with every triangle also declared with the opposite winding.</summary>
	DualSidedMeshCollider,
}
