/*
 * Keyframe track of double3 vectors. EncodeElements writes all FrameCount frames in index order;
 * DecodeElements reads count values in that order and appends each to frames.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawDouble3AnimationTrack : RawAnimationTrack<double3>, IAnimationTrack<double3>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			double3 value = frames[i];
			Double3Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			double3 value = Double3Extensions.Read3D_Double(br);
			frames.Add(value);
		}
	}
}
