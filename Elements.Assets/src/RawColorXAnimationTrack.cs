/*
 * Keyframe track of colorX values; unlike the other tracks, its Write takes the value directly
 * rather than by ref, and decoding appends count frames in stored order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawColorXAnimationTrack : RawAnimationTrack<colorX>, IAnimationTrack<colorX>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			colorX value = frames[i];
			colorXExtensions.Write(bw, value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			colorX value = colorXExtensions.ReadColorX(br);
			frames.Add(value);
		}
	}
}
