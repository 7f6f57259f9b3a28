// Stand-in for the maker's renderer interface library (Renderite.Shared): how the per-splat colour and opacity buffer is stored.
// Plain stand-in.
namespace Renderite.Shared
{
	public enum GaussianColorFormat
	{
		/// <summary>Four 32-bit floats.</summary>
		Float32,
		/// <summary>Four 16-bit floats.</summary>
		Float16,
		/// <summary>Four 8-bit unsigned normalized values, relative to the chunk's range.</summary>
		Norm8,
		/// <summary>A BC7 compressed texture of the splat colours.</summary>
		BC7,
	}
}
