/*
 * Holds keyframed animation curves for scalar, text, URI and two-component vector values, and
 * reads and writes them in binary form. In each class that defines Sample, the method asks the
 * base class for the keyframe segment containing a position, picks that segment's interpolation
 * mode, and blends the segment's start and next keyframe. The Encode methods and their matching
 * Decode methods must agree on field order and width: each keyframe is its value followed by its
 * float time, and each tangent entry is its left then its right. Decode appends to the existing
 * keyframes and tangents lists, so callers decide whether those lists start empty.
 */
using Elements.Core;
using System;
using System.IO;

namespace Elements.Assets;

/// <summary>
/// Curve over float values: keyframe values, tangents, times and every blend are single precision.
/// </summary>
public class CurveFloatAnimationTrack : CurveAnimationTrack<float>, IAnimationTrack<float>
{
    /// <summary>
    /// Samples the animation track for a value.
    /// </summary>
    /// <param name="position">The position between 0 and 1, corresponding to the track's far time.</param>
    /// <returns>The resulting value.</returns>
    public float Sample(float position)
    {
        // A negative index is treated as a position before the first keyframe, and the first
        // keyframe's value is returned; reading keyframes[0] needs the track to hold at least one
        // keyframe.
        int index = GetKeyframeIndex(position);
        if (index < 0) return keyframes[0].value;

        // The shared mode applies unless a per-keyframe array exists; then the entry at index sets
        // how the segment starting at that keyframe is blended, so that array needs an entry for
        // every index GetKeyframeIndex can return.
        var interp = sharedInterpolation;
        if (interpolations != null)
        {
            interp = interpolations[index];
        }

        switch (interp)
        {
            // Hold makes a step curve: the segment's starting value lasts until the next
            // keyframe's time.
            case KeyframeInterpolation.Hold:
                return keyframes[index].value;

            case KeyframeInterpolation.Linear:
                // The last keyframe has no index + 1 to blend toward, so its value is held; each
                // blending case below starts with the same guard.
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var iKeyframe = keyframes[index];
                var iNextKeyframe = keyframes[index + 1];
                // InverseLerp gives the fraction of the way from one keyframe time to the next,
                // and Lerp applies it to the values. Example: times 2 and 4, values 10 and 30,
                // position 3 gives fraction 0.5 and result 20.
                return MathX.Lerp(iKeyframe.value, iNextKeyframe.value, MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));

            case KeyframeInterpolation.Tangent:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var tKeyframe = keyframes[index];
                var tNextKeyframe = keyframes[index + 1];
                // The segment is shaped by the outgoing (right) tangent of its start keyframe and
                // the incoming (left) tangent of the next keyframe.
                float tRightTangent = tangents[index].right;
                float tLeftTangent = tangents[index + 1].left;
                // tA grows from 0 at the start keyframe to 1 at the next, and tB is its
                // complement.
                float tA = MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
                float tB = 1.0f - tA;
                // Values are weighted linearly by tB and tA, and each tangent term is scaled by
                // the time distance from its own keyframe and by the square of that keyframe's
                // weight. Both tangent terms are zero at the two keyframe times, so the curve
                // passes through both values. Example: times 0 and 1, values 0 and 10, right
                // tangent 4, left tangent 0, position 0.5 gives 0 + 4*0.5*0.25 + 10*0.5 = 5.5.
                return (tKeyframe.value + tRightTangent * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + tLeftTangent * (tNextKeyframe.time - position) * tA) * tA;

            case KeyframeInterpolation.CubicBezier:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var cbKeyframe = keyframes[index];
                var cbNextKeyframe = keyframes[index + 1];
                float cbRightTangent = tangents[index].right;
                float cbLeftTangent = tangents[index + 1].left;
                float t = MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
                // Both values, the start keyframe's right tangent, the next keyframe's left
                // tangent and the fraction go to MathX.BezierCurve, which does all the shaping for
                // this mode.
                return MathX.BezierCurve(cbKeyframe.value, cbNextKeyframe.value, cbRightTangent, cbLeftTangent, t);

            default:
                // Any interpolation value without a case here throws, with the mode included in
                // the message.
                throw new Exception("Invalid interpolation type:" + interp);
        }
    }

    /// <summary>
    /// Each keyframe is written as value then time, 8 bytes for a float track, in list order;
    /// DecodeKeyframes reads them back in the same order.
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
    /// Only the first FrameCount tangent entries are written, each as left then right, so the
    /// tangent list must hold at least one entry per keyframe whenever this runs.
    /// </summary>
    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            bw.Write(tangents[i].left);
            bw.Write(tangents[i].right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // C# evaluates arguments left to right, so the first ReadSingle is the value and the
            // second is the time, matching the write order; count comes from the caller.
            keyframes.Add(new InternKeyframe(br.ReadSingle(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Left-to-right argument evaluation makes the first read the left tangent and the
            // second the right, mirroring EncodeTangents.
            tangents.Add(new InternTangents(br.ReadSingle(), br.ReadSingle()));
        }
    }
}

/// <summary>
/// Curve over double values and tangents; keyframe times and the blend fractions stay float.
/// </summary>
public class CurveDoubleAnimationTrack : CurveAnimationTrack<double>, IAnimationTrack<double>
{
    /// <summary>
    /// Samples the animation track for a value.
    /// </summary>
    /// <param name="position">The position between 0 and 1, corresponding to the track's far time.</param>
    /// <returns>The resulting value.</returns>
    public double Sample(float position)
    {
        int index = GetKeyframeIndex(position);
        if (index < 0) return keyframes[0].value;

        var interp = sharedInterpolation;
        if (interpolations != null)
        {
            interp = interpolations[index];
        }

        switch (interp)
        {
            case KeyframeInterpolation.Hold:
                return keyframes[index].value;

            case KeyframeInterpolation.Linear:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var iKeyframe = keyframes[index];
                var iNextKeyframe = keyframes[index + 1];
                return MathX.Lerp(iKeyframe.value, iNextKeyframe.value, MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));

            case KeyframeInterpolation.Tangent:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var tKeyframe = keyframes[index];
                var tNextKeyframe = keyframes[index + 1];
                double tRightTangent = tangents[index].right;
                double tLeftTangent = tangents[index + 1].left;
                // The fraction is float; when it meets the double values and tangents in the
                // return expression it is promoted to double.
                float tA = MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
                float tB = 1.0f - tA;
                // Uses the same tangent blend as the float track: values weighted by tB and tA,
                // and tangent terms scaled by the time distance and the squared weight.
                return (tKeyframe.value + tRightTangent * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + tLeftTangent * (tNextKeyframe.time - position) * tA) * tA;

            case KeyframeInterpolation.CubicBezier:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var cbKeyframe = keyframes[index];
                var cbNextKeyframe = keyframes[index + 1];
                double cbRightTangent = tangents[index].right;
                double cbLeftTangent = tangents[index + 1].left;
                float t = MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
                // The double overload of MathX.BezierCurve is given the double values and tangents
                // together with the float fraction.
                return MathX.BezierCurve(cbKeyframe.value, cbNextKeyframe.value, cbRightTangent, cbLeftTangent, t);

            default:
                throw new Exception("Invalid interpolation type:" + interp);
        }
    }

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // Each keyframe takes 12 bytes: an 8-byte double value, then a 4-byte float time.
            bw.Write(keyframes[i].value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            bw.Write(tangents[i].left);
            bw.Write(tangents[i].right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads a double then a single, in the order EncodeKeyframes wrote them; reading two
            // singles here would split the 8-byte value.
            keyframes.Add(new InternKeyframe(br.ReadDouble(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Each tangent entry is two doubles, left then right.
            tangents.Add(new InternTangents(br.ReadDouble(), br.ReadDouble()));
        }
    }
}

/// <summary>
/// Curve over decimal values; times and fractions are float, and the Bezier mode works in double.
/// </summary>
public class CurveDecimalAnimationTrack : CurveAnimationTrack<decimal>, IAnimationTrack<decimal>
{
    /// <summary>
    /// Samples the animation track for a value.
    /// </summary>
    /// <param name="position">The position between 0 and 1, corresponding to the track's far time.</param>
    /// <returns>The resulting value.</returns>
    public decimal Sample(float position)
    {
        int index = GetKeyframeIndex(position);
        if (index < 0) return keyframes[0].value;

        var interp = sharedInterpolation;
        if (interpolations != null)
        {
            interp = interpolations[index];
        }

        switch (interp)
        {
            case KeyframeInterpolation.Hold:
                return keyframes[index].value;

            case KeyframeInterpolation.Linear:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var iKeyframe = keyframes[index];
                var iNextKeyframe = keyframes[index + 1];
                return MathX.Lerp(iKeyframe.value, iNextKeyframe.value, MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));

            case KeyframeInterpolation.Tangent:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var tKeyframe = keyframes[index];
                var tNextKeyframe = keyframes[index + 1];
                decimal tRightTangent = tangents[index].right;
                decimal tLeftTangent = tangents[index + 1].left;
                // The fraction is computed in float and then converted to decimal, so it carries
                // only float precision.
                decimal tA = (decimal)MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
                decimal tB = decimal.One - tA;
                // The time differences are taken in float and converted before multiplying;
                // decimal arithmetic throws OverflowException rather than producing infinity if
                // the result leaves decimal's range.
                return (tKeyframe.value + tRightTangent * (decimal)(position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + tLeftTangent * (decimal)(tNextKeyframe.time - position) * tA) * tA;

            case KeyframeInterpolation.CubicBezier:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var cbKeyframe = keyframes[index];
                var cbNextKeyframe = keyframes[index + 1];
                decimal cbRightTangent = tangents[index].right;
                decimal cbLeftTangent = tangents[index + 1].left;
                float t = MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
                // Values and tangents are converted to double for MathX.BezierCurve and the result
                // is converted back, so this mode keeps only double precision, and converting back
                // throws OverflowException if the result is outside decimal's range.
                return (decimal)MathX.BezierCurve((double)cbKeyframe.value, (double)cbNextKeyframe.value, (double)cbRightTangent, (double)cbLeftTangent, t);

            default:
                throw new Exception("Invalid interpolation type:" + interp);
        }
    }

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // BinaryWriter writes a decimal as 16 bytes, followed here by the 4-byte time.
            bw.Write(keyframes[i].value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            bw.Write(tangents[i].left);
            bw.Write(tangents[i].right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // ReadDecimal consumes the 16 bytes of the value, then ReadSingle reads the time.
            keyframes.Add(new InternKeyframe(br.ReadDecimal(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Tangent entries are two decimals, left then right.
            tangents.Add(new InternTangents(br.ReadDecimal(), br.ReadDecimal()));
        }
    }
}

/// <summary>
/// Curve over char values: blending treats each UTF-16 code unit as a number.
/// </summary>
public class CurveCharAnimationTrack : CurveAnimationTrack<char>, IAnimationTrack<char>
{
    /// <summary>
    /// Samples the animation track for a value.
    /// </summary>
    /// <param name="position">The position between 0 and 1, corresponding to the track's far time.</param>
    /// <returns>The resulting value.</returns>
    public char Sample(float position)
    {
        int index = GetKeyframeIndex(position);
        if (index < 0) return keyframes[0].value;

        var interp = sharedInterpolation;
        if (interpolations != null)
        {
            interp = interpolations[index];
        }

        switch (interp)
        {
            case KeyframeInterpolation.Hold:
                return keyframes[index].value;

            case KeyframeInterpolation.Linear:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var iKeyframe = keyframes[index];
                var iNextKeyframe = keyframes[index + 1];
                return MathX.Lerp(iKeyframe.value, iNextKeyframe.value, MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position));

            case KeyframeInterpolation.Tangent:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var tKeyframe = keyframes[index];
                var tNextKeyframe = keyframes[index + 1];
                char tRightTangent = tangents[index].right;
                char tLeftTangent = tangents[index + 1].left;
                float tA = MathX.InverseLerp(tKeyframe.time, tNextKeyframe.time, position);
                float tB = 1.0f - tA;
                // Arithmetic with the float weights promotes the char operands to float; the
                // result is cast to ushort, dropping its fractional part, and then to char.
                // Example: a blend of 65.9 becomes 65, which is 'A'.
                return (char)(ushort)((tKeyframe.value + tRightTangent * (position - tKeyframe.time) * tB) * tB + (tNextKeyframe.value + tLeftTangent * (tNextKeyframe.time - position) * tA) * tA);

            case KeyframeInterpolation.CubicBezier:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var cbKeyframe = keyframes[index];
                var cbNextKeyframe = keyframes[index + 1];
                char cbRightTangent = tangents[index].right;
                char cbLeftTangent = tangents[index + 1].left;
                float t = MathX.InverseLerp(cbKeyframe.time, cbNextKeyframe.time, position);
                // Values and tangents are widened to float for the Bezier call, and the result is
                // truncated to a code unit the same way.
                return (char)(ushort)MathX.BezierCurve((float)cbKeyframe.value, (float)cbNextKeyframe.value, (float)cbRightTangent, (float)cbLeftTangent, t);

            default:
                throw new Exception("Invalid interpolation type:" + interp);
        }
    }

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // BinaryWriter.Write(char) encodes the character with the writer's text encoding, so
            // bytes per char depend on it; the reader's ReadChar must use a matching encoding.
            bw.Write(keyframes[i].value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            bw.Write(tangents[i].left);
            bw.Write(tangents[i].right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // ReadChar is called before ReadSingle, the same order in which EncodeKeyframes wrote
            // the character and the time.
            keyframes.Add(new InternKeyframe(br.ReadChar(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadChar(), br.ReadChar()));
        }
    }
}

/// <summary>
/// Curve over strings; this class handles only Hold and Linear, with no numeric blending.
/// </summary>
public class CurveStringAnimationTrack : CurveAnimationTrack<string>, IAnimationTrack<string>
{
    /// <summary>
    /// Samples the animation track for a value.
    /// </summary>
    /// <param name="position">The position between 0 and 1, corresponding to the track's far time.</param>
    /// <returns>The resulting value.</returns>
    public string Sample(float position)
    {
        int index = GetKeyframeIndex(position);
        if (index < 0) return keyframes[0].value;

        var interp = sharedInterpolation;
        if (interpolations != null)
        {
            interp = interpolations[index];
        }

        switch (interp)
        {
            case KeyframeInterpolation.Hold:
                return keyframes[index].value;

            case KeyframeInterpolation.Linear:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var iKeyframe = keyframes[index];
                var iNextKeyframe = keyframes[index + 1];
                // Linear snaps to the nearer keyframe: a fraction below 0.5 keeps the start value,
                // and 0.5 or more switches to the next. Example: times 0 and 2 with position 0.9
                // gives 0.45 and keeps the start, while position 1 gives 0.5 and switches. Because
                // the test is written as a negated >=, a NaN fraction keeps the start value.
                return !(MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position) >= 0.5f) ? iKeyframe.value : iNextKeyframe.value;

            default:
                // Tangent and CubicBezier have no case for strings and end up here.
                throw new Exception("Invalid interpolation type:" + interp);
        }
    }

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // BinaryWriter.Write(string) writes a length prefix and then the encoded characters;
            // ReadString reads that same format back.
            bw.Write(keyframes[i].value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            bw.Write(tangents[i].left);
            bw.Write(tangents[i].right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads the length-prefixed string, then the float time.
            keyframes.Add(new InternKeyframe(br.ReadString(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadString(), br.ReadString()));
        }
    }
}

/// <summary>
/// Curve over Uri values; as with strings, it has only Hold and nearest-keyframe Linear.
/// </summary>
public class CurveUriAnimationTrack : CurveAnimationTrack<Uri>, IAnimationTrack<Uri>
{
    /// <summary>
    /// Samples the animation track for a value.
    /// </summary>
    /// <param name="position">The position between 0 and 1, corresponding to the track's far time.</param>
    /// <returns>The resulting value.</returns>
    public Uri Sample(float position)
    {
        int index = GetKeyframeIndex(position);
        if (index < 0) return keyframes[0].value;

        var interp = sharedInterpolation;
        if (interpolations != null)
        {
            interp = interpolations[index];
        }

        switch (interp)
        {
            case KeyframeInterpolation.Hold:
                return keyframes[index].value;

            case KeyframeInterpolation.Linear:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var iKeyframe = keyframes[index];
                var iNextKeyframe = keyframes[index + 1];
                // The same 0.5 threshold as the string track decides between the start and next
                // keyframe's Uri.
                return !(MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position) >= 0.5f) ? iKeyframe.value : iNextKeyframe.value;

            default:
                throw new Exception("Invalid interpolation type:" + interp);
        }
    }

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // Write(Uri) and ReadUri form a pair; whatever the writer emits must be consumed
            // exactly by the reader, or every later time and keyframe is misread.
            bw.Write(keyframes[i].value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            bw.Write(tangents[i].left);
            bw.Write(tangents[i].right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads the Uri value, then the float time, matching the write order.
            keyframes.Add(new InternKeyframe(br.ReadUri(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadUri(), br.ReadUri()));
        }
    }
}



// Vectors

public class CurveBool2AnimationTrack : CurveAnimationTrack<bool2>, IAnimationTrack<bool2>
{
    /// <summary>
    /// Samples the animation track for a value.
    /// </summary>
    /// <param name="position">The position between 0 and 1, corresponding to the track's far time.</param>
    /// <returns>The resulting value.</returns>
    public bool2 Sample(float position)
    {
        // Curve over bool2 values; boolean components can't be blended, so only Hold and snapping
        // Linear are handled.
        int index = GetKeyframeIndex(position);
        if (index < 0) return keyframes[0].value;

        var interp = sharedInterpolation;
        if (interpolations != null)
        {
            interp = interpolations[index];
        }

        switch (interp)
        {
            case KeyframeInterpolation.Hold:
                return keyframes[index].value;

            case KeyframeInterpolation.Linear:
                if (index == (FrameCount - 1)) return keyframes[index].value;
                var iKeyframe = keyframes[index];
                var iNextKeyframe = keyframes[index + 1];
                // Nearest-keyframe rule: fractions of 0.5 or more take the next keyframe's bool2.
                return !(MathX.InverseLerp(iKeyframe.time, iNextKeyframe.time, position) >= 0.5f) ? iKeyframe.value : iNextKeyframe.value;

            default:
                throw new Exception("Invalid interpolation type:" + interp);
        }
    }

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            // The element is placed in a local variable so the ref argument refers to its value
            // field; that Write overload writes the bool2 components.
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var tangent = tangents[i];
            // The tangent entry goes into a local for the same reason, with left written before
            // right.
            bw.Write(ref tangent.left);
            bw.Write(ref tangent.right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Read2D_Boolean must consume exactly what Write(ref bool2) produced, before the float
            // time is read.
            keyframes.Add(new InternKeyframe(br.Read2D_Boolean(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Two Read2D_Boolean calls per entry give left then right, in the order EncodeTangents
            // wrote them.
            tangents.Add(new InternTangents(br.Read2D_Boolean(), br.Read2D_Boolean()));
        }
    }
}

/// <summary>
/// Serialization for uint2 curves; this class defines only the binary overrides, pairing Write(ref
/// uint2) with Read2D_UInt32.
/// </summary>
public class CurveUint2AnimationTrack : CurveAnimationTrack<uint2>, IAnimationTrack<uint2>
{

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            // A local copy of the element gives the ref-taking Write a variable whose value field
            // can be passed.
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var tangent = tangents[i];
            bw.Write(ref tangent.left);
            bw.Write(ref tangent.right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Read2D_UInt32 reads the vector written by Write(ref uint2), then ReadSingle reads
            // the time.
            keyframes.Add(new InternKeyframe(br.Read2D_UInt32(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Left tangent first, then right, matching EncodeTangents.
            tangents.Add(new InternTangents(br.Read2D_UInt32(), br.Read2D_UInt32()));
        }
    }
}

/// <summary>
/// Serialization for ulong2 curves, pairing Write(ref ulong2) with Read2D_UInt64.
/// </summary>
public class CurveUlong2AnimationTrack : CurveAnimationTrack<ulong2>, IAnimationTrack<ulong2>
{

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var tangent = tangents[i];
            bw.Write(ref tangent.left);
            bw.Write(ref tangent.right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads the ulong2 value, then the float time.
            keyframes.Add(new InternKeyframe(br.Read2D_UInt64(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Two Read2D_UInt64 calls per entry produce left then right.
            tangents.Add(new InternTangents(br.Read2D_UInt64(), br.Read2D_UInt64()));
        }
    }
}

/// <summary>
/// Serialization for int2 curves, pairing Write(ref int2) with Read2D_Int32.
/// </summary>
public class CurveInt2AnimationTrack : CurveAnimationTrack<int2>, IAnimationTrack<int2>
{

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var tangent = tangents[i];
            // Left is written before right; DecodeTangents reads them back in that order.
            bw.Write(ref tangent.left);
            bw.Write(ref tangent.right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads the int2 value, then the float time.
            keyframes.Add(new InternKeyframe(br.Read2D_Int32(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.Read2D_Int32(), br.Read2D_Int32()));
        }
    }
}

/// <summary>
/// Serialization for long2 curves, pairing Write(ref long2) with Read2D_Int64.
/// </summary>
public class CurveLong2AnimationTrack : CurveAnimationTrack<long2>, IAnimationTrack<long2>
{

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var tangent = tangents[i];
            bw.Write(ref tangent.left);
            bw.Write(ref tangent.right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads the long2 value, then the float time.
            keyframes.Add(new InternKeyframe(br.Read2D_Int64(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.Read2D_Int64(), br.Read2D_Int64()));
        }
    }
}

/// <summary>
/// Serialization for float2 curves, pairing Write(ref float2) with Read2D_Single.
/// </summary>
public class CurveFloat2AnimationTrack : CurveAnimationTrack<float2>, IAnimationTrack<float2>
{

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var tangent = tangents[i];
            bw.Write(ref tangent.left);
            bw.Write(ref tangent.right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Read2D_Single reads the float2 value, then a separate ReadSingle reads the keyframe
            // time.
            keyframes.Add(new InternKeyframe(br.Read2D_Single(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.Read2D_Single(), br.Read2D_Single()));
        }
    }
}

/// <summary>
/// Serialization for double2 curves, pairing Write(ref double2) with Read2D_Double; keyframe times
/// stay float.
/// </summary>
public class CurveDouble2AnimationTrack : CurveAnimationTrack<double2>, IAnimationTrack<double2>
{

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

    protected override void EncodeTangents(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            var tangent = tangents[i];
            bw.Write(ref tangent.left);
            bw.Write(ref tangent.right);
        }
    }

    protected override void DecodeKeyframes(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads the double2 value, then the float time, matching EncodeKeyframes.
            keyframes.Add(new InternKeyframe(br.Read2D_Double(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Two Read2D_Double calls per entry produce the left then the right tangent.
            tangents.Add(new InternTangents(br.Read2D_Double(), br.Read2D_Double()));
        }
    }
}
