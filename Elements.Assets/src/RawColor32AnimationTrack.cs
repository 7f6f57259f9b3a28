/*
 * Keyframe track of color32 values; EncodeElements writes FrameCount frames in list order, and
 * DecodeElements appends count frames read back in that same order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawColor32AnimationTrack : RawAnimationTrack<color32>, IAnimationTrack<color32>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			color32 value = frames[i];
			Color32Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			color32 value = Color32Extensions.ReadColor32(br);
			frames.Add(value);
		}
	}
}
