/*
 * Defines an immutable two-component vector of uint values: no member changes x or y, and methods
 * that alter a component return a new uint2 instead. Arithmetic, bitwise and comparison operators
 * work component by component. Results stay uint2 for uint2, byte, ushort and uint operands and
 * wrap on overflow in the default unchecked context, while signed scalars widen to long2, ulong to
 * ulong2, and float or double to float2 or double2. Text goes out through the ToString family as
 * "[x; y]" and comes back through Parse and TryParse, which split the text with
 * PrimitivesUtility.ExtractElements and then parse each part as uint. Conversion operators link it
 * to the other vector widths, and swizzle properties rearrange the components into uint2, uint3 or
 * uint4, with underscores standing for zero.
 */
using static System.Math;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
namespace Elements.Core
{
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct uint2 : IVector<uint>, IVector, IEquatable<uint2>, IFormattable, INumericVector
	{
		/// <summary>
		/// Component count passed to PrimitivesUtility.ExtractElements by every Parse and TryParse
		/// overload, and returned by the Dimensions property.
		/// </summary>
		public const int DIMENSIONS = 2;
		/// <summary>
		/// Full name of the component type as a string; BASE_TYPE and ElementType hold the same
		/// type as Type objects.
		/// </summary>
		public const string BASE_TYPENAME = "System.UInt32";
		public const uint COMPONENT_RATIO = 0u;
		public static readonly Type BASE_TYPE = typeof(uint);
		/// <summary>
		/// The components are public readonly fields, so they can be read directly without a
		/// property call. Because the whole struct is readonly, only a constructor can set them,
		/// and any change means building a new uint2.
		/// </summary>
		public readonly uint x;
		public readonly uint y;
		/// <summary>
		/// Dimensions, ElementType and the length properties carry JsonIgnore, so System.Text.Json
		/// does not write them. Newtonsoft's OptIn mode on the struct already skips every member
		/// here that lacks JsonProperty, which leaves X and Y as the serialized pair.
		/// </summary>
		[JsonIgnore]
		public int Dimensions => DIMENSIONS;
		/// <summary>
		/// Built by the parameterless struct constructor, so both components are 0u.
		/// </summary>
		public static uint2 Zero => new uint2();
		/// <summary>
		/// Both components are 1u; adding One to MaxValue wraps each component back to 0u.
		/// </summary>
		public static uint2 One => new uint2(1u, 1u);
		/// <summary>
		/// Same value as Zero, because uint has no negative range; MaxValue below holds 4294967295
		/// in each component.
		/// </summary>
		public static uint2 MinValue => new uint2(0u, 0u);
		public static uint2 MaxValue => new uint2(uint.MaxValue, uint.MaxValue);
		/// <summary>
		/// X and Y expose the fields for serialization, and both JSON libraries write them under
		/// the lower-case names "x" and "y". On reading, the JsonConstructor parameters x and y
		/// receive these values. The debugger hides the properties because the fields already show
		/// the same numbers.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonPropertyName("x"), Newtonsoft.Json.JsonProperty(PropertyName = "x")]
		public uint X => x;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonPropertyName("y"), Newtonsoft.Json.JsonProperty(PropertyName = "y")]
		public uint Y => y;
		/// <summary>
		/// Read-only positional access: index 0 yields x, index 1 yields y, and any other index,
		/// negative or too large, yields 0u instead of throwing. GetElement, GetBoxedElement and
		/// GetWithAllElementsSetTo all read through here and share that behavior; SetComponent does
		/// not.
		/// </summary>
		public uint this[int n]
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
					// Out-of-range reads return zero, so this[2] on (5, 9) gives 0u rather than an
					// exception, and a caller cannot tell a bad index from a zero component.
					default:
						return 0u;
				}
			}
		}
		/// <summary>
		/// Integer-index reader that forwards to the indexer, so an index outside 0 and 1 returns
		/// 0u.
		/// </summary>
		public uint GetElement(int index)
		{
			return this[index];
		}
		/// <summary>
		/// Converts the Axis2D value to its underlying integer and reads through the indexer. The
		/// result therefore depends on the enum's numeric value, and any value other than 0 or 1
		/// reads as 0u.
		/// </summary>
		public uint GetElement(Axis2D axis)
		{
			return this[(int)axis];
		}
		/// <summary>
		/// Returns a copy with one component replaced, because the readonly fields cannot be
		/// assigned. Unlike the indexer, any index other than 0 or 1 throws a plain Exception. For
		/// (5, 9), SetComponent(4, 1) gives (5, 4).
		/// </summary>
		public uint2 SetComponent(uint value, int index)
		{
			switch (index)
			{
				// The default label is written first, but it is still taken only when index
				// matches neither 0 nor 1; the order of the case labels does not change which one
				// is chosen.
				default:
					throw new Exception("Invalid vector element index");
				case 0:
					return new uint2(value, y);
				case 1:
					return new uint2(x, value);
			}
		}
		/// <summary>
		/// SetX and SetY pass the fixed indices 0 and 1, so they never reach the throwing branch of
		/// SetComponent.
		/// </summary>
		public uint2 SetX(uint value)
		{
			return SetComponent(value, 0);
		}
		public uint2 SetY(uint value)
		{
			return SetComponent(value, 1);
		}
		/// <summary>
		/// Reads through the indexer and boxes the uint result, so an out-of-range n gives a boxed
		/// 0u, not null and not an exception.
		/// </summary>
		public object GetBoxedElement(int n)
		{
			return this[n];
		}
		/// <summary>
		/// Replaces both components with one shared value taken from their average and returns the
		/// new vector boxed as object.
		/// </summary>
		public object GetWithElementsAveraged()
		{
			// The work is done in float. The uint components are converted to float2 first, so
			// values above 16777216 may lose their low bits before averaging. The value
			// MathX.AvgComponent returns is then cast to uint, which drops any fractional part.
			var v = (float2)this;
			uint avg = (uint)MathX.AvgComponent(v);
			return new uint2(avg, avg);
		}
		/// <summary>
		/// Copies the component at n into both slots and returns the result boxed. Because it reads
		/// through the indexer, an n outside 0 and 1 yields (0, 0); for (5, 9) with n = 1 the
		/// result is (9, 9).
		/// </summary>
		public object GetWithAllElementsSetTo(int n)
		{
			uint el = this[n];
			return new uint2(el, el);
		}
		[JsonIgnore]
		public Type ElementType => typeof(uint);
		/// <summary>
		/// Both parameters default to 0u, so new uint2(3) gives (3, 0). Both JSON libraries build
		/// values through this constructor, matching its parameter names x and y to the "x" and "y"
		/// properties that X and Y write.
		/// </summary>
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public uint2(uint x = 0u, uint y = 0u)
		{
			this.x = x;
			this.y = y;
		}
		/// <summary>
		/// Copy constructor. Assigning to this inside a struct constructor replaces the whole value
		/// in one step, giving the same x and y as the source.
		/// </summary>
		public uint2(uint2 xy)
		{
			this = xy;
		}
		/// <summary>
		/// Boxes the float2 from Normalized for callers that only see INumericVector; the boxed
		/// value is a float2, not a uint2.
		/// </summary>
		[JsonIgnore]
		object INumericVector.Normalized => Normalized;
		/// <summary>
		/// Each component is converted to float before squaring, so the products cannot wrap the
		/// way uint multiplication would. For (65536, 0), uint math would give 65536 * 65536 = 0,
		/// while float gives 4294967296. For (3, 4) the result is 25. Components above 16777216
		/// round when converted, so large results are approximate.
		/// </summary>
		[JsonIgnore]
		public float SqrMagnitude
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => (float)x * (float)x + (float)y * (float)y;
		}
		/// <summary>
		/// Takes MathX.Sqrt of SqrMagnitude, so it inherits the float conversion and cannot wrap
		/// the way uint multiplication would.
		/// </summary>
		[JsonIgnore]
		public float Magnitude
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MathX.Sqrt(SqrMagnitude);
		}
		/// <summary>
		/// The vector as float2 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore]
		public float2 Normalized => ((float2)this).Normalized;
		/// <summary>
		/// Formats with the invariant culture, so the output does not depend on the machine's
		/// culture settings; (3, 7) becomes "[3; 7]".
		/// </summary>
		public override string ToString()
		{
			return ToString(CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Wraps ToStringBase in square brackets with ";" as the separator; the provider only
		/// changes how each uint is written.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return "[" + ToStringBase(provider, ";") + "]";
		}
		/// <summary>
		/// Writes x, then the separator, then one space, then y. The space always follows the
		/// separator, so separator "," on (3, 7) gives "3, 7". No brackets are added here; the
		/// ToString overloads add them.
		/// </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";")
		{
			return x.ToString(provider) + separator + " " + y.ToString(provider);
		}
		/// <summary>
		/// Brackets around ToStringBase, with the format applied to each component using the
		/// current culture.
		/// </summary>
		public string ToString(string elementFormat)
		{
			return "[" + ToStringBase(elementFormat, ";") + "]";
		}
		/// <summary>
		/// Same layout as the provider overload, but each component goes through
		/// uint.ToString(elementFormat). Format "X" on (255, 16) gives "FF; 10".
		/// </summary>
		public string ToStringBase(string elementFormat, string separator = ";")
		{
			return x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat);
		}
		/// <summary>
		/// Applies both the numeric format and the provider to each component. This overload
		/// implements IFormattable, so string interpolation such as {v:D4} reaches it; for (3, 7)
		/// that gives "[0003; 0007]".
		/// </summary>
		public string ToString(string elementFormat, IFormatProvider provider)
		{
			return "[" + ToStringBase(elementFormat, provider, ";") + "]";
		}
		/// <summary>
		/// Base form shared by the format-and-provider overload; the separator is followed by one
		/// space as in the other ToStringBase overloads.
		/// </summary>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
		{
			return x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider);
		}
		/// <summary>
		/// Produces C# source text that rebuilds this value: "new ", the type name, then the two
		/// literals from PrimitiveCodeHelper.ToCodeLiteral inside parentheses. overrideType
		/// replaces the type name, and null keeps "uint2".
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{
			return "new " + (overrideType ?? $"uint2") + $"({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y)})";
		}
		/// <summary>
		/// Splits s into DIMENSIONS parts with PrimitivesUtility.ExtractElements and parses each
		/// part as uint. Any exception from uint.Parse reaches the caller unchanged, for example a
		/// FormatException for "abc" or an OverflowException for "-1" or "4294967296".
		/// </summary>
		public static uint2 Parse(string s)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint2(uint.Parse(elements[0]), uint.Parse(elements[1]));
		}
		/// <summary>
		/// Same splitting step, after which each part is parsed with the given provider.
		/// </summary>
		public static uint2 Parse(string s, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint2(uint.Parse(elements[0], provider), uint.Parse(elements[1], provider));
		}
		/// <summary>
		/// NumberStyles controls what each part may contain. For example, HexNumber turns the parts
		/// "FF" and "10" into (255, 16).
		/// </summary>
		public static uint2 Parse(string s, NumberStyles style)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint2(uint.Parse(elements[0], style), uint.Parse(elements[1], style));
		}
		/// <summary>
		/// Combines the style and provider variants: each part is parsed with both.
		/// </summary>
		public static uint2 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint2(uint.Parse(elements[0], style, provider), uint.Parse(elements[1], style, provider));
		}
		/// <summary>
		/// Non-throwing parse. It returns false and sets val to (0, 0) when ExtractElements yields
		/// null or when either part fails uint.TryParse; on success val holds both parsed
		/// components.
		/// </summary>
		public static bool TryParse(string s, out uint2 val)
		{
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// A null element array ends the parse at once. val must still be assigned before
			// returning because it is an out parameter.
			if (elements == null)
			{
				val = default(uint2);
				return false;
			}
			// Both parts are parsed on separate lines, so the y attempt runs even when x fails.
			bool parsedX = uint.TryParse(elements[0], out uint x);
			bool parsedY = uint.TryParse(elements[1], out uint y);
			// If one part parses and the other does not, the result is false and val is (0, 0),
			// not a half-filled vector.
			if (parsedX & parsedY)
			{
				val = new uint2(x, y);
				return true;
			}
			val = default(uint2);
			return false;
		}
		/// <summary>
		/// Same flow as the two-argument TryParse, with numberStyles and formatProvider passed to
		/// each uint.TryParse call.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out uint2 val)
		{
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (elements == null)
			{
				val = default(uint2);
				return false;
			}
			bool parsedX = uint.TryParse(elements[0], numberStyles, formatProvider, out uint x);
			bool parsedY = uint.TryParse(elements[1], numberStyles, formatProvider, out uint y);
			if (parsedX & parsedY)
			{
				val = new uint2(x, y);
				return true;
			}
			val = default(uint2);
			return false;
		}
		/// <summary>
		/// Keeps each component whose mask flag is true and substitutes masked where the flag is
		/// false; masked defaults to 0u. (5, 9) with mask (true, false) and masked 1 gives (5, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public uint2 Mask(bool2 mask, uint masked = default(uint))
		{
			return new uint2(
				mask.x ? x : masked,
				mask.y ? y : masked
			);
		}
		/// <summary>
		/// Chooses per component between this vector and another: where the flag is false, the
		/// matching component of masked is taken. (5, 9) with mask (false, true) and masked (1, 2)
		/// gives (1, 9).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public uint2 Mask(bool2 mask, in uint2 masked)
		{
			return new uint2(
				mask.x ? x : masked.x,
				mask.y ? y : masked.y
			);
		}
		/// <summary>
		/// Bitwise complement of each component: ~(0, 1) gives (4294967295, 4294967294), and ~v
		/// equals MaxValue - v for every v.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator ~(in uint2 v)
		{
			return new uint2(
				~v.x,
				~v.y
			);
		}
		/// <summary>
		/// Component-wise sum in uint. In the default unchecked context a sum above 4294967295
		/// wraps, so (4294967295, 1) + (1, 1) gives (0, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator +(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x + b.x,
				a.y + b.y
			);
		}
		/// <summary>
		/// Named form of the same wrapping addition. It takes both operands by ref and reads them
		/// without modifying them.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 Add(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x + b.x,
				a.y + b.y
			);
		}
		/// <summary>
		/// Adding a float widens the result to float2. Each uint converts to float first, so
		/// (16777217, 0) + 0f puts 16777216 in the x slot, because float cannot hold that integer
		/// exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator +(in uint2 v, float n)
		{
			return new float2(
				v.x + n,
				v.y + n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator +(float n, in uint2 v)
		{
			return new float2(
				n + v.x,
				n + v.y
			);
		}
		/// <summary>
		/// double can hold every uint exactly, so these overloads lose nothing before adding and
		/// return double2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator +(in uint2 v, double n)
		{
			return new double2(
				v.x + n,
				v.y + n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator +(double n, in uint2 v)
		{
			return new double2(
				n + v.x,
				n + v.y
			);
		}
		/// <summary>
		/// byte and ushort operands convert to uint without loss, so these overloads stay in uint2
		/// and wrap like uint2 + uint2: (4294967295, 0) + (byte)2 gives (1, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator +(in uint2 v, byte n)
		{
			return new uint2(
				v.x + (uint)n,
				v.y + (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator +(byte n, in uint2 v)
		{
			return new uint2(
				(uint)n + v.x,
				(uint)n + v.y
			);
		}
		/// <summary>
		/// Signed scalar operands (sbyte, short, int, long) switch the result to long2, so a
		/// negative scalar cannot wrap: (3, 3) + (sbyte)-5 gives (-2, -2) instead of values near
		/// 4294967295.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(in uint2 v, sbyte n)
		{
			return new long2(
				v.x + (long)n,
				v.y + (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(sbyte n, in uint2 v)
		{
			return new long2(
				(long)n + v.x,
				(long)n + v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator +(in uint2 v, ushort n)
		{
			return new uint2(
				v.x + (uint)n,
				v.y + (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator +(ushort n, in uint2 v)
		{
			return new uint2(
				(uint)n + v.x,
				(uint)n + v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(in uint2 v, short n)
		{
			return new long2(
				v.x + (long)n,
				v.y + (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(short n, in uint2 v)
		{
			return new long2(
				(long)n + v.x,
				(long)n + v.y
			);
		}
		/// <summary>
		/// int is signed, so this also produces long2. The largest possible sum, 4294967295 +
		/// 2147483647, still fits in long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(in uint2 v, int n)
		{
			return new long2(
				v.x + (long)n,
				v.y + (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(int n, in uint2 v)
		{
			return new long2(
				(long)n + v.x,
				(long)n + v.y
			);
		}
		/// <summary>
		/// Adding a uint scalar stays in uint and wraps: (10, 4294967290) + 10u gives (20, 4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator +(in uint2 v, uint n)
		{
			return new uint2(
				v.x + n,
				v.y + n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator +(uint n, in uint2 v)
		{
			return new uint2(
				n + v.x,
				n + v.y
			);
		}
		/// <summary>
		/// Each component widens to long. Overflow can only happen when n is near long.MaxValue,
		/// and then it wraps in the unchecked context.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(in uint2 v, long n)
		{
			return new long2(
				v.x + n,
				v.y + n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator +(long n, in uint2 v)
		{
			return new long2(
				n + v.x,
				n + v.y
			);
		}
		/// <summary>
		/// Components widen to ulong and the result is ulong2, which wraps only above
		/// 18446744073709551615.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator +(in uint2 v, ulong n)
		{
			return new ulong2(
				(ulong)v.x + n,
				(ulong)v.y + n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator +(ulong n, in uint2 v)
		{
			return new ulong2(
				n + (ulong)v.x,
				n + (ulong)v.y
			);
		}
		/// <summary>
		/// Component-wise difference in uint. A negative result wraps rather than stopping at zero,
		/// so (2, 5) - (3, 1) gives (4294967295, 4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator -(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x - b.x,
				a.y - b.y
			);
		}
		/// <summary>
		/// Named ref form of the same wrapping subtraction.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 Subtract(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x - b.x,
				a.y - b.y
			);
		}
		/// <summary>
		/// Subtracting a float produces float2 and can go negative: (2, 2) - 3f gives (-1, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator -(in uint2 v, float n)
		{
			return new float2(
				v.x - n,
				v.y - n
			);
		}
		/// <summary>
		/// The scalar-first form reverses the operands: 10f - (3, 4) gives (7, 6).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator -(float n, in uint2 v)
		{
			return new float2(
				n - v.x,
				n - v.y
			);
		}
		/// <summary>
		/// double subtraction keeps each uint exact and can go negative, returning double2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator -(in uint2 v, double n)
		{
			return new double2(
				v.x - n,
				v.y - n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator -(double n, in uint2 v)
		{
			return new double2(
				n - v.x,
				n - v.y
			);
		}
		/// <summary>
		/// Stays in uint2 and wraps below zero: (1, 1) - (byte)2 gives (4294967295, 4294967295).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator -(in uint2 v, byte n)
		{
			return new uint2(
				v.x - (uint)n,
				v.y - (uint)n
			);
		}
		/// <summary>
		/// Here the byte is the minuend: (byte)10 - (3, 20) gives (7, 4294967286).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator -(byte n, in uint2 v)
		{
			return new uint2(
				(uint)n - v.x,
				(uint)n - v.y
			);
		}
		/// <summary>
		/// Subtracting a signed scalar widens to long2, so (1, 1) - (sbyte)2 gives (-1, -1) and (1,
		/// 1) - (sbyte)-2 gives (3, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(in uint2 v, sbyte n)
		{
			return new long2(
				v.x - (long)n,
				v.y - (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(sbyte n, in uint2 v)
		{
			return new long2(
				(long)n - v.x,
				(long)n - v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator -(in uint2 v, ushort n)
		{
			return new uint2(
				v.x - (uint)n,
				v.y - (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator -(ushort n, in uint2 v)
		{
			return new uint2(
				(uint)n - v.x,
				(uint)n - v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(in uint2 v, short n)
		{
			return new long2(
				v.x - (long)n,
				v.y - (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(short n, in uint2 v)
		{
			return new long2(
				(long)n - v.x,
				(long)n - v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(in uint2 v, int n)
		{
			return new long2(
				v.x - (long)n,
				v.y - (long)n
			);
		}
		/// <summary>
		/// int minus vector is computed in long: 0 - (4294967295, 1) gives (-4294967295, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(int n, in uint2 v)
		{
			return new long2(
				(long)n - v.x,
				(long)n - v.y
			);
		}
		/// <summary>
		/// Subtracting a uint scalar stays unsigned: (5, 1) - 2u gives (3, 4294967295).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator -(in uint2 v, uint n)
		{
			return new uint2(
				v.x - n,
				v.y - n
			);
		}
		/// <summary>
		/// uint minus vector wraps too: 0u - (1, 0) gives (4294967295, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator -(uint n, in uint2 v)
		{
			return new uint2(
				n - v.x,
				n - v.y
			);
		}
		/// <summary>
		/// Subtracting a long gives signed results: (3, 3) - 5L gives (-2, -2) as long2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(in uint2 v, long n)
		{
			return new long2(
				v.x - n,
				v.y - n
			);
		}
		/// <summary>
		/// Each component is cast to long before subtracting, so 5L - (7, 2) gives (-2, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator -(long n, in uint2 v)
		{
			return new long2(
				n - (long)v.x,
				n - (long)v.y
			);
		}
		/// <summary>
		/// ulong subtraction stays unsigned and wraps past zero at 64 bits: (3, 3) - 5UL gives
		/// 18446744073709551614 in each slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator -(in uint2 v, ulong n)
		{
			return new ulong2(
				(ulong)v.x - n,
				(ulong)v.y - n
			);
		}
		/// <summary>
		/// v.x converts to ulong implicitly, so 1UL - (2, 0) gives (18446744073709551615, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator -(ulong n, in uint2 v)
		{
			return new ulong2(
				n - v.x,
				n - v.y
			);
		}
		/// <summary>
		/// Component-wise product in uint, not a dot product, wrapping modulo 4294967296: (65536,
		/// 3) * (65536, 4) gives (0, 12).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator *(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x * b.x,
				a.y * b.y
			);
		}
		/// <summary>
		/// Named ref form of the same wrapping component-wise product.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 Multiply(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x * b.x,
				a.y * b.y
			);
		}
		/// <summary>
		/// Multiplying by a float gives float2: (3, 4) * 0.5f gives (1.5, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator *(in uint2 v, float n)
		{
			return new float2(
				v.x * n,
				v.y * n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator *(float n, in uint2 v)
		{
			return new float2(
				n * v.x,
				n * v.y
			);
		}
		/// <summary>
		/// A double factor keeps each uint exact before multiplying and returns double2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator *(in uint2 v, double n)
		{
			return new double2(
				v.x * n,
				v.y * n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator *(double n, in uint2 v)
		{
			return new double2(
				n * v.x,
				n * v.y
			);
		}
		/// <summary>
		/// byte and ushort factors keep the result in uint2 and wrap: (2147483648, 1) * (byte)2
		/// gives (0, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator *(in uint2 v, byte n)
		{
			return new uint2(
				v.x * (uint)n,
				v.y * (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator *(byte n, in uint2 v)
		{
			return new uint2(
				(uint)n * v.x,
				(uint)n * v.y
			);
		}
		/// <summary>
		/// Signed factors produce long2, so the sign survives: (3, 0) * (sbyte)-2 gives (-6, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(in uint2 v, sbyte n)
		{
			return new long2(
				v.x * (long)n,
				v.y * (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(sbyte n, in uint2 v)
		{
			return new long2(
				(long)n * v.x,
				(long)n * v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator *(in uint2 v, ushort n)
		{
			return new uint2(
				v.x * (uint)n,
				v.y * (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator *(ushort n, in uint2 v)
		{
			return new uint2(
				(uint)n * v.x,
				(uint)n * v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(in uint2 v, short n)
		{
			return new long2(
				v.x * (long)n,
				v.y * (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(short n, in uint2 v)
		{
			return new long2(
				(long)n * v.x,
				(long)n * v.y
			);
		}
		/// <summary>
		/// With an int factor the product is computed in long. The most extreme case, 4294967295 *
		/// -2147483648, is about -9.2e18 and still within long's range.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(in uint2 v, int n)
		{
			return new long2(
				v.x * (long)n,
				v.y * (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(int n, in uint2 v)
		{
			return new long2(
				(long)n * v.x,
				(long)n * v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator *(in uint2 v, uint n)
		{
			return new uint2(
				v.x * n,
				v.y * n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator *(uint n, in uint2 v)
		{
			return new uint2(
				n * v.x,
				n * v.y
			);
		}
		/// <summary>
		/// With a long factor, a product beyond long's range wraps in the unchecked context.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(in uint2 v, long n)
		{
			return new long2(
				v.x * n,
				v.y * n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator *(long n, in uint2 v)
		{
			return new long2(
				n * v.x,
				n * v.y
			);
		}
		/// <summary>
		/// A ulong factor gives ulong2 with 64-bit wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator *(in uint2 v, ulong n)
		{
			return new ulong2(
				(ulong)v.x * n,
				(ulong)v.y * n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator *(ulong n, in uint2 v)
		{
			return new ulong2(
				n * (ulong)v.x,
				n * (ulong)v.y
			);
		}
		/// <summary>
		/// Component-wise integer division that truncates toward zero: (7, 9) / (2, 3) gives (3,
		/// 3). A zero component in the divisor throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator /(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x / b.x,
				a.y / b.y
			);
		}
		/// <summary>
		/// Named ref form of the same division, with the same DivideByZeroException on a zero
		/// divisor component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 Divide(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x / b.x,
				a.y / b.y
			);
		}
		/// <summary>
		/// Dividing by a float gives float2. Dividing by 0f gives infinity for nonzero components
		/// and NaN for zero ones, with no exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator /(in uint2 v, float n)
		{
			return new float2(
				v.x / n,
				v.y / n
			);
		}
		/// <summary>
		/// Scalar-first float division: 1f / (2, 0) gives (0.5, positive infinity).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator /(float n, in uint2 v)
		{
			return new float2(
				n / v.x,
				n / v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator /(in uint2 v, double n)
		{
			return new double2(
				v.x / n,
				v.y / n
			);
		}
		/// <summary>
		/// A double dividend over the components: zero components give infinity or NaN rather than
		/// throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator /(double n, in uint2 v)
		{
			return new double2(
				n / v.x,
				n / v.y
			);
		}
		/// <summary>
		/// A byte divisor keeps the result in uint2 with truncating division; a zero byte throws
		/// DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator /(in uint2 v, byte n)
		{
			return new uint2(
				v.x / (uint)n,
				v.y / (uint)n
			);
		}
		/// <summary>
		/// A byte dividend: (byte)10 / (3, 20) gives (3, 0), and a zero component in v throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator /(byte n, in uint2 v)
		{
			return new uint2(
				(uint)n / v.x,
				(uint)n / v.y
			);
		}
		/// <summary>
		/// Signed divisors are handled in long, so the sign is kept and division truncates toward
		/// zero: (7, 8) / (sbyte)-2 gives (-3, -4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(in uint2 v, sbyte n)
		{
			return new long2(
				(long)v.x / (long)n,
				(long)v.y / (long)n
			);
		}
		/// <summary>
		/// A signed dividend over the components: (sbyte)-7 / (2, 7) gives (-3, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(sbyte n, in uint2 v)
		{
			return new long2(
				(long)n / (long)v.x,
				(long)n / (long)v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator /(in uint2 v, ushort n)
		{
			return new uint2(
				v.x / (uint)n,
				v.y / (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator /(ushort n, in uint2 v)
		{
			return new uint2(
				(uint)n / v.x,
				(uint)n / v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(in uint2 v, short n)
		{
			return new long2(
				(long)v.x / (long)n,
				(long)v.y / (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(short n, in uint2 v)
		{
			return new long2(
				(long)n / (long)v.x,
				(long)n / (long)v.y
			);
		}
		/// <summary>
		/// Dividing in long means 4294967295 / -1 gives -4294967295 with no overflow.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(in uint2 v, int n)
		{
			return new long2(
				(long)v.x / (long)n,
				(long)v.y / (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(int n, in uint2 v)
		{
			return new long2(
				(long)n / (long)v.x,
				(long)n / (long)v.y
			);
		}
		/// <summary>
		/// A uint divisor stays unsigned: (10, 3) / 4u gives (2, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator /(in uint2 v, uint n)
		{
			return new uint2(
				v.x / n,
				v.y / n
			);
		}
		/// <summary>
		/// A uint dividend: 10u / (3, 4) gives (3, 2), and zero components throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator /(uint n, in uint2 v)
		{
			return new uint2(
				n / v.x,
				n / v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(in uint2 v, long n)
		{
			return new long2(
				(long)v.x / n,
				(long)v.y / n
			);
		}
		/// <summary>
		/// A long dividend over the components: -9L / (2, 4) gives (-4, -2), truncating toward
		/// zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator /(long n, in uint2 v)
		{
			return new long2(
				n / (long)v.x,
				n / (long)v.y
			);
		}
		/// <summary>
		/// Components widen to ulong implicitly and the quotient is ulong2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator /(in uint2 v, ulong n)
		{
			return new ulong2(
				v.x / n,
				v.y / n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator /(ulong n, in uint2 v)
		{
			return new ulong2(
				n / v.x,
				n / v.y
			);
		}
		/// <summary>
		/// Component-wise remainder in uint: (7, 9) % (4, 3) gives (3, 0). A zero divisor component
		/// throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator %(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x % b.x,
				a.y % b.y
			);
		}
		/// <summary>
		/// Named ref form of the same remainder, throwing on a zero divisor component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 Modulo(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x % b.x,
				a.y % b.y
			);
		}
		/// <summary>
		/// Float remainder: (7, 9) % 2.5f gives (2, 1.5). A zero divisor yields NaN, not an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator %(in uint2 v, float n)
		{
			return new float2(
				v.x % n,
				v.y % n
			);
		}
		/// <summary>
		/// Scalar-first float remainder: 7.5f % (2, 0) gives (1.5, NaN).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 operator %(float n, in uint2 v)
		{
			return new float2(
				n % v.x,
				n % v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator %(in uint2 v, double n)
		{
			return new double2(
				v.x % n,
				v.y % n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double2 operator %(double n, in uint2 v)
		{
			return new double2(
				n % v.x,
				n % v.y
			);
		}
		/// <summary>
		/// A byte modulus keeps the result in uint2; a zero byte throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator %(in uint2 v, byte n)
		{
			return new uint2(
				v.x % (uint)n,
				v.y % (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator %(byte n, in uint2 v)
		{
			return new uint2(
				(uint)n % v.x,
				(uint)n % v.y
			);
		}
		/// <summary>
		/// A signed modulus runs in long, where the result takes the sign of the dividend. Since
		/// the components are never negative, (7, 8) % (sbyte)-3 gives (1, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(in uint2 v, sbyte n)
		{
			return new long2(
				(long)v.x % (long)n,
				(long)v.y % (long)n
			);
		}
		/// <summary>
		/// With a signed dividend the sign follows it: (sbyte)-7 % (3, 4) gives (-1, -3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(sbyte n, in uint2 v)
		{
			return new long2(
				(long)n % (long)v.x,
				(long)n % (long)v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator %(in uint2 v, ushort n)
		{
			return new uint2(
				v.x % (uint)n,
				v.y % (uint)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator %(ushort n, in uint2 v)
		{
			return new uint2(
				(uint)n % v.x,
				(uint)n % v.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(in uint2 v, short n)
		{
			return new long2(
				(long)v.x % (long)n,
				(long)v.y % (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(short n, in uint2 v)
		{
			return new long2(
				(long)n % (long)v.x,
				(long)n % (long)v.y
			);
		}
		/// <summary>
		/// An int modulus in long: (10, 11) % -4 gives (2, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(in uint2 v, int n)
		{
			return new long2(
				(long)v.x % (long)n,
				(long)v.y % (long)n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(int n, in uint2 v)
		{
			return new long2(
				(long)n % (long)v.x,
				(long)n % (long)v.y
			);
		}
		/// <summary>
		/// A uint modulus: (10, 11) % 4u gives (2, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator %(in uint2 v, uint n)
		{
			return new uint2(
				v.x % n,
				v.y % n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator %(uint n, in uint2 v)
		{
			return new uint2(
				n % v.x,
				n % v.y
			);
		}
		/// <summary>
		/// The components are cast to long, so the result is long2 and each remainder takes the
		/// sign of its dividend.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(in uint2 v, long n)
		{
			return new long2(
				(long)v.x % n,
				(long)v.y % n
			);
		}
		/// <summary>
		/// A long dividend: -9L % (2, 4) gives (-1, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 operator %(long n, in uint2 v)
		{
			return new long2(
				n % (long)v.x,
				n % (long)v.y
			);
		}
		/// <summary>
		/// v.x widens to ulong and the result is ulong2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator %(in uint2 v, ulong n)
		{
			return new ulong2(
				v.x % n,
				v.y % n
			);
		}
		/// <summary>
		/// A ulong dividend: 10UL % (3, 4) gives (1, 2), and zero components throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong2 operator %(ulong n, in uint2 v)
		{
			return new ulong2(
				n % v.x,
				n % v.y
			);
		}
		/// <summary>
		/// Bitwise AND per component: (12, 10) &amp; (10, 6) gives (8, 2). The bitwise operators
		/// accept only a uint2 or a uint as the other operand.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator &(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x & b.x,
				a.y & b.y
			);
		}
		/// <summary>
		/// Named ref form of the component-wise AND.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 And(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x & b.x,
				a.y & b.y
			);
		}
		/// <summary>
		/// Applies the same mask to both components: (0x1234, 0xFF00) &amp; 0xFFu gives (0x34, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator &(in uint2 v, uint n)
		{
			return new uint2(
				v.x & n,
				v.y & n
			);
		}
		/// <summary>
		/// Scalar-first AND gives the same result as v &amp; n, since AND is commutative.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator &(uint n, in uint2 v)
		{
			return new uint2(
				n & v.x,
				n & v.y
			);
		}
		/// <summary>
		/// Bitwise OR per component: (12, 1) | (3, 2) gives (15, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator |(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x | b.x,
				a.y | b.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 Or(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x | b.x,
				a.y | b.y
			);
		}
		/// <summary>
		/// OR with a scalar sets the same bits in both components: (1, 4) | 2u gives (3, 6).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator |(in uint2 v, uint n)
		{
			return new uint2(
				v.x | n,
				v.y | n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator |(uint n, in uint2 v)
		{
			return new uint2(
				n | v.x,
				n | v.y
			);
		}
		/// <summary>
		/// Bitwise XOR per component: (12, 5) ^ (10, 5) gives (6, 0). Applying the same XOR twice
		/// restores the original value.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator ^(in uint2 a, in uint2 b)
		{
			return new uint2(
				a.x ^ b.x,
				a.y ^ b.y
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 Xor(ref uint2 a, ref uint2 b)
		{
			return new uint2(
				a.x ^ b.x,
				a.y ^ b.y
			);
		}
		/// <summary>
		/// XOR with 4294967295u flips every bit, so the result matches ~v.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator ^(in uint2 v, uint n)
		{
			return new uint2(
				v.x ^ n,
				v.y ^ n
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator ^(uint n, in uint2 v)
		{
			return new uint2(
				n ^ v.x,
				n ^ v.y
			);
		}
		/// <summary>
		/// Logical right shift: uint is unsigned, so zeros fill from the top. C# uses only the low
		/// five bits of n for a 32-bit operand, so v &gt;&gt; 33 equals v &gt;&gt; 1 and v &gt;&gt;
		/// 32 leaves v unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator >>(in uint2 v, int n)
		{
			return new uint2(
				v.x >> n,
				v.y >> n
			);
		}
		/// <summary>
		/// Left shift with the same five-bit masking of n: (1, 3) &lt;&lt; 33 gives (2, 6). Bits
		/// shifted past bit 31 are lost, so (2147483648, 1) &lt;&lt; 1 gives (0, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint2 operator <<(in uint2 v, int n)
		{
			return new uint2(
				v.x << n,
				v.y << n
			);
		}
		/// <summary>
		/// Only a boxed uint2 can compare equal here; a boxed uint3 with the same x and y, or null,
		/// returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is uint2 && Equals((uint2)other);
		}
		/// <summary>
		/// Typed equality that compares both components exactly; it agrees with == and with
		/// GetHashCode.
		/// </summary>
		public bool Equals(uint2 other)
		{
			return x == other.x && y == other.y;
		}
		/// <summary>
		/// Combines the components as x * 397 XOR y, using the int value that uint.GetHashCode
		/// returns; multiplication binds tighter than ^. For (1, 2) the hash is 397 ^ 2 = 399.
		/// Equal vectors hash equally, and (x, y) and (y, x) usually differ because only x is
		/// multiplied.
		/// </summary>
		public override int GetHashCode()
		{
			return x.GetHashCode() * 397 ^ y.GetHashCode();
		}
		/// <summary>
		/// Whole-vector equality returning bool: true only when both components match.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in uint2 a, in uint2 b)
		{
			return a.x == b.x && a.y == b.y;
		}
		/// <summary>
		/// Negation of ==: true when either component differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in uint2 a, in uint2 b)
		{
			return a.x != b.x || a.y != b.y;
		}
		/// <summary>
		/// Comparison with a scalar returns a bool2 with one flag per component, not a single bool:
		/// (3, 5) == 3u gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator ==(uint2 v, uint n)
		{
			return new bool2(
				v.x == n,
				v.y == n
			);
		}
		/// <summary>
		/// Scalar inequality also returns bool2: (3, 5) != 3u gives (false, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator !=(uint2 v, uint n)
		{
			return new bool2(
				v.x != n,
				v.y != n
			);
		}
		/// <summary>
		/// Ordering comparisons work per component and return bool2, with no single ordering of
		/// vectors: (1, 9) &gt; 5u gives (false, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(uint2 v, uint n)
		{
			return new bool2(
				(v.x > n),
				(v.y > n)
			);
		}
		/// <summary>
		/// (1, 9) &lt; 5u gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(uint2 v, uint n)
		{
			return new bool2(
				(v.x < n),
				(v.y < n)
			);
		}
		/// <summary>
		/// Vector-to-vector ordering also yields bool2: (1, 9) &gt; (2, 3) gives (false, true), so
		/// neither vector is greater as a whole.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(uint2 a, uint2 b)
		{
			return new bool2(
				(a.x > b.x),
				(a.y > b.y)
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(uint2 a, uint2 b)
		{
			return new bool2(
				(a.x < b.x),
				(a.y < b.y)
			);
		}
		/// <summary>
		/// (4, 5) &gt;= 5u gives (false, true); a component equal to n counts as true for both
		/// &gt;= and &lt;=.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(uint2 v, uint n)
		{
			return new bool2(
				(v.x >= n),
				(v.y >= n)
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(uint2 v, uint n)
		{
			return new bool2(
				(v.x <= n),
				(v.y <= n)
			);
		}
		/// <summary>
		/// (4, 4) &gt;= (4, 5) gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(uint2 a, uint2 b)
		{
			return new bool2(
				(a.x >= b.x),
				(a.y >= b.y)
			);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(uint2 a, uint2 b)
		{
			return new bool2(
				(a.x <= b.x),
				(a.y <= b.y)
			);
		}
		/// <summary>
		/// Explicit because converting float to uint drops the fraction, truncating toward zero:
		/// (2.9, 7.1) gives (2, 7). Negative, NaN or too-large floats produce a value that C#
		/// leaves unspecified in the default unchecked context.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in float2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// double to uint follows the same truncation and out-of-range rules as the float2
		/// conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in double2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// Implicit because every byte fits in a uint with no loss.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator uint2(in byte2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// Explicit because negative components wrap: sbyte -1 is sign-extended and becomes
		/// 4294967295.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in sbyte2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// Lossless like the byte2 conversion, so it is implicit.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator uint2(in ushort2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// short to uint wraps negative values the same way: -2 becomes 4294967294.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in short2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// int to uint reinterprets the bits: -1 becomes 4294967295, and non-negative values keep
		/// their value.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in int2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// Keeps only the low 32 bits of each long: 4294967296 becomes 0 and -1 becomes 4294967295.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in long2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// Keeps the low 32 bits of each ulong: 4294967297 becomes 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in ulong2 v)
		{
			return new uint2(
				(uint)v.x,
				(uint)v.y
			);
		}
		/// <summary>
		/// Widening to three components fills z with 0u, so (3, 7) becomes (3, 7, 0). It is
		/// implicit because no component is lost.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator uint3(in uint2 v)
		{
			return new uint3(v.x, v.y, 0u);
		}
		/// <summary>
		/// Widening to four components fills z and w with 0u, so (3, 7) becomes (3, 7, 0, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator uint4(in uint2 v)
		{
			return new uint4(v.x, v.y, 0u, 0u);
		}
		/// <summary>
		/// Swizzle properties: each letter of the name puts x or y in that position of the result,
		/// and an underscore puts 0u there. The number of letters decides whether a uint2, uint3 or
		/// uint4 comes back. All of them are hidden from the debugger and carry JsonIgnore, so they
		/// are never written as extra data.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(x, x); }
		/// <summary>
		/// For (3, 7), yx gives (7, 3), swapping the components.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(y, x); }
		/// <summary>
		/// An underscore places a zero: for (3, 7), _x gives (0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(0u, x); }
		/// <summary>
		/// xy returns the same components as the vector itself.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint2(y, 0u); }
		/// <summary>
		/// Three-letter swizzles return uint3, following the same letter-and-underscore rule.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, x, x); }
		/// <summary>
		/// For (3, 7), yxx gives (7, 3, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, 0u, x); }
		/// <summary>
		/// __x moves x into the last slot: for (3, 7) it gives (0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, x, 0u); }
		/// <summary>
		/// xy_ gives the same result as the implicit conversion to uint3: (3, 7) becomes (3, 7, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(0u, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(x, 0u, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint3(y, 0u, 0u); }
		/// <summary>
		/// Four-letter swizzles return uint4 in the same pattern: xxxx on (3, 7) gives (3, 3, 3,
		/// 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, 0u, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, x, y); }
		/// <summary>
		/// xyxy repeats the pair: (3, 7) gives (3, 7, 3, 7).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, 0u, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, x, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, y, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, 0u, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, 0u, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, 0u, 0u); }
		/// <summary>
		/// xy__ matches the implicit conversion to uint4: (3, 7) becomes (3, 7, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, 0u, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, 0u, 0u); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, 0u, 0u); }
		/// <summary>
		/// x___ keeps only x, in the first slot: (3, 7) gives (3, 0, 0, 0), the same as converting
		/// x_ to uint4.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, 0u, 0u); }
		/// <summary>
		/// y___ moves y into the first slot and zeroes the rest: (3, 7) gives (7, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, 0u, 0u); }
	}
}
