namespace Elements.Assets;

using Elements.Core;
using System.IO;

/// <summary>
/// Boolean track with its own sampling: between two keyframes it never blends, it only ever returns
/// one keyframe's whole value.
/// </summary>
public class CurveBool3AnimationTrack : CurveAnimationTrack<bool3>, IAnimationTrack<bool3>, IAnimationTrack
{
    // Sample a value 
    // Hold current value until the next keyframe
    // Linear interpolation between keyframes
    public bool3 Sample(float position)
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
            // A per-keyframe table, when present, overrides the shared interpolation for the
            // segment that starts at this keyframe.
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
                // Linear snaps at the midpoint. With keys at 2 and 4, position 2.9 gives 0.45 and
                // returns current, while 3.0 gives 0.5 and returns next. A NaN fails the >= test,
                // so it returns current.
                float normalizedTime = MathX.InverseLerp(current.time, next.time, position);

                // For boolean, we can't interpolate between true/false, so we just pick one side
                if (!(normalizedTime >= 0.5f))
                    return current.value;
                else
                    return next.value;
            // Any interpolation other than Hold or Linear is rejected here, not treated as a
            // fallback.
            default:
                //Interpolation doesnt exist, throw an error
                throw new System.Exception("Invalid interpolation type:" + interpolation.ToString());
        }
    }

    /// <summary>
    /// Each record is value then time. DecodeKeyframes reads the same order, so both must change
    /// together.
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
    /// Writes one left/right pair per keyframe, so the tangent count always matches FrameCount.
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
            // C# evaluates arguments left to right, so the value is read before the time, matching
            // the write order.
            keyframes.Add(new InternKeyframe(br.Read3D_Boolean(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.Read3D_Boolean(), br.Read3D_Boolean()));
        }
    }
}
