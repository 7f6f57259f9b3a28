/*
 * Encodes uint2 keyframes as a time followed by the value, and reads count such records back into
 * keyframes in stream order.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteUint2AnimationTrack : DiscreteAnimationTrack<uint2>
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
        // A zero count adds no keyframes and reads nothing from the stream.
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.Read2D_UInt32();
            keyframes.Add(new DiscreteKeyframe<uint2>(value, time));
        }
    }
}
