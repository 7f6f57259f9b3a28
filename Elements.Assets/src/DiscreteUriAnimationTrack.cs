/*
 * Stores Uri keyframes as a single-precision time followed by the Uri, and reads count such
 * records back with ReadUri.
 */
using System;
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class DiscreteUriAnimationTrack : DiscreteAnimationTrack<Uri>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (var i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(keyframe.time);
            // This Write overload for Uri is paired with ReadUri in DecodeElements, so the two
            // must change together.
            bw.Write(keyframe.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (var i = 0; i < count; i++)
        {
            var time = br.ReadSingle();
            var value = br.ReadUri();
            keyframes.Add(new DiscreteKeyframe<Uri>(value, time));
        }
    }
}
