/*
 * Samples a ulong keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents in a fixed binary order. GetKeyframeIndex picks the segment, and the per-keyframe or
 * shared mode picks the formula for blending that keyframe with the next. Tangent and CubicBezier
 * convert values to float, so large values lose precision, and the result is truncated back to
 * ulong. Unknown modes throw.
 */
using System;
using System.IO;

namespace Elements.Assets;

public class CurveUlongAnimationTrack : CurveAnimationTrack<ulong>, IAnimationTrack<ulong>
{
	public ulong Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, so the list must hold at least one keyframe.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// A non-null per-keyframe interpolations list takes precedence over sharedInterpolation.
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
			CurveAnimationTrack<ulong>.InternKeyframe iKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<ulong>.InternKeyframe iNextKeyframe = keyframes[keyframeIndex + 1];
			// Lerp mixes the two ulong values with the float fraction between the keyframe times.
			return Core.MathX.Lerp(iKeyframe.value, iNextKeyframe.value, Core.MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<ulong>.InternKeyframe tKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<ulong>.InternKeyframe tNextKeyframe = keyframes[keyframeIndex + 1];
			// Takes this keyframe's outgoing right tangent and the next keyframe's incoming left
			// tangent.
			ulong right = tangents[keyframeIndex].right;
			ulong left = tangents[keyframeIndex + 1].left;
			float tA = Core.MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
			float tB = 1f - tA;
			// The values are cast to float before the sum. Example with values 1000 and 3000, zero
			// tangents and tA 0.25: 1000*0.75 + 3000*0.25 = 1500.
			return (ulong)(((float)tKeyframe.value + (float)right * (position - tKeyframe.time) * tB) * tB + ((float)tNextKeyframe.value + (float)left * (tNextKeyframe.time - position) * tA) * tA);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<ulong>.InternKeyframe cbKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<ulong>.InternKeyframe cbNextKeyframe = keyframes[keyframeIndex + 1];
			ulong right = tangents[keyframeIndex].right;
			ulong left = tangents[keyframeIndex + 1].left;
			float t = Core.MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
			// Values and tangents pass through float for BezierCurve, and the result is truncated
			// back to ulong.
			return (ulong)Core.MathX.BezierCurve((float)cbKeyframe.value, (float)cbNextKeyframe.value, (float)right, (float)left, t);
		}
		default:
			// Any interpolation value outside the four handled modes ends here.
			throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each record is an 8-byte ulong value followed by a 4-byte float time.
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
	/// Writes left then right for FrameCount entries, so the tangents list must cover every
	/// keyframe.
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
	/// Appends to the existing list, reading value before time to mirror EncodeKeyframes.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			ulong value = br.ReadUInt64();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<ulong>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			ulong left = br.ReadUInt64();
			ulong right = br.ReadUInt64();
			tangents.Add(new CurveAnimationTrack<ulong>.InternTangents(left, right));
		}
	}
}
