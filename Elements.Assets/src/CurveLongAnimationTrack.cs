/*
 * Samples a long keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents in a fixed binary order. GetKeyframeIndex selects the segment, the per-keyframe or
 * shared mode selects the formula, and the segment's keyframe is blended with the next. Tangent
 * and CubicBezier compute in float, so large magnitudes lose precision, and the cast back to long
 * truncates toward zero. Unknown modes throw.
 */
using System.IO;

namespace Elements.Assets;

public class CurveLongAnimationTrack : CurveAnimationTrack<long>, IAnimationTrack<long>
{
	public long Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, which assumes a non-empty list.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// A non-null interpolations list replaces sharedInterpolation for this keyframe's segment.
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
			// The final keyframe has no successor, so it is returned in every blending mode.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<long>.InternKeyframe iKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<long>.InternKeyframe iNextKeyframe = keyframes[keyframeIndex + 1];
			// Lerp mixes the two long values by the float segment fraction.
			return Core.MathX.Lerp(iKeyframe.value, iNextKeyframe.value, Core.MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<long>.InternKeyframe tKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<long>.InternKeyframe tNextKeyframe = keyframes[keyframeIndex + 1];
			// Takes this keyframe's outgoing right tangent and the next keyframe's incoming left
			// tangent.
			long right = tangents[keyframeIndex].right;
			long left = tangents[keyframeIndex + 1].left;
			float tA = Core.MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
			float tB = 1f - tA;
			// The long values are promoted to float for the sum. Example with values 0 and 10,
			// zero tangents and tA 0.25: 0*0.75 + 10*0.25 = 2.5, which truncates to 2.
			return (long)((tKeyframe.value + (float)right * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + (float)left * (tNextKeyframe.time - position) * tA) * tA);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<long>.InternKeyframe cbKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<long>.InternKeyframe cbNextKeyframe = keyframes[keyframeIndex + 1];
			long right = tangents[keyframeIndex].right;
			long left = tangents[keyframeIndex + 1].left;
			float t = Core.MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
			// Values and tangents pass through float for BezierCurve and are truncated back to
			// long.
			return (long)Core.MathX.BezierCurve((float)cbKeyframe.value, (float)cbNextKeyframe.value, (float)right, (float)left, t);
		}
		default:
			// Any interpolation value other than the four handled modes ends here.
			throw new System.Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each record is an 8-byte long value and then a 4-byte float time.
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
	/// Appends to the existing list, reading in the order EncodeKeyframes wrote.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			long value = br.ReadInt64();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<long>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			long left = br.ReadInt64();
			long right = br.ReadInt64();
			tangents.Add(new CurveAnimationTrack<long>.InternTangents(left, right));
		}
	}
}
