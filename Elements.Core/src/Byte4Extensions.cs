/*
 * Writes a byte4 as four raw bytes in x, y, z, w order, and reads four bytes back into a byte4 in
 * that same order.
 */
using System.IO;

namespace Elements.Core
{
    public static class Byte4Extensions
    {
        public static void Write(this BinaryWriter bw, in byte4 v)
        {
            bw.Write(v.x);
            bw.Write(v.y);
            bw.Write(v.z);
            bw.Write(v.w);
        }

        public static byte4 Read4D_Byte(this BinaryReader br)
        {
            return new byte4(br.ReadByte(), br.ReadByte(), br.ReadByte(), br.ReadByte());
        }
    }
}
