/*
 * Encodes int4 keyframes as time-then-value records and decodes count of them, appending each
 * rebuilt keyframe to the list.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteInt4AnimationTrack : DiscreteAnimationTrack<int4>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        // Writing from index zero upward keeps the stream order equal to the list order.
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
            var value = br.Read4D_Int32();
            keyframes.Add(new DiscreteKeyframe<int4>(value, time));
        }
    }
}
