using System;
using System.Numerics;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Elements.Core;

/// <summary>
/// A specialise vector type with four components of uint.
/// </summary>
[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable, INumericVector
{
	/// <summary>
	/// The amount of components in this vector type.
	/// </summary>
	public const int DIMENSIONS = 4;

	/// <summary>
	/// The name of the base type of the components of this vector.
	/// </summary>
	public const string BASE_TYPENAME = "System.UInt32";

	/// <summary>
	/// The non-normalized proportionate magnitude of each component in the vector.
	/// </summary>
	public const uint COMPONENT_RATIO = 0;

	/// <summary>
	/// The x component of the vector.
	/// Alternative representations: r, texcoord.s
	/// </summary>
	public readonly uint x;

	/// <summary>
	/// The y component of the vector.
	/// Alternative representations: g, texcoord.t
	/// </summary>
	public readonly uint y;

	/// <summary>
	/// The z component of the vector.
	/// Alternative representations: b, texcoord.p
	/// </summary>
	public readonly uint z;

	/// <summary>
	/// The w component of the vector.
	/// Alternative representations: a, texcoord.q
	/// </summary>
	public readonly uint w;

	/// <summary>
	/// Returns the amount of components in this vector.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore]
	public int Dimensions => DIMENSIONS;

	/// <summary>
	/// Returns a new vector of zeros.
	/// </summary>
	public static uint4 Zero => new uint4(0, 0, 0, 0);

	/// <summary>
	/// Returns a new vector of ones.
	/// </summary>
	public static uint4 One => new uint4(1, 1, 1, 1);

	/// <summary>
	/// Returns the smallest representable uint4.
	/// </summary>
	public static uint4 MinValue => new uint4(uint.MinValue, uint.MinValue, uint.MinValue, uint.MinValue);

	/// <summary>
	/// Returns the largest representable uint4.
	/// </summary>
	public static uint4 MaxValue => new uint4(uint.MaxValue, uint.MaxValue, uint.MaxValue, uint.MaxValue);

	/// <summary>
	/// The x component of the vector.
	/// </summary>
	[System.Text.Json.Serialization.JsonPropertyName("x"), JsonProperty(PropertyName = "x"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint X => x;

	/// <summary>
	/// The y component of the vector.
	/// </summary>
	[System.Text.Json.Serialization.JsonPropertyName("y"), JsonProperty(PropertyName = "y"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint Y => y;

	/// <summary>
	/// The z component of the vector.
	/// </summary>
	[System.Text.Json.Serialization.JsonPropertyName("z"), JsonProperty(PropertyName = "z"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint Z => z;

	/// <summary>
	/// The w component of the vector.
	/// </summary>
	[System.Text.Json.Serialization.JsonPropertyName("w"), JsonProperty(PropertyName = "w"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint W => w;

	/// <summary>
	/// Index-based element access. Use of the element accessors (x, y, z, ...) is preferred, however.
	/// </summary>
	/// <param name="n">The index of the vector component (0 to 3 inclusive).</param>
	/// <returns>The value of the specified vector component.</returns>
	public uint this[int n]
	{
		// Inlining is requested because this indexer backs GetElement, GetBoxedElement and
		// GetWithAllElementsSetTo, so every index-based read goes through this switch.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// Index 0 maps to x, 1 to y, 2 to z and 3 to w, matching the order of the constructor
			// parameters and of Axis4D when cast to int.
			switch (n)
			{
				case 0: { return x; }
				case 1: { return y; }
				case 2: { return z; }
				case 3: { return w; }
				// Any index outside 0 to 3, including negatives, returns 0 rather than throwing,
				// so callers cannot tell a bad index from a real zero component; SetComponent
				// throws for the same input instead.
				default: { return default; }
			};
		}
	}

	/// <inheritdoc/>
	public uint GetElement(int index) => this[index];

	/// <inheritdoc/>
	public uint GetElement(Axis4D axis) => this[(int)axis];

	/// <summary>
	/// Returns new vector with a component at specified index replaced with specific value.
	/// </summary>
	/// <param name="value">Value to be applied to output vector at specified index.</param>
	/// <param name="index">The vector component to replace.</param>
	public uint4 SetComponent(uint value, int index)
	{
		// The struct is readonly, so a component is never changed in place; each case builds a new
		// vector that copies the other three components.
		switch (index)
		{
			case 0: { return new uint4(value, y, z, w); }
			case 1: { return new uint4(x, value, z, w); }
			case 2: { return new uint4(x, y, value, w); }
			case 3: { return new uint4(x, y, z, value); }
			// Unlike the indexer, an index outside 0 to 3 throws here, so SetX through SetW can
			// never reach this branch.
			default: { throw new Exception("Invalid vector element index"); }
		};
	}

	/// <summary>
	/// Returns new vector with x replaced with new value.
	/// </summary>
	public uint4 SetX(uint value) => SetComponent(value, 0);

	/// <summary>
	/// Returns new vector with y replaced with new value.
	/// </summary>
	public uint4 SetY(uint value) => SetComponent(value, 1);

	/// <summary>
	/// Returns new vector with z replaced with new value.
	/// </summary>
	public uint4 SetZ(uint value) => SetComponent(value, 2);

	/// <summary>
	/// Returns new vector with w replaced with new value.
	/// </summary>
	public uint4 SetW(uint value) => SetComponent(value, 3);

	/// <inheritdoc/>
	public object GetBoxedElement(int n) => this[n];

	/// <inheritdoc/>
	public object GetWithElementsAveraged()
	{
		// The components are widened to float before averaging; components above 2^24 (16777216)
		// can lose low bits in that step.
		float4 floats = this;
		// The cast back to uint drops any fraction, so a float result of 2.5 becomes 2.
		uint avg = (uint)MathX.AvgComponent(floats);
		// The result is boxed as object to satisfy the interface, so callers must unbox it as
		// uint4.
		return new uint4(avg, avg, avg, avg);
	}

	/// <inheritdoc/>
	public object GetWithAllElementsSetTo(int n)
	{
		// This reads through the indexer, so an index outside 0 to 3 yields a vector of four zeros
		// rather than an exception.
		uint v = this[n];
		return new uint4(v, v, v, v);
	}

	/// <inheritdoc/>
	[System.Text.Json.Serialization.JsonIgnore]
	public Type ElementType => typeof(uint);

	/// <summary>
	/// Both Newtonsoft.Json and System.Text.Json are pointed at this constructor; its parameter
	/// names x, y, z and w match the serialized property names, which is what lets them bind.
	/// Because every parameter has a default of 0, a JSON object that lacks a property loads with
	/// that component as 0.
	/// </summary>
	[System.Text.Json.Serialization.JsonConstructor, JsonConstructor]
	public uint4(uint x = 0, uint y = 0, uint z = 0, uint w = 0)
	{
		// The fields are readonly, so this constructor and the ones chaining to it are the only
		// places where component values are set.
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// This copies every component of the given vector, so the result equals the argument.
	/// </summary>
	public uint4(uint4 xyzw) : this(xyzw.x, xyzw.y, xyzw.z, xyzw.w)
	{
	}

	/// <summary>
	/// The two components of xy fill x and y. For example, (1, 2) with z 3 and w 4 gives [1; 2; 3;
	/// 4].
	/// </summary>
	public uint4(in uint2 xy, uint z, uint w) : this(xy.x, xy.y, z, w)
	{
	}

	/// <summary>
	/// The two components of yz fill the middle slots y and z, with x first and w last.
	/// </summary>
	public uint4(uint x, in uint2 yz, uint w) : this(x, yz.x, yz.y, w)
	{
	}

	/// <summary>
	/// The two components of zw fill the last two slots.
	/// </summary>
	public uint4(uint x, uint y, in uint2 zw) : this(x, y, zw.x, zw.y)
	{
	}

	/// <summary>
	/// Two uint2 values are joined in order. For example, (1, 2) and (3, 4) give [1; 2; 3; 4].
	/// </summary>
	public uint4(in uint2 xy, in uint2 zw) : this(xy.x, xy.y, zw.x, zw.y)
	{
	}

	/// <summary>
	/// The three components of xyz come first and w is appended.
	/// </summary>
	public uint4(in uint3 xyz, uint w) : this(xyz.x, xyz.y, xyz.z, w)
	{
	}

	/// <summary>
	/// x is placed first and the three components of yzw follow.
	/// </summary>
	public uint4(uint x, in uint3 yzw) : this(x, yzw.x, yzw.y, yzw.z)
	{
	}


	/// <summary>
	/// This explicit interface member exposes Normalized as object for INumericVector, and it is
	/// kept out of System.Text.Json output.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore]
	object INumericVector.Normalized => Normalized;

	/// <summary>
	/// The squared magnitude of the vector.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore]
	public float SqrMagnitude
	{
		// Each component is cast to float before it is squared, so the products never wrap as uint
		// arithmetic would. For example, 70000 * 70000 is 4.9e9, which is above uint.MaxValue
		// (about 4.29e9). The cost is float precision: large values keep only about 24 bits.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => (float)x * (float)x + (float)y * (float)y + (float)z * (float)z + (float)w * (float)w;
	}

	/// <summary>
	/// A float representing the magnitude of the vector.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore]
	public float Magnitude
	{
		// The magnitude is the square root of SqrMagnitude, so it inherits the same float
		// precision limits. For example, [1; 2; 2; 4] gives a squared magnitude of 25 and a
		// magnitude of 5.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => MathX.Sqrt(SqrMagnitude);
	}

	/// <summary>
	/// The vector converted to float4 and scaled to unit length.
	/// </summary>
	[System.Text.Json.Serialization.JsonIgnore]
	public float4 Normalized => ((float4)this).Normalized;

	/// <summary>
	/// Returns the string-formatted representation of this vector.
	/// </summary>
	public override string ToString() => ToString(System.Globalization.CultureInfo.InvariantCulture);

	/// <summary>
	/// Returns the string-formatted representation of this vector.
	/// </summary>
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";

	/// <summary>
	/// Returns the string-formatted representation of this vector without outer brackets.
	/// </summary>
	public string ToStringBase(IFormatProvider provider, string separator = ";") => x.ToString(provider) + separator + " " + y.ToString(provider) + separator + " " + z.ToString(provider) + separator + " " + w.ToString(provider);

	/// <summary>
	/// Outputs component strings formatted by the given format string in a vector-style array. Examples: <b>formatString</b> "F2" would output [9.42;5.00], and "D6" would output [9.420000;5.000000] (invariant culture)
	/// </summary>
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";

	/// <summary>
	/// Outputs component strings formatted by the given format string in a vector-style array. Examples: <b>formatString</b> "F2" would output [9.42;5.00], and "D6" would output [9.420000;5.000000] (invariant culture)
	/// </summary>
	public string ToStringBase(string elementFormat, string separator = ";") => x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat) + separator + " " + z.ToString(elementFormat) + separator + " " + w.ToString(elementFormat);

	/// <summary>
	/// Outputs component strings formatted by the given format string in a vector-style array. Examples: <b>formatString</b> "F2" would output [9.42;5.00], and "D6" would output [9.420000;5.000000] (invariant culture)
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";

	/// <summary>
	/// Outputs component strings formatted by the given format string in a vector-style array. Examples: <b>formatString</b> "F2" would output [9.42;5.00], and "D6" would output [9.420000;5.000000] (invariant culture)
	/// </summary>
	public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider) + separator + " " + z.ToString(elementFormat, provider) + separator + " " + w.ToString(elementFormat, provider);

	/// <summary>
	/// Returns an example literal construction of this struct. On primitive structs, this will include fancy formatting if the defining characteristics of the respective primitive are expected to be used, e.g. hexadecimal will begin with 0x and include a byte size suffix.
	/// </summary>
	/// <param name="overrideType">Overrides the type of the struct. Useful for typedefs, e.g. long, byte, int...</param>
	public string ToStringConstructor(string overrideType = null) => $"new {overrideType ?? "uint4"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + PrimitiveCodeHelper.ToCodeLiteral(w)})";

	/// <summary>
	/// Converts the string representation of vector to its vector equivalent.
	/// </summary>
	public static uint4 Parse(string s)
	{
		// The same ExtractElements call in TryParse can return null, and this method does not
		// check for that before indexing the array.
		string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// uint.Parse without a provider uses the current culture, while the parameterless ToString
		// uses the invariant culture. Each component throws on bad format or on overflow, for
		// example "-1" or "4294967296".
		return new uint4(
			uint.Parse(elements[0]),
			uint.Parse(elements[1]),
			uint.Parse(elements[2]),
			uint.Parse(elements[3])
		);
	}

	/// <summary>
	/// Converts the string representation of vector to its vector equivalent.
	/// </summary>
	public static uint4 Parse(string s, IFormatProvider provider)
	{
		// The component strings are split out once and then each one is parsed with the same
		// provider.
		string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// If any component fails to parse, the resulting exception is raised before a vector is
		// built, so a partial result is never returned.
		return new uint4(
			uint.Parse(elements[0], provider),
			uint.Parse(elements[1], provider),
			uint.Parse(elements[2], provider),
			uint.Parse(elements[3], provider)
		);
	}

	/// <summary>
	/// Converts the string representation of vector to its vector equivalent.
	/// </summary>
	public static uint4 Parse(string s, System.Globalization.NumberStyles style)
	{
		// The style controls what each component may contain, such as hex digits or surrounding
		// whitespace, and it applies to all four components alike.
		string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// The style is applied with the current culture, because no provider is passed.
		return new uint4(
			uint.Parse(elements[0], style),
			uint.Parse(elements[1], style),
			uint.Parse(elements[2], style),
			uint.Parse(elements[3], style)
		);
	}

	/// <summary>
	/// Converts the string representation of vector to its vector equivalent.
	/// </summary>
	public static uint4 Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
	{
		// Both the style and the provider apply to every component. This overload is the one to
		// use when the input must round-trip with ToString(elementFormat, provider).
		string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// Components are parsed in order from x to w, and the first one that fails throws.
		return new uint4(
			uint.Parse(elements[0], style, provider),
			uint.Parse(elements[1], style, provider),
			uint.Parse(elements[2], style, provider),
			uint.Parse(elements[3], style, provider)
		);
	}

	/// <summary>
	/// Converts the string representation of vector to its vector equivalent.
	/// A return value indicates whether the conversion succeeded or failed.
	/// </summary>
	public static bool TryParse(string s, out uint4 val)
	{
		// The same call with the expected count of 4 splits the input into components.
		string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// A null array marks input that could not be split into four elements, and that case is
		// reported as failure before any index is read.
		if (elements == null)
		{
			// The out parameter must be assigned on every path, so it is set to the zero vector on
			// failure.
			val = default;
			return false;
		}
		// All four components are parsed before any result is checked, so this overload uses the
		// current culture with default integer styles for each of them.
		var parsedX = uint.TryParse(elements[0], out uint x);
		var parsedY = uint.TryParse(elements[1], out uint y);
		var parsedZ = uint.TryParse(elements[2], out uint z);
		var parsedW = uint.TryParse(elements[3], out uint w);
		// Success requires all four components to parse, so one bad or overflowing component fails
		// the whole vector.
		if (parsedX && parsedY && parsedZ && parsedW)
		{
			// A vector is built only after all four components have parsed successfully.
			val = new uint4(x, y, z, w);
			return true;
		}
		// On failure the result is always default, never a vector holding some of the values, so
		// callers must check the return value.
		val = default;
		return false;
	}

	/// <summary>
	/// Converts the string representation of vector to its vector equivalent.
	/// A return value indicates whether the conversion succeeded or failed.
	/// </summary>
	public static bool TryParse(string s, System.Globalization.NumberStyles numberStyles, IFormatProvider formatProvider, out uint4 val)
	{
		// This overload follows the same steps as the one above, but lets the caller choose the
		// number styles and the format provider.
		string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// A null array means the input could not be split into four elements.
		if (elements == null)
		{
			val = default;
			return false;
		}
		// Each component is parsed with the same styles and provider.
		var parsedX = uint.TryParse(elements[0], numberStyles, formatProvider, out uint x);
		var parsedY = uint.TryParse(elements[1], numberStyles, formatProvider, out uint y);
		var parsedZ = uint.TryParse(elements[2], numberStyles, formatProvider, out uint z);
		var parsedW = uint.TryParse(elements[3], numberStyles, formatProvider, out uint w);
		// All four must succeed for the conversion to succeed.
		if (parsedX && parsedY && parsedZ && parsedW)
		{
			val = new uint4(x, y, z, w);
			return true;
		}
		// Any failure leaves the out value at default, which is the zero vector.
		val = default;
		return false;
	}

	/// <summary>
	/// Returns a new vector where elements are overriden by a value where a condition is not met.
	/// <br/><br/>
	/// If the mask is true for a component, the returned vector will have the same component value.<br/>
	/// If the mask is false for a component, the returned vector will be equal to the given <paramref name="masked"/> value for that component.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public uint4 Mask(bool4 mask, uint masked = default)
	{
		// A true mask component keeps this vector's component, and a false one takes the scalar,
		// which is 0 by default. For example, [5; 6; 7; 8] with mask (true, false, true, false)
		// gives [5; 0; 7; 0].
		return new uint4(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked, mask.w ? w : masked);
	}

	/// <summary>
	/// Returns a new vector where elements are overriden by values from another vector where a condition is not met.
	/// <br/><br/>
	/// If the mask is true for a component, the returned vector will have the same component value.<br/>
	/// If the mask is false for a component, the returned vector will have the corresponding component value from the given <paramref name="masked"/> vector.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public uint4 Mask(bool4 mask, in uint4 masked)
	{
		// This works like the scalar overload, except that each false mask component takes the
		// matching component of masked. Passing masked by in avoids copying the struct into the
		// call.
		return new uint4(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z, mask.w ? w : masked.w);
	}

	/// <summary>
	/// Returns a new vector with the bitwise complement of each component.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator ~(in uint4 v) => new uint4(~v.x, ~v.y, ~v.z, ~v.w);

	/// <summary>
	/// Adds the individual elements of the two vectors.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(in uint4 a, in uint4 b) => new uint4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

	/// <summary>
	/// Adds the individual elements of the two vectors.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 Add(ref uint4 a, ref uint4 b) => new uint4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

	/// <summary>
	/// Returns a new float4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator +(in uint4 v, float n) => new float4((float)v.x + n, (float)v.y + n, (float)v.z + n, (float)v.w + n);

	/// <summary>
	/// Returns a new float4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator +(float n, in uint4 v) => new float4(n + (float)v.x, n + (float)v.y, n + (float)v.z, n + (float)v.w);

	/// <summary>
	/// Returns a new double4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator +(in uint4 v, double n) => new double4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new double4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator +(double n, in uint4 v) => new double4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new uint4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(in uint4 v, byte n) => new uint4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new uint4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(byte n, in uint4 v) => new uint4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(in uint4 v, sbyte n) => new long4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(sbyte n, in uint4 v) => new long4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new uint4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(in uint4 v, ushort n) => new uint4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new uint4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(ushort n, in uint4 v) => new uint4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(in uint4 v, short n) => new long4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(short n, in uint4 v) => new long4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(in uint4 v, int n) => new long4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(int n, in uint4 v) => new long4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new uint4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(in uint4 v, uint n) => new uint4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new uint4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(uint n, in uint4 v) => new uint4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(in uint4 v, long n) => new long4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new long4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(long n, in uint4 v) => new long4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Returns a new ulong4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator +(in uint4 v, ulong n) => new ulong4(v.x + n, v.y + n, v.z + n, v.w + n);

	/// <summary>
	/// Returns a new ulong4 with the sum of each component added to the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator +(ulong n, in uint4 v) => new ulong4(n + v.x, n + v.y, n + v.z, n + v.w);

	/// <summary>
	/// Subtracts the individual elements of one vector by the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(in uint4 a, in uint4 b) => new uint4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

	/// <summary>
	/// Subtracts the individual elements of one vector by the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 Subtract(ref uint4 a, ref uint4 b) => new uint4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

	/// <summary>
	/// Returns a new float4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator -(in uint4 v, float n) => new float4((float)v.x - n, (float)v.y - n, (float)v.z - n, (float)v.w - n);

	/// <summary>
	/// Returns a new float4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator -(float n, in uint4 v) => new float4(n - (float)v.x, n - (float)v.y, n - (float)v.z, n - (float)v.w);

	/// <summary>
	/// Returns a new double4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator -(in uint4 v, double n) => new double4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new double4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator -(double n, in uint4 v) => new double4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new uint4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(in uint4 v, byte n) => new uint4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new uint4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(byte n, in uint4 v) => new uint4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(in uint4 v, sbyte n) => new long4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(sbyte n, in uint4 v) => new long4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new uint4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(in uint4 v, ushort n) => new uint4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new uint4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(ushort n, in uint4 v) => new uint4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(in uint4 v, short n) => new long4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(short n, in uint4 v) => new long4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(in uint4 v, int n) => new long4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(int n, in uint4 v) => new long4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new uint4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(in uint4 v, uint n) => new uint4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new uint4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(uint n, in uint4 v) => new uint4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(in uint4 v, long n) => new long4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new long4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(long n, in uint4 v) => new long4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Returns a new ulong4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator -(in uint4 v, ulong n) => new ulong4(v.x - n, v.y - n, v.z - n, v.w - n);

	/// <summary>
	/// Returns a new ulong4 with the sum of each component subtracted from the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator -(ulong n, in uint4 v) => new ulong4(n - v.x, n - v.y, n - v.z, n - v.w);

	/// <summary>
	/// Multiplies the individual elements of the two vectors.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(in uint4 a, in uint4 b) => new uint4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

	/// <summary>
	/// Multiplies the individual elements of the two vectors.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 Multiply(ref uint4 a, ref uint4 b) => new uint4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

	/// <summary>
	/// Returns a new float4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator *(in uint4 v, float n) => new float4((float)v.x * n, (float)v.y * n, (float)v.z * n, (float)v.w * n);

	/// <summary>
	/// Returns a new float4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator *(float n, in uint4 v) => new float4(n * (float)v.x, n * (float)v.y, n * (float)v.z, n * (float)v.w);

	/// <summary>
	/// Returns a new double4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator *(in uint4 v, double n) => new double4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new double4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator *(double n, in uint4 v) => new double4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new uint4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(in uint4 v, byte n) => new uint4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new uint4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(byte n, in uint4 v) => new uint4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(in uint4 v, sbyte n) => new long4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(sbyte n, in uint4 v) => new long4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new uint4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(in uint4 v, ushort n) => new uint4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new uint4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(ushort n, in uint4 v) => new uint4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(in uint4 v, short n) => new long4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(short n, in uint4 v) => new long4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(in uint4 v, int n) => new long4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(int n, in uint4 v) => new long4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new uint4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(in uint4 v, uint n) => new uint4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new uint4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(uint n, in uint4 v) => new uint4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(in uint4 v, long n) => new long4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new long4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(long n, in uint4 v) => new long4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Returns a new ulong4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator *(in uint4 v, ulong n) => new ulong4(v.x * n, v.y * n, v.z * n, v.w * n);

	/// <summary>
	/// Returns a new ulong4 with each component multiplied by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator *(ulong n, in uint4 v) => new ulong4(n * v.x, n * v.y, n * v.z, n * v.w);

	/// <summary>
	/// Divides the individual elements of one vector by the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator /(in uint4 a, in uint4 b) => new uint4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);

	/// <summary>
	/// Divides the individual elements of one vector by the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 Divide(ref uint4 a, ref uint4 b) => new uint4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);

	/// <summary>
	/// Returns a new float4 with each component divided by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator /(in uint4 v, float n) => new float4((float)v.x / n, (float)v.y / n, (float)v.z / n, (float)v.w / n);

	/// <summary>
	/// Returns a new float4 with each component divided by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator /(float n, in uint4 v) => new float4(n / (float)v.x, n / (float)v.y, n / (float)v.z, n / (float)v.w);

	/// <summary>
	/// Returns a new double4 with each component divided by the given scalar, <paramref name="n" />.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator /(in uint4 v, double n) => new double4(v.x / n, v.y / n, v.z / n, v.w / n);
}
