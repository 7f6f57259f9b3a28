/*
 * Samples an sbyte keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents in a fixed binary order. Sample finds the segment with GetKeyframeIndex and reads the
 * mode from the per-keyframe list when there is one, otherwise from the shared setting. It then
 * blends that keyframe with its successor. Tangent and CubicBezier run in float and truncate
 * toward zero when cast back to sbyte. Any mode outside Hold, Linear, Tangent and CubicBezier
 * throws.
 */
using System;
using System.IO;

namespace Elements.Assets;

public class CurveSbyteAnimationTrack : CurveAnimationTrack<sbyte>, IAnimationTrack<sbyte>
{
	public sbyte Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, so the list must contain at least one keyframe.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// A per-keyframe interpolations list, when present, takes precedence over
		// sharedInterpolation.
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
			// The last keyframe has no successor, so each blending mode returns its value
			// directly.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<sbyte>.InternKeyframe iKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<sbyte>.InternKeyframe iNextKeyframe = keyframes[keyframeIndex + 1];
			// Lerp blends the two sbyte values with the float segment fraction.
			return Core.MathX.Lerp(iKeyframe.value, iNextKeyframe.value, Core.MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<sbyte>.InternKeyframe tKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<sbyte>.InternKeyframe tNextKeyframe = keyframes[keyframeIndex + 1];
			// Uses the current keyframe's right tangent and the next keyframe's left tangent.
			sbyte right = tangents[keyframeIndex].right;
			sbyte left = tangents[keyframeIndex + 1].left;
			float tA = Core.MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
			float tB = 1f - tA;
			// The sum is computed in float. Example with values -3 and 0, zero tangents and tA
			// 0.5: -3*0.5 = -1.5, which truncates toward zero to -1.
			return (sbyte)((tKeyframe.value + (float)right * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + (float)left * (tNextKeyframe.time - position) * tA) * tA);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<sbyte>.InternKeyframe cbKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<sbyte>.InternKeyframe cbNextKeyframe = keyframes[keyframeIndex + 1];
			sbyte right = tangents[keyframeIndex].right;
			sbyte left = tangents[keyframeIndex + 1].left;
			float t = Core.MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
			// Values and tangents are widened to float for BezierCurve, and the result is
			// truncated back to sbyte.
			return (sbyte)Core.MathX.BezierCurve((float)cbKeyframe.value, (float)cbNextKeyframe.value, (float)right, (float)left, t);
		}
		default:
			// Reached only for an interpolation value outside the four handled modes.
			throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each record is one signed byte value and then a 4-byte float time.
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
	/// Writes left then right for FrameCount entries, matching the read order in DecodeTangents.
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
	/// Appends count keyframes without clearing the list, reading value before time.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			sbyte value = br.ReadSByte();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<sbyte>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			sbyte left = br.ReadSByte();
			sbyte right = br.ReadSByte();
			tangents.Add(new CurveAnimationTrack<sbyte>.InternTangents(left, right));
		}
	}
}
