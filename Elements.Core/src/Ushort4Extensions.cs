/*
 * Writes a ushort4 as four UInt16 values in x, y, z, w order, and reads them back in the same
 * order.
 */
using System.Runtime.CompilerServices;
using System.IO;
using System.Numerics;
using Elements.Core;


namespace Elements.Core
{
	using Elements.Core;
	
	public static partial class Ushort4Extensions
	{
		public static void Write(this BinaryWriter bw, in ushort4 v)
		{
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
			bw.Write(v.w);
		}
	}
	
	public static partial class Ushort4Extensions
	{
		/// <summary>
		/// C# evaluates arguments left to right, so the four reads fill x, y, z, w in stream order.
		/// </summary>
		public static ushort4 Read4D_UInt16(this BinaryReader br) => new ushort4(br.ReadUInt16(), br.ReadUInt16(), br.ReadUInt16(), br.ReadUInt16());
	}
}
