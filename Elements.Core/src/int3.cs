/*
 * A readonly vector of three ints with component-wise arithmetic, bitwise, comparison and
 * conversion operators; every operation returns a new int3 or a wider vector and never changes the
 * receiver. Mixing in a scalar picks the result type by the scalar: int, sbyte and short keep
 * int3, float gives float3, double gives double3, and byte, ushort, uint, long and ulong widen to
 * long3. Text output is bracketed and separated by "; ", and the Parse and TryParse overloads
 * split text with PrimitivesUtility.ExtractElements into DIMENSIONS pieces before parsing each
 * piece as an int. JSON goes through the X, Y, Z properties on the way out and the constructor on
 * the way in.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A struct representing a vector containing three int values
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct int3 : IVector<int>, IVector, IEquatable<int3>, IFormattable, INumericVector
	{
		/// <summary>
		/// The component count, passed to ExtractElements when parsing and used as the divisor in
		/// GetWithElementsAveraged.
		/// </summary>
		public const int DIMENSIONS = 3;
		/// <summary>
		/// Keep this in step with BASE_TYPE: typeof(int).FullName is "System.Int32".
		/// </summary>
		public const string BASE_TYPENAME = "System.Int32";
		/// <summary>
		/// Holds typeof(int), which is the type the BASE_TYPENAME string has to name.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(int);

		/// <summary>
		/// Each of these static properties builds a fresh value on every read, so there is no
		/// shared instance that could change.
		/// </summary>
		public static int3 Zero => new int3(0, 0, 0);
		public static int3 One => new int3(1, 1, 1);
		/// <summary>
		/// Every component sits at the int extreme, so adding to or negating MinValue, or adding to
		/// MaxValue, goes beyond the int range.
		/// </summary>
		public static int3 MinValue => new int3(int.MinValue, int.MinValue, int.MinValue);
		public static int3 MaxValue => new int3(int.MaxValue, int.MaxValue, int.MaxValue);
		public const int COMPONENT_RATIO = 0;

		/// <summary>
		/// The three components are readonly and are set only by the constructors.
		/// </summary>
		public readonly int x;
		public readonly int y;
		public readonly int z;

		/// <summary>
		/// Newtonsoft.Json's OptIn mode writes only members carrying JsonProperty, and
		/// System.Text.Json uses the same names through JsonPropertyName. Reading calls the
		/// constructor marked JsonConstructor and matches its parameters to these names.
		/// </summary>
		[JsonPropertyName("x")][Newtonsoft.Json.JsonProperty("x")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int X => x;
		[JsonPropertyName("y")][Newtonsoft.Json.JsonProperty("y")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int Y => y;
		[JsonPropertyName("z")][Newtonsoft.Json.JsonProperty("z")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int Z => z;

		/// <summary>
		/// System.Text.Json writes every public property that is not marked JsonIgnore, so each
		/// computed property here carries the attribute.
		/// </summary>
		[JsonIgnore] public int Dimensions => DIMENSIONS;

		/// <inheritdoc />
		public int this[int n]
		{
			// The getter is small enough to inline, so reading by index costs little more than
			// reading a field.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Indices outside 0..2, including negative ones, read as 0 instead of throwing.
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
					default: return 0;
				}
			}
		}
		/// <summary>
		/// This is the same as the indexer, so an index outside 0..2 returns 0 here too and does
		/// not throw.
		/// </summary>
		public int GetElement(int index) => this[index];
		/// <summary>
		/// The enum's underlying value becomes the index; a value outside 0..2 reads 0.
		/// </summary>
		public int GetElement(Axis3D axis) => this[(byte)axis];

		/// <summary>
		/// SetX, SetY and SetZ call this with fixed indices 0, 1 and 2, so the throwing branch is
		/// reachable only through a direct call.
		/// </summary>
		public int3 SetComponent(int value, int index)
		{
			// Unlike the indexer, an index outside 0..2 throws. The receiver never changes; a new
			// vector is returned.
			switch (index)
			{
				case 0: return new int3(value, y, z);
				case 1: return new int3(x, value, z);
				case 2: return new int3(x, y, value);
				default: throw new Exception("Invalid vector element index");
			}
		}
		/// <summary>
		/// Example: new int3(1, 2, 3).SetX(9) returns (9, 2, 3) and leaves the original unchanged.
		/// </summary>
		public int3 SetX(int value) => SetComponent(value, 0);
		public int3 SetY(int value) => SetComponent(value, 1);
		public int3 SetZ(int value) => SetComponent(value, 2);

		/// <inheritdoc />
		public object GetBoxedElement(int n) => this[n];
		/// <summary>
		/// The mean is taken in float, so components above 2^24 lose precision, and the cast back
		/// to int truncates toward zero. The vector is returned boxed.
		/// </summary>
		public object GetWithElementsAveraged() { var v = (int)(((float)x + (float)y + (float)z) / DIMENSIONS); return new int3(v, v, v); }
		/// <summary>
		/// Copies one component into every slot. An out-of-range n gives the zero vector, boxed.
		/// </summary>
		public object GetWithAllElementsSetTo(int n) { var v = this[n]; return new int3(v, v, v); }
		/// <summary>
		/// Reports int for code that handles vectors in general, and is marked JsonIgnore so it is
		/// not serialized.
		/// </summary>
		[JsonIgnore] public Type ElementType => typeof(int);

		/// <summary>
		/// Create a vector. A component missing from JSON input takes the 0 default.
		/// </summary>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public int3(int x = 0, int y = 0, int z = 0) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// Copies the three components of another int3.
		/// </summary>
		public int3(int3 xyz) : this(xyz.x, xyz.y, xyz.z) { }
		/// <summary>
		/// The int2 supplies x and y. Example: new int3(new int2(1, 2), 3) is (1, 2, 3).
		/// </summary>
		public int3(in int2 xy, int z) : this(xy.x, xy.y, z) { }
		/// <summary>
		/// The int2 supplies y and z. Example: new int3(1, new int2(2, 3)) is also (1, 2, 3).
		/// </summary>
		public int3(int x, in int2 yz) : this(x, yz.x, yz.y) { }

		/// <summary>
		/// An explicit interface member that hands out the Normalized result boxed as object.
		/// </summary>
		[JsonIgnore] object INumericVector.Normalized => Normalized;
		/// <summary>
		/// Squares are taken in float so large components cannot overflow int; components above
		/// 2^24 in magnitude lose precision.
		/// </summary>
		[JsonIgnore] public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return (float)x * (float)x + (float)y * (float)y + (float)z * (float)z; } }
		/// <summary>
		/// The length comes from MathX.Sqrt applied to the float SqrMagnitude. Example: (3, 4, 0)
		/// has SqrMagnitude 25.
		/// </summary>
		[JsonIgnore] public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return MathX.Sqrt(SqrMagnitude); } }
		/// <summary>
		/// The vector as float3 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore] public float3 Normalized => ((float3)this).Normalized;

		/// <summary>
		/// Uses the invariant culture, so the output is the same on every machine, e.g. "[1; 2; 3]".
		/// </summary>
		public override string ToString() => ToString(CultureInfo.InvariantCulture);
		/// <summary>
		/// Wraps ToStringBase in square brackets with the default ";" separator, so (1, 2, 3)
		/// becomes "[1; 2; 3]" in the given provider's number format.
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
		/// int.ToString(format) without a provider uses the current culture for each component, and
		/// the separator and its trailing space are inserted between components.
		/// </summary>
		public string ToStringBase(string elementFormat, string separator = ";") => x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat) + separator + " " + z.ToString(elementFormat);
		/// <summary>
		/// Brackets the result of the format-and-provider ToStringBase overload below.
		/// </summary>
		public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
		/// <summary>
		/// Both the element format and the provider are applied to each component, so this is the
		/// fully explicit form of the other ToStringBase overloads.
		/// </summary>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider) + separator + " " + z.ToString(elementFormat, provider);

		/// <summary>
		/// The output has the form new int3(x, y, z), each component written as a literal by
		/// PrimitiveCodeHelper. overrideType replaces only the type name.
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{
			// nameof(int3) gives "int3", so without an override the text starts with "new int3(",
			// and the three components are joined with ", ".
			return $"new {overrideType ?? nameof(int3)}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z)})";
		}

		/// <summary>
		/// int.Parse with no provider reads each piece with the current culture. A bad or
		/// out-of-range piece throws from int.Parse rather than returning a default.
		/// </summary>
		public static int3 Parse(string s)
		{
			// DIMENSIONS asks ExtractElements for three pieces, which are then read as items[0] to
			// items[2].
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new int3(int.Parse(items[0]), int.Parse(items[1]), int.Parse(items[2]));
		}

		/// <summary>
		/// Same as Parse(string), but each piece is read with the given provider.
		/// </summary>
		public static int3 Parse(string s, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new int3(int.Parse(items[0], provider), int.Parse(items[1], provider), int.Parse(items[2], provider));
		}

		/// <summary>
		/// Same as Parse(string), but each piece is read with the given NumberStyles and the
		/// current culture.
		/// </summary>
		public static int3 Parse(string s, NumberStyles style)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new int3(int.Parse(items[0], style), int.Parse(items[1], style), int.Parse(items[2], style));
		}

		/// <summary>
		/// Same as the other Parse overloads, with both the style and the provider given.
		/// </summary>
		public static int3 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new int3(int.Parse(items[0], style, provider), int.Parse(items[1], style, provider), int.Parse(items[2], style, provider));
		}

		/// <summary>
		/// A null from ExtractElements, or any component that fails to parse, gives false and a
		/// zero val, never a partly filled vector. The non-short-circuit &amp; runs every parse so
		/// each out variable is definitely assigned.
		/// </summary>
		public static bool TryParse(string s, out int3 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = default; return false; }
			var success = int.TryParse(items[0], out int x) & int.TryParse(items[1], out int y) & int.TryParse(items[2], out int z);
			val = success ? new int3(x, y, z) : default;
			return success;
		}

		/// <summary>
		/// Works like TryParse(string, out int3) and returns the same false and zero result on
		/// failure, but every piece is parsed with the given style and provider.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out int3 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = default; return false; }
			var success = int.TryParse(items[0], numberStyles, formatProvider, out int x) & int.TryParse(items[1], numberStyles, formatProvider, out int y) & int.TryParse(items[2], numberStyles, formatProvider, out int z);
			val = success ? new int3(x, y, z) : default;
			return success;
		}

		/// <summary>
		/// A true flag keeps the component and false substitutes masked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public int3 Mask(bool3 mask, int masked = 0) => new int3(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked);
		/// <summary>
		/// Chooses per component. Example: (1, 2, 3).Mask(new bool3(true, false, true), new int3(7,
		/// 8, 9)) is (1, 8, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public int3 Mask(bool3 mask, in int3 masked) => new int3(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z);

		/// <summary>
		/// Negate the specified vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(in int3 v) => new int3(-v.x, -v.y, -v.z);
		/// <summary>
		/// Bitwise complement of each component, which equals -v - 1. Example: (0, 1, -1) becomes
		/// (-1, -2, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator ~(in int3 v) => new int3(~v.x, ~v.y, ~v.z);

		/// <summary>
		/// The sum stays int, so a component sum beyond the int range does not widen the way the
		/// long3 overloads below do.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator +(in int3 a, in int3 b) => new int3(a.x + b.x, a.y + b.y, a.z + b.z);
		/// <summary>
		/// Gives the same result as operator +. The ref parameters are only read, never written.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 Add(ref int3 a, ref int3 b) => new int3(a.x + b.x, a.y + b.y, a.z + b.z);
		/// <summary>
		/// Adds n to every component. Example: (1, 2, 3) + 10 is (11, 12, 13).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator +(in int3 v, int n) => new int3(v.x + n, v.y + n, v.z + n);
		/// <summary>
		/// Scalar-first form of the same sum. Addition commutes, so the result matches the line
		/// above.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator +(int n, in int3 v) => new int3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// A float scalar promotes the result to float3 and a double one to double3, so the
		/// fraction is kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator +(in int3 v, float n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator +(float n, in int3 v) => new float3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(in int3 v, double n) => new double3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator +(double n, in int3 v) => new double3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// Unsigned and 64-bit scalars widen both sides to long and return long3, so the result
		/// cannot wrap at int range. A ulong scalar above long.MaxValue wraps when cast to long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(in int3 v, byte n) => new long3((long)v.x + (long)n, (long)v.y + (long)n, (long)v.z + (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(byte n, in int3 v) => new long3((long)n + (long)v.x, (long)n + (long)v.y, (long)n + (long)v.z);
		/// <summary>
		/// sbyte and short operands are promoted to int, so these overloads keep int3 and do not
		/// widen to long3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator +(in int3 v, sbyte n) => new int3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator +(sbyte n, in int3 v) => new int3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(in int3 v, ushort n) => new long3((long)v.x + (long)n, (long)v.y + (long)n, (long)v.z + (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(ushort n, in int3 v) => new long3((long)n + (long)v.x, (long)n + (long)v.y, (long)n + (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator +(in int3 v, short n) => new int3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator +(short n, in int3 v) => new int3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(in int3 v, uint n) => new long3((long)v.x + (long)n, (long)v.y + (long)n, (long)v.z + (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(uint n, in int3 v) => new long3((long)n + (long)v.x, (long)n + (long)v.y, (long)n + (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(in int3 v, long n) => new long3((long)v.x + n, (long)v.y + n, (long)v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(long n, in int3 v) => new long3(n + (long)v.x, n + (long)v.y, n + (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(in int3 v, ulong n) => new long3((long)v.x + (long)n, (long)v.y + (long)n, (long)v.z + (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator +(ulong n, in int3 v) => new long3((long)n + (long)v.x, (long)n + (long)v.y, (long)n + (long)v.z);

		/// <summary>
		/// A component-wise difference that stays int3, like operator +.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(in int3 a, in int3 b) => new int3(a.x - b.x, a.y - b.y, a.z - b.z);
		/// <summary>
		/// Same result as operator -, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 Subtract(ref int3 a, ref int3 b) => new int3(a.x - b.x, a.y - b.y, a.z - b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(in int3 v, int n) => new int3(v.x - n, v.y - n, v.z - n);
		/// <summary>
		/// Reversed order subtracts each component from n. Example: 10 - (1, 2, 3) is (9, 8, 7).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(int n, in int3 v) => new int3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// A float scalar promotes the result to float3, so the fraction is kept. Example: (1, 2,
		/// 3) - 0.5f is (0.5, 1.5, 2.5).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator -(in int3 v, float n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator -(float n, in int3 v) => new float3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(in int3 v, double n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator -(double n, in int3 v) => new double3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// The difference is taken in long, so it can go below zero without wrapping. Example: (1,
		/// 2, 3) - (byte)5 is the long3 (-4, -3, -2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(in int3 v, byte n) => new long3((long)v.x - (long)n, (long)v.y - (long)n, (long)v.z - (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(byte n, in int3 v) => new long3((long)n - (long)v.x, (long)n - (long)v.y, (long)n - (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(in int3 v, sbyte n) => new int3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(sbyte n, in int3 v) => new int3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(in int3 v, ushort n) => new long3((long)v.x - (long)n, (long)v.y - (long)n, (long)v.z - (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(ushort n, in int3 v) => new long3((long)n - (long)v.x, (long)n - (long)v.y, (long)n - (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(in int3 v, short n) => new int3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator -(short n, in int3 v) => new int3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(in int3 v, uint n) => new long3((long)v.x - (long)n, (long)v.y - (long)n, (long)v.z - (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(uint n, in int3 v) => new long3((long)n - (long)v.x, (long)n - (long)v.y, (long)n - (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(in int3 v, long n) => new long3((long)v.x - n, (long)v.y - n, (long)v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(long n, in int3 v) => new long3(n - (long)v.x, n - (long)v.y, n - (long)v.z);
		/// <summary>
		/// The ulong is cast to long before subtracting, so a value above long.MaxValue enters as a
		/// negative long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(in int3 v, ulong n) => new long3((long)v.x - (long)n, (long)v.y - (long)n, (long)v.z - (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator -(ulong n, in int3 v) => new long3((long)n - (long)v.x, (long)n - (long)v.y, (long)n - (long)v.z);

		/// <summary>
		/// This is a component-wise product, not a dot or cross product.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator *(in int3 a, in int3 b) => new int3(a.x * b.x, a.y * b.y, a.z * b.z);
		/// <summary>
		/// Same component-wise product as operator *, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 Multiply(ref int3 a, ref int3 b) => new int3(a.x * b.x, a.y * b.y, a.z * b.z);
		/// <summary>
		/// Scales each component. Example: (1, -2, 3) * 4 is (4, -8, 12).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator *(in int3 v, int n) => new int3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator *(int n, in int3 v) => new int3(n * v.x, n * v.y, n * v.z);
		/// <summary>
		/// The product is taken in float, so (1, 2, 3) * 0.5f is (0.5, 1, 1.5) rather than a
		/// truncated int result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator *(in int3 v, float n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator *(float n, in int3 v) => new float3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(in int3 v, double n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator *(double n, in int3 v) => new double3(n * v.x, n * v.y, n * v.z);
		/// <summary>
		/// Widening to long keeps products that exceed int exact. Example: int.MaxValue * (uint)2
		/// gives 4294967294 in the long3 overloads.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(in int3 v, byte n) => new long3((long)v.x * (long)n, (long)v.y * (long)n, (long)v.z * (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(byte n, in int3 v) => new long3((long)n * (long)v.x, (long)n * (long)v.y, (long)n * (long)v.z);
		/// <summary>
		/// sbyte and short factors are promoted to int and the product stays int3, unlike the long3
		/// overloads.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator *(in int3 v, sbyte n) => new int3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator *(sbyte n, in int3 v) => new int3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(in int3 v, ushort n) => new long3((long)v.x * (long)n, (long)v.y * (long)n, (long)v.z * (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(ushort n, in int3 v) => new long3((long)n * (long)v.x, (long)n * (long)v.y, (long)n * (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator *(in int3 v, short n) => new int3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator *(short n, in int3 v) => new int3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(in int3 v, uint n) => new long3((long)v.x * (long)n, (long)v.y * (long)n, (long)v.z * (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(uint n, in int3 v) => new long3((long)n * (long)v.x, (long)n * (long)v.y, (long)n * (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(in int3 v, long n) => new long3((long)v.x * n, (long)v.y * n, (long)v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(long n, in int3 v) => new long3(n * (long)v.x, n * (long)v.y, n * (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(in int3 v, ulong n) => new long3((long)v.x * (long)n, (long)v.y * (long)n, (long)v.z * (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator *(ulong n, in int3 v) => new long3((long)n * (long)v.x, (long)n * (long)v.y, (long)n * (long)v.z);

		/// <summary>
		/// Integer division truncates toward zero; a zero component in the divisor throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator /(in int3 a, in int3 b) => new int3(a.x / b.x, a.y / b.y, a.z / b.z);
		/// <summary>
		/// Same as operator / for two vectors, with ref parameters that are only read. A zero
		/// component in b throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 Divide(ref int3 a, ref int3 b) => new int3(a.x / b.x, a.y / b.y, a.z / b.z);
		/// <summary>
		/// Each quotient truncates toward zero. Example: (7, -7, 0) / 2 is (3, -3, 0), and n = 0
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator /(in int3 v, int n) => new int3(v.x / n, v.y / n, v.z / n);
		/// <summary>
		/// n is divided by each component, so any zero component of v throws. Example: 12 / (1, 2,
		/// 3) is (12, 6, 4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator /(int n, in int3 v) => new int3(n / v.x, n / v.y, n / v.z);
		/// <summary>
		/// Float division does not throw. A zero n gives ±infinity for nonzero components and NaN
		/// for zero ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator /(in int3 v, float n) => new float3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator /(float n, in int3 v) => new float3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(in int3 v, double n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator /(double n, in int3 v) => new double3(n / v.x, n / v.y, n / v.z);
		/// <summary>
		/// Both sides are widened to long before dividing, and the quotient still truncates toward
		/// zero. A zero byte divisor throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(in int3 v, byte n) => new long3((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n);
		/// <summary>
		/// The byte is divided by each component in long, so a zero component throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(byte n, in int3 v) => new long3((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator /(in int3 v, sbyte n) => new int3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator /(sbyte n, in int3 v) => new int3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(in int3 v, ushort n) => new long3((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(ushort n, in int3 v) => new long3((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator /(in int3 v, short n) => new int3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator /(short n, in int3 v) => new int3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(in int3 v, uint n) => new long3((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(uint n, in int3 v) => new long3((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(in int3 v, long n) => new long3((long)v.x / n, (long)v.y / n, (long)v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(long n, in int3 v) => new long3(n / (long)v.x, n / (long)v.y, n / (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(in int3 v, ulong n) => new long3((long)v.x / (long)n, (long)v.y / (long)n, (long)v.z / (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator /(ulong n, in int3 v) => new long3((long)n / (long)v.x, (long)n / (long)v.y, (long)n / (long)v.z);

		/// <summary>
		/// The remainder takes the sign of the dividend; a zero divisor throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator %(in int3 a, in int3 b) => new int3(a.x % b.x, a.y % b.y, a.z % b.z);
		/// <summary>
		/// Same as operator % for two vectors, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 Modulo(ref int3 a, ref int3 b) => new int3(a.x % b.x, a.y % b.y, a.z % b.z);
		/// <summary>
		/// Example: (7, -7, 5) % 3 is (1, -1, 2); the -1 keeps the sign of -7.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator %(in int3 v, int n) => new int3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator %(int n, in int3 v) => new int3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// The float remainder also keeps the sign of the dividend, and a zero divisor gives NaN
		/// instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator %(in int3 v, float n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 operator %(float n, in int3 v) => new float3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(in int3 v, double n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 operator %(double n, in int3 v) => new double3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// Both sides are widened to long before the remainder is taken, and the long3 result
		/// matches the other unsigned and 64-bit overloads.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(in int3 v, byte n) => new long3((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(byte n, in int3 v) => new long3((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator %(in int3 v, sbyte n) => new int3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator %(sbyte n, in int3 v) => new int3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(in int3 v, ushort n) => new long3((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(ushort n, in int3 v) => new long3((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator %(in int3 v, short n) => new int3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator %(short n, in int3 v) => new int3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(in int3 v, uint n) => new long3((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(uint n, in int3 v) => new long3((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(in int3 v, long n) => new long3((long)v.x % n, (long)v.y % n, (long)v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(long n, in int3 v) => new long3(n % (long)v.x, n % (long)v.y, n % (long)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(in int3 v, ulong n) => new long3((long)v.x % (long)n, (long)v.y % (long)n, (long)v.z % (long)n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long3 operator %(ulong n, in int3 v) => new long3((long)n % (long)v.x, (long)n % (long)v.y, (long)n % (long)v.z);

		/// <summary>
		/// Bitwise AND per component. Example: (6, 5, 12) &amp; 3 gives (2, 1, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator &(in int3 a, in int3 b) => new int3(a.x & b.x, a.y & b.y, a.z & b.z);
		/// <summary>
		/// Same as operator &amp;, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 And(ref int3 a, ref int3 b) => new int3(a.x & b.x, a.y & b.y, a.z & b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator &(in int3 v, int n) => new int3(v.x & n, v.y & n, v.z & n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator &(int n, in int3 v) => new int3(n & v.x, n & v.y, n & v.z);
		/// <summary>
		/// Bitwise OR per component. Example: (1, 2, 4) | 1 is (1, 3, 5).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator |(in int3 a, in int3 b) => new int3(a.x | b.x, a.y | b.y, a.z | b.z);
		/// <summary>
		/// Same as operator |, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 Or(ref int3 a, ref int3 b) => new int3(a.x | b.x, a.y | b.y, a.z | b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator |(in int3 v, int n) => new int3(v.x | n, v.y | n, v.z | n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator |(int n, in int3 v) => new int3(n | v.x, n | v.y, n | v.z);
		/// <summary>
		/// Bitwise XOR per component. XOR with the same value twice gives back the original vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator ^(in int3 a, in int3 b) => new int3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
		/// <summary>
		/// Same as operator ^, with ref parameters that are only read.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 Xor(ref int3 a, ref int3 b) => new int3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator ^(in int3 v, int n) => new int3(v.x ^ n, v.y ^ n, v.z ^ n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator ^(int n, in int3 v) => new int3(n ^ v.x, n ^ v.y, n ^ v.z);
		/// <summary>
		/// Arithmetic shift keeps the sign. Only the low five bits of n are used, so v &gt;&gt; 32
		/// returns v unchanged; the same holds for &lt;&lt;.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator >>(in int3 v, int n) => new int3(v.x >> n, v.y >> n, v.z >> n);
		/// <summary>
		/// Bits shifted past bit 31 are lost and the sign bit can change. Example: 1 &lt;&lt; 31 is
		/// int.MinValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int3 operator <<(in int3 v, int n) => new int3(v.x << n, v.y << n, v.z << n);

		/// <summary>
		/// Only a boxed int3 can match.
		/// </summary>
		public override bool Equals(object other) => other is int3 v && Equals(v);
		/// <summary>
		/// An exact comparison that matches both the == operator and GetHashCode, so equal vectors
		/// hash alike in dictionaries.
		/// </summary>
		public bool Equals(int3 other) => x == other.x && y == other.y && z == other.z;
		/// <summary>
		/// Multiplying by 397 before each XOR makes the hash depend on component order; unchecked
		/// lets the product wrap.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// int.GetHashCode returns the value itself. Example: for (1, 2, 3) the steps give
				// 1, then 397 ^ 2 = 399, then 158403 ^ 3 = 158400.
				var hashCode = x.GetHashCode();
				hashCode = (hashCode * 397) ^ y.GetHashCode();
				hashCode = (hashCode * 397) ^ z.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Whole-vector equality returns a single bool. Comparing against a scalar, and every
		/// ordering operator, returns a per-component bool3 instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in int3 a, in int3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		/// <summary>
		/// Written as the exact negation of the == above it: any single differing component makes
		/// it true.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in int3 a, in int3 b) => a.x != b.x || a.y != b.y || a.z != b.z;
		/// <summary>
		/// Compares every component with the scalar. Example: (1, 2, 1) == 1 gives bool3 (true,
		/// false, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator ==(int3 v, int n) => new bool3(v.x == n, v.y == n, v.z == n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator !=(int3 v, int n) => new bool3(v.x != n, v.y != n, v.z != n);
		/// <summary>
		/// Each ordering comparison tests the components on their own. Example: (1, 5, 3) &gt; (2,
		/// 2, 3) gives (false, true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >(int3 v, int n) => new bool3(v.x > n, v.y > n, v.z > n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >(int3 a, int3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <(int3 v, int n) => new bool3(v.x < n, v.y < n, v.z < n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <(int3 a, int3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >=(int3 v, int n) => new bool3(v.x >= n, v.y >= n, v.z >= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >=(int3 a, int3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <=(int3 v, int n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <=(int3 a, int3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);

		/// <summary>
		/// Convert other 3-component vectors to int3.
		/// Casts from float and double truncate toward zero; NaN and out-of-range values give
		/// unspecified results.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int3(in float3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
		/// <summary>
		/// Double components truncate toward zero like the float ones. Example: (1.9, -1.9, 0.5)
		/// becomes (1, -1, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int3(in double3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
		/// <summary>
		/// byte, sbyte, ushort and short all fit in int, so these widenings are implicit and exact.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int3(in byte3 v) => new int3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int3(in sbyte3 v) => new int3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int3(in ushort3 v) => new int3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int3(in short3 v) => new int3(v.x, v.y, v.z);
		/// <summary>
		/// The cast keeps the low 32 bits in an unchecked context, so a component of 4294967295
		/// becomes -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int3(in uint3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
		/// <summary>
		/// long and ulong components outside the int range keep only their low 32 bits in an
		/// unchecked context, so the cast is explicit.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int3(in long3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int3(in ulong3 v) => new int3((int)v.x, (int)v.y, (int)v.z);

		/// <summary>
		/// Narrowing to int2 drops z; widening to int4 sets w to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int2(in int3 v) => new int2(v.x, v.y);
		/// <summary>
		/// Widening to int4 loses nothing and is implicit. Example: (1, 2, 3) becomes (1, 2, 3, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int4(in int3 v) => new int4(v.x, v.y, v.z, 0);
	}
}
