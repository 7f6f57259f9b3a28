using System.IO;

namespace Elements.Core;

public static class Ulong2Extensions
{
    /// <summary>
    /// Writes x then y, sixteen bytes; Read2D_UInt64 reads them back in this order.
    /// </summary>
    public static void Write(this BinaryWriter bw, in ulong2 v)
    {
        bw.Write(v.x);
        bw.Write(v.y);
    }

    /// <summary>
    /// C# evaluates arguments left to right, so the first value read becomes x.
    /// </summary>
    public static ulong2 Read2D_UInt64(this BinaryReader br) => new ulong2(br.ReadUInt64(), br.ReadUInt64());
}
