/*
 * Writes an sbyte4 as four signed bytes in x, y, z, w order and reads them back in that same
 * order, so the two methods must stay in step.
 */
using System.IO;
using Elements.Core;

#nullable enable
namespace Elements.Core;

/// <summary>
/// Extension methods for 4D vector of SByte.
/// </summary>
public static class Sbyte4Extensions
{
    ///<inheritdoc/>
    public static void Write(this BinaryWriter bw, in sbyte4 v)
    {
        bw.Write(v.x);
        bw.Write(v.y);
        bw.Write(v.z);
        bw.Write(v.w);
    }

    ///<inheritdoc/>
    public static sbyte4 Read4D_SByte(this BinaryReader br)
    {
        return new sbyte4(
            br.ReadSByte(),
            br.ReadSByte(),
            br.ReadSByte(),
            br.ReadSByte()
        );
    }

}
