/*
 * Writes ulong3 keyframes as time then value for each frame, and decodes count such records back
 * in stream order.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteUlong3AnimationTrack : DiscreteAnimationTrack<ulong3>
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
            // Changing the order of these reads breaks loading of every stream written by
            // EncodeElements.
            var time = br.ReadSingle();
            var value = br.Read3D_UInt64();
            keyframes.Add(new DiscreteKeyframe<ulong3>(value, time));
        }
    }
}
