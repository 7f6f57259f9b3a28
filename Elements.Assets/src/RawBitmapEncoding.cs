namespace Elements.Assets;

/// <summary>
/// How the pixel data of the own binary bitmap formats is stored after the header (kept as a byte).
/// </summary>
public enum RawBitmapEncoding : byte
{
	/// <summary>The buffer as it is.</summary>
	Uncompressed,
	/// <summary>The buffer compressed with LZMA.</summary>
	LZMA,
}
