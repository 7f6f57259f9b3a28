/*
 * Keyframe track of float4x4 matrices, written one matrix per frame through Float4x4Extensions and
 * read back as count matrices appended in stream order.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawFloat4x4AnimationTrack : RawAnimationTrack<float4x4>, IAnimationTrack<float4x4>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			float4x4 value = frames[i];
			Float4x4Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			float4x4 value = Float4x4Extensions.Read4x4MatrixSingle(br);
			frames.Add(value);
		}
	}
}
