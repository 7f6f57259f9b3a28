using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

/// <summary>
/// An unsigned 64-bit integer 4D vector.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public readonly partial struct ulong4 : IVector<ulong>, IVector, System.IEquatable<ulong4>, System.IFormattable, INumericVector
{
	/// <summary> The dimension count. </summary>
	public const int DIMENSIONS = 4;
	/// <summary>
	/// The invariant type name for this vector.
	/// Equal to <c>"System.UInt64"</c>.
	/// </summary>
	public const string BASE_TYPENAME = "System.UInt64";
	/// <summary> The minimum aspect ratio between any two dimensions for this type. For signed vectors, this may notionally be 1, but is 0 for all unsigned vectors. </summary>
	public const ulong COMPONENT_RATIO = 0;

	/// <summary> The X component of the vector. May be aliased by name. </summary>
    public readonly ulong x;
    /// <summary> The Y component of the vector. May be aliased by name. </summary>
    public readonly ulong y;
    /// <summary> The Z component of the vector. May be aliased by name. </summary>
    public readonly ulong z;
    /// <summary> The W component of the vector. May be aliased by name. </summary>
    public readonly ulong w;

	/// <inheritdoc />
    [System.Text.Json.Serialization.JsonIgnore]
    public int Dimensions => 4;

	/// <summary> The zero vector. </summary>
    public static ulong4 Zero => new(0, 0, 0, 0);
	/// <summary> A vector with all 1s. </summary>
    public static ulong4 One => new(1, 1, 1, 1);

	/// <summary> A vector with minimum values in all dimensions. </summary>
    public static ulong4 MinValue => new(ulong.MinValue, ulong.MinValue, ulong.MinValue, ulong.MinValue);
	/// <summary> A vector with maximum values in all dimensions. </summary>
    public static ulong4 MaxValue => new(ulong.MaxValue, ulong.MaxValue, ulong.MaxValue, ulong.MaxValue);

	/// <summary> The X component of the vector. </summary>
    [JsonPropertyName("x")]
    [JsonProperty(PropertyName = "x")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong X => x;
	/// <summary> The Y component of the vector. </summary>
    [JsonPropertyName("y")]
    [JsonProperty(PropertyName = "y")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong Y => y;
	/// <summary> The Z component of the vector. </summary>
    [JsonPropertyName("z")]
    [JsonProperty(PropertyName = "z")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong Z => z;
	/// <summary> The W component of the vector. </summary>
    [JsonPropertyName("w")]
    [JsonProperty(PropertyName = "w")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong W => w;

	/// <summary>
	/// The component value at the given memory index, where x corresponds to 0, y to 1, up to w corresponding to 3.
	/// </summary>
	/// <param name="n">The index into this vector.</param>
	/// <returns>The indexed value.</returns>
    public ulong this[int n] { [MethodImpl(MethodImplOptions.AggressiveInlining)][Pure] get => n switch {
		0 => x,
		1 => y,
		2 => z,
		3 => w,
		_ => default
	}; }
	/// <summary>
	/// The component value at the given memory index as enumerated by <paramref name="index"/>, where x corresponds to 0, y to 1, up to w corresponding to 3.
	/// </summary>
	/// <param name="index">The index into this vector.</param>
	/// <returns>The indexed value.</returns>
    [Pure] public ulong GetElement(int index) => this[index];
	/// <summary>
	/// The component value at the given memory index as enumerated by <paramref name="axis"/>, where x corresponds to 0, y to 1, up to w corresponding to 3.
	/// </summary>
	/// <param name="axis">The index into this vector.</param>
	/// <returns>The indexed value.</returns>
    [Pure] public ulong GetElement(Axis4D axis) => this[(byte)axis];
	/// <summary>
	/// Generate a new vector where the value at index <paramref name="index"/> has been replaced with <paramref name="value"/>.
	/// </summary>
	/// <param name="value">The value to set.</param>
	/// <param name="index">The index to set.</param>
	/// <returns>The updated vector.</returns>
	[Pure] public ulong4 SetComponent(ulong value, int index) => index switch {
		0 => new ulong4(value, this.y, this.z, this.w),
		1 => new ulong4(this.x, value, this.z, this.w),
		2 => new ulong4(this.x, this.y, value, this.w),
		3 => new ulong4(this.x, this.y, this.z, value),
		_ => throw new System.Exception("Invalid vector element index")
	};

	/// <summary>
	/// Generate a new vector where the x value has been replaced with <paramref name="value"/>.
	/// </summary>
	/// <param name="value">The value to set.</param>
	/// <returns>The updated vector.</returns>
    [Pure] public ulong4 SetX(ulong value) => SetComponent(value, 0);
	/// <summary>
	/// Generate a new vector where the y value has been replaced with <paramref name="value"/>.
	/// </summary>
	/// <param name="value">The value to set.</param>
	/// <returns>The updated vector.</returns>
    [Pure] public ulong4 SetY(ulong value) => SetComponent(value, 1);
	/// <summary>
	/// Generate a new vector where the z value has been replaced with <paramref name="value"/>.
	/// </summary>
	/// <param name="value">The value to set.</param>
	/// <returns>The updated vector.</returns>
    [Pure] public ulong4 SetZ(ulong value) => SetComponent(value, 2);
	/// <summary>
	/// Generate a new vector where the w value has been replaced with <paramref name="value"/>.
	/// </summary>
	/// <param name="value">The value to set.</param>
	/// <returns>The updated vector.</returns>
    [Pure] public ulong4 SetW(ulong value) => SetComponent(value, 3);
	/// <inheritdoc/>
    public object GetBoxedElement(int n) => this[n];
	/// <inheritdoc/>
    public object GetWithElementsAveraged() { ulong c = (ulong)MathX.AvgComponent((float4)this); return new ulong4(c, c, c, c); }
	/// <inheritdoc/>
    public object GetWithAllElementsSetTo(int n) { ulong c = this[n]; return new ulong4(c, c, c, c); }
	/// <inheritdoc cref="INumericVector.Normalized" />
    [System.Text.Json.Serialization.JsonIgnore] object INumericVector.Normalized => this.Normalized;

	/// <inheritdoc/>
    [System.Text.Json.Serialization.JsonIgnore] public Type ElementType => typeof(ulong);
	/// <summary>
	/// The squared magnitude of the vector.
	/// </summary>
    [System.Text.Json.Serialization.JsonIgnore] public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)][Pure] get => (float)x * x + (float)y * y + (float)z * z + (float)w * w; }
	/// <summary>
	/// The magnitude of the vector.
	/// </summary>
    [System.Text.Json.Serialization.JsonIgnore] public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)][Pure] get => MathX.Sqrt(this.SqrMagnitude); }
	/// <summary>
	/// The vector converted to float4 and scaled to unit length.
	/// </summary>
    [System.Text.Json.Serialization.JsonIgnore] public float4 Normalized => ((float4)this).Normalized;
	#region JsonConstructor
	/// <summary>
	/// Constructs a new vector from its component values.
	/// </summary>
	/// <param name="x">The x coordinate.</param>
	/// <param name="y">The y coordinate.</param>
	/// <param name="z">The z coordinate.</param>
	/// <param name="w">The w coordinate.</param>
	[Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
	#endregion
	public ulong4(ulong x = default, ulong y = default, ulong z = default, ulong w = default)
    {
        // The parameter names x, y, z and w must stay equal to the JSON property names "x", "y",
        // "z" and "w". Both Newtonsoft.Json and System.Text.Json bind through this constructor
        // because the fields are read-only, and they match constructor parameters to properties by
        // name. Renaming a parameter would stop that component from being read. Every parameter
        // defaults to 0, so new ulong4(5) gives [5; 0; 0; 0].
        this.x = x;
        this.y = y;
        this.z = z;
        this.w = w;
    }
    /// <summary>
    /// Constructs a new vector from another of the same type. A copy constructor.
    /// </summary>
    /// <param name="xyzw">The vector to copy.</param>
    public ulong4(ulong4 xyzw) { this = xyzw; }
    /// <summary>
    /// Constructs a new vector from a smaller vector and component values.
    /// </summary>
    /// <param name="xy">The x and y components from a vector to copy.</param>
    /// <param name="z">The z component value.</param>
    /// <param name="w">The w component value.</param>
    public ulong4(in ulong2 xy, ulong z, ulong w) : this(xy.x, xy.y, z, w) { }
    /// <summary>
    /// Constructs a new vector from a smaller vector and component values.
    /// </summary>
    /// <param name="x">The x component value.</param>
    /// <param name="yz">The y and z components from a vector to copy.</param>
    /// <param name="w">The w component value.</param>
    public ulong4(ulong x, in ulong2 yz, ulong w) : this(x, yz.x, yz.y, w) { }
    /// <summary>
    /// Constructs a new vector from a smaller vector and component values.
    /// </summary>
    /// <param name="x">The x component value.</param>
    /// <param name="y">The y component value.</param>
    /// <param name="zw">The z and w components from a vector to copy.</param>
    public ulong4(ulong x, ulong y, in ulong2 zw) : this(x, y, zw.x, zw.y) { }
    /// <summary>
    /// Constructs a new vector from two smaller vectors.
    /// </summary>
    /// <param name="xy">The x and y components from a vector to copy.</param>
    /// <param name="zw">The z and w components from a vector to copy.</param>
    public ulong4(in ulong2 xy, in ulong2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
    /// <summary>
    /// Constructs a new vector from a smaller vector and a component value.
    /// </summary>
    /// <param name="xyz">The x, y, and z components from a vector to copy.</param>
    /// <param name="w">The w component value.</param>
    public ulong4(in ulong3 xyz, ulong w) : this(xyz.x, xyz.y, xyz.z, w) { }
    /// <summary>
    /// Constructs a new vector from a component value and a smaller vector.
    /// </summary>
    /// <param name="x">The x component value.</param>
    /// <param name="yzw">The y, z, and w components from a vector to copy.</param>
    public ulong4(ulong x, in ulong3 yzw) : this(x, yzw.x, yzw.y, yzw.z) { }

	/// <summary>
	/// The string representation of the vector, using the invariant culture.
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	/// <inheritdoc cref="ToString()" />
	public string ToString(IFormatProvider provider) => $"[{ToStringBase(provider)}]";
	/// <summary>
	/// The string representation of the vector without its enclosing brackets.
	/// </summary>
	/// <param name="provider">The formatting provider to use.</param>
	/// <param name="separator">The separator to insert between elements.</param>
	/// <returns>The string without brackets.</returns>
	public string ToStringBase(IFormatProvider provider, string separator = ";")
        => $"{x.ToString(provider)}{separator} {y.ToString(provider)}{separator} {z.ToString(provider)}{separator} {w.ToString(provider)}";
	/// <summary>
	/// The string representation of the vector with a format to be used for individual components.
	/// </summary>
	/// <param name="elementFormat">A numeric format to use on each component.</param>
	/// <returns>The formatted string.</returns>
	public string ToString(string elementFormat) => $"[{ToStringBase(elementFormat)}]";
	/// <inheritdoc cref="ToStringBase(IFormatProvider, string)" />
	public string ToStringBase(string elementFormat, string separator = ";")
        => $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}{separator} {z.ToString(elementFormat)}{separator} {w.ToString(elementFormat)}";
	/// <summary>
	/// The string representation of the vector with a format to be used for individual components.
	/// </summary>
	/// <param name="elementFormat">A component format to use on each component.</param>
	/// <param name="provider">The format provider to use when formatting components.</param>
	/// <returns>The string, formatted using the element format and format provider.</returns>
	public string ToString(string elementFormat, IFormatProvider provider) => $"[{ToStringBase(elementFormat, provider)}]";
	/// <inheritdoc cref="ToStringBase(IFormatProvider, string)" />
	public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
        => $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}{separator} {z.ToString(elementFormat, provider)}{separator} {w.ToString(elementFormat, provider)}";
	/// <summary>
	/// Returns the string representation of this vector using its constructor syntax.
	/// </summary>
	/// <param name="overrideType">The alias of the type to use in code.</param>
	/// <returns>The code string.</returns>
    public string ToStringConstructor(string overrideType = null) => $"new {overrideType ?? "ulong4"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + PrimitiveCodeHelper.ToCodeLiteral(w)})";

    #region Parsing

    /// <summary>
    /// Parses a string matching the result of <see cref="ToString()"/> into a valid vector.
    /// </summary>
    public static ulong4 Parse(string s) { var elements = PrimitivesUtility.ExtractElements(s, count: DIMENSIONS); return new ulong4(ulong.Parse(elements[0]), ulong.Parse(elements[1]), ulong.Parse(elements[2]), ulong.Parse(elements[3])); }
    /// <inheritdoc cref="Parse(string)"/>
    public static ulong4 Parse(string s, IFormatProvider provider) { var elements = PrimitivesUtility.ExtractElements(s, count: DIMENSIONS); return new ulong4(ulong.Parse(elements[0], provider), ulong.Parse(elements[1], provider), ulong.Parse(elements[2], provider), ulong.Parse(elements[3], provider)); }
    /// <inheritdoc cref="Parse(string)"/>
    public static ulong4 Parse(string s, NumberStyles style) { var elements = PrimitivesUtility.ExtractElements(s, count: DIMENSIONS); return new ulong4(ulong.Parse(elements[0], style), ulong.Parse(elements[1], style), ulong.Parse(elements[2], style), ulong.Parse(elements[3], style)); }
    /// <inheritdoc cref="Parse(string)"/>
    public static ulong4 Parse(string s, NumberStyles style, IFormatProvider provider) { var elements = PrimitivesUtility.ExtractElements(s, count: DIMENSIONS); return new ulong4(ulong.Parse(elements[0], style, provider), ulong.Parse(elements[1], style, provider), ulong.Parse(elements[2], style, provider), ulong.Parse(elements[3], style, provider)); }

    /// <inheritdoc cref="Parse(string)"/>
    public static bool TryParse(string s, out ulong4 val)
    {
        var elements = PrimitivesUtility.ExtractElements(s, count: DIMENSIONS);
        // A null element list means the string could not be split into four components. The out
        // parameter must still be assigned before returning, so it is set to the zero vector.
        if (elements == null) { val = default; return false; }
        // All four elements are parsed, even when an earlier one has already failed. This overload
        // uses NumberStyles.Integer and the current culture, while ToString() always writes with
        // the invariant culture. A negative element such as "-1", or a value above ulong.MaxValue,
        // makes that element fail instead of wrapping around.
        bool px = ulong.TryParse(elements[0], out var x); bool py = ulong.TryParse(elements[1], out var y); bool pz = ulong.TryParse(elements[2], out var z); bool pw = ulong.TryParse(elements[3], out var w);
        // A result is produced only when all four elements parse. A partly parsed vector is never
        // returned, so one bad element rejects the whole string.
        if (px && py && pz && pw) { val = new(x, y, z, w); return true; }
        // On failure the out value is the zero vector. The method returns false, so a caller
        // cannot tell this apart from a real [0; 0; 0; 0] without checking the return value.
        val = default;
        return false;
    }

    /// <inheritdoc cref="Parse(string)"/>
    public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out ulong4 val)
    {
        var elements = PrimitivesUtility.ExtractElements(s, count: DIMENSIONS);
        // As in the culture-free overload, a null element list fails at once and leaves the zero
        // vector in the out value.
        if (elements == null) { val = default; return false; }
        // The same style and provider are applied to every element. For example, with
        // NumberStyles.HexNumber, elements "ff", "10", "0" and "1" give [255; 16; 0; 1]. A style
        // that allows a leading sign still rejects negative values, because they lie outside the
        // ulong range.
        bool px = ulong.TryParse(elements[0], numberStyles, formatProvider, out var x); bool py = ulong.TryParse(elements[1], numberStyles, formatProvider, out var y); bool pz = ulong.TryParse(elements[2], numberStyles, formatProvider, out var z); bool pw = ulong.TryParse(elements[3], numberStyles, formatProvider, out var w);
        // The vector is built only after all four elements succeed, so a failed element never
        // leaves partial components behind.
        if (px && py && pz && pw) { val = new(x, y, z, w); return true; }
        val = default;
        return false;
    }

    #endregion

    #region Mask Ops
    /// <summary>
    /// Returns a copy of this vector where all components are kept if the mask bool is true, or
    /// replaced with <paramref name="masked"/> if it is false. 
    /// </summary>
    /// <param name="mask">The mask describing whether each component should retain its value.</param>
    /// <param name="masked">The value to replace components with if their mask value is false.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public ulong4 Mask(bool4 mask, ulong masked = default) => new(mask.x ? this.x : masked, mask.y ? this.y : masked, mask.z ? this.z : masked, mask.w ? this.w : masked);

    /// <inheritdoc cref="Mask(bool4, ulong)" />
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public ulong4 Mask(bool4 mask, in ulong4 masked) => new(mask.x ? this.x : masked.x, mask.y ? this.y : masked.y, mask.z ? this.z : masked.z, mask.w ? this.w : masked.w);

    #endregion

    #region Binary Operators
    /// <inheritdoc cref="ulong4.UnaryInv(ulong4)"/>
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator ~(in ulong4 v) => new(~v.x, ~v.y, ~v.z, ~v.w);

	/// <inheritdoc cref="Add(ulong4, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(in ulong4 a, in ulong4 b) => new(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
	/// <summary>
	/// Returns the piecewise component sum of the two vectors.
	/// Component wraps for the type
	/// </summary>
	/// <param name="a">The first.</param>
	/// <param name="b">The second.</param>
	/// <returns>The sum.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Add(ref ulong4 a, ref ulong4 b) => new(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, float)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator +(in ulong4 v, float n) => new((float)v.x + n, (float)v.y + n, (float)v.z + n, (float)v.w + n);

	/// <inheritdoc cref="ulong4.Add(float, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator +(float n, in ulong4 v) => new(n + (float)v.x, n + (float)v.y, n + (float)v.z, n + (float)v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, double)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator +(in ulong4 v, double n) => new((double)v.x + n, (double)v.y + n, (double)v.z + n, (double)v.w + n);

	/// <inheritdoc cref="ulong4.Add(double, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator +(double n, in ulong4 v) => new(n + (double)v.x, n + (double)v.y, n + (double)v.z, n + (double)v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, byte)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(in ulong4 v, byte n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <inheritdoc cref="ulong4.Add(byte, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(byte n, in ulong4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, sbyte)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in ulong4 v, sbyte n) => new((long)v.x + (long)n, (long)v.y + (long)n, (long)v.z + (long)n, (long)v.w + (long)n);

	/// <inheritdoc cref="ulong4.Add(sbyte, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(sbyte n, in ulong4 v) => new((long)n + (long)v.x, (long)n + (long)v.y, (long)n + (long)v.z, (long)n + (long)v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, ushort)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(in ulong4 v, ushort n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <inheritdoc cref="ulong4.Add(ushort, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(ushort n, in ulong4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, short)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in ulong4 v, short n) => new((long)v.x + (long)n, (long)v.y + (long)n, (long)v.z + (long)n, (long)v.w + (long)n);

	/// <inheritdoc cref="ulong4.Add(short, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(short n, in ulong4 v) => new((long)n + (long)v.x, (long)n + (long)v.y, (long)n + (long)v.z, (long)n + (long)v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, int)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in ulong4 v, int n) => new((long)v.x + (long)n, (long)v.y + (long)n, (long)v.z + (long)n, (long)v.w + (long)n);

	/// <inheritdoc cref="ulong4.Add(int, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(int n, in ulong4 v) => new((long)n + (long)v.x, (long)n + (long)v.y, (long)n + (long)v.z, (long)n + (long)v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, uint)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(in ulong4 v, uint n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <inheritdoc cref="ulong4.Add(uint, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(uint n, in ulong4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, long)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in ulong4 v, long n) => new((long)v.x + n, (long)v.y + n, (long)v.z + n, (long)v.w + n);

	/// <inheritdoc cref="ulong4.Add(long, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(long n, in ulong4 v) => new(n + (long)v.x, n + (long)v.y, n + (long)v.z, n + (long)v.w);

	/// <inheritdoc cref="ulong4.Add(ulong4, ulong)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(in ulong4 v, ulong n) => new(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <inheritdoc cref="ulong4.Add(ulong, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator +(ulong n, in ulong4 v) => new(n + v.x, n + v.y, n + v.z, n + v.w);
	
	/// <inheritdoc cref="Subtract(ulong4, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(in ulong4 a, in ulong4 b) => new(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
	/// <summary>
	/// Returns the piecewise component difference of the two vectors.
	/// </summary>
	/// <param name="a">The first.</param>
	/// <param name="b">The second.</param>
	/// <returns>The difference.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Subtract(ref ulong4 a, ref ulong4 b) => new(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, float)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator -(in ulong4 v, float n) => new((float)v.x - n, (float)v.y - n, (float)v.z - n, (float)v.w - n);

	/// <inheritdoc cref="ulong4.Subtract(float, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator -(float n, in ulong4 v) => new(n - (float)v.x, n - (float)v.y, n - (float)v.z, n - (float)v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, double)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator -(in ulong4 v, double n) => new((double)v.x - n, (double)v.y - n, (double)v.z - n, (double)v.w - n);

	/// <inheritdoc cref="ulong4.Subtract(double, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator -(double n, in ulong4 v) => new(n - (double)v.x, n - (double)v.y, n - (double)v.z, n - (double)v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, byte)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(in ulong4 v, byte n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <inheritdoc cref="ulong4.Subtract(byte, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(byte n, in ulong4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, sbyte)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in ulong4 v, sbyte n) => new((long)v.x - (long)n, (long)v.y - (long)n, (long)v.z - (long)n, (long)v.w - (long)n);

	/// <inheritdoc cref="ulong4.Subtract(sbyte, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(sbyte n, in ulong4 v) => new((long)n - (long)v.x, (long)n - (long)v.y, (long)n - (long)v.z, (long)n - (long)v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, ushort)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(in ulong4 v, ushort n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <inheritdoc cref="ulong4.Subtract(ushort, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(ushort n, in ulong4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, short)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in ulong4 v, short n) => new((long)v.x - (long)n, (long)v.y - (long)n, (long)v.z - (long)n, (long)v.w - (long)n);

	/// <inheritdoc cref="ulong4.Subtract(short, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(short n, in ulong4 v) => new((long)n - (long)v.x, (long)n - (long)v.y, (long)n - (long)v.z, (long)n - (long)v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, int)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in ulong4 v, int n) => new((long)v.x - (long)n, (long)v.y - (long)n, (long)v.z - (long)n, (long)v.w - (long)n);

	/// <inheritdoc cref="ulong4.Subtract(int, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(int n, in ulong4 v) => new((long)n - (long)v.x, (long)n - (long)v.y, (long)n - (long)v.z, (long)n - (long)v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, uint)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(in ulong4 v, uint n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <inheritdoc cref="ulong4.Subtract(uint, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(uint n, in ulong4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, long)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in ulong4 v, long n) => new((long)v.x - n, (long)v.y - n, (long)v.z - n, (long)v.w - n);

	/// <inheritdoc cref="ulong4.Subtract(long, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(long n, in ulong4 v) => new(n - (long)v.x, n - (long)v.y, n - (long)v.z, n - (long)v.w);

	/// <inheritdoc cref="ulong4.Subtract(ulong4, ulong)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(in ulong4 v, ulong n) => new(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <inheritdoc cref="ulong4.Subtract(ulong, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator -(ulong n, in ulong4 v) => new(n - v.x, n - v.y, n - v.z, n - v.w);
	
	/// <inheritdoc cref="Multiply(ulong4, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(in ulong4 a, in ulong4 b) => new(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
	/// <summary>
	/// Returns the piecewise component product of the two vectors.
	/// </summary>
	/// <param name="a">The first.</param>
	/// <param name="b">The second.</param>
	/// <returns>The product.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Multiply(ref ulong4 a, ref ulong4 b) => new(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, float)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(in ulong4 v, float n) => new((float)v.x * n, (float)v.y * n, (float)v.z * n, (float)v.w * n);

	/// <inheritdoc cref="ulong4.Multiply(float, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(float n, in ulong4 v) => new(n * (float)v.x, n * (float)v.y, n * (float)v.z, n * (float)v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, double)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(in ulong4 v, double n) => new((double)v.x * n, (double)v.y * n, (double)v.z * n, (double)v.w * n);

	/// <inheritdoc cref="ulong4.Multiply(double, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(double n, in ulong4 v) => new(n * (double)v.x, n * (double)v.y, n * (double)v.z, n * (double)v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, byte)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(in ulong4 v, byte n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <inheritdoc cref="ulong4.Multiply(byte, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(byte n, in ulong4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, sbyte)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in ulong4 v, sbyte n) => new((long)v.x * (long)n, (long)v.y * (long)n, (long)v.z * (long)n, (long)v.w * (long)n);

	/// <inheritdoc cref="ulong4.Multiply(sbyte, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(sbyte n, in ulong4 v) => new((long)n * (long)v.x, (long)n * (long)v.y, (long)n * (long)v.z, (long)n * (long)v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, ushort)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(in ulong4 v, ushort n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <inheritdoc cref="ulong4.Multiply(ushort, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(ushort n, in ulong4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, short)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in ulong4 v, short n) => new((long)v.x * (long)n, (long)v.y * (long)n, (long)v.z * (long)n, (long)v.w * (long)n);

	/// <inheritdoc cref="ulong4.Multiply(short, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(short n, in ulong4 v) => new((long)n * (long)v.x, (long)n * (long)v.y, (long)n * (long)v.z, (long)n * (long)v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, int)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in ulong4 v, int n) => new((long)v.x * (long)n, (long)v.y * (long)n, (long)v.z * (long)n, (long)v.w * (long)n);

	/// <inheritdoc cref="ulong4.Multiply(int, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(int n, in ulong4 v) => new((long)n * (long)v.x, (long)n * (long)v.y, (long)n * (long)v.z, (long)n * (long)v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, uint)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(in ulong4 v, uint n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <inheritdoc cref="ulong4.Multiply(uint, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(uint n, in ulong4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, long)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in ulong4 v, long n) => new((long)v.x * n, (long)v.y * n, (long)v.z * n, (long)v.w * n);

	/// <inheritdoc cref="ulong4.Multiply(long, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(long n, in ulong4 v) => new(n * (long)v.x, n * (long)v.y, n * (long)v.z, n * (long)v.w);

	/// <inheritdoc cref="ulong4.Multiply(ulong4, ulong)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(in ulong4 v, ulong n) => new(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <inheritdoc cref="ulong4.Multiply(ulong, ulong4)"/>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator *(ulong n, in ulong4 v) => new(n * v.x, n * v.y, n * v.z, n * v.w);
	
	/// <summary>
	/// Returns the piecewise component ratio of the two vectors.
	/// </summary>
	/// <param name="a">The numerator.</param>
	/// <param name="b">The denominator.</param>
	/// <returns>The quotient.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 operator /(in ulong4 a, in ulong4 b) => new(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
    #endregion
}
