using System;
using System.IO;

namespace Elements.Assets;

/// <summary>
/// Curve track for uint values. It supports Hold, Linear, Tangent and CubicBezier; any other mode
/// throws.
/// </summary>
public class CurveUintAnimationTrack : CurveAnimationTrack<uint>, IAnimationTrack<uint>
{
	public uint Sample(float position)
	{
		// A negative index falls back to the first keyframe's value.
		int keyframeIndex = GetKeyframeIndex(position);
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// The shared mode applies unless a per-keyframe interpolation list exists.
		KeyframeInterpolation keyframeInterpolation = sharedInterpolation;
		if (interpolations != null)
		{
			keyframeInterpolation = interpolations[keyframeIndex];
		}
		switch (keyframeInterpolation)
		{
		case KeyframeInterpolation.Hold:
			return keyframes[keyframeIndex].value;
		case KeyframeInterpolation.Linear:
		{
			// The last keyframe has no successor, so every blending mode returns it unchanged.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<uint>.InternKeyframe internKeyframe4 = keyframes[keyframeIndex];
			CurveAnimationTrack<uint>.InternKeyframe internKeyframe5 = keyframes[keyframeIndex + 1];
			// With values 0 and 40 at times 0 and 4, position 1 blends a quarter of the way toward
			// 40.
			return Core.MathX.Lerp(internKeyframe4.value, internKeyframe5.value, Core.MathX.InverseLerp(internKeyframe4.time, internKeyframe5.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<uint>.InternKeyframe internKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<uint>.InternKeyframe internKeyframe2 = keyframes[keyframeIndex + 1];
			uint right = tangents[keyframeIndex].right;
			uint left = tangents[keyframeIndex + 1].left;
			float num = (float)Core.MathX.InverseLerp(internKeyframe.time, internKeyframe2.time, position);
			float num2 = 1f - num;
			// Values are converted to float explicitly, so large uint values lose precision. It
			// gives the first value at fraction 0 and the second value at fraction 1.
			return (uint)(((float)internKeyframe.value + (float)right * (position - internKeyframe.time) * num2) * num2 + ((float)internKeyframe2.value + (float)left * (internKeyframe2.time - position) * num) * num);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<uint>.InternKeyframe internKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<uint>.InternKeyframe internKeyframe2 = keyframes[keyframeIndex + 1];
			uint right = tangents[keyframeIndex].right;
			uint left = tangents[keyframeIndex + 1].left;
			float num3 = (float)Core.MathX.InverseLerp(internKeyframe.time, internKeyframe2.time, position);
			// The curve is evaluated in float and cast back to uint, which truncates the fraction.
			return (uint)Core.MathX.BezierCurve((float)internKeyframe.value, (float)internKeyframe2.value, (float)right, (float)left, num3);
		}
		default:
			throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each keyframe is written as a 4-byte unsigned value followed by a float time.
	/// </summary>
	protected override void EncodeKeyframes(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			bw.Write(keyframes[i].value);
			bw.Write(keyframes[i].time);
		}
	}

	/// <summary>
	/// Tangents are written left then right. The reader expects the same order.
	/// </summary>
	protected override void EncodeTangents(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			bw.Write(tangents[i].left);
			bw.Write(tangents[i].right);
		}
	}

	/// <summary>
	/// Reads count pairs of a uint value and a float time.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			uint value = br.ReadUInt32();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<uint>.InternKeyframe(value, time));
		}
	}

	/// <summary>
	/// Reads count left/right uint pairs.
	/// </summary>
	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			uint left = br.ReadUInt32();
			uint right = br.ReadUInt32();
			tangents.Add(new CurveAnimationTrack<uint>.InternTangents(left, right));
		}
	}
}
