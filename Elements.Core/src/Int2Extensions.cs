/*
 * Writes an int2 as two Int32 values, x then y, and reads them back in that order.
 */
using System.IO;

namespace Elements.Core;

public static class Int2Extensions
{
    public static void Write(this BinaryWriter bw, in int2 v)
    {
        bw.Write(v.x);
        bw.Write(v.y);
    }

    public static int2 Read2D_Int32(this BinaryReader br)
    {
        // Arguments are evaluated left to right, so the first Int32 read becomes x.
        return new int2(br.ReadInt32(), br.ReadInt32());
    }
}
