namespace Elements.Assets;

/// <summary>
/// A submesh whose primitives are of type T, read by their index within the submesh.
/// </summary>
public interface ISubmesh<T> where T : IMeshXPrimitive
{
	T this[int index] { get; }
}
