/*
 * Writes each double4 keyframe as its single-precision time and then its value, and reads count
 * such records back into the keyframe list.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteDouble4AnimationTrack : DiscreteAnimationTrack<double4>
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
        // If count is larger than the number of records present, the reads run past the end of the
        // data and throw.
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.Read4D_Double();
            keyframes.Add(new DiscreteKeyframe<double4>(value, time));
        }
    }
}
