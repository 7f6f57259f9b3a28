/*
 * Samples a float4x4 keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents. Sample picks a segment and blends that keyframe matrix with the next one using matrix
 * addition and scaling by float. Hold and any unlisted mode return the current matrix. The
 * serialized records pair each matrix with a float time.
 */
using System.IO;
using Elements.Core;

namespace Elements.Assets;

public class CurveFloat4x4AnimationTrack : CurveAnimationTrack<float4x4>, IAnimationTrack<float4x4>
{
	public float4x4 Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, so at least one matrix must be stored.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// This reads the per-keyframe interpolation list, and uses sharedInterpolation
		// when there is no per-keyframe list.
		switch (interpolations == null ? sharedInterpolation : interpolations[keyframeIndex])
		{
		// Hold and any unlisted interpolation value return the current keyframe matrix.
		default:
			return keyframes[keyframeIndex].value;
		case KeyframeInterpolation.Linear:
			// The final keyframe has no successor, so it is returned unchanged.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			// Lerp mixes the two matrices by the float segment fraction.
			return Core.MathX.Lerp(keyframes[keyframeIndex].value, keyframes[keyframeIndex + 1].value, Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position));
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			float4x4 value = keyframes[keyframeIndex].value;
			float4x4 value2 = keyframes[keyframeIndex + 1].value;
			// Pairs the current keyframe's right tangent matrix with the next keyframe's left
			// tangent matrix.
			float4x4 right = tangents[keyframeIndex].right;
			float4x4 left = tangents[keyframeIndex + 1].left;
			float tA = Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position);
			float tB = 1f - tA;
			// Each matrix is pushed along its tangent by its time distance from position and
			// weighted. With zero tangents and tA 0.5 the result is the average of the two
			// matrices.
			return (value + right * (position - keyframes[keyframeIndex].time) * tB) * tB + (value2 + left * (keyframes[keyframeIndex + 1].time - position) * tA) * tA;
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			float value3 = Core.MathX.InverseLerp(keyframes[keyframeIndex].time, keyframes[keyframeIndex + 1].time, position);
			// BezierCurve receives the two matrices, the two inner tangents and the fraction.
			return Core.MathX.BezierCurve(keyframes[keyframeIndex].value, keyframes[keyframeIndex + 1].value, tangents[keyframeIndex].right, tangents[keyframeIndex + 1].left, value3);
		}
		}
	}

	/// <summary>
	/// Each record is a float4x4 value and then a float time, matching DecodeKeyframes.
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
	/// Appends to the list. ReadFloat4x4 must read exactly what the matrix Write overload produced,
	/// or the later records shift.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			float4x4 value = br.ReadFloat4x4();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<float4x4>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			float4x4 left = br.ReadFloat4x4();
			float4x4 right = br.ReadFloat4x4();
			tangents.Add(new CurveAnimationTrack<float4x4>.InternTangents(left, right));
		}
	}
}
