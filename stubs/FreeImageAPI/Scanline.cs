// Stands in for the FreeImage .NET wrapper's Scanline<T>: one row of a bitmap (row 0 is the bottom one) seen as pixel
// structs. Data hands out a copy; assigning it writes the row back.
using System;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
	public class Scanline<T> where T : struct
	{
		private readonly Dib dib;
		private readonly int line;

		public Scanline(FIBITMAP dib, int scanline)
		{
			this.dib = FreeImage.Get(dib);
			if (scanline < 0 || scanline >= this.dib.Height)
				throw new ArgumentOutOfRangeException(nameof(scanline));
			line = scanline;
		}

		/// <summary>
		/// Pixels in the row.
		/// </summary>
		public int Count => dib.Width;

		public T[] Data
		{
			get => MemoryMarshal.Cast<byte, T>(dib.Row(line)).Slice(0, dib.Width).ToArray();
			set
			{
				var row = MemoryMarshal.Cast<byte, T>(dib.Row(line));
				value.AsSpan(0, Math.Min(value.Length, dib.Width)).CopyTo(row);
			}
		}
	}
}
