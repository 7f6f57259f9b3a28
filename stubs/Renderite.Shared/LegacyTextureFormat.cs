// Stand-in for the maker's renderer interface library (Renderite.Shared): the texture formats that
// the oldest (version 0) bitmap files name. Plain stand-in: the numbers are this stand-in's own.
namespace Renderite.Shared
{
	public enum LegacyTextureFormat
	{
		Unknown,
		ARGB32,
		BGRA32,
		RGB24,
		RGBA32,
		RGBAFloat,
		RGBAHalf,
	}
}
