/*
 * Writes float2 keyframes as time then value for each frame, and rebuilds count keyframes from the
 * stream in that order.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteFloat2AnimationTrack : DiscreteAnimationTrack<float2>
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
            var value = br.Read2D_Single();
            // Each keyframe is built from the value and time just read, with the value passed
            // first as the constructor takes them.
            keyframes.Add(new DiscreteKeyframe<float2>(value, time));
        }
    }
}
