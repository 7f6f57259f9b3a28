/*
 * Keyframe track of float3x3 matrices, serialized one matrix per frame; decoding reads count
 * matrices in stream order and appends each one to frames.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawFloat3x3AnimationTrack : RawAnimationTrack<float3x3>, IAnimationTrack<float3x3>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			float3x3 value = frames[i];
			Float3x3Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			float3x3 value = Float3x3Extensions.Read3x3MatrixSingle(br);
			frames.Add(value);
		}
	}
}
