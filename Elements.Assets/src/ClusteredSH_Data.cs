/*
 * Holds clustered SH data for a set of splats in one byte buffer, with a palette of
 * GaussianSH_TableHalf entries first and then one 16-bit palette index per splat. Palette and
 * Indicies reinterpret slices of Data in place, so writing through either span changes Data. The
 * static IndiciesOffset overloads give the byte position where the index block starts for a given
 * palette size.
 */
using Renderite.Shared;

namespace Elements.Assets;

public class ClusteredSH_Data
{
	public readonly int SplatCount;
	public readonly int PaletteCount;
	public readonly byte[] Data;

	unsafe public static int IndiciesOffset(GaussianSHFormat format)
	{
		// GetSHCount is called with -1 for the splat count, and its result is used as the palette
		// entry count of this clustered format.
		if (!format.IsClustered()) throw new System.ArgumentException("Format must be clustered");
		return IndiciesOffset(GaussianSplatCompressor.GetSHCount(-1, format));
	}

	unsafe public static int IndiciesOffset(int paletteCount)
	{
		return sizeof(GaussianSH_TableHalf) * paletteCount;
	}

	unsafe public int PaletteBytes => sizeof(GaussianSH_TableHalf) * PaletteCount;
	/// <summary>
	/// Each splat stores one ushort index, so 1000 splats take 2000 bytes after the palette.
	/// </summary>
	public int IndiciesBytes => 2 * SplatCount;
	public int TotalBytes => PaletteBytes + IndiciesBytes;

	unsafe public System.Span<GaussianSH_TableHalf> Palette => System.Runtime.InteropServices.MemoryMarshal.Cast<byte, GaussianSH_TableHalf>(Data.AsSpan().Slice(0, PaletteBytes));

	/// <summary>
	/// The slice runs from PaletteBytes to the end of Data, so a supplied buffer longer than
	/// TotalBytes yields more indices than SplatCount.
	/// </summary>
	unsafe public System.Span<ushort> Indicies => System.Runtime.InteropServices.MemoryMarshal.Cast<byte, ushort>(Data.AsSpan().Slice(PaletteBytes));

	public ClusteredSH_Data(int splatCount, int paletteCount, byte[] data = null)
	{
		SplatCount = splatCount;
		PaletteCount = paletteCount;
		if (data is not null)
		{
			// A supplied buffer must be at least TotalBytes long; a longer one is kept as is and
			// is not trimmed.
			if (data.Length < TotalBytes) throw new System.ArgumentException("Provided data doesn't have enough capacity to hold all splats");
			Data = data;
		}
		else
		{
			Data = new byte[TotalBytes];
		}
	}
}
