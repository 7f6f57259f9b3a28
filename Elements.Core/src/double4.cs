using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.Diagnostics;
using System.Numerics;
using System.Globalization;

namespace Elements.Core
{
	/// <summary>
	/// A four-component vector used to represent 4D coordinates, directions and data.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[StructLayout(LayoutKind.Sequential)]
	public readonly partial struct double4 : IVector<double>, IVector, IEquatable<double4>, IFormattable, INumericVector
	{
		/// <summary>
		/// The amount of dimensions of this vector type.
		/// </summary>
		public const int DIMENSIONS = 4;

		/// <summary>
		/// The corresponding .NET base type.
		/// </summary>
		public const string BASE_TYPENAME = "System.Double";

		/// <summary>
		/// Ratio of a single component compared to the vector as a whole.
		/// </summary>
		public const double COMPONENT_RATIO = 1.0 / DIMENSIONS;

		/// <inheritdoc/>
		[System.Text.Json.Serialization.JsonIgnore] public int Dimensions => DIMENSIONS;

		/// <summary>
		/// Gets the zero vector. (0, 0, 0, 0)
		/// </summary>
		public static double4 Zero => new double4(0, 0, 0, 0);

		/// <summary>
		/// Gets the unit vector with all elements as 1. (1, 1, 1, 1)
		/// </summary>
		public static double4 One => new double4(1, 1, 1, 1);

		/// <summary>
		/// Represents the smallest possible element of this vector.
		/// </summary>
		public static double4 MinValue => new double4(double.MinValue, double.MinValue, double.MinValue, double.MinValue);

		/// <summary>
		/// Represents the largest possible element of this vector.
		/// </summary>
		public static double4 MaxValue => new double4(double.MaxValue, double.MaxValue, double.MaxValue, double.MaxValue);


		/// <summary>
		/// All elements as <see cref="double.NaN"/>.
		/// </summary>
		public static double4 NaN => new double4(double.NaN, double.NaN, double.NaN, double.NaN);

		/// <summary>
		/// All elements as <see cref="double.PositiveInfinity"/>.
		/// </summary>
		public static double4 PositiveInfinity => new double4(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);

		/// <summary>
		/// All elements as <see cref="double.NegativeInfinity"/>.
		/// </summary>
		public static double4 NegativeInfinity => new double4(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);


		/// <summary>
		/// Gets the X component of this vector.
		/// </summary>
		public readonly double x;

		/// <summary>
		/// Gets the Y component of this vector.
		/// </summary>
		public readonly double y;

		/// <summary>
		/// Gets the Z component of this vector.
		/// </summary>
		public readonly double z;

		/// <summary>
		/// Gets the W component of this vector.
		/// </summary>
		public readonly double w;

		/// <summary>
		/// Gets the X component of this vector.
		/// </summary>
		[JsonProperty(PropertyName = "x")]
		[JsonPropertyName("x")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double X => x;

		/// <summary>
		/// Gets the Y component of this vector.
		/// </summary>
		[JsonProperty(PropertyName = "y")]
		[JsonPropertyName("y")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double Y => y;

		/// <summary>
		/// Gets the Z component of this vector.
		/// </summary>
		[JsonProperty(PropertyName = "z")]
		[JsonPropertyName("z")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double Z => z;

		/// <summary>
		/// Gets the W component of this vector.
		/// </summary>
		[JsonProperty(PropertyName = "w")]
		[JsonPropertyName("w")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double W => w;

		/// <summary>
		/// Gets the component of this vector at the given index.
		/// </summary>
		/// <value>The value at the given index.</value>
		public double this[int n]
		{
			// The switch keeps the getter small enough to inline; components are read by name
			// rather than through memory offsets.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{

				switch (n)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
					case 3: return w;
#pragma warning disable CS0162 // Unreachable code detected
					// Indices outside 0 to 3, including negative ones, return 0 rather than
					// throwing, so callers that need validation must check the range themselves.
					default: return default;
#pragma warning restore CS0162 // Unreachable code detected
				}
			}
		}

		/// <summary>
		/// Retrieves the component of this vector at the specified index.
		/// </summary>
		/// <param name="index">The index of the component to retrieve. Must be between 0 and 3, inclusive.</param>
		/// <returns>The value of the component at the specified index.</returns>
		public double GetElement(int index)
		{
			// This inherits the indexer's rule: an out-of-range index yields 0 and never throws.
			return this[index];
		}
		/// <summary>
		/// Retrieves the component of this vector at the specified axis.
		/// </summary>
		/// <param name="axis">The axis component to retrieve.</param>
		/// <returns>The value of the component at the specified index.</returns>
		public double GetElement(Axis4D axis)
		{
			// The enum value is narrowed to a byte before indexing, so Axis4D values are expected
			// to map onto 0 to 3. Any other value reads as 0.
			return this[(byte)axis];
		}

		/// <summary>
		/// Sets the component of this vector at the given index to a new value and returns the modified vector.
		/// </summary>
		/// <param name="value">The new value to set for the specified component.</param>
		/// <param name="index">The zero-based index of the component to modify.</param>
		/// <returns>The updated vector.</returns>
		public double4 SetComponent(double value, int index)
		{
			// Unlike the indexer, an invalid index here throws. The struct is readonly, so every
			// setter returns a new vector and leaves this one unchanged.
			switch (index)
			{
				case 0: return new double4(value, y, z, w);
				case 1: return new double4(x, value, z, w);
				case 2: return new double4(x, y, value, w);
				case 3: return new double4(x, y, z, value);
				// Negative indices and indices of 4 or more land here.
				default: throw new System.Exception("Invalid vector element index");
			}
		}
		/// <summary>
		/// Sets the X component to a new value and returns the modified vector.
		/// </summary>
		/// <param name="value">The new value to set for the specified component.</param>
		/// <returns>The updated vector.</returns>
		public double4 SetX(double value)
		{
			// Every single-axis setter goes through SetComponent, so changing the index rules
			// there changes all four.
			return SetComponent(value, 0);
		}
		/// <summary>
		/// Sets the Y component to a new value and returns the modified vector.
		/// </summary>
		/// <param name="value">The new value to set for the specified component.</param>
		/// <returns>The updated vector.</returns>
		public double4 SetY(double value)
		{
			return SetComponent(value, 1);
		}
		/// <summary>
		/// Sets the Z component to a new value and returns the modified vector.
		/// </summary>
		/// <param name="value">The new value to set for the specified component.</param>
		/// <returns>The updated vector.</returns>
		public double4 SetZ(double value)
		{
			return SetComponent(value, 2);
		}
		/// <summary>
		/// Sets the W component to a new value and returns the modified vector.
		/// </summary>
		/// <param name="value">The new value to set for the specified component.</param>
		/// <returns>The updated vector.</returns>
		public double4 SetW(double value)
		{
			return SetComponent(value, 3);
		}

		/// <inheritdoc/>
		public object GetBoxedElement(int n)
		{
			// The double is boxed on every call, and an out-of-range index boxes 0.
			return this[n];
		}

		/// <inheritdoc/> 
		public object GetWithElementsAveraged()
		{
			// All four components are replaced by their average. For (1, 2, 3, 6) that gives (3,
			// 3, 3, 3).
			var v = MathX.AvgComponent(this);
			return new double4(v, v, v, v);
		}

		/// <inheritdoc/>
		public object GetWithAllElementsSetTo(int n)
		{
			// An out-of-range index reads as 0, which yields the zero vector rather than an error.
			var v = this[n];
			return new double4(v, v, v, v);
		}

		/// <inheritdoc/>
		[System.Text.Json.Serialization.JsonIgnore] public Type ElementType => typeof(double);

		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="x">The X component of this vector.</param>
		/// <param name="y">The Y component of this vector.</param>
		/// <param name="z">The Z component of this vector.</param>
		/// <param name="w">The W component of this vector.</param>
		[System.Text.Json.Serialization.JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public double4(double x = 0, double y = 0, double z = 0, double w = 0)
		{
			// Both JSON libraries call this constructor. Its parameter names match the serialized
			// property names "x", "y", "z" and "w", and any component missing from the JSON
			// defaults to 0.
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
		
		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="xyzw">The XY, Z, and W components of this vector.</param>
		public double4(double4 xyzw)
		{
			// Assigning to this copies all four fields at once. The struct is readonly, so no
			// other path mutates it.
			this = xyzw;
		}
		
		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="xy">The XY components of this vector.</param>
		/// <param name="z">The Z component of this vector.</param>
		/// <param name="w">The W component of this vector.</param>
#pragma warning disable CS8632
		public double4(in double2 xy, double z, double w) : this(xy.x, xy.y, z, w) { }
#pragma warning restore CS8632
		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="x">The X component of this vector.</param>
		/// <param name="yz">The YZ components of this vector.</param>
		/// <param name="w">The W component of this vector.</param>
#pragma warning disable CS8632
		public double4(double x, in double2 yz, double w) : this(x, yz.x, yz.y, w) { }
#pragma warning restore CS8632
		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="x">The X component of this vector.</param>
		/// <param name="y">The Y component of this vector.</param>
		/// <param name="zw">The ZW components of this vector.</param>
#pragma warning disable CS8632
		public double4(double x, double y, in double2 zw) : this(x, y, zw.x, zw.y) { }
#pragma warning restore CS8632
		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="xy">The XY components of this vector.</param>
		/// <param name="zw">The ZW components of this vector.</param>
#pragma warning disable CS8632
		public double4(in double2 xy, in double2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
#pragma warning restore CS8632

		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="xyz">The XYZ components of this vector.</param>
		/// <param name="w">The W component of this vector.</param>
#pragma warning disable CS8632
		public double4(in double3 xyz, double w) : this(xyz.x, xyz.y, xyz.z, w) { }
#pragma warning restore CS8632

		/// <summary>
		/// Instantiates a new <see cref="double4"/>.
		/// </summary>
		/// <param name="x">The X component of this vector.</param>
		/// <param name="yzw">The YZW components of this vector.</param>
#pragma warning disable CS8632
		public double4(double x, in double3 yzw) : this(x, yzw.x, yzw.y, yzw.z) { }
#pragma warning restore CS8632

		/// <inheritdoc/>
		[System.Text.Json.Serialization.JsonIgnore] object INumericVector.Normalized => Normalized;

		/// <inheritdoc/>
		[System.Text.Json.Serialization.JsonIgnore]
		public double SqrMagnitude
		{
			// The sum of squares is kept separate from Magnitude so comparisons can skip the
			// square root. For (1, 2, 2, 4) this gives 25.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get =>
				(x * x) + (y * y) + (z * z) + (w * w);
		}

		/// <inheritdoc/>
		[System.Text.Json.Serialization.JsonIgnore]
		public double Magnitude
		{
			// For (1, 2, 2, 4) this gives 5. Very large components can overflow the squared sum to
			// infinity before the root is taken.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MathX.Sqrt(SqrMagnitude);
		}

		/// <summary>
		/// Returns true if any component of the vector is NaN.
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public bool IsNaN
		{
			// A single NaN component is enough to make this true.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z) || double.IsNaN(w);
		}

		/// <summary>
		/// Returns true if any component of the vector is infinite.
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public bool IsInfinity
		{
			// Either sign of infinity counts, and one infinite component is enough.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => double.IsInfinity(x) || double.IsInfinity(y) || double.IsInfinity(z) || double.IsInfinity(w);
		}

		/// <summary>
		/// Returns true if all elements of this vector
		/// are equal within the given <paramref name="tolerance"/>.
		/// </summary>
		/// <param name="tolerance">The tolerance of the uniformity check.</param>
		public bool IsUniform(double tolerance = 0.00001f)
		{
			// The tolerance is relative: it is scaled by the smallest component's magnitude. With a minimum of
			// 100 and the default 0.00001, any two neighbours may differ by up to 0.001. The
			// default literal is a float, so it is widened to a double that is not exactly
			// 0.00001.
			var t = MathX.Abs(MathX.Min(x, y, z, w)) * tolerance;
			// Only neighbouring pairs are compared, so the differences can add up along the chain.
			// The x-to-w spread may reach three times t and still pass.
			return (MathX.Abs(x - y) <= t) && (MathX.Abs(y - z) <= t) && (MathX.Abs(z - w) <= t);
		}


		/// <summary>
		/// Compares the approximate equality of two vectors.
		/// </summary>
		/// <param name="v">The vector to which this is compared.</param>
		/// <param name="tolerance">The tolerance of the comparison.</param>
		/// <returns>True if the two floats are approximately equal, i.e. their difference is smaller than <paramref name="tolerance"/>.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool Approximately(in double4 v, double tolerance)
		{
			// The comparison is strict, so a tolerance of 0 never matches, not even for identical
			// vectors. Any NaN component also makes the result false.
			return (MathX.Abs(x - v.x) < tolerance) &&
			(MathX.Abs(y - v.y) < tolerance) &&
			(MathX.Abs(z - v.z) < tolerance) &&
			(MathX.Abs(w - v.w) < tolerance);
		}

		/// <inheritdoc/>
		public override string ToString()
		{
			// The invariant culture keeps the output the same on every machine. The decimal point
			// is always '.', so it never clashes with the ';' separator.
			return ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <inheritdoc/>
		public string ToString(System.IFormatProvider provider)
		{
			// The brackets are added only here. The Base variants return the bare element list for
			// callers that supply their own wrapping.
			return "[" + ToStringBase(provider) + "]";
		}
		
		/// <inheritdoc/>
		public string ToStringBase(System.IFormatProvider provider, string separator = ";")
		{
			// A space always follows the separator, so "1; 2; 3; 4" is the layout for the default
			// separator.
			return $"{x.ToString(provider)}{separator} {y.ToString(provider)}{separator} {z.ToString(provider)}{separator} {w.ToString(provider)}";
		}
		
		/// <inheritdoc/>
		public string ToString(string elementFormat)
		{
			return "[" + ToStringBase(elementFormat) + "]";
		}

		/// <inheritdoc/>
		public string ToStringBase(string elementFormat, string separator = ";")
		{
			// No provider is given, so the current culture decides the decimal mark. Under a
			// comma-decimal culture, custom separators such as "," can become ambiguous.
			return $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}{separator} {z.ToString(elementFormat)}{separator} {w.ToString(elementFormat)}";
		}

		/// <inheritdoc/>
		public string ToString(string elementFormat, System.IFormatProvider provider)
		{
			return "[" + ToStringBase(elementFormat, provider) + "]";
		}
		
		/// <inheritdoc/>
		public string ToStringBase(string elementFormat, System.IFormatProvider provider, string separator = ";")
		{
			return $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}{separator} {z.ToString(elementFormat, provider)}{separator} {w.ToString(elementFormat, provider)}";
		}

		/// <inheritdoc/>
		public string ToStringConstructor(string? overrideType = null)
		{
			// Each component goes through the code-literal helper, so the output can be pasted
			// back as source. The overrideType argument only changes the type name that is
			// printed.
			return $"new {overrideType ?? "double4"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + PrimitiveCodeHelper.ToCodeLiteral(w)})";
		}

		/// <summary>
		/// Parses a string for a vector value.
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <returns>A vector parsed from the string.</returns>
		/// <exception cref="System.FormatException">Thrown if parsing fails.</exception>
		public static double4 Parse(string s)
		{
			// The element extractor is expected to yield exactly four strings. double.Parse then
			// throws FormatException on any element that is not a number.
			var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// This overload parses with the current culture, while ToString() writes invariant
			// text. On a comma-decimal machine the two may not round-trip, so the provider
			// overload is the pairing to use.
			return new double4(
				double.Parse(components[0]), double.Parse(components[1]), double.Parse(components[2]), double.Parse(components[3]));
		}

		/// <summary>
		/// Parses a string for a vector value.
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="provider">An object that supplies culture-specific formatting information about <paramref name="s"/>.</param>
		/// <returns>A vector parsed from the string.</returns>
		/// <exception cref="System.FormatException">Thrown if parsing fails.</exception>
		public static double4 Parse(string s, IFormatProvider provider)
		{
			var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// Pass the same provider that was used to format the text so the result round-trips.
			return new double4(
				double.Parse(components[0], provider), double.Parse(components[1], provider), double.Parse(components[2], provider), double.Parse(components[3], provider));
		}

		/// <summary>
		/// Parses a string for a vector value.
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="style">A bitwise combination of enumeration values that indicates the style elements that can be present in <paramref name="s"/> for the parse operation to succeed.</param>
		/// <returns>A vector parsed from the string.</returns>
		/// <exception cref="System.FormatException">Thrown if parsing fails.</exception>
		public static double4 Parse(string s, NumberStyles style)
		{
			var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// The style is applied under the current culture.
			return new double4(
				double.Parse(components[0], style), double.Parse(components[1], style), double.Parse(components[2], style), double.Parse(components[3], style));
		}

		/// <summary>
		/// Parses a string for a vector value.
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="style">A bitwise combination of enumeration values that indicates the style elements that can be present in <paramref name="s"/> for the parse operation to succeed.</param>
		/// <param name="provider">An object that supplies culture-specific formatting information about <paramref name="s"/>.</param>
		/// <returns>A vector parsed from the string.</returns>
		/// <exception cref="System.FormatException">Thrown if parsing fails.</exception>
		public static double4 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double4(
				double.Parse(components[0], style, provider), double.Parse(components[1], style, provider), double.Parse(components[2], style, provider), double.Parse(components[3], style, provider));
		}

		/// <summary>
		/// Attempts to parse a vector from a string.
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="val">The resulting vector. This will be the default value of <see cref="double4"/> if parsing fails.</param>
		/// <returns>True if parsing succeeds.</returns>
		public static bool TryParse(string s, out double4 val)
		{
			// A null result from the extractor means the element count or the bracket shape did
			// not match. That is reported as failure and does not throw.
			var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (components == null)
			{
				val = default;
				return false;
			}
			// The non-short-circuit & makes all four TryParse calls run, so each out variable is
			// always assigned before it is used.
			var success = double.TryParse(components[0], out var x);
			success = success & double.TryParse(components[1], out var y);
			success = success & double.TryParse(components[2], out var z);
			success = success & double.TryParse(components[3], out var w);
			// A single bad element fails the whole vector. The partly parsed values are thrown
			// away and the output becomes the zero default.
			if (success)
			{
				val = new double4(x, y, z, w);
				return true;
			}
			val = default;
			return false;
		}

		/// <summary>
		/// Attempts to parse a vector from a string.
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="numberStyles">A bitwise combination of enumeration values that indicates the style elements that can be present in <paramref name="s"/> for the parse operation to succeed.</param>
		/// <param name="formatProvider">An object that supplies culture-specific formatting information about <paramref name="s"/>.</param>
		/// <param name="val">The resulting vector. This will be the default value of <see cref="double4"/> if parsing fails.</param>
		/// <returns>True if parsing succeeds.</returns>
		public static bool TryParse(string s, NumberStyles numberStyles, System.IFormatProvider formatProvider, out double4 val)
		{
			// Same flow as the culture-default overload, but every element is read with the
			// caller's style and provider.
			var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (components == null)
			{
				val = default(double4);
				return false;
			}
			// The & operator keeps every element parse running, even after an earlier one has
			// failed.
			var success = double.TryParse(components[0], numberStyles, formatProvider, out var x);
			success = success & double.TryParse(components[1], numberStyles, formatProvider, out var y);
			success = success & double.TryParse(components[2], numberStyles, formatProvider, out var z);
			success = success & double.TryParse(components[3], numberStyles, formatProvider, out var w);
			if (success)
			{
				val = new double4(x, y, z, w);
				return true;
			}
			val = default(double4);
			return false;
		}

		/// <summary>
		/// Gets a copy of this vector where any element that
		/// is not in the mask is replaced by the corresponding element
		/// of the masked vector.
		/// If interpreted as a mask, a true value means the component is visible.
		/// </summary>
		/// <param name="mask">The mask of this vector.</param>
		/// <param name="masked">The element to substitute in for unmasked components. By default, the value is 0.</param>
#pragma warning disable CS8632
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public double4 Mask(bool4 mask, double masked = default)
		{
			// A true mask bit keeps the component. A false bit substitutes the single masked
			// value, so Mask(new bool4(true, false, true, false), 9) on (1, 2, 3, 4) gives (1, 9,
			// 3, 9).
			return new double4(
				mask.x ? x : masked,
				mask.y ? y : masked,
				mask.z ? z : masked,
				mask.w ? w : masked
			);
		}
		
		/// <summary>
		/// Gets a copy of this vector where any element that
		/// is not in the mask is replaced by the corresponding element
		/// of the masked vector.
		/// If interpreted as a mask, a true value means the component is visible.
		/// </summary>
		/// <param name="mask">The mask of this vector.</param>
		/// <param name="masked">The vector with the elements.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public double4 Mask(bool4 mask, in double4 masked)
		{
			// A false mask bit takes the matching component from masked. This acts as a
			// per-component select between the two vectors.
			return new double4(
				mask.x ? x : masked.x,
				mask.y ? y : masked.y,
				mask.z ? z : masked.z,
				mask.w ? w : masked.w
			);
		}
#pragma warning restore CS8632

		/// <inheritdoc cref="double3.operator -(in double3)" />
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 operator -(in double4 v) =>
			new double4(-v.x, -v.y, -v.z, -v.w);

        #region Operator Add

		/// <inheritdoc cref="double3.operator +(in double3, in double3)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 a, in double4 b) => 
			new double4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

        /// <inheritdoc cref="double3.Add(ref double3, ref double3)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 Add(ref double4 a, ref double4 b) => 
	        new double4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

        /// <inheritdoc cref="double3.operator +(in double3, float)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, float n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, double)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, double n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, byte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, byte n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, sbyte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, sbyte n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, ushort)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, ushort n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, short)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, short n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, int)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, int n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, uint)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, uint n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, long)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, long n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);

        /// <inheritdoc cref="double3.operator +(in double3, ulong)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in double4 v, ulong n) => 
	        new double4(v.x + n, v.y + n, v.z + n, v.w + n);
        
        /// <inheritdoc cref="double3.operator +(in double3, float)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(float n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, double)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(double n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, byte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(byte n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, sbyte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(sbyte n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, ushort)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(ushort n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, short)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(short n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, int)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(int n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, uint)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(uint n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, long)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(long n, in double4 v) => 
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        /// <inheritdoc cref="double3.operator +(in double3, ulong)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(ulong n, in double4 v) =>
	        new double4(n + v.x, n + v.y, n + v.z, n + v.w);

        #endregion

        #region Operator Subtract

		/// <inheritdoc cref="double3.operator -(in double3, in double3)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 a, in double4 b) => 
	        new double4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

        /// <inheritdoc cref="double3.Subtract(ref double3, ref double3)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 Subtract(ref double4 a, ref double4 b) => 
	        new double4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

        /// <inheritdoc cref="double3.operator -(in double3, float)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, float n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, double)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, double n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, byte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, byte n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, sbyte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, sbyte n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, ushort)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, ushort n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, short)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, short n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, int)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, int n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, uint)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, uint n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, long)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, long n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);

        /// <inheritdoc cref="double3.operator -(in double3, ulong)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in double4 v, ulong n) => 
	        new double4(v.x - n, v.y - n, v.z - n, v.w - n);
        
        /// <inheritdoc cref="double3.operator -(in double3, float)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(float n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, double)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(double n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, byte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(byte n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, sbyte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(sbyte n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, ushort)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(ushort n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, short)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(short n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, int)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(int n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, uint)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(uint n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, long)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(long n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        /// <inheritdoc cref="double3.operator -(in double3, ulong)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(ulong n, in double4 v) => 
	        new double4(n - v.x, n - v.y, n - v.z, n - v.w);

        #endregion

        #region Operator Multiply

		/// <inheritdoc cref="double3.operator *(in double3, in double3)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 a, in double4 b) => 
	        new double4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

        /// <inheritdoc cref="double3.Multiply(ref double3, ref double3)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 Multiply(ref double4 a, ref double4 b) => 
	        new double4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

        /// <inheritdoc cref="double3.operator *(in double3, float)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, float n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);

        /// <inheritdoc cref="double3.operator *(in double3, double)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, double n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);

        /// <inheritdoc cref="double3.operator *(in double3, byte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, byte n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);

        /// <inheritdoc cref="double3.operator *(in double3, sbyte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, sbyte n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);

        /// <inheritdoc cref="double3.operator *(in double3, ushort)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, ushort n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);

        /// <inheritdoc cref="double3.operator *(in double3, short)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, short n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);

        /// <inheritdoc cref="double3.operator *(in double3, int)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, int n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);

        /// <inheritdoc cref="double3.operator *(in double3, uint)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in double4 v, uint n) => 
	        new double4(v.x * n, v.y * n, v.z * n, v.w * n);
        
        /// <inheritdoc cref="double3.operator *(in double3, float)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(float n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

        /// <inheritdoc cref="double3.operator *(in double3, double)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(double n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

        /// <inheritdoc cref="double3.operator *(in double3, byte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(byte n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

        /// <inheritdoc cref="double3.operator *(in double3, sbyte)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(sbyte n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

        /// <inheritdoc cref="double3.operator *(in double3, ushort)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(ushort n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

        /// <inheritdoc cref="double3.operator *(in double3, short)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(short n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

        /// <inheritdoc cref="double3.operator *(in double3, int)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(int n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

        /// <inheritdoc cref="double3.operator *(in double3, uint)" />
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(uint n, in double4 v) => 
	        new double4(n * v.x, n * v.y,  n * v.z, n * v.w);

		#endregion
	}
}
