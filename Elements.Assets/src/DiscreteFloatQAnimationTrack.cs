/*
 * Serializes floatQ keyframes as a single-precision time followed by the value, and decodes count
 * records in the same order.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteFloatQAnimationTrack : DiscreteAnimationTrack<floatQ>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (var i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(keyframe.time);
            bw.Write(in keyframe.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.ReadSingleQ();
            // Keyframes are added in the order they are read, which keeps the order in which they
            // were written.
            keyframes.Add(new DiscreteKeyframe<floatQ>(value, time));
        }
    }
}
