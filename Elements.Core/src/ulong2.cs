/*
 * Defines ulong2, an immutable vector of two ulong values. It provides component access, text
 * parsing and formatting, JSON binding, and component-wise arithmetic, bitwise, comparison and
 * conversion operators. The x and y fields never change after construction: setters, masks and
 * operators all return a new value. Text comes in through PrimitivesUtility.ExtractElements, which
 * splits the input into DIMENSIONS pieces that are parsed one at a time, and goes out through
 * ToStringBase, which the ToString overloads wrap in brackets. Arithmetic with a signed scalar
 * widens to long2, a float or double scalar gives float2 or double2, and an unsigned scalar keeps
 * the result in ulong2.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A struct representing a vector containing two ulong values
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct ulong2 : IVector<ulong>, IVector, IEquatable<ulong2>, IFormattable, INumericVector
	{
		/// <summary>
		/// Parse and TryParse pass this count to ExtractElements, and GetWithElementsAveraged
		/// divides by it, so it must stay equal to the number of fields.
		/// </summary>
		public const int DIMENSIONS = 2;
		/// <summary>
		/// Keep this in step with BASE_TYPE: typeof(ulong).FullName is "System.UInt64".
		/// </summary>
		public const string BASE_TYPENAME = "System.UInt64";
		public static readonly Type BASE_TYPE = typeof(ulong);

		public static ulong2 Zero => new ulong2(0, 0);
		public static ulong2 One => new ulong2(1, 1);
		/// <summary>
		/// Because ulong.MinValue is 0, this is the same value as Zero.
		/// </summary>
		public static ulong2 MinValue => new ulong2(ulong.MinValue, ulong.MinValue);
		/// <summary>
		/// Each component holds 18446744073709551615. Adding One to it in an unchecked context
		/// wraps to Zero.
		/// </summary>
		public static ulong2 MaxValue => new ulong2(ulong.MaxValue, ulong.MaxValue);
		public const ulong COMPONENT_RATIO = 0;

		/// <summary>
		/// The indexer, operators and equality read these fields. JSON goes through the X, Y
		/// properties and the constructor instead.
		/// </summary>
		public readonly ulong x;
		public readonly ulong y;

		/// <summary>
		/// Newtonsoft.Json's OptIn mode writes only members carrying JsonProperty, and
		/// System.Text.Json uses the same names through JsonPropertyName. Reading calls the
		/// constructor marked JsonConstructor and matches its parameters to these names.
		/// </summary>
		[JsonPropertyName("x")][Newtonsoft.Json.JsonProperty("x")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong X => x;
		[JsonPropertyName("y")][Newtonsoft.Json.JsonProperty("y")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong Y => y;

		/// <summary>
		/// System.Text.Json writes every public property that is not marked JsonIgnore, so each
		/// computed property here carries the attribute.
		/// </summary>
		[JsonIgnore] public int Dimensions => DIMENSIONS;

		/// <inheritdoc />
		public ulong this[int n]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Indices outside 0..1, including negative ones, read as 0 instead of throwing.
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					// A real component may also be 0, so a caller cannot tell an out-of-range read
					// from a zero component by the value alone.
					default: return 0;
				}
			}
		}
		/// <summary>
		/// Same result as the indexer, with the same zero for a bad index.
		/// </summary>
		public ulong GetElement(int index) => this[index];
		/// <summary>
		/// The enum's underlying value becomes the index; a value outside 0..1 reads 0.
		/// </summary>
		public ulong GetElement(Axis2D axis) => this[(byte)axis];

		/// <summary>
		/// Example: (5, 7).SetComponent(9, 1) gives (5, 9), and (5, 7) itself is unchanged.
		/// </summary>
		public ulong2 SetComponent(ulong value, int index)
		{
			// Unlike the indexer, an index outside 0..1 throws. The receiver never changes; a new
			// vector is returned.
			switch (index)
			{
				case 0: return new ulong2(value, y);
				case 1: return new ulong2(x, value);
				// The thrown type is the base System.Exception, so only a catch for Exception or a
				// bare catch will handle it.
				default: throw new Exception("Invalid vector element index");
			}
		}
		/// <summary>
		/// The index is a constant in range, so SetX and SetY never reach the throw in
		/// SetComponent.
		/// </summary>
		public ulong2 SetX(ulong value) => SetComponent(value, 0);
		public ulong2 SetY(ulong value) => SetComponent(value, 1);

		/// <inheritdoc />
		public object GetBoxedElement(int n) => this[n];
		/// <summary>
		/// The mean is taken in float, so components above 2^24 lose precision, and the cast back
		/// to ulong truncates toward zero. The vector is returned boxed.
		/// </summary>
		public object GetWithElementsAveraged() { var v = (ulong)(((float)x + (float)y) / DIMENSIONS); return new ulong2(v, v); }
		/// <summary>
		/// Copies one component into every slot. An out-of-range n gives the zero vector, boxed.
		/// </summary>
		public object GetWithAllElementsSetTo(int n) { var v = this[n]; return new ulong2(v, v); }
		/// <summary>
		/// Names the same type as BASE_TYPE, but as an instance member so it can be read through
		/// the interfaces.
		/// </summary>
		[JsonIgnore] public Type ElementType => typeof(ulong);

		/// <summary>
		/// Create a vector. A component missing from JSON input takes the 0 default.
		/// </summary>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public ulong2(ulong x = 0, ulong y = 0) { this.x = x; this.y = y; }
		/// <summary>
		/// Chains to the main constructor, so the new vector equals xy component by component.
		/// </summary>
		public ulong2(ulong2 xy) : this(xy.x, xy.y) { }

		/// <summary>
		/// An explicit interface member that hands out the Normalized result boxed as object.
		/// </summary>
		[JsonIgnore] object INumericVector.Normalized => Normalized;
		/// <summary>
		/// Squares are taken in float so large components cannot overflow ulong; components above
		/// 2^24 in magnitude lose precision.
		/// </summary>
		[JsonIgnore] public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return (float)x * (float)x + (float)y * (float)y; } }
		/// <summary>
		/// The square root of the float SqrMagnitude. Example: (3, 4) gives 9 + 16 = 25, then 5.
		/// </summary>
		[JsonIgnore] public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return MathX.Sqrt(SqrMagnitude); } }
		/// <summary>
		/// The vector as float2 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore] public float2 Normalized => ((float2)this).Normalized;

		/// <summary>
		/// Uses the invariant culture, so the output is the same on every machine, e.g. "[1; 2]".
		/// </summary>
		public override string ToString() => ToString(CultureInfo.InvariantCulture);
		/// <summary>
		/// Brackets wrap the base text, so (1, 2) with the invariant culture gives "[1; 2]".
		/// </summary>
		public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
		/// <summary>
		/// A space always follows the separator.
		/// </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";") => x.ToString(provider) + separator + " " + y.ToString(provider);
		/// <summary>
		/// Formats with the current culture, so the result depends on the thread's culture.
		/// </summary>
		public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
		/// <summary>
		/// The format string goes to each component, so (255, 16) with "X" gives "FF; 10".
		/// </summary>
		public string ToStringBase(string elementFormat, string separator = ";") => x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat);
		/// <summary>
		/// Both the format and the provider reach each component, for example "[1; 2]" with null
		/// format and invariant culture.
		/// </summary>
		public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider);

		/// <summary>
		/// The output has the form new ulong2(x, y), each component written as a literal by
		/// PrimitiveCodeHelper. overrideType replaces only the type name.
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{
			// nameof gives "ulong2" when overrideType is null. A renamed struct changes the
			// default text too.
			return $"new {overrideType ?? nameof(ulong2)}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y)})";
		}

		/// <summary>
		/// ulong.Parse here uses the current culture. Non-numeric text throws FormatException, and
		/// a negative number or one above 18446744073709551615 throws OverflowException, so "-1" is
		/// rejected.
		/// </summary>
		public static ulong2 Parse(string s)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ulong2(ulong.Parse(items[0]), ulong.Parse(items[1]));
		}

		/// <summary>
		/// The provider sets the culture-specific signs and digit grouping for both components.
		/// </summary>
		public static ulong2 Parse(string s, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ulong2(ulong.Parse(items[0], provider), ulong.Parse(items[1], provider));
		}

		/// <summary>
		/// The style sets which forms are allowed. NumberStyles.HexNumber, for example, reads "FF"
		/// as 255.
		/// </summary>
		public static ulong2 Parse(string s, NumberStyles style)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ulong2(ulong.Parse(items[0], style), ulong.Parse(items[1], style));
		}

		/// <summary>
		/// Style and provider both go to each component's parse.
		/// </summary>
		public static ulong2 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ulong2(ulong.Parse(items[0], style, provider), ulong.Parse(items[1], style, provider));
		}

		/// <summary>
		/// A null from ExtractElements, or any component that fails to parse, gives false and a
		/// zero val, never a partly filled vector. The non-short-circuit &amp; runs every parse so
		/// each out variable is definitely assigned.
		/// </summary>
		public static bool TryParse(string s, out ulong2 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = default; return false; }
			// This overload parses each piece with the current culture and ulong's default integer
			// style, so "1,000" or "FF" fail here.
			var success = ulong.TryParse(items[0], out ulong x) & ulong.TryParse(items[1], out ulong y);
			// default is (0, 0), the same value as Zero.
			val = success ? new ulong2(x, y) : default;
			return success;
		}

		/// <summary>
		/// Same steps as the overload above, with the caller's style and provider used for both
		/// pieces.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out ulong2 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = default; return false; }
			var success = ulong.TryParse(items[0], numberStyles, formatProvider, out ulong x) & ulong.TryParse(items[1], numberStyles, formatProvider, out ulong y);
			val = success ? new ulong2(x, y) : default;
			return success;
		}

		/// <summary>
		/// A true flag keeps the component and false substitutes masked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public ulong2 Mask(bool2 mask, ulong masked = 0) => new ulong2(mask.x ? x : masked, mask.y ? y : masked);
		/// <summary>
		/// Each false flag takes the matching component of masked. Example: this (5, 7), mask
		/// (true, false), masked (1, 2) gives (5, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public ulong2 Mask(bool2 mask, in ulong2 masked) => new ulong2(mask.x ? x : masked.x, mask.y ? y : masked.y);

		/// <summary>
		/// Flips every bit of each component: ~Zero gives MaxValue, and ~(1, 0) gives
		/// (18446744073709551614, 18446744073709551615).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator ~(in ulong2 v) => new ulong2(~v.x, ~v.y);

		/// <summary>
		/// In an unchecked context unsigned sums wrap modulo 2^64, so MaxValue + One gives (0, 0);
		/// a checked context throws OverflowException instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(in ulong2 a, in ulong2 b) => new ulong2(a.x + b.x, a.y + b.y);
		/// <summary>
		/// Gives the same result as operator +. The ref parameters are only read, and a and b are
		/// left as they were.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 Add(ref ulong2 a, ref ulong2 b) => new ulong2(a.x + b.x, a.y + b.y);
		/// <summary>
		/// The scalar is added to both components, e.g. (1, 2) + 10 gives (11, 12).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(in ulong2 v, ulong n) => new ulong2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(ulong n, in ulong2 v) => new ulong2(n + v.x, n + v.y);
		/// <summary>
		/// A float scalar promotes the result to float2 and a double one to double2, so the
		/// fraction is kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator +(in ulong2 v, float n) => new float2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator +(float n, in ulong2 v) => new float2(n + v.x, n + v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in ulong2 v, double n) => new double2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(double n, in ulong2 v) => new double2(n + v.x, n + v.y);
		/// <summary>
		/// A byte widens to ulong with no loss, so the result stays ulong2 and wraps like a ulong
		/// sum.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(in ulong2 v, byte n) => new ulong2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(byte n, in ulong2 v) => new ulong2(n + v.x, n + v.y);
		/// <summary>
		/// Signed scalars give a long2 so that negative results can be held; components above
		/// long.MaxValue read as negative after the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in ulong2 v, sbyte n) => new long2((long)v.x + (long)n, (long)v.y + (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(sbyte n, in ulong2 v) => new long2((long)n + (long)v.x, (long)n + (long)v.y);
		/// <summary>
		/// ushort and uint also widen without loss, so these overloads keep ulong2 as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(in ulong2 v, ushort n) => new ulong2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(ushort n, in ulong2 v) => new ulong2(n + v.x, n + v.y);
		/// <summary>
		/// Example: (10, 3) + (short)-5 gives the long2 (5, -2), a result a ulong2 could not hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in ulong2 v, short n) => new long2((long)v.x + (long)n, (long)v.y + (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(short n, in ulong2 v) => new long2((long)n + (long)v.x, (long)n + (long)v.y);
		/// <summary>
		/// The int overloads work the same way as the short ones and also return long2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in ulong2 v, int n) => new long2((long)v.x + (long)n, (long)v.y + (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(int n, in ulong2 v) => new long2((long)n + (long)v.x, (long)n + (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(in ulong2 v, uint n) => new ulong2(v.x + n, v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator +(uint n, in ulong2 v) => new ulong2(n + v.x, n + v.y);
		/// <summary>
		/// Both operands are long, so a component of 18446744073709551615 is read as -1 before the
		/// addition.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in ulong2 v, long n) => new long2((long)v.x + n, (long)v.y + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(long n, in ulong2 v) => new long2(n + (long)v.x, n + (long)v.y);

		/// <summary>
		/// Unsigned differences wrap in an unchecked context: (1, 5) - (2, 3) gives
		/// (18446744073709551615, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(in ulong2 a, in ulong2 b) => new ulong2(a.x - b.x, a.y - b.y);
		/// <summary>
		/// Same result as operator -, with inputs passed by ref and not modified.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 Subtract(ref ulong2 a, ref ulong2 b) => new ulong2(a.x - b.x, a.y - b.y);
		/// <summary>
		/// v - n and n - v differ; with n = 10 and v = (3, 4), the second gives (7, 6).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(in ulong2 v, ulong n) => new ulong2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(ulong n, in ulong2 v) => new ulong2(n - v.x, n - v.y);
		/// <summary>
		/// The subtraction runs in float, so (1, 2) - 3f gives (-2, -1) without wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator -(in ulong2 v, float n) => new float2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator -(float n, in ulong2 v) => new float2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in ulong2 v, double n) => new double2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(double n, in ulong2 v) => new double2(n - v.x, n - v.y);
		/// <summary>
		/// A byte scalar keeps the result in ulong2, so (1, 1) - (byte)2 wraps to MaxValue in each
		/// component when unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(in ulong2 v, byte n) => new ulong2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(byte n, in ulong2 v) => new ulong2(n - v.x, n - v.y);
		/// <summary>
		/// The result is long2, so negatives fit: (3, 10) - (sbyte)5 gives (-2, 5).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in ulong2 v, sbyte n) => new long2((long)v.x - (long)n, (long)v.y - (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(sbyte n, in ulong2 v) => new long2((long)n - (long)v.x, (long)n - (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(in ulong2 v, ushort n) => new ulong2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(ushort n, in ulong2 v) => new ulong2(n - v.x, n - v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in ulong2 v, short n) => new long2((long)v.x - (long)n, (long)v.y - (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(short n, in ulong2 v) => new long2((long)n - (long)v.x, (long)n - (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in ulong2 v, int n) => new long2((long)v.x - (long)n, (long)v.y - (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(int n, in ulong2 v) => new long2((long)n - (long)v.x, (long)n - (long)v.y);
		/// <summary>
		/// uint, like byte and ushort, keeps the unsigned result and its wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(in ulong2 v, uint n) => new ulong2(v.x - n, v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator -(uint n, in ulong2 v) => new ulong2(n - v.x, n - v.y);
		/// <summary>
		/// The long overloads cast each component to long first, then subtract.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in ulong2 v, long n) => new long2((long)v.x - n, (long)v.y - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(long n, in ulong2 v) => new long2(n - (long)v.x, n - (long)v.y);

		/// <summary>
		/// This is a component-wise product, not a dot or cross product.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(in ulong2 a, in ulong2 b) => new ulong2(a.x * b.x, a.y * b.y);
		/// <summary>
		/// Same product as operator *, with inputs passed by ref and left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 Multiply(ref ulong2 a, ref ulong2 b) => new ulong2(a.x * b.x, a.y * b.y);
		/// <summary>
		/// Products above 18446744073709551615 keep only the low 64 bits when unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(in ulong2 v, ulong n) => new ulong2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(ulong n, in ulong2 v) => new ulong2(n * v.x, n * v.y);
		/// <summary>
		/// Each component is converted to float before it is multiplied, so precision drops above
		/// 2^24.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator *(in ulong2 v, float n) => new float2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator *(float n, in ulong2 v) => new float2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in ulong2 v, double n) => new double2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(double n, in ulong2 v) => new double2(n * v.x, n * v.y);
		/// <summary>
		/// Byte, ushort and uint scalars keep the result in ulong2 and follow the same wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(in ulong2 v, byte n) => new ulong2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(byte n, in ulong2 v) => new ulong2(n * v.x, n * v.y);
		/// <summary>
		/// Example: (3, 4) * (sbyte)-2 gives the long2 (-6, -8).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in ulong2 v, sbyte n) => new long2((long)v.x * (long)n, (long)v.y * (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(sbyte n, in ulong2 v) => new long2((long)n * (long)v.x, (long)n * (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(in ulong2 v, ushort n) => new ulong2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(ushort n, in ulong2 v) => new ulong2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in ulong2 v, short n) => new long2((long)v.x * (long)n, (long)v.y * (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(short n, in ulong2 v) => new long2((long)n * (long)v.x, (long)n * (long)v.y);
		/// <summary>
		/// The int and long overloads also give long2, from operands cast to long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in ulong2 v, int n) => new long2((long)v.x * (long)n, (long)v.y * (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(int n, in ulong2 v) => new long2((long)n * (long)v.x, (long)n * (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(in ulong2 v, uint n) => new ulong2(v.x * n, v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator *(uint n, in ulong2 v) => new ulong2(n * v.x, n * v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in ulong2 v, long n) => new long2((long)v.x * n, (long)v.y * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(long n, in ulong2 v) => new long2(n * (long)v.x, n * (long)v.y);

		/// <summary>
		/// Integer division truncates toward zero; a zero component in the divisor throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(in ulong2 a, in ulong2 b) => new ulong2(a.x / b.x, a.y / b.y);
		/// <summary>
		/// Same quotient as operator /, with inputs passed by ref and left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 Divide(ref ulong2 a, ref ulong2 b) => new ulong2(a.x / b.x, a.y / b.y);
		/// <summary>
		/// Integer division: (7, 9) / 2 gives (3, 4). A zero n throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(in ulong2 v, ulong n) => new ulong2(v.x / n, v.y / n);
		/// <summary>
		/// Divides the scalar by each component, so any zero component throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(ulong n, in ulong2 v) => new ulong2(n / v.x, n / v.y);
		/// <summary>
		/// Float division does not throw: (1, 0) / 0f gives (Infinity, NaN).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator /(in ulong2 v, float n) => new float2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator /(float n, in ulong2 v) => new float2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in ulong2 v, double n) => new double2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(double n, in ulong2 v) => new double2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(in ulong2 v, byte n) => new ulong2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(byte n, in ulong2 v) => new ulong2(n / v.x, n / v.y);
		/// <summary>
		/// Signed division truncates toward zero: (7, 8) / (sbyte)-2 gives (-3, -4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in ulong2 v, sbyte n) => new long2((long)v.x / (long)n, (long)v.y / (long)n);
		/// <summary>
		/// The scalar is divided by each component, e.g. (sbyte)-7 / (2, 3) gives (-3, -2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(sbyte n, in ulong2 v) => new long2((long)n / (long)v.x, (long)n / (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(in ulong2 v, ushort n) => new ulong2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(ushort n, in ulong2 v) => new ulong2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in ulong2 v, short n) => new long2((long)v.x / (long)n, (long)v.y / (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(short n, in ulong2 v) => new long2((long)n / (long)v.x, (long)n / (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in ulong2 v, int n) => new long2((long)v.x / (long)n, (long)v.y / (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(int n, in ulong2 v) => new long2((long)n / (long)v.x, (long)n / (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(in ulong2 v, uint n) => new ulong2(v.x / n, v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator /(uint n, in ulong2 v) => new ulong2(n / v.x, n / v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in ulong2 v, long n) => new long2((long)v.x / n, (long)v.y / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(long n, in ulong2 v) => new long2(n / (long)v.x, n / (long)v.y);

		/// <summary>
		/// The remainder; a zero divisor throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(in ulong2 a, in ulong2 b) => new ulong2(a.x % b.x, a.y % b.y);
		/// <summary>
		/// Same remainder as operator %, with inputs passed by ref and left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 Modulo(ref ulong2 a, ref ulong2 b) => new ulong2(a.x % b.x, a.y % b.y);
		/// <summary>
		/// Example: (7, 9) % 4 gives (3, 1). A zero n throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(in ulong2 v, ulong n) => new ulong2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(ulong n, in ulong2 v) => new ulong2(n % v.x, n % v.y);
		/// <summary>
		/// The float remainder keeps the fraction: (7, 8) % 2.5f gives (2, 0.5). A zero divisor
		/// gives NaN instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator %(in ulong2 v, float n) => new float2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator %(float n, in ulong2 v) => new float2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in ulong2 v, double n) => new double2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(double n, in ulong2 v) => new double2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(in ulong2 v, byte n) => new ulong2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(byte n, in ulong2 v) => new ulong2(n % v.x, n % v.y);
		/// <summary>
		/// The remainder takes the sign of the dividend: (7, 8) % (sbyte)-3 gives (1, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in ulong2 v, sbyte n) => new long2((long)v.x % (long)n, (long)v.y % (long)n);
		/// <summary>
		/// With a negative dividend the result is negative: (sbyte)-7 % (2, 3) gives (-1, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(sbyte n, in ulong2 v) => new long2((long)n % (long)v.x, (long)n % (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(in ulong2 v, ushort n) => new ulong2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(ushort n, in ulong2 v) => new ulong2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in ulong2 v, short n) => new long2((long)v.x % (long)n, (long)v.y % (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(short n, in ulong2 v) => new long2((long)n % (long)v.x, (long)n % (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in ulong2 v, int n) => new long2((long)v.x % (long)n, (long)v.y % (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(int n, in ulong2 v) => new long2((long)n % (long)v.x, (long)n % (long)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(in ulong2 v, uint n) => new ulong2(v.x % n, v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator %(uint n, in ulong2 v) => new ulong2(n % v.x, n % v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in ulong2 v, long n) => new long2((long)v.x % n, (long)v.y % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(long n, in ulong2 v) => new long2(n % (long)v.x, n % (long)v.y);

		/// <summary>
		/// Bitwise AND per component: (12, 10) &amp; (6, 6) gives (4, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator &(in ulong2 a, in ulong2 b) => new ulong2(a.x & b.x, a.y & b.y);
		/// <summary>
		/// And, Or and Xor give the same results as the matching operators and only read their ref
		/// inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 And(ref ulong2 a, ref ulong2 b) => new ulong2(a.x & b.x, a.y & b.y);
		/// <summary>
		/// The scalar acts as the same bit mask on both components, e.g. (12, 10) &amp; 6 gives (4,
		/// 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator &(in ulong2 v, ulong n) => new ulong2(v.x & n, v.y & n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator &(ulong n, in ulong2 v) => new ulong2(n & v.x, n & v.y);
		/// <summary>
		/// Bitwise OR per component: (12, 10) | (3, 3) gives (15, 11).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator |(in ulong2 a, in ulong2 b) => new ulong2(a.x | b.x, a.y | b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 Or(ref ulong2 a, ref ulong2 b) => new ulong2(a.x | b.x, a.y | b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator |(in ulong2 v, ulong n) => new ulong2(v.x | n, v.y | n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator |(ulong n, in ulong2 v) => new ulong2(n | v.x, n | v.y);
		/// <summary>
		/// Bitwise XOR per component: (12, 10) ^ (6, 6) gives (10, 12).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator ^(in ulong2 a, in ulong2 b) => new ulong2(a.x ^ b.x, a.y ^ b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 Xor(ref ulong2 a, ref ulong2 b) => new ulong2(a.x ^ b.x, a.y ^ b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator ^(in ulong2 v, ulong n) => new ulong2(v.x ^ n, v.y ^ n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator ^(ulong n, in ulong2 v) => new ulong2(n ^ v.x, n ^ v.y);
		/// <summary>
		/// Logical shifts; only the low six bits of n are used, so v &gt;&gt; 64 returns v
		/// unchanged; the same holds for &lt;&lt;.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator >>(in ulong2 v, int n) => new ulong2(v.x >> n, v.y >> n);
		/// <summary>
		/// Bits moved past bit 63 are lost, so (1, 3) &lt;&lt; 63 gives 9223372036854775808 in both
		/// components.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong2 operator <<(in ulong2 v, int n) => new ulong2(v.x << n, v.y << n);

		/// <summary>
		/// Only a boxed ulong2 can match.
		/// </summary>
		public override bool Equals(object other) => other is ulong2 v && Equals(v);
		/// <summary>
		/// Compares the same fields as ==, and takes a ulong2 directly, so nothing is boxed.
		/// </summary>
		public bool Equals(ulong2 other) => x == other.x && y == other.y;
		/// <summary>
		/// Multiplying by 397 before each XOR makes the hash depend on component order; unchecked
		/// lets the product wrap.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// Starts from x's hash so that x and y go in at different points and (1, 2) and
				// (2, 1) mix differently.
				var hashCode = x.GetHashCode();
				hashCode = (hashCode * 397) ^ y.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Whole-vector equality returns a single bool. Comparing against a scalar, and every
		/// ordering operator, returns a per-component bool2 instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in ulong2 a, in ulong2 b) => a.x == b.x && a.y == b.y;
		/// <summary>
		/// The exact negation of ==: true as soon as one component differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in ulong2 a, in ulong2 b) => a.x != b.x || a.y != b.y;
		/// <summary>
		/// One flag per component: (0, 5) == 0 gives (true, false), not a single bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator ==(ulong2 v, ulong n) => new bool2(v.x == n, v.y == n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator !=(ulong2 v, ulong n) => new bool2(v.x != n, v.y != n);
		/// <summary>
		/// Ordering compares each pair of components on its own, e.g. (3, 9) &gt; 5 gives (false,
		/// true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >(ulong2 v, ulong n) => new bool2(v.x > n, v.y > n);
		/// <summary>
		/// (3, 9) &gt; (5, 5) gives (false, true), so neither vector is simply larger than the
		/// other.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >(ulong2 a, ulong2 b) => new bool2(a.x > b.x, a.y > b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <(ulong2 v, ulong n) => new bool2(v.x < n, v.y < n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <(ulong2 a, ulong2 b) => new bool2(a.x < b.x, a.y < b.y);
		/// <summary>
		/// The inclusive forms also count equal components: (5, 9) &gt;= 5 gives (true, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >=(ulong2 v, ulong n) => new bool2(v.x >= n, v.y >= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >=(ulong2 a, ulong2 b) => new bool2(a.x >= b.x, a.y >= b.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <=(ulong2 v, ulong n) => new bool2(v.x <= n, v.y <= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <=(ulong2 a, ulong2 b) => new bool2(a.x <= b.x, a.y <= b.y);

		/// <summary>
		/// Convert other 2-component vectors to ulong2.
		/// Casts from float and double truncate toward zero; NaN and out-of-range values give
		/// unspecified results.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator ulong2(in float2 v) => new ulong2((ulong)v.x, (ulong)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator ulong2(in double2 v) => new ulong2((ulong)v.x, (ulong)v.y);
		/// <summary>
		/// Every byte fits in a ulong, so this conversion is implicit and lossless.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator ulong2(in byte2 v) => new ulong2(v.x, v.y);
		/// <summary>
		/// A negative component keeps its bit pattern when unchecked, so sbyte -1 becomes
		/// 18446744073709551615.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator ulong2(in sbyte2 v) => new ulong2((ulong)v.x, (ulong)v.y);
		/// <summary>
		/// ushort and uint both fit in ulong, so these are implicit like the byte one.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator ulong2(in ushort2 v) => new ulong2(v.x, v.y);
		/// <summary>
		/// short, int and long negatives convert the same way as sbyte, giving large values near
		/// 2^64.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator ulong2(in short2 v) => new ulong2((ulong)v.x, (ulong)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator ulong2(in int2 v) => new ulong2((ulong)v.x, (ulong)v.y);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator ulong2(in uint2 v) => new ulong2(v.x, v.y);
		/// <summary>
		/// The 64-bit pattern is kept, so long -1 becomes MaxValue's component and long.MinValue
		/// becomes 9223372036854775808.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator ulong2(in long2 v) => new ulong2((ulong)v.x, (ulong)v.y);

		/// <summary>
		/// Widening fills the new components with 0: (1, 2) becomes (1, 2, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator ulong3(in ulong2 v) => new ulong3(v.x, v.y, 0);
		/// <summary>
		/// The two added components z and w are both set to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator ulong4(in ulong2 v) => new ulong4(v.x, v.y, 0, 0);
	}
}
