/*
 * Encodes and decodes curve animation tracks of 3x3 and 4x4 matrices, quaternions and colors, in
 * single and double precision. Each class fills four hooks of its curve track base. Each keyframe
 * is written as its value then its time, and each tangent pair as left then right, one entry per
 * frame up to FrameCount. The decoders read those fields back in the same order and append them to
 * the keyframes and tangents lists. The caller supplies the count to each decoder, so both
 * sections must hold that many entries. The color track also exposes its samples as colorX.
 */
using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// Track storing Float3x3 keyframes.
/// </summary>
public class CurveFloat3x3AnimationTrack : CurveAnimationTrack<float3x3>, IAnimationTrack<float3x3>
{
    /// <summary>
    /// Writes each keyframe's value by reference through the local keyframe, then its time. This
    /// order must match DecodeKeyframes, which reads the matrix before the time.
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
    /// Writes FrameCount tangent pairs, left before right. The tangents list must hold at least as
    /// many entries as there are keyframes, or the indexer throws partway through the stream.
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
            // C# evaluates constructor arguments left to right, so the matrix is read before the
            // time, as they were written. Swapping the two reads would misalign every field that
            // follows.
            keyframes.Add(new InternKeyframe(br.Read3x3MatrixSingle(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Reads the left tangent and then the right one, in the order EncodeTangents wrote
            // them, and appends the pair.
            tangents.Add(new InternTangents(br.Read3x3MatrixSingle(), br.Read3x3MatrixSingle()));
        }
    }
}

/// <summary>
/// Track storing Double3x3 keyframes.
/// </summary>
public class CurveDouble3x3AnimationTrack : CurveAnimationTrack<double3x3>, IAnimationTrack<double3x3>
{
    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            InternKeyframe keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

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
            // The value is read at double precision but the time is still read with ReadSingle.
            // The time field therefore keeps the same single-precision width as in the float
            // tracks.
            keyframes.Add(new InternKeyframe(br.Read3x3MatrixDouble(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Both tangents are double-precision 3x3 matrices, read in the left-then-right order
            // used by EncodeTangents.
            tangents.Add(new InternTangents(br.Read3x3MatrixDouble(), br.Read3x3MatrixDouble()));
        }
    }
}

/// <summary>
/// Track storing Float4x4 keyframes.
/// </summary>
public class CurveFloat4x4AnimationTrack : CurveAnimationTrack<float4x4>, IAnimationTrack<float4x4>
{
    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            InternKeyframe keyframe = keyframes[i];
            // The layout is the same as in the 3x3 tracks, with a 4x4 matrix as the value. Reader
            // and writer must agree on the matrix size, or the time would be read from inside the
            // matrix data.
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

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
            // Reads the 4x4 single-precision value, then the single-precision time, in the order
            // they were written.
            keyframes.Add(new InternKeyframe(br.Read4x4MatrixSingle(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.Read4x4MatrixSingle(), br.Read4x4MatrixSingle()));
        }
    }
}

/// <summary>
/// Track storing Double4x4 keyframes.
/// </summary>
public class CurveDouble4x4AnimationTrack : CurveAnimationTrack<double4x4>, IAnimationTrack<double4x4>
{
    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            InternKeyframe keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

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
            // Reads a double-precision 4x4 value followed by a single-precision time.
            keyframes.Add(new InternKeyframe(br.Read4x4MatrixDouble(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.Read4x4MatrixDouble(), br.Read4x4MatrixDouble()));
        }
    }
}

/// <summary>
/// Track storing FloatQ keyframes.
/// </summary>
public class CurveFloatQAnimationTrack : CurveAnimationTrack<floatQ>, IAnimationTrack<floatQ>
{
    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            InternKeyframe keyframe = keyframes[i];
            // The quaternion value is passed by reference from the local copy and followed by its
            // time.
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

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
            // Reads a quaternion value and then its time. The tangents at each frame are
            // quaternions too, read with the same reader.
            keyframes.Add(new InternKeyframe(br.ReadSingleQ(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadSingleQ(), br.ReadSingleQ()));
        }
    }
}

/// <summary>
/// Track storing DoubleQ keyframes.
/// </summary>
public class CurveDoubleQAnimationTrack : CurveAnimationTrack<doubleQ>, IAnimationTrack<doubleQ>
{
    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            InternKeyframe keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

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
            // Reads a double-precision quaternion value and then the single-precision time.
            keyframes.Add(new InternKeyframe(br.ReadDoubleQ(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadDoubleQ(), br.ReadDoubleQ()));
        }
    }
}

/// <summary>
/// Track storing Color keyframes.
/// </summary>
public class CurveColorAnimationTrack : CurveAnimationTrack<color>, IAnimationTrack<color>, IAnimationTrack<colorX>
{
    /// <summary>
    /// Explicit implementation of the colorX track interface. It samples the plain color curve
    /// through the class's own Sample and wraps the result with the sRGBAlpha profile, so callers
    /// asking for colorX get colors tagged with that profile.
    /// </summary>
    colorX IAnimationTrack<colorX>.Sample(float position)
    {
        return new colorX(Sample(position), ColorProfile.sRGBAlpha);
    }

    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            InternKeyframe keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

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
            keyframes.Add(new InternKeyframe(br.ReadColor(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadColor(), br.ReadColor()));
        }
    }
}

/// <summary>
/// Track storing ColorX keyframes.
/// </summary>
public class CurveColorXAnimationTrack : CurveAnimationTrack<colorX>, IAnimationTrack<colorX>
{
    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // Unlike the other tracks, this one passes the value and the tangents straight to
            // Write rather than by reference. The layout is still value then time.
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
            // Reads each colorX value with ReadColorX and then the time, matching the write order
            // in EncodeKeyframes.
            keyframes.Add(new InternKeyframe(br.ReadColorX(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadColorX(), br.ReadColorX()));
        }
    }
}

/// <summary>
/// Track storing Color32 keyframes.
/// </summary>
public class CurveColor32AnimationTrack : CurveAnimationTrack<color32>, IAnimationTrack<color32>
{
    protected override void EncodeKeyframes(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            InternKeyframe keyframe = keyframes[i];
            bw.Write(ref keyframe.value);
            bw.Write(keyframes[i].time);
        }
    }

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
            // Reads a color32 value and then its time, matching the write order in
            // EncodeKeyframes.
            keyframes.Add(new InternKeyframe(br.ReadColor32(), br.ReadSingle()));
        }
    }

    protected override void DecodeTangents(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            tangents.Add(new InternTangents(br.ReadColor32(), br.ReadColor32()));
        }
    }
}
