/*
 * Keyframe track of floatQ quaternions; FloatQExtensions.Write stores each frame in index order,
 * and ReadSingleQ reads count values back, appending them to frames.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawFloatQAnimationTrack : RawAnimationTrack<floatQ>, IAnimationTrack<floatQ>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			floatQ value = frames[i];
			FloatQExtensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			floatQ value = FloatQExtensions.ReadSingleQ(br);
			frames.Add(value);
		}
	}
}
