/*
 * Writes decimal keyframes as a single-precision time followed by the decimal value, and reads
 * count such pairs back in that order.
 */
using System.IO;

namespace Elements.Assets;

public class DiscreteDecimalAnimationTrack : DiscreteAnimationTrack<decimal>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (var i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(keyframe.time);
            bw.Write(keyframe.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            // BinaryWriter stores a decimal in 16 bytes, so each record spans 20 bytes including
            // the 4-byte time.
            var value = br.ReadDecimal();
            keyframes.Add(new DiscreteKeyframe<decimal>(value, time));
        }
    }
}
