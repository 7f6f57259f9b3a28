/*
 * Keyframe track of double3x3 matrices. Frames are written in index order, one matrix each, and
 * decoding reads exactly count matrices back and appends them to frames.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawDouble3x3AnimationTrack : RawAnimationTrack<double3x3>, IAnimationTrack<double3x3>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			double3x3 value = frames[i];
			Double3x3Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			double3x3 value = Double3x3Extensions.Read3x3MatrixDouble(br);
			frames.Add(value);
		}
	}
}
