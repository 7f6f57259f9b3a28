/*
 * Keyframe track of double2x2 matrices, serialized one matrix per frame through
 * Double2x2Extensions; decoding appends count matrices in stream order, so frame order survives a
 * round trip.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawDouble2x2AnimationTrack : RawAnimationTrack<double2x2>, IAnimationTrack<double2x2>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			double2x2 value = frames[i];
			Double2x2Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			double2x2 value = Double2x2Extensions.Read2x2MatrixDouble(br);
			frames.Add(value);
		}
	}
}
