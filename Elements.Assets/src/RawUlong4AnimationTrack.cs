/*
 * Keyframe track of ulong4 vectors. Frames are written one per index in order, and decoding
 * appends count values read back in that order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawUlong4AnimationTrack : RawAnimationTrack<ulong4>, IAnimationTrack<ulong4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			ulong4 value = frames[i];
			Ulong4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			ulong4 value = Ulong4Extensions.Read4D_UInt64(br);
			frames.Add(value);
		}
	}
}
