namespace Elements.Assets;

/// <summary>
/// Where MeshX.Append put the source's data in the target mesh. Each mapping is indexed by the source's index and holds the
/// target's index, or -1 where nothing was taken over.
/// </summary>
public struct AppendResult
{
	/// <summary>
	/// Index of the first appended vertex in the target.
	/// </summary>
	public int vertexOffset;

	/// <summary>
	/// How many vertices were appended.
	/// </summary>
	public int vertexCount;

	/// <summary>
	/// Source submesh index to target submesh index.
	/// </summary>
	public int[] submeshMapping;

	/// <summary>
	/// Source bone index to target bone index. Null when the bones weren't copied.
	/// </summary>
	public int[] boneMapping;

	/// <summary>
	/// Source blendshape index to target blendshape index.
	/// </summary>
	public int[] blendshapeMapping;
}
