/*
 * Keyframe track of double4 vectors kept in the frames list. Encoding walks frames from index 0 to
 * FrameCount minus one; decoding appends count values in stream order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawDouble4AnimationTrack : RawAnimationTrack<double4>, IAnimationTrack<double4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			double4 value = frames[i];
			Double4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			double4 value = Double4Extensions.Read4D_Double(br);
			frames.Add(value);
		}
	}
}
