/*
 * Writes a float2 to a binary stream as two singles, x then y, and reads them back in that order.
 */
using System.IO;
using System.Runtime.CompilerServices;
using Elements.Core;

namespace Elements.Core
{
    public static class Float2Extensions
    {
        public static void Write(this BinaryWriter bw, in float2 v)
        {
            bw.Write(v.x);
            bw.Write(v.y);
        }

        public static float2 Read2D_Single(this BinaryReader br)
        {
            // Arguments are evaluated left to right, so the first single read becomes x.
            return new float2(br.ReadSingle(), br.ReadSingle());
        }
    }
}
