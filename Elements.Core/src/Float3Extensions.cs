using System.IO;

namespace Elements.Core
{
	/// <summary>
	/// Provides extension methods for serializing and deserializing <see cref="float3"/> values.
	/// </summary>
	public static class Float3Extensions
	{
		/// <summary>
		/// Writes 12 bytes: x, y, then z; Read3D_Single must read them in the same order.
		/// </summary>
		public static void Write(this BinaryWriter bw, in float3 v)
		{
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
		}

		public static float3 Read3D_Single(this BinaryReader br)
		{
			// Arguments evaluate left to right, so the first value read becomes x, matching Write.
			return new float3(br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
		}
	}
}
