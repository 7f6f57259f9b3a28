namespace Elements.Assets;

/// <summary>
/// Compression applied to stored mesh and collider data.
/// </summary>
public enum MeshCompression
{
	None,
	LZ4,
	LZMA,
}
