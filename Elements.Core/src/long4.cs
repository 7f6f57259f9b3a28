/*
 * Holds four immutable 64-bit signed integers x, y, z, w and offers copy-returning modifiers,
 * indexer access, bracketed text formatting and parsing, and component-wise arithmetic. Operations
 * against integer scalars or another long4 stay in long arithmetic, while float or double operands
 * produce float4 or double4, and magnitude and normalization go through float. Both
 * Newtonsoft.Json and System.Text.Json write X, Y, Z, W and read them back through the
 * optional-parameter constructor, and computed properties are kept out of System.Text.Json output.
 * Fields are assigned only in the constructor, so every modifier and operator returns a new value.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Elements.Core;

[JsonObject(MemberSerialization.OptIn)]
public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable, INumericVector
{
    #region Constant Fields

    /// <summary>
    /// Element count handed to PrimitivesUtility.ExtractElements by every Parse and TryParse
    /// overload, and returned by Dimensions.
    /// </summary>
    public const int DIMENSIONS = 4;
    public const string BASE_TYPENAME = "System.Int64";
    public const long COMPONENT_RATIO = 0L;

    #endregion Constant Fields

    #region Inferred Properties

    /// <summary>
    /// System.Text.Json writes public properties by default, so this computed value needs
    /// JsonIgnore; Newtonsoft already skips it because the struct opts in only members carrying
    /// JsonProperty.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public int Dimensions => DIMENSIONS;

    #region Static Readonly Fields

    /// <summary>
    /// Each access builds a fresh value through the four-argument constructor.
    /// </summary>
    public static long4 Zero => new(0L, 0L, 0L, 0L);

    public static long4 One => new(1L, 1L, 1L, 1L);

    public static long4 MinValue => new(long.MinValue, long.MinValue, long.MinValue, long.MinValue);

    public static long4 MaxValue => new(long.MaxValue, long.MaxValue, long.MaxValue, long.MaxValue);

    #endregion Static Readonly Fields

    #endregion Inferred Properties

    #region Fields

    #region Public Readonly Fields

    /// <summary>
    /// The four components are readonly and assigned only in the constructor, so a long4 never
    /// changes after creation.
    /// </summary>
    public readonly long x;

    public readonly long y;

    public readonly long z;

    public readonly long w;

    #endregion Public Readonly Fields

    #endregion Fields

    #region Serialized Properties

    /// <summary>
    /// The lowercase JSON names match the constructor parameters x, y, z, w, which is how both
    /// deserializers route the written values back into the readonly fields; DebuggerBrowsable
    /// hides this duplicate of the field in the debugger.
    /// </summary>
    [JsonProperty("x"), JsonPropertyName("x")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long X => x;

    [JsonProperty("y"), JsonPropertyName("y")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long Y => y;

    [JsonProperty("z"), JsonPropertyName("z")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long Z => z;

    [JsonProperty("w"), JsonPropertyName("w")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long W => w;

    #endregion Serialized Properties

    #region Operators

    #region Indexers

    /// <summary>
    /// Maps 0..3 to x, y, z, w; any other index, negative ones included, yields 0 rather than
    /// throwing, and GetElement, GetBoxedElement and GetWithAllElementsSetTo inherit that.
    /// </summary>
    public long this[int n]
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => n switch
        {
            0 => x,
            1 => y,
            2 => z,
            3 => w,
            _ => 0L
        };
    }

    #region Dimensional accessors

    public long GetElement(int index) => this[index];

    /// <summary>
    /// The enum value is narrowed to byte and used as the index, so an axis value outside 0..3
    /// reads as 0.
    /// </summary>
    public long GetElement(Axis4D axis) => this[(byte)axis];

    /// <summary>
    /// Returns a copy with one component replaced and the other three kept; unlike the indexer, an
    /// index outside 0..3 throws. Example: (1, 2, 3, 4).SetComponent(9, 2) gives (1, 2, 9, 4).
    /// </summary>
    public long4 SetComponent(long value, int index) => index switch
    {
        0 => new(value, y, z, w),
        1 => new(x, value, z, w),
        2 => new(x, y, value, w),
        3 => new(x, y, z, value),
        _ => throw new Exception("Invalid vector element index")
    };

    /// <summary>
    /// SetX through SetW pass fixed indices 0..3, so they never reach the throwing branch of
    /// SetComponent.
    /// </summary>
    public long4 SetX(long value) => SetComponent(value, 0);

    public long4 SetY(long value) => SetComponent(value, 1);

    public long4 SetZ(long value) => SetComponent(value, 2);

    public long4 SetW(long value) => SetComponent(value, 3);

    #endregion Dimensional accessors

    #endregion Indexers

    #region Basic functions

    #region Inbuilt 'System.Object' based element functions

    /// <summary>
    /// Explicit interface member that boxes the float4 from Normalized, so interface callers get a
    /// float4 object, not a long4.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    object INumericVector.Normalized => Normalized;

    public object GetBoxedElement(int n) => this[n];

    public object GetWithElementsAveraged()
    {
        // The average is taken on the float4 conversion and the cast back to long truncates toward
        // zero, so an average of 2.5 becomes 2 and -2.5 becomes -2.
        var value = (long)MathX.AvgComponent((float4)this);
        return new long4(value, value, value, value);
    }

    public object GetWithAllElementsSetTo(int n)
    {
        // Reads through the indexer, so an n outside 0..3 produces the zero vector.
        var val = this[n];
        return new long4(val, val, val, val);
    }

    [System.Text.Json.Serialization.JsonIgnore]
    public Type ElementType => typeof(long);

    #endregion Inbuilt 'System.Object' based element functions

    #endregion Basic functions

    #region Constructors

    /// <summary>
    /// Both serializers are pointed here because the readonly fields cannot be set after
    /// construction. The optional defaults also let new long4(5) produce (5, 0, 0, 0).
    /// </summary>
    [Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
    public long4(long x = 0L, long y = 0L, long z = 0L, long w = 0L)
    {
        this.x = x;
        this.y = y;
        this.z = z;
        this.w = w;
    }

    /// <summary>
    /// Assigning to this copies all four fields at once.
    /// </summary>
    public long4(long4 xyzw) => this = xyzw;

    /// <summary>
    /// The long2 and long3 overloads splice their parts in argument order, so a long2 holding (1,
    /// 2) followed by 3 and 4 yields (1, 2, 3, 4); in passes each part by read-only reference.
    /// </summary>
    public long4(in long2 xy, long z, long w) : this(xy.x, xy.y, z, w)
    {
    }

    public long4(long x, in long2 yz, long w) : this(x, yz.x, yz.y, w)
    {
    }

    public long4(long x, long y, in long2 zw) : this(x, y, zw.x, zw.y)
    {
    }

    public long4(in long2 xy, in long2 zw) : this(xy.x, xy.y, zw.x, zw.y)
    {
    }

    /// <summary>
    /// Takes x, y, z from the long3 and appends w; the next overload prepends x instead, so yzw.x
    /// lands in y.
    /// </summary>
    public long4(in long3 xyz, long w) : this(xyz.x, xyz.y, xyz.z, w)
    {
    }

    public long4(long x, in long3 yzw) : this(x, yzw.x, yzw.y, yzw.z)
    {
    }

    #endregion Constructors

    #region Indirect Properties

    [System.Text.Json.Serialization.JsonIgnore]
    public float SqrMagnitude
    {
        // Each component is cast to float before squaring, so the products cannot overflow long;
        // (3, 4, 0, 0) gives 25, but magnitudes beyond 2^24 are no longer exact.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => (((((float)x * x) + ((float)y * y)) + ((float)z * z)) + ((float)w * w));
    }

    [System.Text.Json.Serialization.JsonIgnore]
    public float Magnitude
    {
        // Square root of SqrMagnitude, so (3, 4, 0, 0) gives 5, with the same float precision.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => MathX.Sqrt(SqrMagnitude);
    }

    /// <summary>
    /// The vector converted to float4 and scaled to unit length.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public float4 Normalized => ((float4)this).Normalized;

    #endregion Indirect Properties

    #region Methods

    /// <inheritdoc />
    public override readonly string ToString() => ToString(CultureInfo.InvariantCulture.NumberFormat);

    /// <inheritdoc />
    public readonly string ToString(IFormatProvider provider) => $"[{ToStringBase(provider)}]";

    /// <inheritdoc />
    public readonly string ToStringBase(IFormatProvider provider, string separator = ";") =>
        $"{x.ToString(provider)}{separator} {y.ToString(provider)}{separator} {z.ToString(provider)}{separator} {w.ToString(provider)}";

    /// <inheritdoc />
    public readonly string ToString(string elementFormat) => $"[{ToStringBase(elementFormat)}]";

    /// <inheritdoc />
    public readonly string ToStringBase(string elementFormat, string separator = ";") =>
        $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}{separator} {z.ToString(elementFormat)}{separator} {w.ToString(elementFormat)}";

    /// <inheritdoc />
    public readonly string ToString(string elementFormat, IFormatProvider provider) =>
        $"[{ToStringBase(elementFormat, provider)}]";

    /// <inheritdoc />
    public readonly string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") =>
        $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}{separator} {z.ToString(elementFormat, provider)}{separator} {w.ToString(elementFormat, provider)}";

    /// <inheritdoc />
    public readonly string ToStringConstructor(string? overrideType = null) =>
        $"new {(overrideType ?? nameof(long4))}({$@"{PrimitiveCodeHelper.ToCodeLiteral(x)}, {PrimitiveCodeHelper.ToCodeLiteral(y)}, {PrimitiveCodeHelper.ToCodeLiteral(z)}, {PrimitiveCodeHelper.ToCodeLiteral(w)}"})";

    #endregion Methods

    #region Parsing

    /// <inheritdoc />
    public static long4 Parse(string s)
    {
        // Elements are indexed 0 through 3 directly, and a malformed or out-of-range component
        // makes long.Parse throw FormatException or OverflowException with no partial result.
        // Without a provider each element is read in the current culture, whereas ToString writes
        // with the invariant culture.
        var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new long4(long.Parse(elements[0]), long.Parse(elements[1]), long.Parse(elements[2]), long.Parse(elements[3]));
    }

    /// <inheritdoc />
    public static long4 Parse(string s, IFormatProvider provider)
    {
        // Same flow, with every element read through the given provider.
        var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new long4(long.Parse(elements[0], provider), long.Parse(elements[1], provider), long.Parse(elements[2], provider), long.Parse(elements[3], provider));
    }

    /// <inheritdoc />
    public static long4 Parse(string s, NumberStyles style)
    {
        // One NumberStyles value governs all four elements, so NumberStyles.HexNumber reads each
        // component as hexadecimal.
        var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new long4(long.Parse(elements[0], style), long.Parse(elements[1], style), long.Parse(elements[2], style), long.Parse(elements[3], style));
    }

    /// <inheritdoc />
    public static long4 Parse(string s, NumberStyles style, IFormatProvider provider)
    {
        var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        return new long4(long.Parse(elements[0], style, provider), long.Parse(elements[1], style, provider), long.Parse(elements[2], style, provider), long.Parse(elements[3], style, provider));
    }

    /// <inheritdoc />
    public static bool TryParse(string s, out long4 val)
    {
        var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        // When ExtractElements returns null the method reports failure with the zero vector
        // instead of throwing.
        if (elements == null)
        {
            val = default;
            return false;
        }

        // All four TryParse calls run before the check, each with NumberStyles.Integer and the
        // current culture.
        var parsedX = long.TryParse(elements[0], out var x);
        var parsedY = long.TryParse(elements[1], out var y);
        var parsedZ = long.TryParse(elements[2], out var z);
        var parsedW = long.TryParse(elements[3], out var w);
        // The non-short-circuit & only combines the four flags; the vector is built only when
        // every element parsed. Example: "1", "2", "x", "4" fails on z, returning false with val
        // set to default.
        if (parsedX & parsedY & parsedZ & parsedW)
        {
            val = new long4(x, y, z, w);
            return true;
        }

        val = default;
        return false;
    }

    /// <inheritdoc />
    public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out long4 val)
    {
        var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
        if (elements == null)
        {
            val = default;
            return false;
        }

        // Same flow as the overload above, with the caller's styles and provider applied to each
        // element.
        var parsedX = long.TryParse(elements[0], numberStyles, formatProvider, out var x);
        var parsedY = long.TryParse(elements[1], numberStyles, formatProvider, out var y);
        var parsedZ = long.TryParse(elements[2], numberStyles, formatProvider, out var z);
        var parsedW = long.TryParse(elements[3], numberStyles, formatProvider, out var w);
        // One failed element, such as 9223372036854775808 (one above long.MaxValue), fails the
        // whole parse and val becomes the zero vector.
        if (parsedX & parsedY & parsedZ & parsedW)
        {
            val = new long4(x, y, z, w);
            return true;
        }

        val = default;
        return false;
    }

    #endregion Parsing

    #region Non-Linear Operations

    /// <summary>
    /// Keeps each component whose flag is true and replaces the rest with the single scalar masked,
    /// 0 by default. Example: (1, 2, 3, 4) with mask (true, false, true, false) gives (1, 0, 3, 0).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public long4 Mask(bool4 mask, long masked = default) => new(
        mask.x ? x : masked,
        mask.y ? y : masked,
        mask.z ? z : masked,
        mask.w ? w : masked
    );

    /// <summary>
    /// Per-component select: true takes this vector's component, false takes masked's. Mask (false,
    /// true, true, false) with masked (9, 9, 9, 9) turns (1, 2, 3, 4) into (9, 2, 3, 9).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public long4 Mask(bool4 mask, in long4 masked) => new(
        mask.x ? x : masked.x,
        mask.y ? y : masked.y,
        mask.z ? z : masked.z,
        mask.w ? w : masked.w
    );

    #endregion Non-Linear Operations

    #region Unary Operators

    /// <summary>
    /// Negation in long arithmetic; outside a checked context -long.MinValue wraps back to
    /// long.MinValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v) => new(-v.x, -v.y, -v.z, -v.w);

    /// <summary>
    /// Bitwise complement of each component, equal to -c - 1: ~0 is -1 and ~5 is -6.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator ~(in long4 v) => new(~v.x, ~v.y, ~v.z, ~v.w);

    #endregion Unary Operators

    #region Binary Operators

    /// <summary>
    /// Component-wise sum; overflow wraps unless compiled in a checked context.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 a, in long4 b) => new(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

    /// <summary>
    /// Same result as the + operator with both operands taken by ref; neither operand is modified.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 Add(ref long4 a, ref long4 b) => new (a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

    /// <summary>
    /// A float scalar converts each long component to float and returns a float4, so (3, 0, 0, 0) +
    /// 0.5f gives (3.5, 0.5, 0.5, 0.5); large components round to the nearest float.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator +(in long4 v, float n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator +(float n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    /// <summary>
    /// Double overloads convert components to double, exact for integers up to 2^53, and return a
    /// double4.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator +(in long4 v, double n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator +(double n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    /// <summary>
    /// The smaller integer scalars (byte, sbyte, ushort, short, int, uint) widen to long, so the
    /// result stays a long4 and signs are kept: adding sbyte -1 subtracts one from each component.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, byte n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(byte n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, sbyte n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(sbyte n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, ushort n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(ushort n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, short n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(short n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, int n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(int n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, uint n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(uint n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, long n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(long n, in long4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

    /// <summary>
    /// Outside a checked context the ulong is reinterpreted as long, so ulong.MaxValue acts as -1;
    /// two's-complement wrapping still leaves the low 64 bits of the true sum.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(in long4 v, ulong n) => new(v.x + (long)n, v.y + (long)n, v.z + (long)n, v.w + (long)n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator +(ulong n, in long4 v) => new((long)n + v.x, (long)n + v.y, (long)n + v.z, (long)n + v.w);

    /// <summary>
    /// Component-wise difference a - b, wrapping on overflow unless checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 a, in long4 b) => new(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 Subtract(ref long4 a, ref long4 b) => new(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator -(in long4 v, float n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator -(float n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator -(in long4 v, double n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator -(double n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, byte n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    /// <summary>
    /// Scalar-first subtraction computes n - component: 10 - (1, 2, 3, 4) gives (9, 8, 7, 6).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(byte n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, sbyte n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(sbyte n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, ushort n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(ushort n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, short n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(short n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, int n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(int n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, uint n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    /// <summary>
    /// The uint widens to long before subtracting, so the result may go negative: 1u - (5, 0, 0, 0)
    /// yields -4 in x.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(uint n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, long n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(long n, in long4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

    /// <summary>
    /// Same ulong reinterpretation as in addition: ulong.MaxValue subtracts as -1, adding one to
    /// each component.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(in long4 v, ulong n) => new(v.x - (long)n, v.y - (long)n, v.z - (long)n, v.w - (long)n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator -(ulong n, in long4 v) => new((long)n - v.x, (long)n - v.y, (long)n - v.z, (long)n - v.w);

    /// <summary>
    /// Component-wise product, not a dot product: (1, 2, 3, 4) * (2, 2, 2, 2) gives (2, 4, 6, 8).
    /// Overflow wraps unless checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 a, in long4 b) => new(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 Multiply(ref long4 a, ref long4 b) => new(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator *(in long4 v, float n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator *(float n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator *(in long4 v, double n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator *(double n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, byte n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(byte n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, sbyte n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(sbyte n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, ushort n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(ushort n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, short n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(short n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    /// <summary>
    /// Integer scaling stays in long with the int widened first, so (3, -2, 0, 1) * -2 gives (-6,
    /// 4, 0, -2).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, int n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(int n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, uint n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(uint n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, long n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(long n, in long4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

    /// <summary>
    /// The ulong factor is reinterpreted as long, so factors above long.MaxValue multiply as
    /// negative numbers modulo 2^64.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(in long4 v, ulong n) => new(v.x * (long)n, v.y * (long)n, v.z * (long)n, v.w * (long)n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator *(ulong n, in long4 v) => new((long)n * v.x, (long)n * v.y, (long)n * v.z, (long)n * v.w);

    /// <summary>
    /// Component-wise integer division truncating toward zero: (7, -7, 8, 9) / (2, 2, 4, 3) gives
    /// (3, -3, 2, 3). A zero component in b throws DivideByZeroException.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator /(in long4 a, in long4 b) => new(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 Divide(ref long4 a, ref long4 b) => new(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);

    /// <summary>
    /// Float division follows IEEE rules: dividing by 0f gives an infinity for non-zero components
    /// and NaN for zero ones.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator /(in long4 v, float n) => new(v.x / n, v.y / n, v.z / n, v.w / n);

    /// <summary>
    /// Scalar-first, so each result is n / component, and a zero component yields an infinity or
    /// NaN instead of throwing.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float4 operator /(float n, in long4 v) => new(n / v.x, n / v.y, n / v.z, n / v.w);

    /// <summary>
    /// Returns a double4 without truncation: a component of 7 divided by 2.0 gives 3.5, not 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator /(in long4 v, double n) => new(v.x / n, v.y / n, v.z / n, v.w / n);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double4 operator /(double n, in long4 v) => new(n / v.x, n / v.y, n / v.z, n / v.w);

    /// <summary>
    /// The byte widens to long and the quotient truncates toward zero; a byte of 0 throws
    /// DivideByZeroException.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static long4 operator /(in long4 v, byte n) => new(v.x / n, v.y / n, v.z / n, v.w / n);

    #endregion Binary Operators

    #endregion Operators
}
