using System.IO;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
    /// <summary>
    /// Extensions for writing and reading byte2 values with binary streams
    /// </summary>
    public static class Byte2Extensions
    {
        /// <summary>
        /// Write a byte2 the current BinaryWriter.
        /// </summary>
        /// <param name="bw">The BinaryWriter.</param>
        /// <param name="v">The byte2 to write.</param>
        public static void Write(this BinaryWriter bw, in byte2 v)
        {
            // x must be written before y, because Read2D_Byte reads the values back in that order.
            bw.Write(v.x);
            bw.Write(v.y);
        }

        /// <summary>
        /// Read a byte2 with the current BinaryReader.
        /// </summary>
        /// <param name="br">The BinaryReader.</param>
        public static byte2 Read2D_Byte(this BinaryReader br)
        {
            // C# evaluates arguments left to right, so the first byte read becomes the first
            // constructor argument; this exactly two-byte read must mirror the x-then-y order
            // Write uses.
            return new byte2(br.ReadByte(), br.ReadByte());
        }
    }
}
