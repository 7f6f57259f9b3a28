/*
 * Serializes color keyframes as time-then-value records. The track can also act as a colorX track
 * by pairing each sampled color with a linear sRGB profile.
 */
using System.IO;
using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public class DiscreteColorAnimationTrack : DiscreteAnimationTrack<color>, IAnimationTrack<colorX>
{
    colorX IAnimationTrack<colorX>.Sample(float position)
    {
        // Delegates to the base color Sample and pairs its result with ColorProfile.sRGBLinear.
        return new colorX(Sample(position), ColorProfile.sRGBLinear);
    }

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
            // Each record is a time and then a color, matching the write order in EncodeElements.
            var time = br.ReadSingle();
            var value = br.ReadColor();
            keyframes.Add(new DiscreteKeyframe<color>(value, time));
        }
    }
}
