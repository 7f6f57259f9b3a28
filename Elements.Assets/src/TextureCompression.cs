namespace Elements.Assets;

/// <summary>
/// How a texture variant is stored: raw pixels, crunched blocks or LZMA-packed blocks. Written by
/// name; the order matters, since variants are scored by the distance between these values.
/// </summary>
public enum TextureCompression
{
	RawRGBA,
	RawRGBAHalf,
	BC1_Crunched,
	BC1_Crunched_Non_Perceptual,
	BC1_LZMA,
	BC3_Crunched,
	BC3_Crunched_Non_Perceptual,
	BC3_LZMA,
	BC3nm_Crunched,
	BC3nm_LZMA,
	BC4_LZMA,
	BC6H_LZMA,
	BC7_LZMA,
	ETC2_RGB_Crunched,
	ETC2_RGB_LZMA,
	ETC2_RGBA8_Crunched,
	ETC2_RGBA8_LZMA,
	ASTC_4x4_LZMA,
	ASTC_5x5_LZMA,
	ASTC_6x6_LZMA,
	ASTC_8x8_LZMA,
	ASTC_10x10_LZMA,
	ASTC_12x12_LZMA,
}
