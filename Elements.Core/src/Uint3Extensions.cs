using System.IO;

namespace Elements.Core
{
	/// <summary>
	/// Provides extension methods for serializing and deserializing <see cref="uint3"/> values.
	/// </summary>
	public static class Uint3Extensions
	{
		/// <summary>
		/// Writes 12 bytes: x, y, then z; Read3D_UInt32 must read them in the same order.
		/// </summary>
		public static void Write(this BinaryWriter bw, in uint3 v)
		{
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
		}

		public static uint3 Read3D_UInt32(this BinaryReader br)
		{
			// Arguments evaluate left to right, so the first value read becomes x, matching Write.
			return new uint3(br.ReadUInt32(), br.ReadUInt32(), br.ReadUInt32());
		}
	}
}
