/*
 * Writes an int4 as four 32-bit integers in x, y, z, w order, and reads them back relying on C#'s
 * left-to-right argument evaluation to keep that order.
 */
using System.IO;

namespace Elements.Core
{
    public static class Int4Extensions
    {
        public static void Write(this BinaryWriter bw, in int4 v)
        {
            bw.Write(v.x);
            bw.Write(v.y);
            bw.Write(v.z);
            bw.Write(v.w);
        }

        public static int4 Read4D_Int32(this BinaryReader br)
        {
            return new int4(br.ReadInt32(), br.ReadInt32(), br.ReadInt32(), br.ReadInt32());
        }
    }
}
