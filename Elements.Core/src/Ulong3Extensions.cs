using System.IO;

namespace Elements.Core
{
	/// <summary>
	/// Provides extension methods for serializing and deserializing <see cref="ulong3"/> values.
	/// </summary>
	public static class Ulong3Extensions
	{
		/// <summary>
		/// Writes 24 bytes: x, y, then z; Read3D_UInt64 must read them in the same order.
		/// </summary>
		public static void Write(this BinaryWriter bw, in ulong3 v)
		{
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
		}

		public static ulong3 Read3D_UInt64(this BinaryReader br)
		{
			// Arguments evaluate left to right, so the first value read becomes x, matching Write.
			return new ulong3(br.ReadUInt64(), br.ReadUInt64(), br.ReadUInt64());
		}
	}
}
