// Stand-in for the maker's renderer interface library (Renderite.Shared): how the per-splat higher-order spherical harmonics are stored.
// Plain stand-in.
namespace Renderite.Shared
{
	public enum GaussianSHFormat
	{
		/// <summary>Full precision per splat.</summary>
		Float32,
		/// <summary>Half precision per splat.</summary>
		Float16,
		/// <summary>11 bits a component per splat.</summary>
		Norm11,
		/// <summary>A palette of 65536 entries and a palette index per splat.</summary>
		Cluster18_2k,
		/// <summary>A palette of 32768 entries and a palette index per splat.</summary>
		Cluster17_2k,
		/// <summary>A palette of 16384 entries and a palette index per splat.</summary>
		Cluster16_2k,
		/// <summary>A palette of 8192 entries and a palette index per splat.</summary>
		Cluster15_2k,
		/// <summary>A palette of 4096 entries and a palette index per splat.</summary>
		Cluster14_1k,
	}
}
