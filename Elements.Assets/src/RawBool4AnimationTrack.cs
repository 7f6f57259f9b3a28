/*
 * Keyframe track of bool4 values, written and read one bool4 per frame, whose Sample steps from
 * one frame to the next instead of blending.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawBool4AnimationTrack : RawAnimationTrack<bool4>, IAnimationTrack<bool4>, IAnimationTrack
{
	public bool4 Sample(float position)
	{
		GetSampleIndex(position, out var i, out var lerp);
		bool4 result = frames[i];
		// Min clamps the index to the last frame, so sampling at the end returns that frame on
		// both sides.
		bool4 result2 = frames[MathX.Min(i + 1, FrameCount - 1)];
		// A lerp of 0.5 or above gives the next frame; anything lower, or NaN, gives frame i.
		if (!(lerp >= 0.5f))
		{
			return result;
		}
		return result2;
	}

	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			bool4 value = frames[i];
			Bool4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			bool4 value = Bool4Extensions.Read4D_Boolean(br);
			frames.Add(value);
		}
	}
}
