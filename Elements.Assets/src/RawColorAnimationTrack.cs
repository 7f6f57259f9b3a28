/*
 * Keyframe track of color values, written and read one color per frame, that can also be sampled
 * as colorX.
 */
using Elements.Core;
using Renderite.Shared;
using System.IO;

namespace Elements.Assets;

public class RawColorAnimationTrack : RawAnimationTrack<color>, IAnimationTrack<color>, IAnimationTrack, IAnimationTrack<colorX>
{
	/// <summary>
	/// Explicit implementation, so a caller asking for colorX gets the track's own color sample
	/// wrapped with ColorProfile.sRGBAlpha.
	/// </summary>
	colorX IAnimationTrack<colorX>.Sample(float position)
	{
		return new colorX(Sample(position), ColorProfile.sRGBAlpha);
	}

	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			color value = frames[i];
			ColorExtensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		// Each decoded color is appended to frames rather than replacing an entry.
		for (int i = 0; i < count; i++)
		{
			color value = ColorExtensions.ReadColor(br);
			frames.Add(value);
		}
	}
}
