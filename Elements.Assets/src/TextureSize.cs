namespace Elements.Assets;

/// <summary>
/// How the size of a texture built from other images is chosen.
/// </summary>
public enum TextureSize
{
	/// <summary>The size the source images have.</summary>
	Original,
	/// <summary>Each side rounded up to the next power of two, the sources scaled to fill it.</summary>
	PowerOfTwo,
}
