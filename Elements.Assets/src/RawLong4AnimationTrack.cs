/*
 * Keyframe track of long4 vectors; encoding writes FrameCount frames in list order, and decoding
 * appends count long4 values read back in the same order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawLong4AnimationTrack : RawAnimationTrack<long4>, IAnimationTrack<long4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			long4 value = frames[i];
			Long4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			long4 value = Long4Extensions.Read4D_Int64(br);
			frames.Add(value);
		}
	}
}
