/*
 * Writes and reads a long2 as two Int64 values, x before y.
 */
using System.IO;

namespace Elements.Core;

public static class Long2Extensions
{
	public static void Write(this BinaryWriter bw, in long2 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
	}

	public static long2 Read2D_Int64(this BinaryReader br)
	{
		// C# evaluates arguments left to right, so x is read first, matching Write.
		return new long2(br.ReadInt64(), br.ReadInt64());
	}
}
