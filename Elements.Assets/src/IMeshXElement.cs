namespace Elements.Assets;

/// <summary>
/// Anything of a MeshX that is addressed by an index: a vertex or a primitive.
/// </summary>
public interface IMeshXElement
{
	/// <summary>
	/// The current index of the element, refreshed after removals where the mesh can track them.
	/// </summary>
	int Index { get; }

	/// <summary>
	/// The mesh the element belongs to.
	/// </summary>
	MeshX Mesh { get; }
}
