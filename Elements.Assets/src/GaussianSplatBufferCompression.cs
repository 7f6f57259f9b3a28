namespace Elements.Assets;

/// <summary>
/// How each generated Gaussian splat buffer file is compressed.
/// </summary>
public enum GaussianSplatBufferCompression
{
	/// <summary>An LZ4 stream.</summary>
	LZ4,
}
