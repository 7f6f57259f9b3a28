/*
 * Stores a time-ordered list of keyframes whose value changes in steps, with no interpolation
 * between frames, and serializes that list. InsertKeyFrame keeps the list sorted by placing each
 * new frame through GetKeyframeIndex. Sample uses the same lookup to return the value of the last
 * frame strictly before the requested time, falling back to the first frame. Encode writes the
 * base data, a 7-bit count and then the frames; Decode reads them in the same order and hands the
 * count to the subclass. The subclasses here write each frame as its time followed by its value.
 * DiscreteAnimationTrackTypes maps an element type to the concrete track class that stores it.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Defines a keyframe for a discrete animation track.
/// </summary>
/// <typeparam name="T">The type of the frames.</typeparam>
public readonly struct DiscreteKeyframe<T>
{
    /// <summary>
    /// The value of the keyframe.
    /// </summary>
    public readonly T value;

    /// <summary>
    /// The time value of the keyframe in seconds.
    /// </summary>
    public readonly float time;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DiscreteKeyframe(T value, float time)
    {
        this.value = value;
        this.time = time;
    }
}

/// <summary>
/// Base implementation for discrete animation tracks.
/// </summary>
/// <typeparam name="T">The type of data the track animates.</typeparam>
public abstract class DiscreteAnimationTrack<T> : AnimationTrack
{
    /// <summary>
    /// Stores the keyframes of the track.
    /// </summary>
    protected List<DiscreteKeyframe<T>> keyframes = new List<DiscreteKeyframe<T>>();

    /// <summary>
    /// Keyframe index used as the starting point for keyframe lookups.
    /// It is reset whenever the keyframes change.
    /// </summary>
    private int lastIndex = 0;

    /// <inheritdoc/>
    public override int FrameCount => keyframes.Count;

    /// <inheritdoc/>
    public override float Duration => FrameCount == 0 ? 0 : keyframes.GetLast().time;

    /// <inheritdoc/>
    public override Type FrameType => typeof(T);

    /// <inheritdoc/>
    public override TrackType TrackType => TrackType.Discrete;

    /// <summary>
    /// Retrieves a sample from the track at the provided time.
    /// </summary>
    public T Sample(float time)
    {
        // Example with frames at times 0, 1 and 2: time 1.5 gives index 1, time 1 gives index 0
        // because the comparison is strict, and time 0 gives -1.
        int keyframeIndex = GetKeyframeIndex(time);
        // A negative index means the time is at or before the first frame, so the first value is
        // held. On an empty track, keyframes[0] throws from the list indexer.
        if (keyframeIndex < 0)
        {
            return keyframes[0].value;
        }

        return keyframes[keyframeIndex].value;
    }

    /// <summary>
    /// Gets the index of the last frame before the specified time, or -1 if there is none.
    /// </summary>
    public int GetKeyframeIndex(float time)
    {
        // Returns the index of the last frame whose time is strictly less than the argument. With
        // no frames it returns -1 without reading the list.
        if (FrameCount > 0)
        {
            int index = 0;
            // Starts the scan after lastIndex when that frame is already earlier than the time,
            // otherwise from 0. lastIndex has to be a valid index here, because the list is read
            // at it before any bounds check.
            if (keyframes[lastIndex].time < time)
            {
                index = lastIndex + 1;
            }

            // Walks forward over frames in time order and stops at the first frame at or after the
            // time, or at FrameCount when every frame is earlier. For example, times 0, 1, 2 and
            // time 5 end at index 3 and return 2. A NaN time fails every comparison and yields -1.
            while (index < FrameCount && keyframes[index].time < time)
            {
                index++;
            }

            return index - 1;
        }
        return -1;
    }

    public DiscreteKeyframe<T> GetKeyframe(int index)
    {
        // Has no bounds handling of its own, so an index outside 0 to FrameCount-1 throws from the
        // list.
        return keyframes[index];
    }

    /// <summary>
    /// Inserts a keyframe at the provided time.
    /// </summary>
    /// <returns>The index of the created keyframe.</returns>
    public int InsertKeyFrame(T value, float time)
    {
        // Wraps the value and time in a keyframe and leaves all checks and ordering to the
        // overload below.
        return InsertKeyFrame(new DiscreteKeyframe<T>(value, time));
    }

    /// <summary>
    /// Inserts a provided keyframe at the provided time.
    /// </summary>
    /// <returns>The index of the created keyframe.</returns>
    public int InsertKeyFrame(DiscreteKeyframe<T> frame)
    {
        // Runs before any change, so if it throws, the list and lastIndex are left untouched.
        CheckModification();

        // Negative times are rejected. A NaN time passes this check because the comparison is
        // false, and it later lands at index 0.
        if (frame.time < 0)
        {
            throw new ArgumentOutOfRangeException("Keyframe time cannot be lower than 0. Value: " + frame.time);
        }

        int frameIndex;
        if (FrameCount == 0)
        {
            // An empty list takes the frame at index 0, whatever its time.
            frameIndex = 0;
        }
        else if (frame.time >= keyframes.GetLast().time)
        {
            // A time equal to or after the last frame is appended. A frame repeating the last time
            // therefore goes after the existing one and sets Duration.
            frameIndex = FrameCount;
        }
        else
        {
            // Inserts just after the last frame with a strictly earlier time, so before any frames
            // that share the same time. With times 0, 1, 2, inserting at 1 gives GetKeyframeIndex
            // 0 and index 1, and the old frame at 1 moves to index 2. Inserting at 0 gives -1 + 1
            // = 0.
            frameIndex = GetKeyframeIndex(frame.time) + 1;
        }

        keyframes.Insert(frameIndex, frame);
        // Resets the lookup start after the insert has shifted later frames, so GetKeyframeIndex
        // never begins from a stale position.
        KeyframesChanged();
        return frameIndex;
    }

    private void KeyframesChanged()
    {
        lastIndex = 0;
    }

    /// <inheritdoc/>
    internal override void Encode(BinaryWriter bw)
    {
        base.Encode(bw);
        // The frame count sits as a 7-bit variable-length integer between the base data and the
        // frames. Decode reads these three parts in this same order.
        bw.Write7BitEncoded((ulong)FrameCount);
        EncodeElements(bw);
    }

    /// <inheritdoc/>
    internal override void Decode(BinaryReader br)
    {
        base.Decode(br);
        // The count is read as an unsigned 64-bit value, and anything above int.MaxValue is
        // rejected before the narrowing cast below.
        ulong encodedCount = br.Read7BitEncoded();
        if (encodedCount > int.MaxValue)
        {
            throw new InvalidDataException("Invalid keyframe count: " + encodedCount);
        }

        int frameCount = (int)encodedCount;
        Stream stream = br.BaseStream;
        if (stream.CanSeek)
        {
            // Preallocation is capped by the bytes left in the stream, since every frame takes at
            // least one byte. A count of 1,000,000 with 40 bytes remaining reserves only 40 slots.
            // Non-seekable streams skip preallocation and let the list grow.
            long available = Math.Max(0L, stream.Length - stream.Position);
            // Math.Min takes its long overload here, and the result is at most frameCount, so the
            // cast back to int cannot overflow.
            keyframes.EnsureCapacity((int)Math.Min(frameCount, available));
        }
        // The subclass reads exactly frameCount frames and appends them. A stream that ends early
        // fails inside its BinaryReader calls.
        DecodeElements(br, frameCount);
    }

    /// <summary>
    /// Each subclass below writes every frame as a four-byte time followed by the value, and its
    /// DecodeElements reads the same layout for the given count.
    /// </summary>
    protected abstract void EncodeElements(BinaryWriter bw);
    protected abstract void DecodeElements(BinaryReader br, int count);
}

/// <summary>
/// Mapping of .NET basic types to corresponding discrete animation track types.
/// </summary>
public static class DiscreteAnimationTrackTypes
{
    /// <summary>
    /// Each entry pairs an element type with the discrete track class that stores it. Types absent
    /// from the table, such as byte vectors, make GetTrackType throw.
    /// </summary>
    private static Dictionary<Type, Type> typeMapping = new Dictionary<Type, Type>()
    {
        // Basic types
        { typeof(bool), typeof(DiscreteBoolAnimationTrack) },
        { typeof(byte), typeof(DiscreteByteAnimationTrack) },
        { typeof(ushort), typeof(DiscreteUshortAnimationTrack) },
        { typeof(uint), typeof(DiscreteUintAnimationTrack) },
        { typeof(ulong), typeof(DiscreteUlongAnimationTrack) },
        { typeof(sbyte), typeof(DiscreteSbyteAnimationTrack) },
        { typeof(short), typeof(DiscreteShortAnimationTrack) },
        { typeof(int), typeof(DiscreteIntAnimationTrack) },
        { typeof(long), typeof(DiscreteLongAnimationTrack) },
        { typeof(float), typeof(DiscreteFloatAnimationTrack) },
        { typeof(double), typeof(DiscreteDoubleAnimationTrack) },
        { typeof(decimal), typeof(DiscreteDecimalAnimationTrack) },
        { typeof(char), typeof(DiscreteCharAnimationTrack) },
        { typeof(string), typeof(DiscreteStringAnimationTrack) },
        { typeof(Uri), typeof(DiscreteUriAnimationTrack) },

        // Vector2 types
        { typeof(bool2), typeof(DiscreteBool2AnimationTrack) },
        { typeof(uint2), typeof(DiscreteUint2AnimationTrack) },
        { typeof(ulong2), typeof(DiscreteUlong2AnimationTrack) },
        { typeof(int2), typeof(DiscreteInt2AnimationTrack) },
        { typeof(long2), typeof(DiscreteLong2AnimationTrack) },
        { typeof(float2), typeof(DiscreteFloat2AnimationTrack) },
        { typeof(double2), typeof(DiscreteDouble2AnimationTrack) },

        // Vector3 types
        { typeof(bool3), typeof(DiscreteBool3AnimationTrack) },
        { typeof(uint3), typeof(DiscreteUint3AnimationTrack) },
        { typeof(ulong3), typeof(DiscreteUlong3AnimationTrack) },
        { typeof(int3), typeof(DiscreteInt3AnimationTrack) },
        { typeof(long3), typeof(DiscreteLong3AnimationTrack) },
        { typeof(float3), typeof(DiscreteFloat3AnimationTrack) },
        { typeof(double3), typeof(DiscreteDouble3AnimationTrack) },

        // Vector4 types
        { typeof(bool4), typeof(DiscreteBool4AnimationTrack) },
        { typeof(uint4), typeof(DiscreteUint4AnimationTrack) },
        { typeof(ulong4), typeof(DiscreteUlong4AnimationTrack) },
        { typeof(int4), typeof(DiscreteInt4AnimationTrack) },
        { typeof(long4), typeof(DiscreteLong4AnimationTrack) },
        { typeof(float4), typeof(DiscreteFloat4AnimationTrack) },
        { typeof(double4), typeof(DiscreteDouble4AnimationTrack) },

        // Matrix types
        { typeof(float2x2), typeof(DiscreteFloat2x2AnimationTrack) },
        { typeof(double2x2), typeof(DiscreteDouble2x2AnimationTrack) },

        { typeof(float3x3), typeof(DiscreteFloat3x3AnimationTrack) },
        { typeof(double3x3), typeof(DiscreteDouble3x3AnimationTrack) },

        { typeof(float4x4), typeof(DiscreteFloat4x4AnimationTrack) },
        { typeof(double4x4), typeof(DiscreteDouble4x4AnimationTrack) },

        // Quaternion types
        { typeof(floatQ), typeof(DiscreteFloatQAnimationTrack) },
        { typeof(doubleQ), typeof(DiscreteDoubleQAnimationTrack) },

        // Color types
        { typeof(color), typeof(DiscreteColorAnimationTrack) },
        { typeof(colorX), typeof(DiscreteColorXAnimationTrack) },
        { typeof(color32), typeof(DiscreteColor32AnimationTrack) },
    };

    /// <summary>
    /// Retrieves the discrete animation track type for the provided element data type.
    /// Throws a KeyNotFoundException if no mapping is found.
    /// </summary>
    public static Type GetTrackType(Type elementType)
    {
        // A null elementType throws ArgumentNullException from the dictionary indexer rather than
        // KeyNotFoundException.
        return typeMapping[elementType];
    }
}

/// <summary>
/// Discrete animation track storing bool frames.
/// </summary>
public class DiscreteBoolAnimationTrack : DiscreteAnimationTrack<bool>, IAnimationTrack<bool>
{
    /// <summary>
    /// A bool frame takes five bytes: four for the float time and one for the value.
    /// </summary>
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            DiscreteKeyframe<bool> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // The time goes into a local first because the constructor takes the value before the
            // time. Reading both inline would consume the bytes in the wrong order.
            float time = br.ReadSingle();
            bool frame = br.ReadBoolean();
            keyframes.Add(new DiscreteKeyframe<bool>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing byte frames.
/// </summary>
public class DiscreteByteAnimationTrack : DiscreteAnimationTrack<byte>, IAnimationTrack<byte>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // A byte frame takes five bytes: the four-byte time, then the single value byte.
            DiscreteKeyframe<byte> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // The time is read before the value, mirroring EncodeElements.
            float time = br.ReadSingle();
            byte frame = br.ReadByte();
            keyframes.Add(new DiscreteKeyframe<byte>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing ushort frames.
/// </summary>
public class DiscreteUshortAnimationTrack : DiscreteAnimationTrack<ushort>, IAnimationTrack<ushort>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            DiscreteKeyframe<ushort> frame = keyframes[i];
            // A ushort frame takes six bytes: four for the time and two for the value.
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            float time = br.ReadSingle();
            ushort frame = br.ReadUInt16();
            keyframes.Add(new DiscreteKeyframe<ushort>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing uint frames.
/// </summary>
public class DiscreteUintAnimationTrack : DiscreteAnimationTrack<uint>, IAnimationTrack<uint>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // A uint frame takes eight bytes: the four-byte time and the four-byte value.
            DiscreteKeyframe<uint> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            float time = br.ReadSingle();
            uint frame = br.ReadUInt32();
            keyframes.Add(new DiscreteKeyframe<uint>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing ulong frames.
/// </summary>
public class DiscreteUlongAnimationTrack : DiscreteAnimationTrack<ulong>, IAnimationTrack<ulong>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // A ulong frame takes twelve bytes: the four-byte time and the eight-byte value.
            DiscreteKeyframe<ulong> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            float time = br.ReadSingle();
            ulong frame = br.ReadUInt64();
            keyframes.Add(new DiscreteKeyframe<ulong>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing sbyte frames.
/// </summary>
public class DiscreteSbyteAnimationTrack : DiscreteAnimationTrack<sbyte>, IAnimationTrack<sbyte>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // An sbyte frame takes five bytes, with its value written as one signed byte after the
            // time.
            DiscreteKeyframe<sbyte> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            float time = br.ReadSingle();
            sbyte frame = br.ReadSByte();
            keyframes.Add(new DiscreteKeyframe<sbyte>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing short frames.
/// </summary>
public class DiscreteShortAnimationTrack : DiscreteAnimationTrack<short>, IAnimationTrack<short>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // A short frame takes six bytes: four for the time and two for the value.
            DiscreteKeyframe<short> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            float time = br.ReadSingle();
            short frame = br.ReadInt16();
            keyframes.Add(new DiscreteKeyframe<short>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing int frames.
/// </summary>
public class DiscreteIntAnimationTrack : DiscreteAnimationTrack<int>, IAnimationTrack<int>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // An int frame takes eight bytes, time first.
            DiscreteKeyframe<int> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            float time = br.ReadSingle();
            int frame = br.ReadInt32();
            keyframes.Add(new DiscreteKeyframe<int>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing long frames.
/// </summary>
public class DiscreteLongAnimationTrack : DiscreteAnimationTrack<long>, IAnimationTrack<long>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // A long frame takes twelve bytes, time first.
            DiscreteKeyframe<long> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            float time = br.ReadSingle();
            long frame = br.ReadInt64();
            keyframes.Add(new DiscreteKeyframe<long>(frame, time));
        }
    }
}

/// <summary>
/// Discrete animation track storing float frames.
/// </summary>
public class DiscreteFloatAnimationTrack : DiscreteAnimationTrack<float>, IAnimationTrack<float>
{
    protected override void EncodeElements(BinaryWriter bw)
    {
        for (int i = 0; i < FrameCount; i++)
        {
            // A float frame holds two singles, the time and then the value. Decoding depends on
            // that order because both fields have the same type and width.
            DiscreteKeyframe<float> frame = keyframes[i];
            bw.Write(frame.time);
            bw.Write(frame.value);
        }
    }

    protected override void DecodeElements(BinaryReader br, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Both fields are read with ReadSingle, so only their order tells time from value.
            float time = br.ReadSingle();
            float frame = br.ReadSingle();
            keyframes.Add(new DiscreteKeyframe<float>(frame, time));
        }
    }
}
