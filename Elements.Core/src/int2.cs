/*
 * An immutable two-component integer vector whose x and y are readonly fields, so every operation
 * returns a new value and never changes the receiver. Arithmetic, bitwise and comparison operators
 * work component by component, and a scalar operand's type picks the result type: int2, long2,
 * float2 or double2. ToString and its overloads write bracketed text, and Parse and TryParse split
 * text into two elements through PrimitivesUtility.ExtractElements before reading each component
 * as an int. Both System.Text.Json and Newtonsoft.Json write only the X and Y properties, named
 * "x" and "y", and read them back through the attributed constructor. Conversion operators and
 * swizzle properties link the type to the other vector types.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Elements.Core {
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct int2 : IVector<int>, IVector, IEquatable<int2>, IFormattable, INumericVector
{
	/// <summary>
	/// Passed to PrimitivesUtility.ExtractElements as the expected element count during parsing,
	/// and returned through the Dimensions property.
	/// </summary>
	public const int DIMENSIONS      = 2;
	/// <summary>
	/// The full runtime name of int, which matches BASE_TYPE and ElementType.
	/// </summary>
	public const string BASE_TYPENAME = "System.Int32";


	public const int COMPONENT_RATIO  = 0;

	/// <summary>
	/// The first component, read by index 0. Because it is readonly, a changed value has to come
	/// from SetComponent, SetX or SetY, which build a new int2. Serializers see the component
	/// through the X property rather than through this field.
	/// </summary>
	public readonly int x;

	/// <summary>
	/// The second component, read by index 1, and exposed to serializers through Y.
	/// </summary>
	public readonly int y;

	/// <summary>
	/// Kept out of System.Text.Json output because it is a constant, and no constructor parameter
	/// matches it.
	/// </summary>
	[JsonIgnore]
	public int Dimensions => DIMENSIONS;

	/// <summary>
	/// Holds the same Type object that ElementType returns.
	/// </summary>
	public static readonly Type BASE_TYPE = typeof(int);

	/// <summary>
	/// These expression-bodied properties build a new value on each read rather than caching one.
	/// Zero equals default(int2).
	/// </summary>
	public static int2 Zero                             => new int2( 0, 0 );
	public static int2 One                              => new int2( 1, 1 );
	/// <summary>
	/// MinValue and MaxValue set both components to the int extremes: (-2147483648, -2147483648)
	/// and (2147483647, 2147483647).
	/// </summary>
	public static int2 MinValue                          => new int2( int.MinValue, int.MinValue );
	public static int2 MaxValue                          => new int2( int.MaxValue, int.MaxValue );

	/// <summary>
	/// This property is what the serializers see for x. With Newtonsoft's OptIn mode, only members
	/// marked JsonProperty are written, so X and Y are the serialized members for that library.
	/// Hiding the property from the debugger keeps each component from being listed twice.
	/// </summary>
	[JsonPropertyName("x"), Newtonsoft.Json.JsonProperty(PropertyName = "x"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int X => x;

	/// <summary>
	/// The JSON name "y" matches the constructor parameter y, which lets deserialization feed the
	/// value back in through the constructor.
	/// </summary>
	[JsonPropertyName("y"), Newtonsoft.Json.JsonProperty(PropertyName = "y"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public int Y => y;
	/// <summary>
	/// Index 0 returns x and index 1 returns y. Any other index, including a negative one, falls
	/// out of the switch and returns 0 without throwing. For example, this[2] on (3, 4) gives 0.
	/// SetComponent handles a bad index differently.
	/// </summary>
	public int this[int n] { [MethodImpl(MethodImplOptions.AggressiveInlining)] get{ switch(n){case 0: return x; case 1: return y;} return 0;} }

	/// <summary>
	/// Follows the indexer's rules, so an index outside 0 and 1 reads as 0.
	/// </summary>
	public int GetElement( int index ) => this[index];
	/// <summary>
	/// Casts the axis to byte and uses that as the index. A cast result of 0 reads x, 1 reads y,
	/// and anything else reads 0.
	/// </summary>
	public int GetElement( Axis2D axis ) => this[(byte)axis];
	/// <summary>
	/// Copies the vector with one component replaced and leaves the receiver unchanged. For
	/// example, (3, 4).SetComponent(9, 1) gives (3, 9). An index other than 0 or 1 throws
	/// System.Exception, unlike the indexer, which returns 0.
	/// </summary>
	public int2 SetComponent( int value, int index )
	{
		switch(index){case 0: return new int2(value,y);case 1: return new int2(x,value);} throw new Exception("Invalid vector element index");
	}
	/// <summary>
	/// SetX and SetY pass a fixed index of 0 or 1, so they never reach the throw in SetComponent.
	/// </summary>
	public int2 SetX( int value ) => SetComponent( value, 0 );
	public int2 SetY( int value ) => SetComponent( value, 1 );
	/// <summary>
	/// Reads through the indexer and boxes the int, so an out-of-range index returns a boxed 0.
	/// </summary>
	public object GetBoxedElement( int n ) => this[n];
	/// <summary>
	/// Converts to float2, asks MathX.AvgComponent for the average, and then the (int) cast
	/// truncates it toward zero. An average of 3.5 becomes (3, 3), and -3.5 becomes (-3, -3). The
	/// result is returned boxed as object.
	/// </summary>
	public object GetWithElementsAveraged() { var xy = (float2)this; var avg = (int)MathX.AvgComponent( xy ); return new int2( avg, avg ); }
	/// <summary>
	/// Copies component n into both slots, so n = 1 on (3, 4) gives (4, 4). Because it reads
	/// through the indexer, an out-of-range n gives (0, 0). The result is boxed.
	/// </summary>
	public object GetWithAllElementsSetTo( int n ) { var element = this[n]; return new int2( element, element ); }
	/// <summary>
	/// The same Type as BASE_TYPE.
	/// </summary>
	[JsonIgnore] public Type ElementType => typeof(int);
	/// <summary>
	/// Both JsonConstructor attributes make the serializers build values through this constructor.
	/// Each library matches the JSON properties "x" and "y" to the parameters of the same names.
	/// Because both parameters default to 0, callers can leave out trailing components: new int2(5)
	/// is (5, 0).
	/// </summary>
	[JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public int2(
	int x = 0,
	int y = 0
)
	{
		this.x = x;
		this.y = y;
	}

	/// <summary>
	/// Assigning to this copies both fields of the source in one step.
	/// </summary>
	public int2(int2 xy)
	{
		this = xy;
	}


	/// <summary>
	/// The interface version returns the float2 from Normalized boxed as object. A caller going
	/// through INumericVector therefore gets a float2, not an int2.
	/// </summary>
	[JsonIgnore]
	object INumericVector.Normalized => Normalized;
	/// <summary>
	/// Each component is cast to float before squaring, so large components cannot overflow int.
	/// For example, (50000, 50000) gives about 5e9, which is beyond int range. (3, 4) gives 25.
	/// Because float keeps only 24 bits of mantissa, very large sums are rounded.
	/// </summary>
	[JsonIgnore]
	public float SqrMagnitude
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get
		{
			return ((float)x * (float)x) + ((float)y * (float)y);
		}
	}
	/// <summary>
	/// Takes MathX.Sqrt of SqrMagnitude. It inherits that property's float rounding for large
	/// components.
	/// </summary>
	[JsonIgnore]
	public float Magnitude
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get
		{
			return (MathX.Sqrt(SqrMagnitude));
		}
	}
	/// <summary>
	/// The vector as float2 scaled to unit length; integer components cannot hold it.
	/// </summary>
	[JsonIgnore]
	public float2 Normalized => ((float2)this).Normalized;



	/// <summary>
	/// Uses the invariant culture so the text does not depend on the current thread's culture. (3,
	/// -4) becomes "[3; -4]".
	/// </summary>
	public override string ToString()
	{
		return ToString(CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Wraps the ToStringBase text in square brackets. The provider decides culture details such as
	/// the negative sign.
	/// </summary>
	public string ToString(IFormatProvider provider)
	{
		return "[" + ToStringBase(provider) + "]";
	}

	/// <summary>
	/// A space is added after the separator on every call. With separator "," the vector (3, -4)
	/// becomes "3, -4".
	/// </summary>
	public string ToStringBase(IFormatProvider provider, string separator = ";")
	{
		return x.ToString(provider) + separator + ' ' + y.ToString(provider);
	}

	/// <summary>
	/// Applies the numeric format to each component with the current culture. For example, "D3" on
	/// (3, 4) gives "[003; 004]".
	/// </summary>
	public string ToString(string elementFormat)
	{
		return "[" + ToStringBase(elementFormat) + "]";
	}

	public string ToStringBase(string elementFormat, string separator = ";")
	{
		return x.ToString(elementFormat) + separator + ' ' + y.ToString(elementFormat);
	}

	/// <summary>
	/// Applies both the element format and the provider to each component, then adds the brackets.
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider)
	{
		return "[" + ToStringBase(elementFormat, provider) + "]";
	}

	public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
	{
		return x.ToString(elementFormat, provider: provider) + separator + ' ' + y.ToString(elementFormat, provider: provider);
	}

	/// <summary>
	/// Builds the text of a C# constructor call, with each component rendered by
	/// PrimitiveCodeHelper.ToCodeLiteral. A null overrideType keeps the name "int2". Any other
	/// value replaces it, so "Foo" gives text starting "new Foo(".
	/// </summary>
	public string ToStringConstructor(string overrideType = null)
	{
		string strX = PrimitiveCodeHelper.ToCodeLiteral(x), strY = PrimitiveCodeHelper.ToCodeLiteral(y); return $"new {overrideType ?? "int2"}({strX + ", " + strY})";
	}

	/// <summary>
	/// Reads the first two extracted elements with int.Parse in the current culture. A component
	/// int.Parse rejects throws FormatException, and one beyond int range throws OverflowException.
	/// </summary>
	public static int2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0]), int.Parse(elements[1]));
	}

	/// <summary>
	/// Passes the provider to each int.Parse call, so culture-specific signs and digits follow that
	/// provider rather than the current culture.
	/// </summary>
	public static int2 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0], provider), int.Parse(elements[1], provider));
	}

	/// <summary>
	/// Passes the NumberStyles to each int.Parse call, for example to allow hex digits or
	/// surrounding white space in each element.
	/// </summary>
	public static int2 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0], style), int.Parse(elements[1], style));
	}

	/// <summary>
	/// Combines the explicit style and provider for both components. Bad input still throws, as in
	/// the other Parse overloads.
	/// </summary>
	public static int2 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0], style, provider), int.Parse(elements[1], style, provider));
	}

	/// <summary>
	/// Never throws for bad components. A null element list, or either component that int.TryParse
	/// rejects, gives false with val set to default, which is (0, 0). A half-parsed vector is never
	/// returned.
	/// </summary>
	public static bool TryParse(string s, out int2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		if (elements == null)
		{
			val = default;
			return false;
		}
		// Both components are parsed in separate statements before the success check. int.TryParse
		// here uses NumberStyles.Integer and the current culture.
		bool parsedX = int.TryParse(elements[0], out var x);
		bool parsedY = int.TryParse(elements[1], out var y);
		if (parsedX && parsedY)
		{
			val = new int2(x, y);
			return true;
		}
		val = default;
		return false;
	}

	/// <summary>
	/// Works like the overload above, but passes the caller's style and provider to int.TryParse
	/// for each component.
	/// </summary>
	public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out int2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		if (elements == null)
		{
			val = default;
			return false;
		}
		bool parsedX = int.TryParse(elements[0], numberStyles, formatProvider, out var x);
		bool parsedY = int.TryParse(elements[1], numberStyles, formatProvider, out var y);
		if (parsedX && parsedY)
		{
			val = new int2(x, y);
			return true;
		}
		val = default;
		return false;
	}

/// <summary>Masks the value against another to selectively clear components.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public int2 Mask( bool2 mask, int masked = 0 )
	{
		// Keeps a component where the mask is true and uses masked where it is false. For example,
		// (3, 4).Mask(new bool2(true, false)) gives (3, 0), and passing masked = -1 gives (3, -1).
		return new int2(mask.x ? x : masked, mask.y ? y : masked);
	}

	/// <summary>Masks the value against another to selectively clear components.</summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public int2 Mask( bool2 mask, in int2 masked )
	{
		// Each false slot takes the matching component of masked. For example, (3, 4).Mask(new
		// bool2(false, true), new int2(7, 8)) gives (7, 4).
		return new int2(mask.x ? x : masked.x, mask.y ? y : masked.y);
	}

	/// <summary>
	/// int.MinValue has no positive counterpart in int. Negating it wraps back to int.MinValue in
	/// an unchecked context and throws OverflowException when checked.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(in int2 v) { return new int2(-v.x, -v.y); }

	/// <summary>
	/// Flips every bit of each component, so ~v equals -v - 1. For example, ~(5, 0) is (-6, -1).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator ~(in int2 v) { return new int2(~v.x, ~v.y); }

	/// <summary>
	/// Adds component by component and keeps the result in int. For example, (1, 2) + (3, 5) gives
	/// (4, 7).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator +(in int2 a, in int2 b) { return new int2(a.x + b.x, a.y + b.y); }
	/// <summary>
	/// Gives the same result as the + operator. The ref parameters are only read, so neither
	/// argument is changed.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 Add(ref int2 a, ref int2 b) { return new int2(a.x + b.x, a.y + b.y); }
	/// <summary>
	/// A float scalar makes a float2. Each int is converted to float first, so components beyond
	/// 2^24 may round. For example, (3, 4) + 0.5f gives (3.5, 4.5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator +(in int2 v, float n) { return new float2(v.x + n, v.y + n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator +(float n, in int2 v) { return new float2(n + v.x, n + (float)v.y); }
	/// <summary>
	/// A double scalar makes a double2. double holds every int exactly, so only the addition itself
	/// can round.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(in int2 v, double n) { return new double2(v.x + n, v.y + n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator +(double n, in int2 v) { return new double2(n + v.x, n + (double)v.y); }
	/// <summary>
	/// The byte, ushort, uint, long and ulong scalars produce long2, with both operands widened to
	/// long before adding. For example, (int.MaxValue, 0) + (byte)1 gives (2147483648, 1) rather
	/// than leaving the int range.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in int2 v, byte n) { return new long2((long)v.x + (long)n, (long)v.y + (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(byte n, in int2 v) { return new long2((long)n + (long)v.x, (long)n + (long)v.y); }
	/// <summary>
	/// sbyte and short scalars are promoted to int, and the result stays int2, like the int
	/// overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator +(in int2 v, sbyte n) { return new int2(v.x + n, v.y + n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator +(sbyte n, in int2 v) { return new int2((int)n + v.x, (int)n + v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in int2 v, ushort n) { return new long2((long)v.x + (long)n, (long)v.y + (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(ushort n, in int2 v) { return new long2((long)n + (long)v.x, (long)n + (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator +(in int2 v, short n) { return new int2(v.x + n, v.y + n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator +(short n, in int2 v) { return new int2((int)n + v.x, (int)n + v.y); }
	/// <summary>
	/// Adds the same int to both components. For example, (3, 4) + 10 gives (13, 14). The sum is
	/// computed in int.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator +(in int2 v, int n) { return new int2(v.x + n, v.y + n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator +(int n, in int2 v) { return new int2(n + v.x, n + v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in int2 v, uint n) { return new long2((long)v.x + (long)n, (long)v.y + (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(uint n, in int2 v) { return new long2((long)n + v.x, (long)n + v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in int2 v, long n) { return new long2((long)v.x + n, (long)v.y + n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(long n, in int2 v) { return new long2(n + v.x, n + v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(in int2 v, ulong n) { return new long2((long)v.x + (long)n, (long)v.y + (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator +(ulong n, in int2 v) { return new long2((long)n + (long)v.x, (long)n + (long)v.y); }

	/// <summary>
	/// Subtracts component by component. For example, (3, 4) - (1, 5) gives (2, -1).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(in int2 a, in int2 b) { return new int2(a.x - b.x, a.y - b.y); }
	/// <summary>
	/// Gives the same result as the - operator, with both ref arguments left unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 Subtract(ref int2 a, ref int2 b) { return new int2(a.x - b.x, a.y - b.y); }
	/// <summary>
	/// In the scalar-first overloads the vector is subtracted from the scalar, so order matters.
	/// For example, 10f - (3, 4) gives (7, 6), while (3, 4) - 10f gives (-7, -6).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator -(in int2 v, float n) { return new float2(v.x - n, v.y - n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator -(float n, in int2 v) { return new float2(n - v.x, n - (float)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(in int2 v, double n) { return new double2(v.x - n, v.y - n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator -(double n, in int2 v) { return new double2(n - v.x, n - (double)v.y); }
	/// <summary>
	/// Widened to long, so going below int.MinValue still fits. For example, (int.MinValue, 0) -
	/// (byte)1 gives (-2147483649, -1).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in int2 v, byte n) { return new long2((long)v.x - (long)n, (long)v.y - (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(byte n, in int2 v) { return new long2((long)n - (long)v.x, (long)n - (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(in int2 v, sbyte n) { return new int2(v.x - n, v.y - n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(sbyte n, in int2 v) { return new int2((int)n - v.x, (int)n - v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in int2 v, ushort n) { return new long2((long)v.x - (long)n, (long)v.y - (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(ushort n, in int2 v) { return new long2((long)n - (long)v.x, (long)n - (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(in int2 v, short n) { return new int2(v.x - n, v.y - n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(short n, in int2 v) { return new int2((int)n - v.x, (int)n - v.y); }
	/// <summary>
	/// Subtracts the same int from both components and stays in int. For example, (3, 4) - 1 gives
	/// (2, 3).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(in int2 v, int n) { return new int2(v.x - n, v.y - n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator -(int n, in int2 v) { return new int2(n - v.x, n - v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in int2 v, uint n) { return new long2((long)v.x - (long)n, (long)v.y - (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(uint n, in int2 v) { return new long2((long)n - (long)v.x, (long)n - (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in int2 v, long n) { return new long2((long)v.x - n, (long)v.y - n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(long n, in int2 v) { return new long2(n - (long)v.x, n - (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(in int2 v, ulong n) { return new long2((long)v.x - (long)n, (long)v.y - (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator -(ulong n, in int2 v) { return new long2((long)n - (long)v.x, (long)n - (long)v.y); }

	/// <summary>
	/// Multiplies component by component; this is not a dot product. For example, (2, 3) * (4, 5)
	/// gives (8, 15).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator *(in int2 a, in int2 b) { return new int2(a.x * b.x, a.y * b.y); }
	/// <summary>
	/// Gives the same result as the * operator, with both ref arguments left unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 Multiply(ref int2 a, ref int2 b) { return new int2(a.x * b.x, a.y * b.y); }
	/// <summary>
	/// Each component is converted to float before multiplying. For example, (3, 4) * 0.5f gives
	/// (1.5, 2).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator *(in int2 v, float n) { return new float2(v.x * n, v.y * n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator *(float n, in int2 v) { return new float2(n * v.x, n * (float)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(in int2 v, double n) { return new double2(v.x * n, v.y * n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator *(double n, in int2 v) { return new double2(n * v.x, n * (double)v.y); }
	/// <summary>
	/// Widening to long keeps products past the int range. For example, (int.MaxValue, 2) * (byte)2
	/// gives (4294967294, 4).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in int2 v, byte n) { return new long2((long)v.x * (long)n, (long)v.y * (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(byte n, in int2 v) { return new long2((long)n * (long)v.x, (long)n * (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator *(in int2 v, sbyte n) { return new int2(v.x * n, v.y * n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator *(sbyte n, in int2 v) { return new int2((int)n * v.x, (int)n * v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in int2 v, ushort n) { return new long2((long)v.x * (long)n, (long)v.y * (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(ushort n, in int2 v) { return new long2((long)n * (long)v.x, (long)n * (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator *(in int2 v, short n) { return new int2(v.x * n, v.y * n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator *(short n, in int2 v) { return new int2((int)n * v.x, (int)n * v.y); }
	/// <summary>
	/// An int scalar multiplies both components in int, and the result stays int2.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator *(in int2 v, int n) { return new int2(v.x * n, v.y * n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator *(int n, in int2 v) { return new int2(n * v.x, n * v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in int2 v, uint n) { return new long2((long)v.x * (long)n, (long)v.y * (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(uint n, in int2 v) { return new long2((long)n * (long)v.x, (long)n * (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in int2 v, long n) { return new long2((long)v.x * n, (long)v.y * n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(long n, in int2 v) { return new long2(n * (long)v.x, n * (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(in int2 v, ulong n) { return new long2((long)v.x * (long)n, (long)v.y * (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator *(ulong n, in int2 v) { return new long2((long)n * (long)v.x, (long)n * (long)v.y); }

	/// <summary>
	/// Integer division truncates toward zero, so (7, -7) / (2, 2) gives (3, -3). A zero component
	/// in b throws DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator /(in int2 a, in int2 b) { return new int2(a.x / b.x, a.y / b.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 Divide(ref int2 a, ref int2 b) { return new int2(a.x / b.x, a.y / b.y); }
	/// <summary>
	/// Float division does not throw on a zero divisor; it gives infinity or NaN. For example, 1f /
	/// (0, 2) gives (positive infinity, 0.5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator /(in int2 v, float n) { return new float2(v.x / n, v.y / n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator /(float n, in int2 v) { return new float2(n / v.x, n / (float)v.y); }
	/// <summary>
	/// The double overloads follow the same rules as float: a zero divisor yields infinity or NaN
	/// rather than an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(in int2 v, double n) { return new double2(v.x / n, v.y / n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator /(double n, in int2 v) { return new double2(n / v.x, n / (double)v.y); }
	/// <summary>
	/// These divisions are done in long and truncate toward zero. A zero scalar, or a zero
	/// component when the vector is the divisor, throws DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in int2 v, byte n) { return new long2((long)v.x / (long)n, (long)v.y / (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(byte n, in int2 v) { return new long2((long)n / (long)v.x, (long)n / (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator /(in int2 v, sbyte n) { return new int2(v.x / n, v.y / n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator /(sbyte n, in int2 v) { return new int2((int)n / v.x, (int)n / v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in int2 v, ushort n) { return new long2((long)v.x / (long)n, (long)v.y / (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(ushort n, in int2 v) { return new long2((long)n / (long)v.x, (long)n / (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator /(in int2 v, short n) { return new int2(v.x / n, v.y / n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator /(short n, in int2 v) { return new int2((int)n / v.x, (int)n / v.y); }
	/// <summary>
	/// Both components are divided by the same int. For example, (7, 9) / 2 gives (3, 4).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator /(in int2 v, int n) { return new int2(v.x / n, v.y / n); }
	/// <summary>
	/// The scalar is the dividend. For example, 12 / (3, 4) gives (4, 3). A zero component throws
	/// DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator /(int n, in int2 v) { return new int2(n / v.x, n / v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in int2 v, uint n) { return new long2((long)v.x / (long)n, (long)v.y / (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(uint n, in int2 v) { return new long2((long)n / (long)v.x, (long)n / (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in int2 v, long n) { return new long2((long)v.x / n, (long)v.y / n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(long n, in int2 v) { return new long2(n / (long)v.x, n / (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(in int2 v, ulong n) { return new long2((long)v.x / (long)n, (long)v.y / (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator /(ulong n, in int2 v) { return new long2((long)n / (long)v.x, (long)n / (long)v.y); }

	/// <summary>
	/// The remainder takes the sign of the dividend. For example, (7, -7) % (3, 3) gives (1, -1). A
	/// zero component in b throws DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator %(in int2 a, in int2 b) { return new int2(a.x % b.x, a.y % b.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 Modulo(ref int2 a, ref int2 b) { return new int2(a.x % b.x, a.y % b.y); }
	/// <summary>
	/// The float remainder keeps the fraction. For example, (7, 8) % 2.5f gives (2, 0.5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator %(in int2 v, float n) { return new float2(v.x % n, v.y % n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float2 operator %(float n, in int2 v) { return new float2(n % v.x, n % (float)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(in int2 v, double n) { return new double2(v.x % n, v.y % n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double2 operator %(double n, in int2 v) { return new double2(n % v.x, n % (double)v.y); }
	/// <summary>
	/// Computed in long, with the same sign rule as int: the result takes the sign of the left
	/// operand.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in int2 v, byte n) { return new long2((long)v.x % (long)n, (long)v.y % (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(byte n, in int2 v) { return new long2((long)n % (long)v.x, (long)n % (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator %(in int2 v, sbyte n) { return new int2(v.x % n, v.y % n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator %(sbyte n, in int2 v) { return new int2((int)n % v.x, (int)n % v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in int2 v, ushort n) { return new long2((long)v.x % (long)n, (long)v.y % (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(ushort n, in int2 v) { return new long2((long)n % (long)v.x, (long)n % (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator %(in int2 v, short n) { return new int2(v.x % n, v.y % n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator %(short n, in int2 v) { return new int2((int)n % v.x, (int)n % v.y); }
	/// <summary>
	/// The same int modulus is applied to both components. For example, (10, -10) % 4 gives (2,
	/// -2).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator %(in int2 v, int n) { return new int2(v.x % n, v.y % n); }
	/// <summary>
	/// The scalar is the dividend. For example, 10 % (3, 4) gives (1, 2).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator %(int n, in int2 v) { return new int2(n % v.x, n % v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in int2 v, uint n) { return new long2((long)v.x % (long)n, (long)v.y % (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(uint n, in int2 v) { return new long2((long)n % (long)v.x, (long)n % (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in int2 v, long n) { return new long2((long)v.x % n, (long)v.y % n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(long n, in int2 v) { return new long2(n % (long)v.x, n % (long)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(in int2 v, ulong n) { return new long2((long)v.x % (long)n, (long)v.y % (long)n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long2 operator %(ulong n, in int2 v) { return new long2((long)n % (long)v.x, (long)n % (long)v.y); }

	/// <summary>
	/// Bitwise AND per component. For example, (6, 5) &amp; (3, 3) gives (2, 1).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator &(in int2 a, in int2 b) { return new int2(a.x & b.x, a.y & b.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 And(ref int2 a, ref int2 b) { return new int2(a.x & b.x, a.y & b.y); }
	/// <summary>
	/// The same bit mask is applied to both components. For example, (0x1F, 0x30) &amp; 0xF gives
	/// (15, 0).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator &(in int2 v, int n) { return new int2(v.x & n, v.y & n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator &(int n, in int2 v) { return new int2(n & v.x, n & v.y); }

	/// <summary>
	/// Bitwise OR per component. For example, (4, 1) | (1, 2) gives (5, 3).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator |(in int2 a, in int2 b) { return new int2(a.x | b.x, a.y | b.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 Or(ref int2 a, ref int2 b) { return new int2(a.x | b.x, a.y | b.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator |(in int2 v, int n) { return new int2(v.x | n, v.y | n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator |(int n, in int2 v) { return new int2(n | v.x, n | v.y); }

	/// <summary>
	/// Bitwise XOR per component. For example, (5, 3) ^ (1, 1) gives (4, 2), and XOR with itself
	/// gives (0, 0).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator ^(in int2 a, in int2 b) { return new int2(a.x ^ b.x, a.y ^ b.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 Xor(ref int2 a, ref int2 b) { return new int2(a.x ^ b.x, a.y ^ b.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator ^(in int2 v, int n) { return new int2(v.x ^ n, v.y ^ n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator ^(int n, in int2 v) { return new int2(n ^ v.x, n ^ v.y); }

	/// <summary>
	/// The shift is arithmetic, so the sign is kept: (-8, 8) &gt;&gt; 1 gives (-4, 4). C# uses only
	/// the low five bits of the count for int, so &gt;&gt; 33 acts like &gt;&gt; 1.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator >>(in int2 v, int n) { return new int2(v.x >> n, v.y >> n); }

	/// <summary>
	/// Bits moved past bit 31 are dropped, and the count is masked to five bits as with &gt;&gt;.
	/// For example, (1, 3) &lt;&lt; 2 gives (4, 12).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int2 operator <<(in int2 v, int n) { return new int2(v.x << n, v.y << n); }


	/// <summary>
	/// True only when other is a boxed int2 with equal components. A boxed long2 holding the same
	/// numbers fails the type pattern and compares false.
	/// </summary>
	public override bool Equals( object other )
	{
		return other is int2 o && Equals( o );
	}

	/// <summary>
	/// Compares both components exactly, which matches the == operator.
	/// </summary>
	public bool Equals(int2 other)
	{
		return x == other.x &&
		y == other.y;
	}

	/// <summary>
	/// Equal vectors produce equal hashes, which keeps this consistent with Equals. Different
	/// vectors can still share a hash.
	/// </summary>
	public override int GetHashCode()
	{
		// The unchecked block lets the multiply wrap instead of throwing if the code is compiled
		// checked.
		unchecked
		{
			// int.GetHashCode returns the value itself, so the hash is x * 397 XOR y. For example,
			// (1, 2) gives 397 ^ 2 = 399, and (0, 0) gives 0.
			var hashCode = x.GetHashCode();
			hashCode = (hashCode*397) ^ y.GetHashCode();
			return hashCode;
		}
	}


	/// <summary>
	/// Comparing two int2 values gives a single bool that is true only if both components match.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator ==(in int2 a, in int2 b) { return a.x == b.x && a.y == b.y; }
	/// <summary>
	/// This is the exact negation of ==: true when either component differs.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool operator !=(in int2 a, in int2 b) { return a.x != b.x || a.y != b.y; }
	/// <summary>
	/// Comparing with a scalar gives a bool2 per component, not a bool. For example, (1, 2) == 1
	/// gives (true, false). The result cannot go straight into an if condition.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator ==(int2 v, int n) { return new bool2(v.x == n, v.y == n); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator !=(int2 v, int n) { return new bool2(v.x != n, v.y != n); }
	/// <summary>
	/// Ordering comparisons are also per component, so there is no overall order between vectors.
	/// For example, (1, 5) &gt; 3 gives (false, true).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >(int2 v, int n) { return new bool2((v.x > n),(v.y > n));}
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <(int2 v, int n) { return new bool2((v.x < n),(v.y < n));}
	/// <summary>
	/// Vector against vector works component by component. For example, (1, 5) &gt; (3, 3) gives
	/// (false, true).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >(int2 a, int2 b) { return new bool2((a.x > b.x),(a.y > b.y));}
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <(int2 a, int2 b) { return new bool2((a.x < b.x),(a.y < b.y));}
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >=(int2 v, int n) { return new bool2((v.x >= n),(v.y >= n)); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <=(int2 v, int n) { return new bool2((v.x <= n),(v.y <= n)); }
	/// <summary>
	/// The inclusive comparisons follow the same pattern. For example, (3, 2) &gt;= (3, 3) gives
	/// (true, false).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator >=(int2 a, int2 b) { return new bool2((a.x >= b.x),(a.y >= b.y));}
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool2 operator <=(int2 a, int2 b) { return new bool2((a.x <= b.x),(a.y <= b.y));}

	/// <summary>
	/// Both directions are implicit and copy x and y straight across, so values pass to and from
	/// RenderVector2i without a cast.
	/// </summary>
	public static implicit operator Renderite.Shared.RenderVector2i(in int2 v) => new Renderite.Shared.RenderVector2i(v.x, v.y);
	public static implicit operator int2(in Renderite.Shared.RenderVector2i v) => new int2(v.x, v.y);

	/// <summary>
	/// Float-to-int casts truncate toward zero. For example, (1.9, -1.9) gives (1, -1).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int2(in float2 v) { return new int2((int)v.x, (int)v.y); }
	/// <summary>
	/// Truncates toward zero in the same way as the float2 conversion.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int2(in double2 v) { return new int2((int)v.x, (int)v.y); }
	/// <summary>
	/// Every byte, sbyte, ushort and short value fits in int, so these four conversions are
	/// implicit and lose nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int2(in byte2 v) { return new int2((int)v.x, (int)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int2(in sbyte2 v) { return new int2((int)v.x, (int)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int2(in ushort2 v) { return new int2((int)v.x, (int)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int2(in short2 v) { return new int2((int)v.x, (int)v.y); }
	/// <summary>
	/// These conversions are explicit because values can change. In an unchecked context only the
	/// low 32 bits are kept: a uint of 3000000000 becomes -1294967296, and a long of 4294967297
	/// becomes 1.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int2(in uint2 v) { return new int2((int)v.x, (int)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int2(in long2 v) { return new int2((int)v.x, (int)v.y); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator int2(in ulong2 v) { return new int2((int)v.x, (int)v.y); }

	/// <summary>
	/// Widening to int3 or int4 fills the added components with 0. For example, (3, 4) becomes (3,
	/// 4, 0).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int3(in int2 v) { return new int3(v.x, v.y, 0); }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator int4(in int2 v) { return new int4(v.x, v.y, 0, 0); }
	/// <summary>
	/// In swizzle names, each letter picks a component in order and an underscore means 0. On (3,
	/// 4), xx gives (3, 3) and yx gives (4, 3). JsonIgnore and the debugger attribute keep these
	/// out of serialized output and debugger views.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(y, x); } }
	/// <summary>
	/// On (3, 4), this gives (0, 3): the underscore fills the first slot with zero.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(0, x); } }
	/// <summary>
	/// Returns a copy equal to the receiver.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(0, y); } }
	/// <summary>
	/// On (3, 4), this gives (3, 0), keeping x and clearing the second slot.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int2(y, 0); } }
	/// <summary>
	/// Three-letter names build an int3 the same way. For example, yxx on (3, 4) gives (4, 3, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, x, x); } }
	/// <summary>
	/// On (3, 4), this gives (0, 3, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, 0, x); } }
	/// <summary>
	/// On (3, 4), this gives (0, 0, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, x, 0); } }
	/// <summary>
	/// Gives the same int3 as the implicit int3 conversion, (3, 4, 0) for (3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(0, y, 0); } }
	/// <summary>
	/// On (3, 4), this gives (3, 0, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(x, 0, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int3(y, 0, 0); } }
	/// <summary>
	/// Four-letter names build an int4. For example, yxyx on (3, 4) gives (4, 3, 4, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, x, x); } }
	/// <summary>
	/// On (3, 4), this gives (0, 0, 3, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, x, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, y, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, 0, x); } }
	/// <summary>
	/// On (3, 4), this gives (0, 0, 0, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, 0, x); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, x, y); } }
	/// <summary>
	/// Repeats the pair, giving (3, 4, 3, 4) for (3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, x, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, y, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, 0, y); } }
	/// <summary>
	/// On (3, 4), this gives (0, 0, 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, 0, y); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, y, 0); } }
	/// <summary>
	/// On (3, 4), this gives (0, 3, 4, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, y, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, 0, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, 0, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, 0, 0); } }
	/// <summary>
	/// Gives the same int4 as the implicit int4 conversion, (3, 4, 0, 0) for (3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, 0, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, 0, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, 0, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, 0, 0); } }
	/// <summary>
	/// On (3, 4), this gives (4, 0, 0, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, 0, 0); } }
}
} // namespace Elements.Core
