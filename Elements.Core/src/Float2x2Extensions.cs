using System.IO;

namespace Elements.Core
{
	public static class Float2x2Extensions
	{
		/// <summary>
		/// Writes the 4 values row by row (16 bytes).
		/// </summary>
		public static void Write(this BinaryWriter wr, in float2x2 m)
		{
			wr.Write(m.m00);
			wr.Write(m.m01);
			wr.Write(m.m10);
			wr.Write(m.m11);
		}

		/// <summary>
		/// Reads the values in the same row-major order Write stores them.
		/// </summary>
		public static float2x2 Read2x2MatrixSingle(this BinaryReader rd)
			=> new float2x2(rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle());
	}
}
