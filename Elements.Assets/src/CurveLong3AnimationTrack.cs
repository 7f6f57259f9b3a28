/*
 * Encodes and decodes a long3 curve track in binary, with keyframes stored as value followed by
 * time and tangents as left followed by right.
 */
namespace Elements.Assets;

using Elements.Core;
using System.IO;

public class CurveLong3AnimationTrack : CurveAnimationTrack<long3>, IAnimationTrack<long3>, IAnimationTrack
{
    protected override void EncodeKeyframes(BinaryWriter bw)
{
	for (int i = 0; i < FrameCount; i++)
	{
		InternKeyframe keyframe = keyframes[i];
		bw.Write(ref keyframe.value);
		// The time is written after the value to match DecodeKeyframes, which reads the long3
		// first and the time second, so swapping these writes would misread every later entry.
		bw.Write(keyframes[i].time);
	}
}
protected override void EncodeTangents(BinaryWriter bw)
{
	for (int i = 0; i < FrameCount; i++)
	{
		InternTangents tangent = tangents[i];
		bw.Write(ref tangent.left);
		bw.Write(ref tangent.right);
	}
}
protected override void DecodeKeyframes(BinaryReader br, int count)
{
	for (int i = 0; i < count; i++)
	{
		keyframes.Add(new InternKeyframe(br.Read3D_Int64(), br.ReadSingle()));
	}
}
protected override void DecodeTangents(BinaryReader br, int count)
{
	for (int i = 0; i < count; i++)
	{
		tangents.Add(new InternTangents(br.Read3D_Int64(), br.Read3D_Int64()));
	}
}
}
