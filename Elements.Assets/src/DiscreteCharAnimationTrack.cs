/*
 * Stores char keyframes as a single-precision time followed by the character, and reads count such
 * pairs back into keyframes.
 */
using System.IO;

namespace Elements.Assets;

public class DiscreteCharAnimationTrack : DiscreteAnimationTrack<char>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (var i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(keyframe.time);
            // BinaryWriter writes the char using its text encoding, so the reader that decodes it
            // must use the same encoding.
            bw.Write(keyframe.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.ReadChar();
            keyframes.Add(new DiscreteKeyframe<char>(value, time));
        }
    }
}
