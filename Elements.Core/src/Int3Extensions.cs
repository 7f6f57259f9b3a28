using System.IO;

namespace Elements.Core
{
	/// <summary>
	/// Provides extension methods for serializing and deserializing <see cref="int3"/> values.
	/// </summary>
	public static class Int3Extensions
	{
		/// <summary>
		/// Writes 12 bytes: x, y, then z; Read3D_Int32 must read them in the same order.
		/// </summary>
		public static void Write(this BinaryWriter bw, in int3 v)
		{
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
		}

		/// <summary>
		/// The same bytes as Write; Bitmap3D writes its size through this name.
		/// </summary>
		public static void Write3D(this BinaryWriter bw, in int3 v) => Write(bw, v);

		public static int3 Read3D_Int32(this BinaryReader br)
		{
			// Arguments evaluate left to right, so the first value read becomes x, matching Write.
			return new int3(br.ReadInt32(), br.ReadInt32(), br.ReadInt32());
		}
	}
}
