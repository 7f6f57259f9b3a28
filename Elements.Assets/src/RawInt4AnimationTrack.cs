/*
 * Keyframe track of int4 vectors. Every frame is written in index order, and decoding appends
 * count int4 values read in that order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawInt4AnimationTrack : RawAnimationTrack<int4>, IAnimationTrack<int4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			int4 value = frames[i];
			Int4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			int4 value = Int4Extensions.Read4D_Int32(br);
			frames.Add(value);
		}
	}
}
