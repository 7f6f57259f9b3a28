/*
 * Samples a byte keyframe curve at a time position, and encodes or decodes its keyframes and
 * tangents in a fixed binary order. Sample finds the segment with GetKeyframeIndex and reads the
 * interpolation mode from the per-keyframe list or the shared one. It then blends the segment's
 * keyframe with its successor. Tangent and CubicBezier do their arithmetic in float and cast the
 * result back to byte, so any fraction is truncated.
 */
using System;
using System.IO;

namespace Elements.Assets;

public class CurveByteAnimationTrack : CurveAnimationTrack<byte>, IAnimationTrack<byte>
{
	public byte Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		// A negative index returns keyframe 0, which requires at least one keyframe.
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// When interpolations is non-null, its entry for this keyframe replaces the shared mode.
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
			// The final keyframe has no successor, so each blending mode returns it unchanged
			// rather than indexing past the end.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<byte>.InternKeyframe iKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<byte>.InternKeyframe iNextKeyframe = keyframes[keyframeIndex + 1];
			// Blends the two byte values by the fraction InverseLerp gives for position between
			// the two keyframe times.
			return Core.MathX.Lerp(iKeyframe.value, iNextKeyframe.value, Core.MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));
		}
		case KeyframeInterpolation.Tangent:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<byte>.InternKeyframe tKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<byte>.InternKeyframe tNextKeyframe = keyframes[keyframeIndex + 1];
			// The segment uses the outgoing right tangent of the current keyframe and the incoming
			// left tangent of the next keyframe.
			byte right = tangents[keyframeIndex].right;
			byte left = tangents[keyframeIndex + 1].left;
			float tA = Core.MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
			float tB = 1f - tA;
			// Each value is pushed along its tangent by its time distance from position, then
			// weighted by the opposite side of the fraction. Example with values 10 and 20, zero
			// tangents and tA 0.25: tB is 0.75, so the sum is 10*0.75 + 20*0.25 = 12.5, and the
			// cast truncates it to 12.
			return (byte)((tKeyframe.value + (float)right * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + (float)left * (tNextKeyframe.time - position) * tA) * tA);
		}
		case KeyframeInterpolation.CubicBezier:
		{
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<byte>.InternKeyframe cbKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<byte>.InternKeyframe cbNextKeyframe = keyframes[keyframeIndex + 1];
			byte right = tangents[keyframeIndex].right;
			byte left = tangents[keyframeIndex + 1].left;
			float t = Core.MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
			// The values and tangents are widened to float for BezierCurve, and the float result
			// is truncated toward zero on the cast back to byte.
			return (byte)Core.MathX.BezierCurve((float)cbKeyframe.value, (float)cbNextKeyframe.value, (float)right, (float)left, t);
		}
		default:
			// Reached only for an interpolation value outside the four handled modes.
			throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each record is one byte value followed by a 4-byte float time, matching the order
	/// DecodeKeyframes reads.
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
	/// Writes the left tangent before the right one for FrameCount entries, the same order
	/// DecodeTangents reads.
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
	/// Adds count keyframes to whatever the list already holds.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			byte value = br.ReadByte();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<byte>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			byte left = br.ReadByte();
			byte right = br.ReadByte();
			tangents.Add(new CurveAnimationTrack<byte>.InternTangents(left, right));
		}
	}
}
