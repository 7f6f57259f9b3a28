namespace Elements.Assets;

using Elements.Core;
using System.IO;

/// <summary>
/// Four-part boolean track. Sampling never blends; it returns one keyframe's whole value.
/// </summary>
public class CurveBool4AnimationTrack : CurveAnimationTrack<bool4>, IAnimationTrack<bool4>, IAnimationTrack
{
    // Sample a value 
    // Hold current value until the next keyframe
    // Linear interpolation between keyframes
    public bool4 Sample(float position)
    {
        //Get the current keyframe index
        int currentIndex = GetKeyframeIndex(position);

        //If the index is less than zero, that means that we are outside the track's range
        //In this case, return the first keyframe
        if (currentIndex < 0)
        {
            // A negative index falls back to the first keyframe, so at least one keyframe must
            // exist when sampling.
            return keyframes[0].value;
        }

        //Set the interpolation type to the shared interpolation
        KeyframeInterpolation interpolation = sharedInterpolation;

        //If the interpolations table is not empty, this track has independent interpolation
        //so set the interpolation type to the interpolation for this keyframe
        if (interpolations != null)
        {
            // A per-keyframe table, when present, overrides the shared interpolation for this
            // segment.
            interpolation = interpolations[currentIndex];
        }

        //Check that the interpolation is valid
        switch (interpolation)
        {
            case KeyframeInterpolation.Hold:
                //If holding, simply return the current keyframe's value
                return keyframes[currentIndex].value;
            case KeyframeInterpolation.Linear:
                //If the keyframe is the last one, return the last value instead of linear interpolating
                if (currentIndex == FrameCount - 1)
                    return keyframes[currentIndex].value;

                //Otherwise find where the position lies between the current and next keyframes
                InternKeyframe current = keyframes[currentIndex];
                InternKeyframe next = keyframes[currentIndex + 1];
                // Snaps at the midpoint. With keys at 0 and 1, position 0.49 returns current and
                // 0.5 returns next. A NaN returns current.
                float normalizedTime = MathX.InverseLerp(current.time, next.time, position);

                // For boolean, we can't interpolate between true/false, so we just pick one side
                if (!(normalizedTime >= 0.5f))
                    return current.value;
                else
                    return next.value;
            // Only Hold and Linear are accepted; anything else throws.
            default:
                //Interpolation doesnt exist, throw an error
                throw new System.Exception("Invalid interpolation type:" + interpolation.ToString());
        }
    }

	/// <summary>
	/// Each record is value then time, the order DecodeKeyframes expects.
	/// </summary>
	protected override void EncodeKeyframes(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			InternKeyframe keyframe = keyframes[i];
			bw.Write(ref keyframe.value);
			bw.Write(keyframes[i].time);
		}
	}

	/// <summary>
	/// One left/right pair per keyframe, so the tangent count equals FrameCount.
	/// </summary>
	protected override void EncodeTangents(BinaryWriter bw)
	{
		for (int i = 0; i < FrameCount; i++)
		{
			InternTangents tangent = tangents[i];
			bw.Write(ref tangent.left);
			bw.Write(ref tangent.right);
		}
	}

	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			// Left-to-right argument evaluation reads the value before the time.
			keyframes.Add(new InternKeyframe(br.Read4D_Boolean(), br.ReadSingle()));
		}
	}

	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			tangents.Add(new InternTangents(br.Read4D_Boolean(), br.Read4D_Boolean()));
		}
	}
}
