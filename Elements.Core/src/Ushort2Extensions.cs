using System.IO;
using System.Numerics;

namespace Elements.Core
{
    /// <summary>
    /// Serialization helpers for ushort2 vectors.
    /// </summary>
    public static class Ushort2Extensions
    {
        /// <summary>
        /// Write a ushort2 vector to a binary writer.
        /// </summary>
        public static void Write(this BinaryWriter bw, in ushort2 v)
        {
            // Write x before y; the reader depends on this order.
            bw.Write(v.x);
            bw.Write(v.y);
        }

        /// <summary>
        /// Read a ushort2 vector from a binary reader.
        /// </summary>
        public static ushort2 Read2D_UInt16(this BinaryReader br)
        {
            // C# evaluates arguments left to right, so the first value read becomes x, matching
            // the x-then-y order written above.
            return new ushort2(br.ReadUInt16(), br.ReadUInt16());
        }
    }
}
