/*
 * Samples a double2 keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents in a fixed order. Sample picks the segment with GetKeyframeIndex and blends that
 * keyframe with the next one using Linear, Tangent or CubicBezier. The float fraction is cast to
 * double where it meets double2 arithmetic. An unhandled interpolation value holds the current
 * keyframe instead of throwing.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class CurveDouble2AnimationTrack : CurveAnimationTrack<double2>, IAnimationTrack<double2>
{
	public double2 Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, so the curve needs at least one keyframe.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// This reads the per-keyframe interpolation list, and uses sharedInterpolation
		// when there is no per-keyframe list.
		switch (interpolations == null ? sharedInterpolation : interpolations[keyframeIndex])
		{
		// Hold, and every interpolation value not listed below, returns the current keyframe
		// as-is.
		default:
			return keyframes[keyframeIndex].value;
		case KeyframeInterpolation.Linear:
			// The last keyframe has no successor, so it is returned unblended in every mode.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			// The fraction between the two keyframe times is cast to double before Lerp.
			return Core.MathX.Lerp(keyframes[keyframeIndex].value, keyframes[keyframeIndex + 1].value, (double)Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position));
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			double2 value = keyframes[keyframeIndex].value;
			double2 value2 = keyframes[keyframeIndex + 1].value;
			// Uses the current keyframe's outgoing right tangent and the next keyframe's incoming
			// left tangent.
			double2 right = tangents[keyframeIndex].right;
			double2 left = tangents[keyframeIndex + 1].left;
			float tA = (float)Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position);
			float tB = 1f - tA;
			// With zero tangents this reduces to value*tB + value2*tA. At tA 0.5 that is the
			// midpoint of the two keyframes.
			return (value + right * (double)(position - keyframes[keyframeIndex].time) * (double)tB) * (double)tB + (value2 + left * (double)(keyframes[keyframeIndex + 1].time - position) * (double)tA) * (double)tA;
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			float value3 = (float)Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position);
			// BezierCurve receives the two endpoints, the two inner tangents and a float fraction.
			return Core.MathX.BezierCurve(keyframes[keyframeIndex].value, keyframes[keyframeIndex + 1].value, tangents[keyframeIndex].right, tangents[keyframeIndex + 1].left, value3);
		}
		}
	}

	/// <summary>
	/// Each record is a double2 value and then a float time, in the order DecodeKeyframes reads.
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
	/// Writes left then right for FrameCount entries, so tangents must have at least one entry per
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
	/// ReadDouble2 must consume exactly what the double2 Write overload produced, or every later
	/// record is read misaligned. Results are appended to the existing list.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			double2 value = br.ReadDouble2();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<double2>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			double2 left = br.ReadDouble2();
			double2 right = br.ReadDouble2();
			tangents.Add(new CurveAnimationTrack<double2>.InternTangents(left, right));
		}
	}
}
