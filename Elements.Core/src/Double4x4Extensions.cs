using System.IO;

namespace Elements.Core
{
	public static class Double4x4Extensions
	{
		/// <summary>
		/// Writes the 16 values row by row (128 bytes).
		/// </summary>
		public static void Write(this BinaryWriter wr, in double4x4 m)
		{
			wr.Write(m.m00);
			wr.Write(m.m01);
			wr.Write(m.m02);
			wr.Write(m.m03);
			wr.Write(m.m10);
			wr.Write(m.m11);
			wr.Write(m.m12);
			wr.Write(m.m13);
			wr.Write(m.m20);
			wr.Write(m.m21);
			wr.Write(m.m22);
			wr.Write(m.m23);
			wr.Write(m.m30);
			wr.Write(m.m31);
			wr.Write(m.m32);
			wr.Write(m.m33);
		}

		/// <summary>
		/// Reads the values in the same row-major order Write stores them.
		/// </summary>
		public static double4x4 Read4x4MatrixDouble(this BinaryReader rd)
			=> new double4x4(rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble());
	}
}
