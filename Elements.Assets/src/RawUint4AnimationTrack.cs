/*
 * Keyframe track of uint4 vectors; encoding writes FrameCount frames in list order, and decoding
 * appends count uint4 values read back in the same order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawUint4AnimationTrack : RawAnimationTrack<uint4>, IAnimationTrack<uint4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			uint4 value = frames[i];
			Uint4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			uint4 value = Uint4Extensions.Read4D_UInt32(br);
			frames.Add(value);
		}
	}
}
