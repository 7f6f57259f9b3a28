/*
 * Stores string keyframes as a single-precision time followed by the text, and uses the paired
 * WriteNullable and ReadNullableString calls for the text.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteStringAnimationTrack : DiscreteAnimationTrack<string>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (var i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(keyframe.time);
            // The value goes through WriteNullable rather than a plain string write, so it must be
            // read back with ReadNullableString.
            bw.WriteNullable(keyframe.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.ReadNullableString();
            keyframes.Add(new DiscreteKeyframe<string>(value, time));
        }
    }
}
