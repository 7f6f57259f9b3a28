/*
 * Samples a short keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents in a fixed binary order. GetKeyframeIndex picks the segment, and the per-keyframe or
 * shared mode then decides how that keyframe mixes with the next. Tangent and CubicBezier compute
 * in float and truncate toward zero on the cast back to short. An interpolation value outside the
 * four handled modes throws.
 */
using System;
using System.IO;

namespace Elements.Assets;

public class CurveShortAnimationTrack : CurveAnimationTrack<short>, IAnimationTrack<short>
{
	public short Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, so at least one keyframe must exist.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// A non-null interpolations list overrides the shared mode for this keyframe's segment.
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
			// The final keyframe has no successor, so every blending mode returns it unchanged.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<short>.InternKeyframe iKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<short>.InternKeyframe iNextKeyframe = keyframes[keyframeIndex + 1];
			// Lerp mixes the two short values by the fraction between the keyframe times.
			return Core.MathX.Lerp(iKeyframe.value, iNextKeyframe.value, Core.MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<short>.InternKeyframe tKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<short>.InternKeyframe tNextKeyframe = keyframes[keyframeIndex + 1];
			// Pairs the current keyframe's outgoing right tangent with the next keyframe's
			// incoming left tangent.
			short right = tangents[keyframeIndex].right;
			short left = tangents[keyframeIndex + 1].left;
			float tA = Core.MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
			float tB = 1f - tA;
			// The short values are promoted to float for the sum. Example with values -10 and 0,
			// zero tangents and tA 0.25: -10*0.75 = -7.5, which truncates toward zero to -7.
			return (short)((tKeyframe.value + (float)right * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + (float)left * (tNextKeyframe.time - position) * tA) * tA);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<short>.InternKeyframe cbKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<short>.InternKeyframe cbNextKeyframe = keyframes[keyframeIndex + 1];
			short right = tangents[keyframeIndex].right;
			short left = tangents[keyframeIndex + 1].left;
			float t = Core.MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
			// Values and tangents go through float for BezierCurve, and the result is truncated
			// back to short.
			return (short)Core.MathX.BezierCurve((float)cbKeyframe.value, (float)cbNextKeyframe.value, (float)right, (float)left, t);
		}
		default:
			// Any interpolation value other than the four handled modes throws here.
			throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each record is a 2-byte short value followed by a 4-byte float time.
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
	/// Writes left then right for FrameCount entries, so tangents must hold one entry per keyframe.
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
	/// Appends to the existing list, reading value then time as EncodeKeyframes wrote them.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			short value = br.ReadInt16();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<short>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			short left = br.ReadInt16();
			short right = br.ReadInt16();
			tangents.Add(new CurveAnimationTrack<short>.InternTangents(left, right));
		}
	}
}
