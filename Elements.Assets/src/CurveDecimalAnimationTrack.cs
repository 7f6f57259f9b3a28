/*
 * Samples a decimal keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents. The segment fraction from InverseLerp is a float, and it is converted to decimal so
 * that the blending itself runs in decimal. An interpolation value that no case names does not
 * throw here. It falls into the default branch and holds the current keyframe.
 */
using System.IO;

namespace Elements.Assets;

public class CurveDecimalAnimationTrack : CurveAnimationTrack<decimal>, IAnimationTrack<decimal>
{
	public decimal Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, so at least one keyframe must exist.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// This reads the per-keyframe interpolation list, and uses sharedInterpolation
		// when there is no per-keyframe list.
		switch (interpolations == null ? sharedInterpolation : interpolations[keyframeIndex])
		{
		// Hold, and any interpolation value not listed below, returns the current keyframe
		// unchanged.
		default:
			return keyframes[keyframeIndex].value;
		case KeyframeInterpolation.Linear:
			// The final keyframe has no successor to blend toward, so every blending mode returns
			// it directly.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			// The float fraction is converted to decimal before Lerp mixes the two decimal values.
			return Core.MathX.Lerp(keyframes[keyframeIndex].value, keyframes[keyframeIndex + 1].value, (decimal)Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position));
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			decimal value = keyframes[keyframeIndex].value;
			decimal value2 = keyframes[keyframeIndex + 1].value;
			decimal right = tangents[keyframeIndex].right;
			decimal left = tangents[keyframeIndex + 1].left;
			// tA weights the next keyframe and tB weights the current one. For example, values 10
			// and 20 with zero tangents and tA 0.25 give 10*0.75 + 20*0.25 = 12.5.
			float tA = (float)Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position);
			float tB = 1f - tA;
			// The float time distances and weights are converted to decimal. That conversion
			// throws OverflowException if any of them is NaN or infinite.
			return (value + right * (decimal)(position - keyframes[keyframeIndex].time) * (decimal)tB) * (decimal)tB + (value2 + left * (decimal)(keyframes[keyframeIndex + 1].time - position) * (decimal)tA) * (decimal)tA;
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			float value3 = (float)Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position);
			// BezierCurve takes the decimal endpoints and tangents together with a float fraction.
			return Core.MathX.BezierCurve(keyframes[keyframeIndex].value, keyframes[keyframeIndex + 1].value, tangents[keyframeIndex].right, tangents[keyframeIndex + 1].left, value3);
		}
		}
	}

	/// <summary>
	/// Each record is a decimal value and then a float time, which DecodeKeyframes reads back in
	/// the same order.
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
	/// Writes the left tangent and then the right one for FrameCount entries, so the tangents list
	/// must be at least that long.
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
	/// Appends to the existing keyframes list without clearing it.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			decimal value = br.ReadDecimal();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<decimal>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			decimal left = br.ReadDecimal();
			decimal right = br.ReadDecimal();
			tangents.Add(new CurveAnimationTrack<decimal>.InternTangents(left, right));
		}
	}
}
