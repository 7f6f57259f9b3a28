using System.IO;

namespace Elements.Core
{
	/// <summary>
	/// Provides extension methods for serializing and deserializing <see cref="long3"/> values.
	/// </summary>
	public static class Long3Extensions
	{
		/// <summary>
		/// Writes 24 bytes: x, y, then z; Read3D_Int64 must read them in the same order.
		/// </summary>
		public static void Write(this BinaryWriter bw, in long3 v)
		{
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
		}

		public static long3 Read3D_Int64(this BinaryReader br)
		{
			// Arguments evaluate left to right, so the first value read becomes x, matching Write.
			return new long3(br.ReadInt64(), br.ReadInt64(), br.ReadInt64());
		}
	}
}
