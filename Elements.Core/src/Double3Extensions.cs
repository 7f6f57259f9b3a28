using System.IO;

namespace Elements.Core
{
	/// <summary>
	/// Provides extension methods for serializing and deserializing <see cref="double3"/> values.
	/// </summary>
	public static class Double3Extensions
	{
		/// <summary>
		/// Writes 24 bytes: x, y, then z; Read3D_Double must read them in the same order.
		/// </summary>
		public static void Write(this BinaryWriter bw, in double3 v)
		{
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
		}

		public static double3 Read3D_Double(this BinaryReader br)
		{
			// Arguments evaluate left to right, so the first value read becomes x, matching Write.
			return new double3(br.ReadDouble(), br.ReadDouble(), br.ReadDouble());
		}
	}
}
