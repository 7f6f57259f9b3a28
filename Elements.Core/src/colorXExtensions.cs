using System.IO;
using Renderite.Shared;

namespace Elements.Core
{
	public static class colorXExtensions
	{
		/// <summary>
		/// Writes 17 bytes: the base colour as ColorExtensions writes it, then the profile as one
		/// byte.
		/// </summary>
		public static void Write(this BinaryWriter bw, in colorX c)
		{
			bw.Write(in c.baseColor);
			bw.Write((byte)c.profile);
		}

		public static colorX ReadColorX(this BinaryReader br)
		{
			color baseColor = br.ReadColor();
			return new colorX(baseColor, (ColorProfile)br.ReadByte());
		}
	}
}
