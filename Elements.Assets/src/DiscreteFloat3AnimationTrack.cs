/*
 * Round-trips float3 keyframes through binary streams. Each record is the time followed by the
 * vector, and count records are read on decode.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteFloat3AnimationTrack : DiscreteAnimationTrack<float3>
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
            var value = br.Read3D_Single();
            // Decoding appends to keyframes and does not clear the list first.
            keyframes.Add(new DiscreteKeyframe<float3>(value, time));
        }
    }
}
