/*
 * Samples a bool keyframe curve at a time position, and writes or reads its keyframes and tangents
 * in a fixed binary order. Sample picks a segment with GetKeyframeIndex and takes the mode from
 * the per-keyframe list or the shared one. It supports only Hold and Linear; any other mode
 * throws.
 */
using System;
using System.IO;

namespace Elements.Assets;

public class CurveBoolAnimationTrack : CurveAnimationTrack<bool>, IAnimationTrack<bool>
{
	public bool Sample(float position)
	{
		// A negative index returns keyframe 0, so the keyframe list must not be empty.
		int keyframeIndex = GetKeyframeIndex(position);
		if (keyframeIndex < 0)
		{
			return keyframes[0].value;
		}
		// When interpolations is non-null, it is indexed by keyframe and overrides
		// sharedInterpolation for the segment that starts at keyframeIndex.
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
			// The final keyframe has no successor to move toward, so it is returned unchanged.
			if (keyframeIndex == FrameCount - 1)
			{
				return keyframes[keyframeIndex].value;
			}
			CurveAnimationTrack<bool>.InternKeyframe iKeyframe = keyframes[keyframeIndex];
			CurveAnimationTrack<bool>.InternKeyframe iNextKeyframe = keyframes[keyframeIndex + 1];
			// Bools can't be blended, so the segment fraction acts as a threshold. For example,
			// 0.4 keeps the current value and 0.5 switches to the next one. A NaN fraction fails
			// the >= test and keeps the current value.
			if (!(Core.MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position) >= 0.5f))
			{
				return iKeyframe.value;
			}
			return iNextKeyframe.value;
		}
		default:
			// Tangent and CubicBezier have no bool handling and land here with the other unhandled
			// values.
			throw new Exception("Invalid interpolation type:" + keyframeInterpolation);
		}
	}

	/// <summary>
	/// Each keyframe is stored as its value and then its float time, and DecodeKeyframes reads them
	/// back in that same order.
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
	/// Runs over FrameCount, so the tangents list must hold at least as many entries as there are
	/// keyframes.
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
	/// Appends count entries to the existing keyframes list without clearing it first.
	/// </summary>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			bool value = br.ReadBoolean();
			float time = br.ReadSingle();
			keyframes.Add(new CurveAnimationTrack<bool>.InternKeyframe(value, time));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			bool left = br.ReadBoolean();
			bool right = br.ReadBoolean();
			tangents.Add(new CurveAnimationTrack<bool>.InternTangents(left, right));
		}
	}
}
