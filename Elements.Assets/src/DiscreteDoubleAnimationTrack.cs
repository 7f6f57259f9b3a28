/*
 * Stores double keyframes as a 4-byte single-precision time followed by the 8-byte double, and
 * reads count such pairs back.
 */
using System.IO;

namespace Elements.Assets;

public class DiscreteDoubleAnimationTrack : DiscreteAnimationTrack<double>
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
            // Each record is 12 bytes, so decoding 3 records consumes 36 bytes of the stream.
            var value = br.ReadDouble();
            keyframes.Add(new DiscreteKeyframe<double>(value, time));
        }
    }
}
