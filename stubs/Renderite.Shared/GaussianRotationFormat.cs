// Stand-in for the maker's renderer interface library (Renderite.Shared): how the per-splat rotation buffer is stored.
// Plain stand-in.
namespace Renderite.Shared
{
	public enum GaussianRotationFormat
	{
		/// <summary>Smallest-three quaternion: three 10-bit components and the 2-bit index of the dropped one.</summary>
		Norm10_10_10_2,
	}
}
