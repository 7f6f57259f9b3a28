using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A struct representing a vector containing two double values
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct double2 : IVector<double>, IVector, IEquatable<double2>, IFormattable, INumericVector
	{
		/// <summary>
		/// Parse and TryParse ask ExtractElements for exactly this many elements.
		/// </summary>
		public const int DIMENSIONS = 2;
		/// <summary>
		/// Keep this in step with BASE_TYPE: typeof(double).FullName is "System.Double".
		/// </summary>
		public const string BASE_TYPENAME = "System.Double";
		public static readonly Type BASE_TYPE = typeof(double);

		/// <summary>
		/// Each of these static properties builds a new value on every read.
		/// </summary>
		public static double2 Zero => new double2(0, 0);
		public static double2 One => new double2(1, 1);
		/// <summary>
		/// double.MinValue is the most negative finite double, about -1.8e308, not the smallest
		/// positive one.
		/// </summary>
		public static double2 MinValue => new double2(double.MinValue, double.MinValue);
		public static double2 MaxValue => new double2(double.MaxValue, double.MaxValue);
		public static double2 NaN => new double2(double.NaN, double.NaN);
		public static double2 PositiveInfinity => new double2(double.PositiveInfinity, double.PositiveInfinity);
		public static double2 NegativeInfinity => new double2(double.NegativeInfinity, double.NegativeInfinity);
		public const double COMPONENT_RATIO = 0.5;
		/// <summary>
		/// Computed once at type initialization. One is a property that builds a fresh value, so
		/// this initializer does not depend on field declaration order.
		/// </summary>
		public static readonly double2 UnitDiagonal = One.Normalized;

		/// <summary>
		/// The indexer, operators and equality read these fields. JSON goes through the X, Y
		/// properties and the constructor instead.
		/// </summary>
		public readonly double x;
		public readonly double y;

		/// <summary>
		/// Newtonsoft.Json's OptIn mode writes only members carrying JsonProperty, and
		/// System.Text.Json uses the same names through JsonPropertyName. Reading calls the
		/// constructor marked JsonConstructor and matches its parameters to these names.
		/// </summary>
		[JsonPropertyName("x")][Newtonsoft.Json.JsonProperty("x")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public double X => x;
		[JsonPropertyName("y")][Newtonsoft.Json.JsonProperty("y")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public double Y => y;

		/// <summary>
		/// System.Text.Json writes every public property that is not marked JsonIgnore, so each
		/// computed property here carries the attribute.
		/// </summary>
		[JsonIgnore] public int Dimensions => DIMENSIONS;

		/// <inheritdoc />
		public double this[int n]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Indices outside 0..1, including negative ones, read as 0 instead of throwing.
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					default: return 0;
				}
			}
		}
		public double GetElement(int index) => this[index];
		/// <summary>
		/// The enum's underlying value becomes the index; a value outside 0..1 reads 0.
		/// </summary>
		public double GetElement(Axis2D axis) => this[(byte)axis];

		public double2 SetComponent(double value, int index)
		{
			// Unlike the indexer, an index outside 0..1 throws. The receiver never changes; a new
			// vector is returned.
			switch (index)
			{
				case 0: return new double2(value, y);
				case 1: return new double2(x, value);
				default: throw new Exception("Invalid vector element index");
			}
		}
		public double2 SetX(double value) => SetComponent(value, 0);
		public double2 SetY(double value) => SetComponent(value, 1);

		/// <inheritdoc />
		public object GetBoxedElement(int n) => this[n];
		/// <summary>
		/// Every component becomes the mean of the components. The vector is returned boxed.
		/// </summary>
		public object GetWithElementsAveraged() { var v = (x + y) * COMPONENT_RATIO; return new double2(v, v); }
		/// <summary>
		/// Copies one component into every slot. An out-of-range n gives the zero vector, boxed.
		/// </summary>
		public object GetWithAllElementsSetTo(int n) { var v = this[n]; return new double2(v, v); }
		[JsonIgnore] public Type ElementType => typeof(double);

		/// <summary>
		/// Create a vector. A component missing from JSON input takes the 0 default.
		/// </summary>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public double2(double x = 0, double y = 0) { this.x = x; this.y = y; }
		public double2(double2 xy) : this(xy.x, xy.y) { }

		/// <summary>
		/// An explicit interface member that hands out the Normalized result boxed as object.
		/// </summary>
		[JsonIgnore] object INumericVector.Normalized => Normalized;
		/// <summary>
		/// The squares can overflow to +∞ for components beyond about 1.3e154.
		/// </summary>
		[JsonIgnore] public double SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return x * x + y * y; } }
		[JsonIgnore] public double Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return Math.Sqrt(SqrMagnitude); } }
		/// <summary>
		/// This vector divided by its Magnitude. A zero vector has no direction and gives Zero
		/// instead of NaN components.
		/// </summary>
		[JsonIgnore] public double2 Normalized { get { var m = Magnitude; return m == 0 ? Zero : this / m; } }

		/// <summary>
		/// True when any single component is NaN, not only when all of them are.
		/// </summary>
		[JsonIgnore] public bool IsNaN { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return double.IsNaN(x) || double.IsNaN(y); } }
		/// <summary>
		/// True for +∞ or -∞ in any component. NaN does not count.
		/// </summary>
		[JsonIgnore] public bool IsInfinity { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return double.IsInfinity(x) || double.IsInfinity(y); } }

		/// <summary>
		/// Uniform means each neighbouring pair of components is within the tolerance scaled by the
		/// absolute value of the smallest component. When that is 0, only exact equality counts.
		/// </summary>
		public bool IsUniform(double tolerance = 1e-05)
		{
			var t = Math.Abs(Math.Min(x, y)) * tolerance;
			return Math.Abs(x - y) <= t;
		}

		/// <summary>
		/// Each component is compared strictly, so a tolerance of 0 never matches and a NaN in
		/// either vector fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool Approximately(in double2 v, double tolerance) => Math.Abs(x - v.x) < tolerance && Math.Abs(y - v.y) < tolerance;

		/// <summary>
		/// Uses the invariant culture, so the output is the same on every machine, e.g. "[1; 2]".
		/// </summary>
		public override string ToString() => ToString(CultureInfo.InvariantCulture);
		public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
		/// <summary>
		/// A space always follows the separator.
		/// </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";") => x.ToString(provider) + separator + " " + y.ToString(provider);
		/// <summary>
		/// Formats with the current culture, so the result depends on the thread's culture.
		/// </summary>
		public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
		public string ToStringBase(string elementFormat, string separator = ";") => x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat);
		public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider);

		/// <summary>
		/// The output has the form new double2(x, y), each component written as a literal by
		/// PrimitiveCodeHelper. overrideType replaces only the type name.
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{
			return $"new {overrideType ?? nameof(double2)}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y)})";
		}

		/// <summary>
		/// Uses the current culture. Any bad or missing component surfaces as an exception;
		/// TryParse returns false instead.
		/// </summary>
		public static double2 Parse(string s)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double2(double.Parse(items[0]), double.Parse(items[1]));
		}

		public static double2 Parse(string s, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double2(double.Parse(items[0], provider), double.Parse(items[1], provider));
		}

		public static double2 Parse(string s, NumberStyles style)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double2(double.Parse(items[0], style), double.Parse(items[1], style));
		}

		public static double2 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new double2(double.Parse(items[0], style, provider), double.Parse(items[1], style, provider));
		}

		/// <summary>
		/// A null from ExtractElements, or any component that fails to parse, gives false and a
		/// zero val, never a partly filled vector. The non-short-circuit &amp; runs every parse so
		/// each out variable is definitely assigned.
		/// </summary>
		public static bool TryParse(string s, out double2 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = default; return false; }
			var success = double.TryParse(items[0], out double x) & double.TryParse(items[1], out double y);
			val = success ? new double2(x, y) : default;
			return success;
		}

		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out double2 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = default; return false; }
			var success = double.TryParse(items[0], numberStyles, formatProvider, out double x) & double.TryParse(items[1], numberStyles, formatProvider, out double y);
			val = success ? new double2(x, y) : default;
			return success;
		}

		/// <summary>
		/// A true flag keeps the component and false substitutes masked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public double2 Mask(bool2 mask, double masked = 0) => new double2(mask.x ? x : masked, mask.y ? y : masked);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public double2 Mask(bool2 mask, in double2 masked) => new double2(mask.x ? x : masked.x, mask.y ? y : masked.y);

		/// <summary>
		/// Negate the specified vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v) => new double2(-v.x, -v.y);

		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 a, in double2 b) => new double2(a.x + b.x, a.y + b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 Add(ref double2 a, ref double2 b) => new double2(a.x + b.x, a.y + b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, double n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(double n, in double2 v) => new double2(n + v.x, n + v.y);
		/// <summary>
		/// Every other scalar type widens to double, so the result stays double2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, float n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(float n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, byte n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(byte n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, sbyte n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(sbyte n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, ushort n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(ushort n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, short n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(short n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, int n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(int n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, uint n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(uint n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, long n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(long n, in double2 v) => new double2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in double2 v, ulong n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(ulong n, in double2 v) => new double2(n + v.x, n + v.y);

		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 a, in double2 b) => new double2(a.x - b.x, a.y - b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 Subtract(ref double2 a, ref double2 b) => new double2(a.x - b.x, a.y - b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, double n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(double n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, float n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(float n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, byte n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(byte n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, sbyte n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(sbyte n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, ushort n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(ushort n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, short n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(short n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, int n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(int n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, uint n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(uint n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, long n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(long n, in double2 v) => new double2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in double2 v, ulong n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(ulong n, in double2 v) => new double2(n - v.x, n - v.y);

		/// <summary>
		/// This is a component-wise product, not a dot or cross product.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 a, in double2 b) => new double2(a.x * b.x, a.y * b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 Multiply(ref double2 a, ref double2 b) => new double2(a.x * b.x, a.y * b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, double n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(double n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, float n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(float n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, byte n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(byte n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, sbyte n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(sbyte n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, ushort n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(ushort n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, short n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(short n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, int n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(int n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, uint n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(uint n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, long n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(long n, in double2 v) => new double2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in double2 v, ulong n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(ulong n, in double2 v) => new double2(n * v.x, n * v.y);

		/// <summary>
		/// Division is per component. A zero component in the divisor gives ±∞ or NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 a, in double2 b) => new double2(a.x / b.x, a.y / b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 Divide(ref double2 a, ref double2 b) => new double2(a.x / b.x, a.y / b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, double n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(double n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, float n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(float n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, byte n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(byte n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, sbyte n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(sbyte n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, ushort n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(ushort n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, short n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(short n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, int n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(int n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, uint n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(uint n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, long n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(long n, in double2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in double2 v, ulong n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(ulong n, in double2 v) => new double2(n / v.x, n / v.y);

		/// <summary>
		/// The remainder keeps the sign of the dividend; a zero divisor gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 a, in double2 b) => new double2(a.x % b.x, a.y % b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 Modulo(ref double2 a, ref double2 b) => new double2(a.x % b.x, a.y % b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, double n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(double n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, float n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(float n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, byte n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(byte n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, sbyte n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(sbyte n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, ushort n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(ushort n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, short n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(short n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, int n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(int n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, uint n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(uint n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, long n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(long n, in double2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in double2 v, ulong n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(ulong n, in double2 v) => new double2(n % v.x, n % v.y);

		/// <summary>
		/// Only a boxed double2 can match.
		/// </summary>
		public override bool Equals(object other) => other is double2 v && Equals(v);
		/// <summary>
		/// Uses exact double ==, so 0 equals -0, and a vector with a NaN component is unequal even
		/// to itself.
		/// </summary>
		public bool Equals(double2 other) => x == other.x && y == other.y;
		/// <summary>
		/// Multiplying by 397 before each XOR makes the hash depend on component order; unchecked
		/// lets the product wrap.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = x.GetHashCode();
				hashCode = (hashCode * 397) ^ y.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Whole-vector equality returns a single bool. Comparing against a scalar, and every
		/// ordering operator, returns a per-component bool2 instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in double2 a, in double2 b) => a.x == b.x && a.y == b.y;
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in double2 a, in double2 b) => a.x != b.x || a.y != b.y;
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator ==(double2 v, double n) => new bool2(v.x == n, v.y == n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator !=(double2 v, double n) => new bool2(v.x != n, v.y != n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >(double2 v, double n) => new bool2(v.x > n, v.y > n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >(double2 a, double2 b) => new bool2(a.x > b.x, a.y > b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <(double2 v, double n) => new bool2(v.x < n, v.y < n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <(double2 a, double2 b) => new bool2(a.x < b.x, a.y < b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >=(double2 v, double n) => new bool2(v.x >= n, v.y >= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >=(double2 a, double2 b) => new bool2(a.x >= b.x, a.y >= b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <=(double2 v, double n) => new bool2(v.x <= n, v.y <= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <=(double2 a, double2 b) => new bool2(a.x <= b.x, a.y <= b.y);

		/// <summary>
		/// Convert other 2-component vectors to double2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in float2 v) => new double2(v.x, v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in byte2 v) => new double2(v.x, v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in sbyte2 v) => new double2(v.x, v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in ushort2 v) => new double2(v.x, v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in short2 v) => new double2(v.x, v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in int2 v) => new double2(v.x, v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in uint2 v) => new double2(v.x, v.y);
		/// <summary>
		/// Implicit even though long and ulong components above 2^53 in magnitude round to the nearest
		/// double.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in long2 v) => new double2(v.x, v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double2(in ulong2 v) => new double2(v.x, v.y);

		/// <summary>
		/// Widening fills the new components with 0: (1, 2) becomes (1, 2, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double3(in double2 v) => new double3(v.x, v.y, 0);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator double4(in double2 v) => new double4(v.x, v.y, 0, 0);
	}
}
