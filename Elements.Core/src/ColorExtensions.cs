using System.IO;

namespace Elements.Core
{
	public static class ColorExtensions
	{
		/// <summary>
		/// Writes 16 bytes: r, g, b then a as little-endian singles.
		/// </summary>
		public static void Write(this BinaryWriter bw, in color c)
		{
			bw.Write(c.r);
			bw.Write(c.g);
			bw.Write(c.b);
			bw.Write(c.a);
		}

		public static color ReadColor(this BinaryReader br)
		{
			// Arguments evaluate left to right, so the channels come back in Write's order.
			return new color(br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
		}
	}
}
