// Stand-in for the maker's renderer interface library (Renderite.Shared): the file encodings a Gaussian splat cloud is kept in.
// Plain stand-in.
namespace Renderite.Shared
{
	public enum GaussianSplatEncoding
	{
		/// <summary>The lossless encoding.</summary>
		Lossless,
		/// <summary>The compressed SPZ encoding.</summary>
		SPZ,
	}
}
