using System.IO;

namespace Elements.Core
{
	public static class FloatQExtensions
	{
		/// <summary>
		/// Writes x, y, z, w as four singles (16 bytes).
		/// </summary>
		public static void Write(this BinaryWriter wr, in floatQ q)
		{
			wr.Write(q.x);
			wr.Write(q.y);
			wr.Write(q.z);
			wr.Write(q.w);
		}

		/// <summary>
		/// Reads x, y, z, w in the same order Write stores them.
		/// </summary>
		public static floatQ ReadSingleQ(this BinaryReader rd)
			=> new floatQ(rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle());
	}
}
