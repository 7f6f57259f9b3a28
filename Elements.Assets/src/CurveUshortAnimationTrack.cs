/*
 * Samples a ushort keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents in a fixed binary order. Sample finds the segment with GetKeyframeIndex and reads the
 * mode from the per-keyframe list when present, otherwise from the shared setting. It then blends
 * with the next keyframe. Tangent and CubicBezier are evaluated in float and truncated on the cast
 * back to ushort. Any interpolation value beyond Hold, Linear, Tangent and CubicBezier throws.
 */
using System;
using System.IO;

namespace Elements.Assets;

public class CurveUshortAnimationTrack : CurveAnimationTrack<ushort>, IAnimationTrack<ushort>
{
	public ushort Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, so there must be at least one keyframe.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// If interpolations is non-null, its entry for this keyframe replaces the shared mode.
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
			// The final keyframe has no successor, so each blending mode returns it directly.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<ushort>.InternKeyframe iKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<ushort>.InternKeyframe iNextKeyframe = keyframes[keyframeIndex + 1];
			// Lerp blends the two ushort values by the float segment fraction.
			return Core.MathX.Lerp(iKeyframe.value, iNextKeyframe.value, Core.MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<ushort>.InternKeyframe tKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<ushort>.InternKeyframe tNextKeyframe = keyframes[keyframeIndex + 1];
			// Uses the current keyframe's outgoing right tangent and the next keyframe's incoming
			// left tangent.
			ushort right = tangents[keyframeIndex].right;
			ushort left = tangents[keyframeIndex + 1].left;
			float tA = Core.MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
			float tB = 1f - tA;
			// The ushort values are promoted to float for the sum. Example with values 100 and
			// 201, zero tangents and tA 0.5: 50 + 100.5 = 150.5, which truncates to 150.
			return (ushort)((tKeyframe.value + (float)right * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + (float)left * (tNextKeyframe.time - position) * tA) * tA);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<ushort>.InternKeyframe cbKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<ushort>.InternKeyframe cbNextKeyframe = keyframes[keyframeIndex + 1];
			ushort right = tangents[keyframeIndex].right;
			ushort left = tangents[keyframeIndex + 1].left;
			float t = Core.MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
			// Values and tangents are widened to float for BezierCurve, and the result is
			// truncated back to ushort.
			return (ushort)Core.MathX.BezierCurve((float)cbKeyframe.value, (float)cbNextKeyframe.value, (float)right, (float)left, t);
		}
		default:
			// Reached only for interpolation values outside the four handled modes.
			throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each record is a 2-byte ushort value followed by a 4-byte float time.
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
	/// Writes left then right for FrameCount entries, matching the order DecodeTangents reads.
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
	/// Appends count keyframes without clearing the list, reading value then time.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			ushort value = br.ReadUInt16();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<ushort>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			ushort left = br.ReadUInt16();
			ushort right = br.ReadUInt16();
			tangents.Add(new CurveAnimationTrack<ushort>.InternTangents(left, right));
		}
	}
}
