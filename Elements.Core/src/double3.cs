/*
 * An immutable three-component double vector. Every operation returns a new double3 and leaves the
 * receiver unchanged. Arithmetic works per component and has overloads for a double3 or any
 * primitive scalar on either side. Whole-vector == and != return one bool, while scalar
 * comparisons and ordering operators return a bool3 mask that Mask can use. Text goes out through
 * the ToString/ToStringBase family and comes back in through Parse/TryParse, which split the text
 * with PrimitivesUtility.ExtractElements. JSON serializers see only the X, Y and Z properties and
 * rebuild values through the constructor marked JsonConstructor.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A struct representing a vector containing three double values
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct double3 : IVector<double>, IVector, IEquatable<double3>, IFormattable, INumericVector
	{
		/// <summary>
		/// Serves as the Dimensions property and as the element count passed to
		/// PrimitivesUtility.ExtractElements by every Parse and TryParse overload.
		/// </summary>
		public const int DIMENSIONS = 3;
		/// <summary>
		/// Keep this in step with BASE_TYPE: typeof(double).FullName is "System.Double".
		/// </summary>
		public const string BASE_TYPENAME = "System.Double";
		/// <summary>
		/// Holds the same Type that ElementType returns, so both name double as the element type.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(double);

		/// <summary>
		/// Zero and One are expression-bodied properties, so each access builds a new value.
		/// Normalized returns Zero for a zero-length vector.
		/// </summary>
		public static double3 Zero => new double3(0, 0, 0);
		/// <summary>
		/// One normalizes to UnitDiagonal, with each component equal to 1/√3, about 0.577.
		/// </summary>
		public static double3 One => new double3(1, 1, 1);
		/// <summary>
		/// double.MinValue is the most negative finite double, about -1.8e308, not the smallest
		/// positive one.
		/// </summary>
		public static double3 MinValue => new double3(double.MinValue, double.MinValue, double.MinValue);
		/// <summary>
		/// Components set to double.MaxValue overflow SqrMagnitude to +∞, because MaxValue squared
		/// exceeds the double range.
		/// </summary>
		public static double3 MaxValue => new double3(double.MaxValue, double.MaxValue, double.MaxValue);
		/// <summary>
		/// NaN is never equal to itself, so v == NaN is false even when v is NaN. Test with IsNaN
		/// instead.
		/// </summary>
		public static double3 NaN => new double3(double.NaN, double.NaN, double.NaN);
		/// <summary>
		/// IsInfinity is true for these and for NegativeInfinity, since it checks both signs.
		/// </summary>
		public static double3 PositiveInfinity => new double3(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
		public static double3 NegativeInfinity => new double3(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);
		/// <summary>
		/// +X is right, +Y is up and +Z is forward, as in float3. Backward, Down and Left are their
		/// negations.
		/// </summary>
		public static double3 Forward => new double3(0, 0, 1);
		/// <summary>
		/// Each of these holds exactly one nonzero component, ±1, so each has a Magnitude of
		/// exactly 1.
		/// </summary>
		public static double3 Backward => new double3(0, 0, -1);
		public static double3 Up => new double3(0, 1, 0);
		public static double3 Down => new double3(0, -1, 0);
		public static double3 Right => new double3(1, 0, 0);
		public static double3 Left => new double3(-1, 0, 0);
		/// <summary>
		/// One third at double precision.
		/// </summary>
		public const double COMPONENT_RATIO = 1.0 / 3.0;
		/// <summary>
		/// Computed once at type initialization. One is a property that builds a fresh value, so
		/// this initializer does not depend on field declaration order.
		/// </summary>
		public static readonly double3 UnitDiagonal = One.Normalized;

		/// <summary>
		/// These public fields carry no JsonProperty attribute. With MemberSerialization.OptIn,
		/// Newtonsoft.Json therefore writes them only through X, Y and Z. System.Text.Json skips
		/// fields by default.
		/// </summary>
		public readonly double x;
		public readonly double y;
		public readonly double z;

		/// <summary>
		/// Newtonsoft.Json's OptIn mode writes only members carrying JsonProperty, and
		/// System.Text.Json uses the same names through JsonPropertyName. Reading calls the
		/// constructor marked JsonConstructor and matches its parameters to these names.
		/// </summary>
		[JsonPropertyName("x")][Newtonsoft.Json.JsonProperty("x")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public double X => x;
		/// <summary>
		/// Y and Z follow the same pattern as X. They return the field, and the serializers use the
		/// lowercase name that matches the constructor parameter.
		/// </summary>
		[JsonPropertyName("y")][Newtonsoft.Json.JsonProperty("y")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public double Y => y;
		[JsonPropertyName("z")][Newtonsoft.Json.JsonProperty("z")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public double Z => z;

		/// <summary>
		/// System.Text.Json writes every public property that is not marked JsonIgnore, so each
		/// computed property here carries the attribute.
		/// </summary>
		[JsonIgnore] public int Dimensions => DIMENSIONS;

		/// <inheritdoc />
		public double this[int n]
		{
			// AggressiveInlining lets the JIT replace the switch with a direct field read when n
			// is a constant.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Indices outside 0..2, including negative ones, read as 0 instead of throwing.
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
					// The lenient default also applies to GetElement, GetBoxedElement and
					// GetWithAllElementsSetTo. For example, GetWithAllElementsSetTo(3) yields (0,
					// 0, 0) instead of an error.
					default: return 0;
				}
			}
		}
		/// <summary>
		/// Goes through the indexer, so it has the same rule: out-of-range indices return 0.
		/// </summary>
		public double GetElement(int index) => this[index];
		/// <summary>
		/// The enum's underlying value becomes the index; a value outside 0..2 reads 0.
		/// </summary>
		public double GetElement(Axis3D axis) => this[(byte)axis];

		/// <summary>
		/// Pairs with SetX, SetY and SetZ. An index of 3 or -1 throws instead of returning a
		/// vector.
		/// </summary>
		public double3 SetComponent(double value, int index)
		{
			// Unlike the indexer, an index outside 0..2 throws. The receiver never changes; a new
			// vector is returned.
			switch (index)
			{
				case 0: return new double3(value, y, z);
				case 1: return new double3(x, value, z);
				case 2: return new double3(x, y, value);
				// The thrown type is the base System.Exception. A catch block for
				// IndexOutOfRangeException or ArgumentOutOfRangeException will not catch it.
				default: throw new Exception("Invalid vector element index");
			}
		}
		/// <summary>
		/// Each setter returns a new vector, so calls chain. For example, Zero.SetX(1).SetZ(2)
		/// gives (1, 0, 2).
		/// </summary>
		public double3 SetX(double value) => SetComponent(value, 0);
		public double3 SetY(double value) => SetComponent(value, 1);
		public double3 SetZ(double value) => SetComponent(value, 2);

		/// <inheritdoc />
		public object GetBoxedElement(int n) => this[n];
		/// <summary>
		/// Every component becomes the mean of the components. The vector is returned boxed.
		/// </summary>
		public object GetWithElementsAveraged() { var v = (x + y + z) * COMPONENT_RATIO; return new double3(v, v, v); }
		/// <summary>
		/// Copies one component into every slot. An out-of-range n gives the zero vector, boxed.
		/// </summary>
		public object GetWithAllElementsSetTo(int n) { var v = this[n]; return new double3(v, v, v); }
		/// <summary>
		/// Always typeof(double), no matter the component values.
		/// </summary>
		[JsonIgnore] public Type ElementType => typeof(double);

		/// <summary>
		/// Create a vector. A component missing from JSON input takes the 0 default.
		/// </summary>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public double3(double x = 0, double y = 0, double z = 0) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// Copies each component into a new value. Because double3 is a readonly struct, the copy
		/// is just its value.
		/// </summary>
		public double3(double3 xyz) : this(xyz.x, xyz.y, xyz.z) { }
		/// <summary>
		/// Puts the double2 first and z third. For example, new double3(new double2(1, 2), 3) gives
		/// (1, 2, 3).
		/// </summary>
		public double3(in double2 xy, double z) : this(xy.x, xy.y, z) { }
		/// <summary>
		/// Puts x first and the double2 after it. For example, new double3(1, new double2(2, 3))
		/// gives (1, 2, 3).
		/// </summary>
		public double3(double x, in double2 yz) : this(x, yz.x, yz.y) { }

		/// <summary>
		/// An explicit interface member that hands out the Normalized result boxed as object.
		/// </summary>
		[JsonIgnore] object INumericVector.Normalized => Normalized;
		/// <summary>
		/// The squares can overflow to +∞ for components beyond about 1.3e154.
		/// </summary>
		[JsonIgnore] public double SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return x * x + y * y + z * z; } }
		/// <summary>
		/// Inherits SqrMagnitude's overflow. For example, (1e200, 0, 0) has SqrMagnitude +∞ and so
		/// Magnitude +∞. Normalized then divides by +∞ and gets (0, 0, 0).
		/// </summary>
		[JsonIgnore] public double Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return Math.Sqrt(SqrMagnitude); } }
		/// <summary>
		/// This vector divided by its Magnitude. A zero vector has no direction and gives Zero
		/// instead of NaN components.
		/// </summary>
		[JsonIgnore] public double3 Normalized { get { var m = Magnitude; return m == 0 ? Zero : this / m; } }

		/// <summary>
		/// True if at least one component is NaN, so a vector that is only partly NaN counts.
		/// </summary>
		[JsonIgnore] public bool IsNaN { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z); } }
		/// <summary>
		/// True if at least one component is +∞ or -∞. A NaN component does not count.
		/// </summary>
		[JsonIgnore] public bool IsInfinity { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return double.IsInfinity(x) || double.IsInfinity(y) || double.IsInfinity(z); } }

		/// <summary>
		/// Uniform means each neighbouring pair of components is within the tolerance scaled by the
		/// absolute value of the smallest component. When that is 0, only exact equality counts.
		/// </summary>
		public bool IsUniform(double tolerance = 1e-05)
		{
			// The tolerance is scaled by the absolute value of the signed minimum. For example,
			// with (-5, 1, 1) the minimum is -5, so t = 5 × tolerance.
			var t = Math.Abs(Math.Min(Math.Min(x, y), z)) * tolerance;
			// Only x–y and y–z are compared, so x and z may differ by up to 2t. Example: (2,
			// 2.00001, 3) with the default gives t = 2e-5. Then |x − y| = 1e-5 passes but |y − z|
			// ≈ 0.99999 fails, so the result is false. A NaN component makes it false.
			return Math.Abs(x - y) <= t && Math.Abs(y - z) <= t;
		}

		/// <summary>
		/// Each component is compared strictly, so a tolerance of 0 never matches and a NaN in
		/// either vector fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool Approximately(in double3 v, double tolerance) => Math.Abs(x - v.x) < tolerance && Math.Abs(y - v.y) < tolerance && Math.Abs(z - v.z) < tolerance;

		/// <summary>
		/// Uses the invariant culture, so the output is the same on every machine, e.g. "[1; 2; 3]".
		/// </summary>
		public override string ToString() => ToString(CultureInfo.InvariantCulture);
		/// <summary>
		/// Adds the brackets around ToStringBase. The separator stays at the default ";".
		/// </summary>
		public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
		/// <summary>
		/// A space always follows the separator.
		/// </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";") => x.ToString(provider) + separator + " " + y.ToString(provider) + separator + " " + z.ToString(provider);
		/// <summary>
		/// Formats with the current culture, so the result depends on the thread's culture.
		/// </summary>
		public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
		/// <summary>
		/// Uses the thread's current culture through double.ToString(string). A culture with a
		/// comma decimal separator writes "1,5; 2; 3", which makes the ";" separator necessary.
		/// </summary>
		public string ToStringBase(string elementFormat, string separator = ";") => x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat) + separator + " " + z.ToString(elementFormat);
		/// <summary>
		/// Takes both a numeric format and a provider. For example, ToString("F1",
		/// CultureInfo.InvariantCulture) writes "[1.0; 2.0; 3.0]".
		/// </summary>
		public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
		/// <summary>
		/// Applies elementFormat and provider to each component in the same way, then joins them
		/// with separator plus a space.
		/// </summary>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider) + separator + " " + z.ToString(elementFormat, provider);

		/// <summary>
		/// The output has the form new double3(x, y, z), each component written as a literal by
		/// PrimitiveCodeHelper. overrideType replaces only the type name.
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{
			// nameof(double3) gives the literal "double3". Passing overrideType "Vec" turns (1, 2,
			// 3) into "new Vec(…)" with the same three literals.
			return $"new {overrideType ?? nameof(double3)}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z)})";
		}

		/// <summary>
		/// double.Parse without a provider uses the current culture, while ToString() writes
		/// invariant text. So "[1.5; 2; 3]" round-trips only where "." is the decimal separator. A
		/// component that double.Parse rejects throws FormatException.
		/// </summary>
		public static double3 Parse(string s)
		{
			// Asks ExtractElements for DIMENSIONS items. Indices 0 to 2 are then read directly,
			// and nothing checks the count first.
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double3(double.Parse(items[0]), double.Parse(items[1]), double.Parse(items[2]));
		}

		/// <summary>
		/// Parses each component with the given provider and the default number style. Passing
		/// CultureInfo.InvariantCulture reads what ToString() writes.
		/// </summary>
		public static double3 Parse(string s, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double3(double.Parse(items[0], provider), double.Parse(items[1], provider), double.Parse(items[2], provider));
		}

		/// <summary>
		/// Applies the given style with the current culture. So the style controls signs, exponents
		/// and thousands marks, but the decimal separator still follows the thread.
		/// </summary>
		public static double3 Parse(string s, NumberStyles style)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double3(double.Parse(items[0], style), double.Parse(items[1], style), double.Parse(items[2], style));
		}

		/// <summary>
		/// Gives full control over style and culture. ToString(string, IFormatProvider) output
		/// reads back when the same provider is passed.
		/// </summary>
		public static double3 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double3(double.Parse(items[0], style, provider), double.Parse(items[1], style, provider), double.Parse(items[2], style, provider));
		}

		/// <summary>
		/// A null from ExtractElements, or any component that fails to parse, gives false and a
		/// zero val, never a partly filled vector. The non-short-circuit &amp; runs every parse so
		/// each out variable is definitely assigned.
		/// </summary>
		public static bool TryParse(string s, out double3 val)
		{
			// The two-argument double.TryParse uses NumberStyles.Float | AllowThousands and the
			// current culture. So it has the same culture limit as Parse(string).
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// Returns before any item is indexed, so a null item array gives false instead of an
			// exception.
			if (items == null) { val = default; return false; }
			// Example: "[1; a; 3]" makes the y parse fail. success is false even though x and z
			// parsed.
			var success = double.TryParse(items[0], out double x) & double.TryParse(items[1], out double y) & double.TryParse(items[2], out double z);
			// When success is false, the parsed values are discarded and val is default, which is
			// (0, 0, 0).
			val = success ? new double3(x, y, z) : default;
			return success;
		}

		/// <summary>
		/// Same flow as the simpler overload, but numberStyles and formatProvider are passed to
		/// every component. Pass CultureInfo.InvariantCulture to read ToString() output.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out double3 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = default; return false; }
			var success = double.TryParse(items[0], numberStyles, formatProvider, out double x) & double.TryParse(items[1], numberStyles, formatProvider, out double y) & double.TryParse(items[2], numberStyles, formatProvider, out double z);
			val = success ? new double3(x, y, z) : default;
			return success;
		}

		/// <summary>
		/// A true flag keeps the component and false substitutes masked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public double3 Mask(bool3 mask, double masked = 0) => new double3(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked);
		/// <summary>
		/// Takes each unmasked component from the matching slot of masked. Example: mask (true,
		/// false, true), this (1, 2, 3), masked (7, 8, 9) gives (1, 8, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public double3 Mask(bool3 mask, in double3 masked) => new double3(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z);

		/// <summary>
		/// Negate the specified vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v) => new double3(-v.x, -v.y, -v.z);

		/// <summary>
		/// Adds per component. All these operators take in parameters, which avoids copying the
		/// 24-byte struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 a, in double3 b) => new double3(a.x + b.x, a.y + b.y, a.z + b.z);
		/// <summary>
		/// Returns the same result as +, but takes ref parameters. Callers must pass assignable
		/// variables, and neither argument is changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Add(ref double3 a, ref double3 b) => new double3(a.x + b.x, a.y + b.y, a.z + b.z);
		/// <summary>
		/// Adds the scalar to every component. For example, (1, 2, 3) + 1 gives (2, 3, 4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, double n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(double n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// Every other scalar type widens to double, so the result stays double3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, float n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(float n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, byte n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(byte n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, sbyte n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(sbyte n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, ushort n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(ushort n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, short n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(short n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, int n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(int n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, uint n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(uint n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// The long or ulong scalar is converted to double before the add. So a magnitude above
		/// 2^53 is first rounded, and the sum then rounds again.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, long n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(long n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in double3 v, ulong n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(ulong n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);

		/// <summary>
		/// Subtracts b from a per component. The order matters: a − b is the negation of b − a.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 a, in double3 b) => new double3(a.x - b.x, a.y - b.y, a.z - b.z);
		/// <summary>
		/// Returns the same result as the - operator, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Subtract(ref double3 a, ref double3 b) => new double3(a.x - b.x, a.y - b.y, a.z - b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, double n) => new double3(v.x - n, v.y - n, v.z - n);
		/// <summary>
		/// The scalar comes first, so each component is subtracted from n. For example, 10 − (1, 2,
		/// 3) gives (9, 8, 7).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(double n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, float n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(float n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, byte n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(byte n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, sbyte n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(sbyte n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, ushort n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(ushort n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, short n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(short n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, int n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(int n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, uint n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(uint n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, long n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(long n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in double3 v, ulong n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(ulong n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);

		/// <summary>
		/// This is a component-wise product, not a dot or cross product.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 a, in double3 b) => new double3(a.x * b.x, a.y * b.y, a.z * b.z);
		/// <summary>
		/// Returns the same component-wise product as * over two double3 values, with ref
		/// parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Multiply(ref double3 a, ref double3 b) => new double3(a.x * b.x, a.y * b.y, a.z * b.z);
		/// <summary>
		/// Scales each component. Multiplying by a negative scalar flips the direction, and
		/// multiplying by 0 gives a zero vector unless a component is ∞ or NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, double n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(double n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, float n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(float n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, byte n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(byte n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, sbyte n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(sbyte n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, ushort n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(ushort n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, short n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(short n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, int n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(int n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, uint n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(uint n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, long n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(long n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in double3 v, ulong n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(ulong n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);

		/// <summary>
		/// Division is per component. A zero component in the divisor gives ±∞ or NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 a, in double3 b) => new double3(a.x / b.x, a.y / b.y, a.z / b.z);
		/// <summary>
		/// Returns the same as / over two double3 values, with ref parameters that are only read. A
		/// zero divisor component gives ±∞ or NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Divide(ref double3 a, ref double3 b) => new double3(a.x / b.x, a.y / b.y, a.z / b.z);
		/// <summary>
		/// Divides every component by the scalar. n = 0 gives ±∞ for nonzero components and NaN for
		/// zero ones. For example, (1, 0, -2) / 0 gives (+∞, NaN, −∞).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, double n) => new double3(v.x / n, v.y / n, v.z / n);
		/// <summary>
		/// The scalar is divided by each component. For example, 1 / (2, 4, 0) gives (0.5, 0.25,
		/// +∞).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(double n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, float n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(float n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, byte n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(byte n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, sbyte n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(sbyte n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, ushort n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(ushort n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, short n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(short n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		/// <summary>
		/// The int divisor becomes a double before dividing. So dividing by int 0 gives infinities
		/// or NaN, never a DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, int n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(int n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, uint n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(uint n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, long n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(long n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in double3 v, ulong n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(ulong n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);

		/// <summary>
		/// The remainder keeps the sign of the dividend; a zero divisor gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 a, in double3 b) => new double3(a.x % b.x, a.y % b.y, a.z % b.z);
		/// <summary>
		/// Returns the same as % over two double3 values, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Modulo(ref double3 a, ref double3 b) => new double3(a.x % b.x, a.y % b.y, a.z % b.z);
		/// <summary>
		/// Takes the remainder of each component by the scalar. For example, (5, −5, 7.5) % 2 gives
		/// (1, −1, 1.5).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, double n) => new double3(v.x % n, v.y % n, v.z % n);
		/// <summary>
		/// The scalar is the dividend for each component. For example, 7 % (2, 3, 4) gives (1, 1,
		/// 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(double n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, float n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(float n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, byte n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(byte n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, sbyte n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(sbyte n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, ushort n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(ushort n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, short n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(short n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// The int operand becomes a double first. So % 0 gives NaN components instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, int n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(int n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, uint n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(uint n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, long n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(long n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in double3 v, ulong n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(ulong n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);

		/// <summary>
		/// Only a boxed double3 can match.
		/// </summary>
		public override bool Equals(object other) => other is double3 v && Equals(v);
		/// <summary>
		/// Uses exact double ==, so 0 equals -0, and a vector with a NaN component is unequal even
		/// to itself.
		/// </summary>
		public bool Equals(double3 other) => x == other.x && y == other.y && z == other.z;
		/// <summary>
		/// Multiplying by 397 before each XOR makes the hash depend on component order; unchecked
		/// lets the product wrap.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// Each component hash comes from double.GetHashCode. Equal component values give
				// equal hashes, which keeps this consistent with Equals.
				var hashCode = x.GetHashCode();
				// Example with component hashes hx, hy, hz: the result is ((hx × 397) ^ hy) × 397
				// ^ hz. Swapping x and y usually changes it.
				hashCode = (hashCode * 397) ^ y.GetHashCode();
				hashCode = (hashCode * 397) ^ z.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Whole-vector equality returns a single bool. Comparing against a scalar, and every
		/// ordering operator, returns a per-component bool3 instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in double3 a, in double3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		/// <summary>
		/// Defined as the exact opposite of ==. A NaN component makes != true and == false.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in double3 a, in double3 b) => a.x != b.x || a.y != b.y || a.z != b.z;
		/// <summary>
		/// Returns a mask instead of one bool. For example, (1, 2, 1) == 1 gives (true, false,
		/// true). Unlike the vector overloads, these take their arguments by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator ==(double3 v, double n) => new bool3(v.x == n, v.y == n, v.z == n);
		/// <summary>
		/// Returns the per-component negation of == n. A NaN component compares as not equal, so it
		/// gives true.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator !=(double3 v, double n) => new bool3(v.x != n, v.y != n, v.z != n);
		/// <summary>
		/// Returns a per-component mask. A NaN component gives false for &gt;, &lt;, &gt;= and
		/// &lt;=, whichever side it is on.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >(double3 v, double n) => new bool3(v.x > n, v.y > n, v.z > n);
		/// <summary>
		/// Example: (1, 5, 3) &gt; (2, 2, 3) gives (false, true, false). Combine with Mask to pick
		/// components, for example a.Mask(a &gt; b, b) for a per-component maximum.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >(double3 a, double3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <(double3 v, double n) => new bool3(v.x < n, v.y < n, v.z < n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <(double3 a, double3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >=(double3 v, double n) => new bool3(v.x >= n, v.y >= n, v.z >= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >=(double3 a, double3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <=(double3 v, double n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <=(double3 a, double3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);

		/// <summary>
		/// Convert other 3-component vectors to double3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in float3 v) => new double3(v.x, v.y, v.z);
		/// <summary>
		/// byte, sbyte, ushort, short, int, uint and float all convert exactly to double, so these
		/// conversions lose nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in byte3 v) => new double3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in sbyte3 v) => new double3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in ushort3 v) => new double3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in short3 v) => new double3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in int3 v) => new double3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in uint3 v) => new double3(v.x, v.y, v.z);
		/// <summary>
		/// Implicit even though long and ulong components above 2^53 in magnitude round to the nearest
		/// double.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in long3 v) => new double3(v.x, v.y, v.z);
		/// <summary>
		/// Same as the long3 conversion: each ulong component above 2^53 rounds to the nearest
		/// double.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in ulong3 v) => new double3(v.x, v.y, v.z);

		/// <summary>
		/// Narrowing to double2 drops z; widening to double4 sets w to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator double2(in double3 v) => new double2(v.x, v.y);
		/// <summary>
		/// Implicit because no information is lost, unlike the explicit double2 conversion above.
		/// For example, (1, 2, 3) becomes (1, 2, 3, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in double3 v) => new double4(v.x, v.y, v.z, 0);
	}
}
