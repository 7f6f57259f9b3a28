using System.IO;

namespace Elements.Core
{
	public static class Float3x3Extensions
	{
		/// <summary>
		/// Writes the 9 values row by row (36 bytes).
		/// </summary>
		public static void Write(this BinaryWriter wr, in float3x3 m)
		{
			wr.Write(m.m00);
			wr.Write(m.m01);
			wr.Write(m.m02);
			wr.Write(m.m10);
			wr.Write(m.m11);
			wr.Write(m.m12);
			wr.Write(m.m20);
			wr.Write(m.m21);
			wr.Write(m.m22);
		}

		/// <summary>
		/// Reads the values in the same row-major order Write stores them.
		/// </summary>
		public static float3x3 Read3x3MatrixSingle(this BinaryReader rd)
			=> new float3x3(rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle());
	}
}
