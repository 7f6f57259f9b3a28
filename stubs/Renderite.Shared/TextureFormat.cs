// Stand-in for the maker's renderer interface library (Renderite.Shared): the pixel formats a texture
// can be stored and uploaded in. Plain stand-in: the member names are the ones the code uses, the
// numbers are this stand-in's own (files store the format as a ushort or by name).
namespace Renderite.Shared
{
	public enum TextureFormat
	{
		Unknown,

		// Uncompressed 8-bit per channel formats
		Alpha8,
		R8,
		RGB24,
		ARGB32,
		RGBA32,
		BGRA32,

		// Packed 16-bit formats
		RGB565,
		BGR565,

		// Half and float formats
		RHalf,
		RGHalf,
		RGBAHalf,
		ARGBHalf,
		RFloat,
		RGFloat,
		RGBAFloat,
		ARGBFloat,

		// Block compressed formats
		BC1,
		BC2,
		BC3,
		BC4,
		BC5,
		BC6H,
		BC7,
		ETC2_RGB,
		ETC2_RGBA1,
		ETC2_RGBA8,
		ASTC_4x4,
		ASTC_5x5,
		ASTC_6x6,
		ASTC_8x8,
		ASTC_10x10,
		ASTC_12x12,

		// Other spellings of the same values
		DXT1 = BC1,
		DXT5 = BC3,
		RGBAhalf = RGBAHalf,
		ASTC_6X6 = ASTC_6x6,
		ASTC_8X8 = ASTC_8x8,
		ASTC_10X10 = ASTC_10x10,
		ASTC_12X12 = ASTC_12x12,
	}
}
