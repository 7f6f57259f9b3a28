namespace Elements.Assets;

/// <summary>
/// A primitive (point, triangle) of a submesh. Its Index is the index within that submesh.
/// </summary>
public interface IMeshXPrimitive : IMeshXElement
{
	/// <summary>
	/// The submesh that holds the primitive.
	/// </summary>
	Submesh Submesh { get; }
}
