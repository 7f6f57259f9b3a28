using System.IO;

namespace Elements.Core
{
	public static class Double2x2Extensions
	{
		/// <summary>
		/// Writes the 4 values row by row (32 bytes).
		/// </summary>
		public static void Write(this BinaryWriter wr, in double2x2 m)
		{
			wr.Write(m.m00);
			wr.Write(m.m01);
			wr.Write(m.m10);
			wr.Write(m.m11);
		}

		/// <summary>
		/// Reads the values in the same row-major order Write stores them.
		/// </summary>
		public static double2x2 Read2x2MatrixDouble(this BinaryReader rd)
			=> new double2x2(rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble());
	}
}
