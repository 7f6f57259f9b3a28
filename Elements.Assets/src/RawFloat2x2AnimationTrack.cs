/*
 * Keyframe track of float2x2 matrices. The writer emits frames in index order, and the reader
 * appends count matrices in that same order through Float2x2Extensions.
 */
using Elements.Core;
using System.IO;

namespace Elements.Assets;

public class RawFloat2x2AnimationTrack : RawAnimationTrack<float2x2>, IAnimationTrack<float2x2>, IAnimationTrack
{
	protected override void EncodeElements(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			float2x2 value = frames[i];
			Float2x2Extensions.Write(bw, ref value);
		}
	}

	protected override void DecodeElements(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			float2x2 value = Float2x2Extensions.Read2x2MatrixSingle(br);
			frames.Add(value);
		}
	}
}
