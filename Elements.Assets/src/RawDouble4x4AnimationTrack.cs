/*
 * Keyframe track of double4x4 matrices. Each frame is written as one matrix through
 * Double4x4Extensions, and decoding reads count matrices back in the same order, appending each.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawDouble4x4AnimationTrack : RawAnimationTrack<double4x4>, IAnimationTrack<double4x4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			double4x4 value = frames[i];
			Double4x4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			double4x4 value = Double4x4Extensions.Read4x4MatrixDouble(br);
			frames.Add(value);
		}
	}
}
