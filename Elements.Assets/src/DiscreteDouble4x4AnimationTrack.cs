/*
 * Serializes double4x4 matrix keyframes as time-then-matrix records and decodes count records back
 * in the same field order.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteDouble4x4AnimationTrack : DiscreteAnimationTrack<double4x4>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (var i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            // The loop writes FrameCount records, indexing keyframes from zero. Each record is a
            // time and then a matrix, with nothing between them.
            bw.Write(keyframe.time);
            bw.Write(in keyframe.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.Read4x4MatrixDouble();
            keyframes.Add(new DiscreteKeyframe<double4x4>(value, time));
        }
    }
}
