/*
 * Writes a bool3's flags to a BinaryWriter and rebuilds a bool3 from a byte read from a
 * BinaryReader.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
    public static class Bool3Extensions
    {
        public static void Write(this BinaryWriter bw, in bool3 v)
        {
            bw.Write(v.flags);
        }

        public static bool3 Read3D_Boolean(this BinaryReader br)
        {
            // Reads exactly one byte from the stream and uses it as the flags.
            return new bool3(br.ReadByte());
        }
    }
}
