using System.IO;

namespace Elements.Assets;

/// <summary>
/// Curve track for long values. It supports Hold, Linear, Tangent and CubicBezier; any other mode
/// throws.
/// </summary>
public class CurveLongAnimationTrack : CurveAnimationTrack<long>, IAnimationTrack<long>
{
	public long Sample(float position)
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
			CurveAnimationTrack<long>.InternKeyframe internKeyframe4 = keyframes[keyframeIndex];
			CurveAnimationTrack<long>.InternKeyframe internKeyframe5 = keyframes[keyframeIndex + 1];
			// With values 0 and 100 at times 0 and 4, position 1 blends a quarter of the way
			// toward 100.
			return Core.MathX.Lerp(internKeyframe4.value, internKeyframe5.value, Core.MathX.InverseLerp(internKeyframe4.time, internKeyframe5.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<long>.InternKeyframe internKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<long>.InternKeyframe internKeyframe2 = keyframes[keyframeIndex + 1];
			long right = tangents[keyframeIndex].right;
			long left = tangents[keyframeIndex + 1].left;
			float num = (float)Core.MathX.InverseLerp(internKeyframe.time, internKeyframe2.time, position);
			float num2 = 1f - num;
			// The blend is computed in float, so large long values lose precision before the cast
			// back. It gives the first value at fraction 0 and the second value at fraction 1.
			return (long)((internKeyframe.value + (float)right * (position - internKeyframe.time) * num2) * num2 + (internKeyframe2.value + (float)left * (internKeyframe2.time - position) * num) * num);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<long>.InternKeyframe internKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<long>.InternKeyframe internKeyframe2 = keyframes[keyframeIndex + 1];
			long right = tangents[keyframeIndex].right;
			long left = tangents[keyframeIndex + 1].left;
			float num3 = (float)Core.MathX.InverseLerp(internKeyframe.time, internKeyframe2.time, position);
			// The curve is evaluated in float and cast back to long, so large values lose
			// precision.
			return (long)Core.MathX.BezierCurve((float)internKeyframe.value, (float)internKeyframe2.value, (float)right, (float)left, num3);
		}
		default:
			throw new System.Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each keyframe is written as an 8-byte long value followed by a float time.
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
	/// Reads count pairs of a long value and a float time.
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

	/// <summary>
	/// Reads count left/right long pairs.
	/// </summary>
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
