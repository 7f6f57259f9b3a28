using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

// ReSharper disable once CheckNamespace

namespace Elements.Core;

[StructLayout(LayoutKind.Sequential)]
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct ushort4 : IVector<ushort>, IVector, System.IEquatable<ushort4>, IFormattable, INumericVector
{
	/// <summary>The number of dimensions in this vector type.</summary>
	public const int DIMENSIONS = 4;

	/// <summary>The full name of the base type this vector represents.</summary>
	public const string BASE_TYPENAME = "System.UInt16";

	/// <summary>A value used when dividing by this vector's components or magnitude to avoid a potential divide-by-zero error.</summary>
	public const ushort COMPONENT_RATIO = default;
		

	/// <summary>The X component of the vector.</summary>
	public readonly ushort x;

	/// <summary>The Y component of the vector.</summary>
	public readonly ushort y;

	/// <summary>The Z component of the vector.</summary>
	public readonly ushort z;

	/// <summary>The W component of the vector.</summary>
	public readonly ushort w;
		
	/// <inheritdoc />
	[JsonIgnore] public int Dimensions => 4;

	/// <summary>Returns a vector with all elements set to zero.</summary>
	public static ushort4 Zero { get; } = new ushort4(0, 0, 0, 0);
		

	/// <summary>Returns a vector with all elements set to one.</summary>
	public static ushort4 One { get; } = new ushort4(1, 1, 1, 1);
		

	/// <summary>Returns a vector with all elements set to the minimum possible value.</summary>
	public static ushort4 MinValue { get; } = new ushort4(ushort.MinValue, ushort.MinValue, ushort.MinValue, ushort.MinValue);
		

	/// <summary>Returns a vector with all elements set to the maximum possible value.</summary>
	public static ushort4 MaxValue { get; } = new ushort4(ushort.MaxValue, ushort.MaxValue, ushort.MaxValue, ushort.MaxValue);
		

	/// <summary>The X component of the vector.</summary>
	[JsonPropertyName("x")]
	[Newtonsoft.Json.JsonProperty(PropertyName = "x")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort X => x;

	/// <summary>The Y component of the vector.</summary>
	[JsonPropertyName("y")]
	[Newtonsoft.Json.JsonProperty(PropertyName = "y")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort Y => y;

	/// <summary>The Z component of the vector.</summary>
	[JsonPropertyName("z")]
	[Newtonsoft.Json.JsonProperty(PropertyName = "z")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort Z => z;

	/// <summary>The W component of the vector.</summary>
	[JsonPropertyName("w")]
	[Newtonsoft.Json.JsonProperty(PropertyName = "w")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort W => w;

    /// <summary>
    /// Reads a component by index, with 0 to 3 giving x, y, z and w. Any other index, negative ones
    /// included, yields 0 instead of throwing, so v[4] and v[-1] both read as 0. GetElement,
    /// GetBoxedElement and GetWithAllElementsSetTo pass their index straight through and share this
    /// rule.
    /// </summary>
    public ushort this[int n]
    {
	    // AggressiveInlining is only a hint to the JIT, and removing it changes no result.
	    [MethodImpl(MethodImplOptions.AggressiveInlining)]
	    get => n switch
	    {
		    0 => x,
		    1 => y,
		    2 => z,
		    3 => w,
		    _ => 0
	    };
    }
   
    /// <summary>Gets a component of the vector without checking for an out-of-bounds index.</summary>
	/// <param name="index">The index of the element to retrieve.</param>
	/// <returns>The value of the element at the index.</returns>
	public ushort GetElement(int index) => this[index];
	
	/// <summary>Gets a component of the vector using the provided axis, without bounds checking.</summary>
	/// <param name="axis">The element of the vector to retrieve.</param>
	/// <returns>The value of the element at that axis.</returns>
	public ushort GetElement(Axis4D axis) => this[(byte)axis];
	
	/// <summary>Returns a copy of this vector with the selected component replaced with the specified value.</summary>
	/// <param name="value">The value to replace the selected component of this vector with.</param>
	/// <param name="index">The index of the element to replace. This is an unchecked value, and should be between 0 and the value of Dimensions - 1, inclusive.</param>
	/// <returns>A new vector with the selected component replaced with the specified value.</returns>
	/// <exception cref="Exception">Invalid vector element index</exception>
	public ushort4 SetComponent(ushort value, int index)
	{
		// Unlike the indexer, which reads 0 for a bad index, this throws for anything outside 0 to
		// 3. SetX through SetW rely on 0 to 3 matching x, y, z and w. Because the struct is
		// readonly, each case builds a new vector and leaves this one as it was, so callers must
		// use the return value.
		return index switch
		{
			0 => new ushort4(value, y, z, w),
			1 => new ushort4(x, value, z, w),
			2 => new ushort4(x, y, value, w),
			3 => new ushort4(x, y, z, value),
			_ => throw new Exception("Invalid vector element index"),
		};
	}

	/// <summary>Convenience method for SetComponent() with X.</summary>
	public ushort4 SetX(ushort value) => SetComponent(value, 0);

	/// <summary>Convenience method for SetComponent() with Y.</summary>
	public ushort4 SetY(ushort value) => SetComponent(value, 1);

	/// <summary>Convenience method for SetComponent() with Z.</summary>
	public ushort4 SetZ(ushort value) => SetComponent(value, 2);

	/// <summary>Convenience method for SetComponent() with W.</summary>
	public ushort4 SetW(ushort value) => SetComponent(value, 3);
	
	/// <summary>Retrieves a vector element without bounds checking by providing an integer index.</summary>
	/// <param name="n">The index of the element to retrieve. This index must be between 0 and 3 or unset behavior will occur.</param>
	/// <returns>The value of the vector component at that index, as a boxed ushort.</returns>
	public object GetBoxedElement(int n) => this[n];

	/// <summary>
	/// Creates a new boxed vector whose components are replaced with the average of this vector's.
	/// </summary>
	/// <returns>A new boxed vector with all components set to the same value, the average of all of this vector's components.</returns>
	public object GetWithElementsAveraged()
	{
		// The components go through float4 before averaging. The float result is then cast back
		// with (ushort), which drops any fraction rather than rounding, so an average of 1.75
		// comes out as 1 in every component.
		var avg = MathX.AvgComponent((float4)this);
		// The one truncated average goes into all four slots, and the new vector is boxed because
		// the return type is object.
		return new ushort4((ushort)avg, (ushort)avg, (ushort)avg, (ushort)avg);
	}
		
	/// <summary>
	/// Returns a new boxed vector whose components are set to the value of a component of this vector selected by an index.
	/// </summary>
	/// <param name="n">A component index from 0 to 3 inclusive of the vector which will be considered for substitution.</param>
	/// <returns>A new vector with all components set to the same value, the component of this vector selected by the provided index.</returns>
	public object GetWithAllElementsSetTo(int n)
	{
		// An index outside 0 to 3 reads as 0 through the indexer, so the result is then the zero
		// vector rather than an exception.
		var val = this[n];
		return new ushort4(val, val, val, val);
	}
	
	/// <summary>
	/// Gets the Type this vector represents.
	/// </summary>
	[JsonIgnore] public Type ElementType => typeof(ushort);

	#region Instance

	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	[JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public ushort4(ushort x = default, ushort y = default, ushort z = default, ushort w = default)
	{
		// Both JSON serializers build the vector through this constructor. The parameter names
		// match the JSON names x, y, z and w, which is how the values are bound, so the two must
		// stay in step when either is renamed. A property absent from the JSON takes the parameter
		// default of 0.
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	public ushort4(ushort4 xyzw)
	{
		// Assigning this copies all four fields at once, which a readonly struct allows only
		// inside a constructor.
		this = xyzw;
	}

	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	public ushort4(in ushort2 xy, ushort z, ushort w) : this(xy.x, xy.y, z, w) { }
		
	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	public ushort4(ushort x, in ushort2 yz, ushort w) : this(x, yz.x, yz.y, w) { }
		
	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	public ushort4(ushort x, ushort y, in ushort2 zw) : this(x, y, zw.x, zw.y) { }
		
	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	public ushort4(in ushort2 xy, in ushort2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
		
	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	public ushort4(in ushort3 xyz, ushort w) : this(xyz.x, xyz.y, xyz.z, w) { }
		
	/// <summary>
	/// Initializes a new instance of the vector.
	/// </summary>
	public ushort4(ushort x, in ushort3 yzw) : this(x, yzw.x, yzw.y, yzw.z) { }
	#endregion

	#region Instance Methods & Properties

	/// <inheritdoc />
	[JsonIgnore]
	object INumericVector.Normalized => Normalized;
	
	/// <summary>
	/// The square magnitude (squared euclidean length) of the vector.
	/// </summary>
	[JsonIgnore]
	public float SqrMagnitude
	{
		// Each component is widened to float before multiplying. Left as ushort, the products
		// would be int, and 65535 * 65535 = 4,294,836,225 already overflows int. For MaxValue the
		// sum is about 1.718e10. Float holds whole numbers exactly only up to 16,777,216, so
		// larger sums come back rounded. A small case: (3, 4, 0, 0) gives 25.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => ((float)x * x + (float)y * y + (float)z * z + (float)w * w);
	}

	/// <summary>
	/// The vector as float4 scaled to unit length; integer components cannot hold it.
	/// </summary>
	[JsonIgnore]
	public float4 Normalized => ((float4)this).Normalized;

	/// <summary>
	/// The length of the vector (magnitude).
	/// </summary>
	[JsonIgnore]
	public float Magnitude
	{
		// The result is a float and carries over any rounding SqrMagnitude has for large
		// components. The zero vector gives 0.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => MathX.Sqrt(SqrMagnitude);
	}

	/// <summary>Returns a string representation using the invariant culture to format values.</summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	
	/// <inheritdoc />
	public string ToString(IFormatProvider provider) => '[' + ToStringBase(provider, ";") + ']';

	/// <inheritdoc />
	public string ToStringBase(IFormatProvider provider, string separator = ";") => x.ToString(provider) + separator + ' ' + y.ToString(provider) + separator + ' ' + z.ToString(provider) + separator + ' ' + w.ToString(provider);

	/// <inheritdoc />
	public string ToString(string elementFormat) => '[' + ToStringBase(elementFormat, ";") + ']';
	
	/// <inheritdoc />
	public string ToStringBase(string elementFormat, string separator = ";") => x.ToString(elementFormat) + separator + ' ' + y.ToString(elementFormat) + separator + ' ' + z.ToString(elementFormat) + separator + ' ' + w.ToString(elementFormat);

	/// <inheritdoc />
	public string ToString(string elementFormat, IFormatProvider provider) => '[' + ToStringBase(elementFormat, provider, ";") + ']';

	/// <inheritdoc />
	public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString(elementFormat, provider) + separator + ' ' + y.ToString(elementFormat, provider) + separator + ' ' + z.ToString(elementFormat, provider) + separator + ' ' + w.ToString(elementFormat, provider);

	/// <summary>Returns a possibly pasteable C# string that can be used to construct this vector.</summary>
	/// <param name="overrideType">Optionally provide a fake type name it will be constructed with. Useful for pasting into similar representations in other programming languages!</param>
	public string ToStringConstructor(string overrideType = null) => $"new {overrideType ?? nameof(ushort4)}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + PrimitiveCodeHelper.ToCodeLiteral(w)})";

	#endregion

	#region Static Methods
	
	#region Parse Methods

	/// <summary>
	/// Converts the string representation of the vector to its four-element vector equivalent.
	/// </summary>
	/// <param name="s">A string in the format "&lt;n, n, n, n&gt;".</param>
	/// <returns>A new vector parsed from the given string.</returns>
	public static ushort4 Parse(string s)
	{
		// ushort.Parse here uses the current culture, while ToString() writes with the invariant
		// culture. Pass a provider when the text must read the same everywhere. Each element must
		// be a whole number from 0 to 65535: "-1" or "70000" makes ushort.Parse throw
		// OverflowException, and non-digits throw FormatException, so no half-parsed vector is
		// ever returned.
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ushort4(ushort.Parse(elements[0]), ushort.Parse(elements[1]), ushort.Parse(elements[2]), ushort.Parse(elements[3]));
	}

	/// <summary>
	/// Converts the string representation of the vector to its four-element vector equivalent.
	/// </summary>
	/// <param name="s">A string in the format "&lt;n, n, n, n&gt;".</param>
	/// <param name="provider">An IFormatProvider that supplies culture-specific parsing information.</param>
	/// <returns>A new vector parsed from the given string.</returns>
	public static ushort4 Parse(string s, IFormatProvider provider)
	{
		// The provider sets the culture while the style stays NumberStyles.Integer, so signs are
		// accepted but group separators and decimals are not.
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ushort4(ushort.Parse(elements[0], provider), ushort.Parse(elements[1], provider), ushort.Parse(elements[2], provider), ushort.Parse(elements[3], provider));
	}

	/// <summary>
	/// Converts the string representation of the vector to its four-element vector equivalent.
	/// </summary>
	/// <param name="s">A string in the format "&lt;n, n, n, n&gt;".</param>
	/// <param name="style">A NumberStyles value that indicates the permitted format of s.</param>
	/// <returns>A new vector parsed from the given string.</returns>
	public static ushort4 Parse(string s, NumberStyles style)
	{
		// The given style applies with the current culture. For example, NumberStyles.HexNumber
		// accepts "FF" as 255, which the default style rejects.
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ushort4(ushort.Parse(elements[0], style), ushort.Parse(elements[1], style), ushort.Parse(elements[2], style), ushort.Parse(elements[3], style));
	}

	/// <summary>
	/// Converts the string representation of the vector to its four-element vector equivalent.
	/// </summary>
	/// <param name="s">A string in the format "&lt;n, n, n, n&gt;".</param>
	/// <param name="style">A NumberStyles value that indicates the permitted format of s.</param>
	/// <param name="provider">An IFormatProvider that supplies culture-specific parsing information.</param>
	/// <returns>A new vector parsed from the given string.</returns>
	public static ushort4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		// With both style and provider given, nothing here depends on the current culture.
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ushort4(ushort.Parse(elements[0], style, provider), ushort.Parse(elements[1], style, provider), ushort.Parse(elements[2], style, provider), ushort.Parse(elements[3], style, provider));
	}

	/// <summary>
	/// Tries to convert the string representation of a vector to its four-element vector equivalent.
	/// A return value indicates whether the conversion succeeded or failed.
	/// </summary>
	/// <param name="s">A string in the format "&lt;n, n, n, n&gt;".</param>
	/// <param name="val">When this method returns, contains the conversion results.</param>
	/// <returns>True if the parse operation was successful, false if it was not.</returns>
	public static bool TryParse(string s, out ushort4 val)
	{
		// When ExtractElements returns null, this returns false before any element is read.
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		if (elements == null)
		{
			// An out parameter must be assigned on every path, so each early return sets val to
			// the zero vector.
			val = default;
			return false;
		}

		// All four elements are parsed before any result is checked. With no style or provider,
		// ushort.TryParse uses NumberStyles.Integer and the current culture, as Parse(string)
		// does.
		bool
			parsedX = ushort.TryParse(elements[0], out var x),
			parsedY = ushort.TryParse(elements[1], out var y),
			parsedZ = ushort.TryParse(elements[2], out var z),
			parsedW = ushort.TryParse(elements[3], out var w);

		// The result is all-or-nothing: one bad element, such as "70000", discards the other three
		// even if they parsed.
		if (parsedX && parsedY && parsedZ && parsedW)
		{
			val = new ushort4(x, y, z, w);
			return true;
		}

		// default is (0, 0, 0, 0), the same as a successful parse of four zeros, so only the
		// return value tells a failure from a real zero vector.
		val = default;
		return false;
	}

	/// <summary>
	/// Converts the string representation of a vector to its four-element vector equivalent, given system number parsing data.
	/// A return value indicates whether the conversion succeeded or failed.
	/// </summary>
	/// <param name="s">A string in the format "&lt;n, n, n, n&gt;".</param>
	/// <param name="numberStyles">An integer that specifies the number styles that are permitted in the parsed string.</param>
	/// <param name="formatProvider">An object that supplies culture-specific parsing information.</param>
	/// <param name="val">When this method returns, contains the conversion results.</param>
	/// <returns>True if the parse operation was successful, false if it was not.</returns>
	public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out ushort4 val)
	{
		// As in the shorter overload, a null array returns false before any element is read.
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		if (elements == null)
		{
			val = default;
			return false;
		}

		// Every element uses the same styles and provider. A style that admits hex or separators
		// widens what counts as a valid vector.
		bool
			parsedX = ushort.TryParse(elements[0], numberStyles, formatProvider, out var x),
			parsedY = ushort.TryParse(elements[1], numberStyles, formatProvider, out var y),
			parsedZ = ushort.TryParse(elements[2], numberStyles, formatProvider, out var z),
			parsedW = ushort.TryParse(elements[3], numberStyles, formatProvider, out var w);

		// As above, one failing element makes the whole parse fail.
		if (parsedX && parsedY && parsedZ && parsedW)
		{
			val = new ushort4(x, y, z, w);
			return true;
		}

		// On failure val is the zero vector, so only the return value tells it from a parsed "0,
		// 0, 0, 0".
		val = default;
		return false;
	}
	#endregion
	#endregion

	#region Basic Operators & Interface Implementations

	#region Logic Operations

	/// <summary>Mask out components of this vector with a mask of bools, setting false components to a provided value.</summary>
	/// <param name="mask">A set of bools to preserve or replace.</param>
	/// <param name="masked">The value to replace unselected values with.</param>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public ushort4 Mask(bool4 mask, ushort masked = default) => new ushort4
	(
		mask.x ? x : masked,
		mask.y ? y : masked,
		mask.z ? z : masked,
		mask.w ? w : masked
	);
	
	/// <summary>Mask out components from this vector with a mask of bools. Replaced with a corresponding element of the masking vector when false.</summary>
	/// <param name="mask">A set of bools to preserve or replace.</param>
	/// <param name="masked">The vector to replace values with.</param>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public ushort4 Mask(bool4 mask, in ushort4 masked) => new ushort4
	(
		mask.x ? x : masked.x,
		mask.y ? y : masked.y,
		mask.z ? z : masked.z,
		mask.w ? w : masked.w
	);
	#endregion

	#region Equality Comparisons

	/// <inheritdoc />
	public override bool Equals(object other) => other is ushort4 t && Equals(t);

	/// <inheritdoc />
	public bool Equals(ushort4 other)
	{
		// Compares all four components exactly, with no tolerance. The == operator applies the
		// same rule, so Equals and == always agree, and equal vectors also give equal hash codes.
		return x == other.x && y == other.y && z == other.z && w == other.w;
	}

	/// <inheritdoc />
	public override int GetHashCode() => ((x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode()) * 397 ^ w.GetHashCode();

	/// <summary>Checks the equality of two vector types.</summary>
	/// <param name="a">The left vector.</param>
	/// <param name="b">The right vector.</param>
	/// <returns>True if both vectors are equal.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool operator ==(in ushort4 a, in ushort4 b)
	{
		// The in parameters pass both vectors by read-only reference instead of copying them. The
		// comparison itself matches Equals.
		return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	}

	/// <summary>Checks the inequality of two vector types.</summary>
	/// <param name="a">The left vector.</param>
	/// <param name="b">The right vector.</param>
	/// <returns>True if both vectors are not equal.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool operator !=(in ushort4 a, in ushort4 b)
	{
		// This is exactly the negation of ==: it is true as soon as any one component differs.
		return a.x != b.x || a.y != b.y || a.z != b.z || a.w != b.w;
	}

	/// <summary>Checks the equality of a vector with a single number.</summary>
	/// <param name="v">The left vector.</param>
	/// <param name="n">The right number.</param>
	/// <returns>True if each corresponding vector component is equal to the number.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator ==(ushort4 v, ushort n) => new bool4(v.x == n, v.y == n, v.z == n, v.w == n);

	/// <summary>Checks the inequality of a vector with a single number.</summary>
	/// <param name="v">The left vector.</param>
	/// <param name="n">The right number.</param>
	/// <returns>True if any corresponding vector component are unequal to the number.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator !=(ushort4 v, ushort n) => new bool4(v.x != n, v.y != n, v.z != n, v.w != n);

	/// <summary>Checks if each element of a vector is greater than a single number.</summary>
	/// <param name="v">The left vector.</param>
	/// <param name="n">The right number.</param>
	/// <returns>True if each vector component is greater than the number.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator >(ushort4 v, ushort n) => new bool4(v.x > n, v.y > n, v.z > n, v.w > n);

	/// <summary>Checks if each element of a vector is less than a single number.</summary>
	/// <param name="v">The left vector.</param>
	/// <param name="n">The right number.</param>
	/// <returns>True if each vector component is less than the number.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator <(ushort4 v, ushort n) => new bool4(v.x < n, v.y < n, v.z < n, v.w < n);

	/// <summary>Checks if each element of a vector is greater than corresponding elements of another vector.</summary>
	/// <param name="a">The left vector.</param>
	/// <param name="b">The right vector.</param>
	/// <returns>True if each of This vector's components is greater than the other vector's corresponding component.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator >(ushort4 a, ushort4 b) => new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);

	/// <summary>Checks if each element of a vector is less than corresponding elements of another vector.</summary>
	/// <param name="a">The left vector.</param>
	/// <param name="b">The right vector.</param>
	/// <returns>True if each of This vector's components is less than the other vector's corresponding component.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator <(ushort4 a, ushort4 b) => new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);

	/// <summary>Checks if each element of a vector is greater than or equal to a single number.</summary>
	/// <param name="v">The left vector.</param>
	/// <param name="n">The right number.</param>
	/// <returns>True if each vector component is greater than or equal to the number.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator >=(ushort4 v, ushort n) => new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);

	/// <summary>Checks if each element of a vector is less than or equal to a single number.</summary>
	/// <param name="v">The left vector.</param>
	/// <param name="n">The right number.</param>
	/// <returns>True if each vector component is less than or equal to the number.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator <=(ushort4 v, ushort n) => new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);

	/// <summary>Checks if each element of a vector is greater than or equal to corresponding elements of another vector.</summary>
	/// <param name="a">The left vector.</param>
	/// <param name="b">The right vector.</param>
	/// <returns>True if each of This vector's components is greater than or equal to the other vector's corresponding component.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator >=(ushort4 a, ushort4 b) => new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);

	/// <summary>Checks if each element of a vector is less than or equal to corresponding elements of another vector.</summary>
	/// <param name="a">The left vector.</param>
	/// <param name="b">The right vector.</param>
	/// <returns>True if each of This vector's components is less than or equal to the other vector's corresponding component.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool4 operator <=(ushort4 a, ushort4 b) => new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);

	
	#endregion

	#region Type Conversions

	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in float4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);
	
	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in double4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);
	
	/// <summary>Implicit Conversion</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator ushort4(in byte4 v) => new ushort4(v.x, v.y, v.z, v.w);

	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in sbyte4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);
	
	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in short4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);
	
	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in int4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);
	
	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in uint4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);
	
	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in long4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);
	
	/// <summary>Casts an equivalent vector size but different element type to this element type.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort4(in ulong4 v) => new ushort4((ushort)v.x, (ushort)v.y, (ushort)v.z, (ushort)v.w);

	/// <summary>Casts to a vector with less elements.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort2(in ushort4 v) => new ushort2(v.x, v.y);
	
	/// <summary>Casts to a vector with less elements.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator ushort3(in ushort4 v) => new ushort3(v.x, v.y, v.z);
	#endregion

	#region Swizzle Operations

	#region Vector 2 Swizzles

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 xx
	{
		// Every swizzle copies components into a new vector. Because the struct is readonly, no
		// swizzle can be assigned to.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(x, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 yx
	{
		// The two components are swapped, so (5, 6, 7, 8) gives (6, 5).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(y, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 zx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(z, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 wx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(w, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 _x
	{
		// The first slot is always 0, the default for ushort, and the second is x, so (5, 6, 7, 8)
		// gives (0, 5).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(default, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 xy
	{
		// This gives the same two components as the explicit cast to ushort2.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(x, y);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 yy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(y, y);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 zy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(z, y);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 wy
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(w, y);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 _y
	{
		// The first slot is 0 and the second is y, so (5, 6, 7, 8) gives (0, 6).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(default, y);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 xz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(x, z);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(y, z);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(z, z);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(w, z);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 _z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(default, z);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(x, w);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 yw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(y, w);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 zw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(z, w);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 ww
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(w, w);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 _w
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(default, w);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 x_
	{
		// Here the zero goes in the second slot, so (5, 6, 7, 8) gives (5, 0). It is written as 0
		// where _x uses default, and both give 0.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(x, 0);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 y_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(y, 0);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 z_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(z, 0);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort2 w_
	{
		// The zero goes second, after w, so (5, 6, 7, 8) gives (8, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort2(w, 0);
	}
		

	#endregion

	#region Vector 3 Swizzles

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 xxx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(x, x, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 yxx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(y, x, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 zxx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(z, x, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 wxx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(w, x, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 _xx
	{
		// The first slot is 0 and x fills the other two, so (5, 6, 7, 8) gives (0, 5, 5).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(default, x, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 xyx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(x, y, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 yyx
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(y, y, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 zyx
	{
		// The first three components are reversed, so (5, 6, 7, 8) gives (7, 6, 5) and w is
		// dropped.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(z, y, x);
	}
		

	/// <summary>Access this vector's components in the indicated order. This vector is unchanged.</summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public ushort3 wyx
	{
		// w leads, followed by y and then x, so (5, 6, 7, 8) gives (8, 6, 5).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort3(w, y, x);
	}
		
    #endregion
    #endregion
    #endregion
}
