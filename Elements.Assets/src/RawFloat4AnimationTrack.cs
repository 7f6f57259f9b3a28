/*
 * Keyframe track of float4 vectors. Encoding writes frames 0 to FrameCount minus one in order;
 * decoding appends count vectors, read in that order, to frames.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawFloat4AnimationTrack : RawAnimationTrack<float4>, IAnimationTrack<float4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			float4 value = frames[i];
			Float4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			float4 value = Float4Extensions.Read4D_Single(br);
			frames.Add(value);
		}
	}
}
