/*
 * Defines byte4, an immutable four-component vector of bytes that other code builds, reads,
 * converts, compares, formats, parses and serializes as one value. Every operation that appears to
 * change a component returns a new byte4 instead, so a value can be shared and copied freely.
 * Component-wise comparisons return a bool4, and Mask reads such a bool4 to pick components.
 * Geometric results such as magnitude and normalization are computed in float, because bytes
 * cannot hold them. JSON goes through the X, Y, Z and W properties on the way out and through the
 * four-argument constructor on the way in, since the fields cannot be assigned after construction.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
public readonly partial struct byte4 : IVector<byte>, IVector, IEquatable<byte4>, IFormattable, INumericVector
{
    /// <summary>
    /// The number of components; every Parse and TryParse overload passes it to
    /// PrimitivesUtility.ExtractElements and then reads exactly elements 0 to 3.
    /// </summary>
    public const int DIMENSIONS = 4;
    public const string BASE_TYPENAME = "System.Byte";
    public const byte COMPONENT_RATIO = 0;

    /// <summary>
    /// Public readonly fields hold the data; Newtonsoft only serializes the [JsonProperty] members
    /// under OptIn, and System.Text.Json skips fields by default, so these are written through the
    /// X to W properties.
    /// </summary>
    public readonly byte x;
    public readonly byte y;
    public readonly byte z;
    public readonly byte w;

    /// <summary>
    /// An instance copy of DIMENSIONS for callers holding the value through an interface; it is
    /// marked ignored so JSON output carries only the four components.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public int Dimensions => 4;

    /// <summary>
    /// Zero and MinValue yield equal vectors, and each access builds a fresh value.
    /// </summary>
    public static byte4 Zero => new byte4(0, 0, 0, 0);

    public static byte4 One => new byte4(1, 1, 1, 1);

    public static byte4 MinValue => new byte4(0, 0, 0, 0);

    /// <summary>
    /// Every component at byte's upper limit; compared with this, every component tests less than
    /// or equal.
    /// </summary>
    public static byte4 MaxValue => new byte4(255, 255, 255, 255);

    /// <summary>
    /// Each of these properties carries names for both JSON libraries so that output uses
    /// lower-case keys matching the constructor parameter names, which lets deserialization route
    /// the values back through the constructor.
    /// </summary>
    [JsonPropertyName("x")]
    [JsonProperty(PropertyName = "x")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public byte X => x;

    [JsonPropertyName("y")]
    [JsonProperty(PropertyName = "y")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public byte Y => y;

    [JsonPropertyName("z")]
    [JsonProperty(PropertyName = "z")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public byte Z => z;

    [JsonPropertyName("w")]
    [JsonProperty(PropertyName = "w")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public byte W => w;

    /// <summary>
    /// Reads a component by position: 0 is x, 1 is y, 2 is z, 3 is w.
    /// </summary>
    public byte this[int n]
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            switch (n)
            {
                case 0:
                    return x;
                case 1:
                    return y;
                case 2:
                    return z;
                case 3:
                    return w;
                // An out-of-range index, negative or above 3, yields 0 rather than throwing,
                // unlike SetComponent, so a bad index goes unnoticed here.
                default:
                    return 0;
            }
        }
    }

    public byte GetElement(int index)
    {
        return this[index];
    }

    /// <summary>
    /// The enum value is cast straight to int, so it reaches the same indexer and an enum value
    /// outside 0 to 3 also reads as 0.
    /// </summary>
    public byte GetElement(Axis4D axis)
    {
        return this[(int)axis];
    }

    /// <summary>
    /// Returns a copy with one component replaced and the other three carried over; the receiver is
    /// unchanged because the struct is readonly.
    /// </summary>
    public byte4 SetComponent(byte value, int index)
    {
        switch (index)
        {
            case 0:
                return new byte4(value, y, z, w);
            case 1:
                return new byte4(x, value, z, w);
            case 2:
                return new byte4(x, y, value, w);
            case 3:
                return new byte4(x, y, z, value);
            default:
                // Writing is strict where reading is lenient: any index outside 0 to 3 throws
                // instead of returning an unchanged copy.
                throw new Exception("Invalid vector element index");
        }
    }

    /// <summary>
    /// SetX to SetW all delegate to SetComponent with a fixed index, so they cannot reach the
    /// throwing branch.
    /// </summary>
    public byte4 SetX(byte value)
    {
        return SetComponent(value, 0);
    }

    public byte4 SetY(byte value)
    {
        return SetComponent(value, 1);
    }

    public byte4 SetZ(byte value)
    {
        return SetComponent(value, 2);
    }

    public byte4 SetW(byte value)
    {
        return SetComponent(value, 3);
    }

    /// <summary>
    /// The byte is boxed to object; an index outside 0 to 3 yields a boxed 0.
    /// </summary>
    public object GetBoxedElement(int n)
    {
        return this[n];
    }

    /// <summary>
    /// The vector is first converted to float4 so the averaging runs in floating point, with no
    /// byte overflow while summing.
    /// </summary>
    public object GetWithElementsAveraged()
    {
        float4 asFloat = this;
        // The float result is cast to byte, which drops any fraction: an average of 2.75 becomes
        // 2, so (1, 2, 3, 5) gives (2, 2, 2, 2).
        byte average = (byte)MathX.AvgComponent(in asFloat);
        return new byte4(average, average, average, average);
    }

    /// <summary>
    /// Broadcasts one existing component to all four, e.g. index 2 on (10, 20, 30, 40) gives (30,
    /// 30, 30, 30); through the lenient indexer a bad index gives the zero vector.
    /// </summary>
    public object GetWithAllElementsSetTo(int n)
    {
        byte value = this[n];
        return new byte4(value, value, value, value);
    }

    [System.Text.Json.Serialization.JsonIgnore]
    public Type ElementType => typeof(byte);

    /// <summary>
    /// Both JSON libraries are pointed at this constructor, matching parameters x to w with the
    /// serialized property names; any omitted parameter defaults to 0.
    /// </summary>
    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public byte4(byte x = 0, byte y = 0, byte z = 0, byte w = 0)
    {
        this.x = x;
        this.y = y;
        this.z = z;
        this.w = w;
    }

    /// <summary>
    /// Copies the whole struct in one assignment, which also sets all four readonly fields.
    /// </summary>
    public byte4(byte4 xyzw)
    {
        this = xyzw;
    }

    /// <summary>
    /// These overloads assemble the four components from byte2 and byte3 pieces in order, e.g. a
    /// byte2 (1, 2) with 3 and 4 gives (1, 2, 3, 4); the pieces are passed by in reference and
    /// read, not changed.
    /// </summary>
    public byte4(in byte2 xy, byte z, byte w) : this(xy.x, xy.y, z, w)
    {
    }

    public byte4(byte x, in byte2 yz, byte w) : this(x, yz.x, yz.y, w)
    {
    }

    public byte4(byte x, byte y, in byte2 zw) : this(x, y, zw.x, zw.y)
    {
    }

    public byte4(in byte2 xy, in byte2 zw) : this(xy.x, xy.y, zw.x, zw.y)
    {
    }

    public byte4(in byte3 xyz, byte w) : this(xyz.x, xyz.y, xyz.z, w)
    {
    }

    public byte4(byte x, in byte3 yzw) : this(x, yzw.x, yzw.y, yzw.z)
    {
    }

    /// <summary>
    /// Through INumericVector the normalized result is a boxed float4, not a byte4, so callers
    /// casting the object back must expect float4.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    object INumericVector.Normalized => Normalized;

    [System.Text.Json.Serialization.JsonIgnore]
    public float SqrMagnitude
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            // Each component is widened to float before multiplying, so the sum cannot overflow a
            // byte: MaxValue gives 4 × 255 × 255 = 260100.
            return (float)x * (float)x + (float)y * (float)y + (float)z * (float)z + (float)w * (float)w;
        }
    }

    /// <summary>
    /// The vector as float4 scaled to unit length; integer components cannot hold it.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public float4 Normalized => ((float4)this).Normalized;

    [System.Text.Json.Serialization.JsonIgnore]
    public float Magnitude
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            // The square root of SqrMagnitude, e.g. 510 for MaxValue and 2 for One.
            return MathX.Sqrt(SqrMagnitude);
        }
    }

    /// <summary>
    /// Formats with the invariant culture, so One prints as "[1; 1; 1; 1]" on any machine.
    /// </summary>
    public override string ToString()
    {
        return ToString((IFormatProvider)CultureInfo.InvariantCulture);
    }

    public string ToString(IFormatProvider provider)
    {
        return "[" + ToStringBase(provider, ";") + "]";
    }

    /// <summary>
    /// The separator is followed by a space and no brackets are added, e.g. separator "," gives "1,
    /// 2, 3, 4"; the bracketed ToString overloads use ";".
    /// </summary>
    public string ToStringBase(IFormatProvider provider, string separator = ";")
    {
        return x.ToString(provider) + separator + " " + y.ToString(provider) + separator + " " + z.ToString(provider) + separator + " " + w.ToString(provider);
    }

    public string ToString(string elementFormat)
    {
        return "[" + ToStringBase(elementFormat, ";") + "]";
    }

    /// <summary>
    /// Each component uses the same standard byte format string, e.g. "X2" turns (255, 16, 0, 1)
    /// into "FF; 10; 00; 01".
    /// </summary>
    public string ToStringBase(string elementFormat, string separator = ";")
    {
        return x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat) + separator + " " + z.ToString(elementFormat) + separator + " " + w.ToString(elementFormat);
    }

    public string ToString(string elementFormat, IFormatProvider provider)
    {
        return "[" + ToStringBase(elementFormat, provider, ";") + "]";
    }

    public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
    {
        return x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider) + separator + " " + z.ToString(elementFormat, provider) + separator + " " + w.ToString(elementFormat, provider);
    }

    /// <summary>
    /// Renders C# source text such as "new byte4(...)" with each component written by
    /// PrimitiveCodeHelper.ToCodeLiteral; a non-null overrideType replaces the type name.
    /// </summary>
    public string ToStringConstructor(string overrideType = null)
    {
        return $"new {overrideType ?? "byte4"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + PrimitiveCodeHelper.ToCodeLiteral(w)})";
    }

    /// <summary>
    /// Element text comes from ExtractElements and each part goes to byte.Parse, so text outside 0
    /// to 255 or not numeric throws; this overload uses the current culture while ToString() uses
    /// the invariant one.
    /// </summary>
    public static byte4 Parse(string s)
    {
        string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new byte4(byte.Parse(elements[0]), byte.Parse(elements[1]), byte.Parse(elements[2]), byte.Parse(elements[3]));
    }

    public static byte4 Parse(string s, IFormatProvider provider)
    {
        string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new byte4(byte.Parse(elements[0], provider), byte.Parse(elements[1], provider), byte.Parse(elements[2], provider), byte.Parse(elements[3], provider));
    }

    public static byte4 Parse(string s, NumberStyles style)
    {
        string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new byte4(byte.Parse(elements[0], style), byte.Parse(elements[1], style), byte.Parse(elements[2], style), byte.Parse(elements[3], style));
    }

    public static byte4 Parse(string s, NumberStyles style, IFormatProvider provider)
    {
        string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new byte4(byte.Parse(elements[0], style, provider), byte.Parse(elements[1], style, provider), byte.Parse(elements[2], style, provider), byte.Parse(elements[3], style, provider));
    }

    /// <summary>
    /// A null from ExtractElements is treated as failure, and the output becomes default(byte4),
    /// which is the zero vector.
    /// </summary>
    public static bool TryParse(string s, out byte4 val)
    {
        string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        if (elements == null)
        {
            val = default(byte4);
            return false;
        }
        bool parsedX = byte.TryParse(elements[0], out byte parsedValueX);
        bool parsedY = byte.TryParse(elements[1], out byte parsedValueY);
        bool parsedZ = byte.TryParse(elements[2], out byte parsedValueZ);
        bool parsedW = byte.TryParse(elements[3], out byte parsedValueW);
        // The non-short-circuit & means all four parses run before the check; if any fails, none
        // of the parsed values is kept and val is reset to zero.
        if (parsedX & parsedY & parsedZ & parsedW)
        {
            val = new byte4(parsedValueX, parsedValueY, parsedValueZ, parsedValueW);
            return true;
        }
        val = default(byte4);
        return false;
    }

    /// <summary>
    /// Same flow as the simpler TryParse, but each component is parsed with the given number styles
    /// and provider, e.g. NumberStyles.HexNumber would accept "FF" as 255.
    /// </summary>
    public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out byte4 val)
    {
        string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        if (elements == null)
        {
            val = default(byte4);
            return false;
        }
        bool parsedX = byte.TryParse(elements[0], numberStyles, formatProvider, out byte parsedValueX);
        bool parsedY = byte.TryParse(elements[1], numberStyles, formatProvider, out byte parsedValueY);
        bool parsedZ = byte.TryParse(elements[2], numberStyles, formatProvider, out byte parsedValueZ);
        bool parsedW = byte.TryParse(elements[3], numberStyles, formatProvider, out byte parsedValueW);
        if (parsedX & parsedY & parsedZ & parsedW)
        {
            val = new byte4(parsedValueX, parsedValueY, parsedValueZ, parsedValueW);
            return true;
        }
        val = default(byte4);
        return false;
    }

    /// <summary>
    /// Keeps the components whose mask flag is true and puts the single masked value in the others:
    /// (10, 20, 30, 40) with mask (true, false, true, false) gives (10, 0, 30, 0).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public byte4 Mask(bool4 mask, byte masked = 0)
    {
        return new byte4(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked, mask.w ? w : masked);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public byte4 Mask(bool4 mask, in byte4 masked)
    {
        // As above, but each rejected component takes the matching component of the second vector,
        // so this acts as a per-component select between two vectors.
        return new byte4(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z, mask.w ? w : masked.w);
    }

    public override bool Equals(object other)
    {
        return other is byte4 vector && Equals(vector);
    }

    public bool Equals(byte4 other)
    {
        return x == other.x && y == other.y && z == other.z && w == other.w;
    }

    /// <summary>
    /// Combines the four hashes in a fixed order with multiply-by-397 and xor, so equal vectors
    /// hash equally and swapped components usually hash differently.
    /// </summary>
    public override int GetHashCode()
    {
        // Worked case for (1, 2, 3, 4), where a byte hashes to its value: 1×397=397, xor 2 = 399;
        // ×397=158403, xor 3 = 158400; ×397=62884800, xor 4 = 62884804.
        return ((x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode()) * 397 ^ w.GetHashCode();
    }

    /// <summary>
    /// Whole-vector equality returning a single bool; the in parameters pass the structs by
    /// reference without copying.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator ==(in byte4 a, in byte4 b)
    {
        return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator !=(in byte4 a, in byte4 b)
    {
        // True when any one component differs, the exact negation of ==.
        return a.x != b.x || a.y != b.y || a.z != b.z || a.w != b.w;
    }

    /// <summary>
    /// Against a scalar, == returns a bool4 of per-component results, not one bool: (1, 5, 3, 5) ==
    /// 5 gives (false, true, false, true).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator ==(byte4 v, byte n)
    {
        return new bool4(v.x == n, v.y == n, v.z == n, v.w == n);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator !=(byte4 v, byte n)
    {
        return new bool4(v.x != n, v.y != n, v.z != n, v.w != n);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator >(byte4 v, byte n)
    {
        return new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator <(byte4 v, byte n)
    {
        return new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
    }

    /// <summary>
    /// Vector-to-vector ordering is per component, so it is only a partial order: for (1, 9, 0, 0)
    /// versus (5, 5, 0, 0) neither &gt; nor &lt; is true in every component.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator >(byte4 a, byte4 b)
    {
        return new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator <(byte4 a, byte4 b)
    {
        return new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator >=(byte4 v, byte n)
    {
        return new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator <=(byte4 v, byte n)
    {
        return new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator >=(byte4 a, byte4 b)
    {
        return new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool4 operator <=(byte4 a, byte4 b)
    {
        return new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
    }

    /// <summary>
    /// Casting float to byte drops the fraction, e.g. 2.9 becomes 2; values outside 0 to 255 are
    /// not clamped first.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in float4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in double4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    /// <summary>
    /// For integer sources the cast keeps only the low 8 bits in an unchecked context, so -1
    /// becomes 255 and 300 becomes 44.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in sbyte4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in ushort4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in short4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in int4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in uint4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in long4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte4(in ulong4 v)
    {
        return new byte4((byte)v.x, (byte)v.y, (byte)v.z, (byte)v.w);
    }

    /// <summary>
    /// Narrowing keeps the leading components and drops the rest: (1, 2, 3, 4) gives (1, 2) here
    /// and (1, 2, 3) as byte3.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte2(in byte4 v)
    {
        return new byte2(v.x, v.y);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static explicit operator byte3(in byte4 v)
    {
        return new byte3(v.x, v.y, v.z);
    }

    /// <summary>
    /// Swizzle properties: the letters name, in order, which components fill the new vector, so on
    /// (10, 20, 30, 40) xx gives (10, 10) and wx gives (40, 10); they are hidden from the debugger
    /// and from JSON.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 xx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(x, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 yx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(y, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 zx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(z, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 wx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(w, x); }
    }

    /// <summary>
    /// An underscore stands for a constant 0 in that position, so _x on (10, 20, 30, 40) gives (0,
    /// 10).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 _x
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(0, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 xy
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(x, y); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 yy
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(y, y); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 zy
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(z, y); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 wy
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(w, y); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 _y
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(0, y); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 xz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(x, z); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 yz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(y, z); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 zz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(z, z); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 wz
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(w, z); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 _z
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(0, z); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 xw
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(x, w); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 yw
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(y, w); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 zw
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(z, w); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 ww
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(w, w); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 _w
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(0, w); }
    }

    /// <summary>
    /// A trailing underscore zeroes the second component, so x_ on (10, 20, 30, 40) gives (10, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 x_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(x, 0); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 y_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(y, 0); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(z, 0); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte2 w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte2(w, 0); }
    }

    /// <summary>
    /// Three-letter swizzles follow the same rule and build a byte3, e.g. xxx on (10, 20, 30, 40)
    /// gives (10, 10, 10).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 xxx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(x, x, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 yxx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(y, x, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 zxx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(z, x, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 wxx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(w, x, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 _xx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(0, x, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 xyx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(x, y, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 yyx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(y, y, x); }
    }

    /// <summary>
    /// Reverses the first three components: (10, 20, 30, 40) gives (30, 20, 10).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 zyx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(z, y, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 wyx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(w, y, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 _yx
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(0, y, x); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public byte3 xzx
    {
        // Repeats x around z, giving (10, 30, 10) for (10, 20, 30, 40); this is the last swizzle
        // defined in this part of the struct.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return new byte3(x, z, x); }
    }
}
