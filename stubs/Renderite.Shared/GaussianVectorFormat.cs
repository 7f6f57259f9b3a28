// Stand-in for the maker's renderer interface library (Renderite.Shared): how a per-splat vector buffer (positions, scales) is stored.
// Plain stand-in.
namespace Renderite.Shared
{
	public enum GaussianVectorFormat
	{
		/// <summary>Three 32-bit floats, as they are.</summary>
		Float32,
		/// <summary>Three 16-bit unsigned normalized values (6 bytes), relative to the chunk's range.</summary>
		Norm16,
		/// <summary>11, 10 and 11 bits packed in one 32-bit word, relative to the chunk's range.</summary>
		Norm11_10_11,
		/// <summary>6, 5 and 5 bits packed in one 16-bit word, relative to the chunk's range.</summary>
		Norm655,
	}
}
