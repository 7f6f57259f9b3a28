/*
 * Encodes float3x3 matrix keyframes as time-then-matrix records and reads count such records back
 * into the keyframe list.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteFloat3x3AnimationTrack : DiscreteAnimationTrack<float3x3>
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
        // If count is zero, the loop does nothing and the stream is left untouched.
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.Read3x3MatrixSingle();
            keyframes.Add(new DiscreteKeyframe<float3x3>(value, time));
        }
    }
}
