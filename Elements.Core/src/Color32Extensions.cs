using System.IO;

namespace Elements.Core
{
	public static class Color32Extensions
	{
		/// <summary>
		/// Writes 4 bytes: r, g, b then a.
		/// </summary>
		public static void Write(this BinaryWriter bw, in color32 c)
		{
			bw.Write(c.r);
			bw.Write(c.g);
			bw.Write(c.b);
			bw.Write(c.a);
		}

		public static color32 ReadColor32(this BinaryReader br)
		{
			return new color32(br.ReadByte(), br.ReadByte(), br.ReadByte(), br.ReadByte());
		}
	}
}
