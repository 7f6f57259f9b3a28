/*
 * Holds an immutable pair of 16-bit integers and supports component access, copy-and-replace
 * setters, float-based length, text formatting and parsing, per-component comparisons, conversions
 * to and from other vector types, and swizzles. The readonly fields x and y are set only in the
 * constructors, so every member that changes a component returns a new value. Comparisons against
 * a scalar or another vector return a bool2 mask, which Mask can use to choose components. Length
 * and normalisation use float arithmetic, so they do not wrap at short's range. JSON reads and
 * writes go through the X and Y properties and the annotated constructor, because the fields
 * themselves carry no serializer attributes.
 */
using Elements.Data;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonConstructorAttribute = System.Text.Json.Serialization.JsonConstructorAttribute;

namespace Elements.Core
{
	/// <summary>
	/// A vector with 2 components of type short.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public readonly partial struct short2 : IVector<short>, IEquatable<short2>, IFormattable, INumericVector
	{
		/// <summary>
		/// 2
		/// </summary>
		public const int DIMENSIONS = 2;
		/// <summary>
		/// short
		/// </summary>
		public const string BASE_TYPENAME = "System.Int16";
		/// <summary>
		/// 0
		/// </summary>
		public const short COMPONENT_RATIO = 0;

		/// <summary>
		/// x-component of this instance.
		/// </summary>
		public readonly short x;
		/// <summary>
		/// y-component of this instance.
		/// </summary>
		public readonly short y;

		/// <summary>
		/// 2
		/// </summary>
		[JsonIgnore]
		public int Dimensions { get { return DIMENSIONS; } }

		/// <summary>
		/// (0, 0)
		/// </summary>
		public static short2 Zero { get { return new short2((short)0, (short)0); } }
		/// <summary>
		/// (1, 1)
		/// </summary>
		public static short2 One { get { return new short2((short)1, (short)1); } }

		/// <summary>
		/// (short.MinValue, short.MinValue)
		/// </summary>
		public static short2 MinValue { get { return new short2(short.MinValue, short.MinValue); } }
		/// <summary>
		/// (short.MaxValue, short.MaxValue)
		/// </summary>
		public static short2 MaxValue { get { return new short2(short.MaxValue, short.MaxValue); } }

		/// <summary>
		/// x-component of this instance.
		/// </summary>
		[JsonPropertyName("x")][JsonProperty(PropertyName = "x")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public short X { get { return x; } }
		/// <summary>
		/// y-component of this instance.
		/// </summary>
		[JsonPropertyName("y")][JsonProperty(PropertyName = "y")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public short Y { get { return y; } }

		/// <summary>
		/// Get components of the vector by index.
		/// </summary>
		public short this[int n]
		{
			// Index 0 gives x and index 1 gives y. Any other index, including a negative one,
			// returns 0 instead of throwing, so new short2(5, 7)[2] is 0. GetElement,
			// GetBoxedElement and GetWithAllElementsSetTo all read through this getter and behave
			// the same way, so GetWithAllElementsSetTo(5) yields (0, 0). SetComponent is
			// different: it throws for the same indices.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					// A bad index reads as a zero component here. Making this throw would also
					// change the results of every reader that goes through the indexer.
					default: return (short)0;
				}
			}
		}

		/// <summary>
		/// Allows for indexing on a 'short2' using a given element on an Axis
		/// </summary>
		/// <param name="index">Position in the vector</param>
		/// <returns>'short' component value at the given index</returns>
		public short GetElement(int index) { return this[index]; }

        /// <summary>
        /// Allows for indexing on a 'short2' using a given element on an Axis
        /// </summary>
        /// <param name="axis">Axis in the vector</param>
        /// <returns>'short' component value at the given index</returns>
        public short GetElement(Axis2D axis) { return this[(byte)axis]; }

		/// <summary>
		/// Allows for setting on a 'short2' using a given element
		/// </summary>
		/// <param name="value">To set</param>
		/// <param name="index">Position in the vector</param>
		/// <returns>'short2' value with the 'short' at the specified index to the value.</returns>
		public short2 SetComponent(short value, int index)
		{
			// The fields are readonly, so this builds a copy with one component replaced and
			// leaves the original unchanged. SetX and SetY call it with indices 0 and 1. For
			// example, new short2(5, 7).SetComponent(9, 1) gives (5, 9).
			switch (index)
			{
				case 0: return new short2(value, y);
				case 1: return new short2(x, value);
				// Writing to an index other than 0 or 1 raises a plain Exception, not an
				// ArgumentOutOfRangeException, so a handler has to catch Exception to intercept
				// it. Reads through the indexer return 0 for the same indices instead.
				default: throw new Exception("Invalid vector element index");
			}
		}

		/// <summary>
		/// Set x
		/// </summary>
		/// <param name="value">Value to set</param>
		/// <returns>'short2' value with it's x to 'x'</returns>
		public short2 SetX(short value) { return SetComponent(value, 0); }
		/// <summary>
		/// Set y
		/// </summary>
		/// <param name="value">Value to set</param>
		/// <returns>'short2' value with it's y to 'y'</returns>
		public short2 SetY(short value) { return SetComponent(value, 1); }
		/// <summary>
		/// Get a component of the vector by index, boxed.
		/// </summary>
		public object GetBoxedElement(int n) { return this[n]; }
		/// <summary>
		/// Clone with elements averaged
		/// </summary>
		/// <returns>clone of this instance with all elements set to the average of them all.</returns>
		public object GetWithElementsAveraged() { var avg = (short)MathX.AvgComponent((float2)this); return new short2(avg, avg); }
		/// <summary>
		/// Clone with all elements set to one element
		/// </summary>
		/// <param name="n">Element to reference for all elements of the new instance.</param>
		/// <returns>clone of this instance with all elements set to the given element from this instance.</returns>
		public object GetWithAllElementsSetTo(int n) { var val = this[n]; return new short2(val, val); }

		/// <summary>
		/// typeof(short)
		/// </summary>
		[JsonIgnore]
		public Type ElementType { get { return typeof(short); } }

		/// <summary>
		/// creates a 'short2' value.
		/// </summary>
		/// <param name="x">initial value for the 'x' component of the 'short2'.</param>
		/// <param name="y">initial value for the 'y' component of the 'short2'.</param>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public short2(short x = (short)0, short y = (short)0)
		{
			// Both parameters default to 0, so new short2(3) gives (3, 0). X and Y have no
			// setters, so both System.Text.Json and Newtonsoft.Json build the value through this
			// constructor. They do that by matching the parameter names x and y to the JSON
			// property names, so renaming a parameter changes how JSON is read.
			this.x = x;
			this.y = y;
		}
		/// <summary>
		/// creates a 'short2' value.
		/// </summary>
		/// <param name="xy">initial value for the (x, y) components of the 'short2'.</param>
		public short2(short2 xy)
		{
			// Assigning to this copies both components in one step. A struct constructor allows
			// that assignment, and it counts as assigning every field.
			this = xy;
		}

		/// <summary>
		/// Unit value of this instance
		/// </summary>
		[JsonIgnore]
		object INumericVector.Normalized { get { return Normalized; } }
		/// <summary>
		/// calculates the squared magnitude of the vector, useful when doing comparisons without the overhead of sqrt.
		/// </summary>
		[JsonIgnore]
		public float SqrMagnitude
		{
			// Each component is widened to float before squaring, so nothing overflows. For
			// (-32768, -32768) the sum is 2147483648, one more than int.MaxValue. Float holds that
			// power of two exactly.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Sums that are not powers of two can lose their lowest digits to float's 24-bit
				// mantissa. For example, (32767, 32767) gives 2147352578, which float rounds.
				// Comparisons near that range can therefore treat close values as equal.
				return ((float)x * (float)x) + ((float)y * (float)y);
			}
		}
		/// <summary>
		/// The vector as float2 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore]
		public float2 Normalized => ((float2)this).Normalized;

		/// <summary>
		/// calculates the magnitude of the vector.
		/// </summary>
		[JsonIgnore]
		public float Magnitude
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Takes the square root of SqrMagnitude through MathX.Sqrt, so (3, 4) gives sqrt(9
				// + 16) = 5. Comparing SqrMagnitude values orders vectors the same way without
				// paying for the root.
				return MathX.Sqrt(SqrMagnitude);
			}
		}

		/// <summary>
		/// Standard string representation of the vector.
		/// </summary>
		public override string ToString()
		{
			// Uses the invariant culture, so the text does not depend on the thread's culture. For
			// (3, -4) the result is "[3; -4]".
			return ToString(CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// A string representation of the vector using the supplied format provider.
		/// </summary>
		/// <param name="provider">The format provider to use when formatting elements. (e.g CultureInfo.InvariantCulture)</param>
		public string ToString(IFormatProvider provider)
		{
			// Wraps the output of ToStringBase in square brackets. Changing the separator or
			// spacing therefore means changing ToStringBase, not this method.
			return "[" + ToStringBase(provider) + "]";
		}
		/// <summary>
		/// A string representation of the vector WITHOUT the brackets '[]'. Using the supplied format provider.
		/// </summary>
		/// <param name="provider">The format provider to use when formatting elements. (e.g CultureInfo.InvariantCulture)</param>
		public string ToStringBase(IFormatProvider provider, string separator = ";")
		{
			// Puts the separator and then one space between the components, so the default gives
			// "3; -4" and a separator of "," gives "3, -4". The space is added whatever separator
			// is passed.
			return x.ToString(provider) + separator + " " + y.ToString(provider);
		}
		/// <summary>
		/// A string representation of the vector.
		/// </summary>
		/// <param name="elementFormat">A numeric format string defining how to format elements.</param>
		public string ToString(string elementFormat)
		{
			// No provider is passed, so each component is formatted with elementFormat under the
			// current culture. With "D3", (3, -4) gives "[003; -004]".
			return "[" + ToStringBase(elementFormat) + "]";
		}
		/// <summary>
		/// A string representation of the vector WITHOUT the brackets '[]'.
		/// </summary>
		/// <param name="elementFormat">A numeric format string defining how to format elements.</param>
		public string ToStringBase(string elementFormat, string separator = ";")
		{
			// The separator rules match the provider overload: the separator, then one space. Both
			// components use the same format string.
			return x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat);
		}
		/// <summary>
		/// A string representation of the vector.
		/// </summary>
		/// <param name="elementFormat">A numeric format string defining how to format elements.</param>
		/// <param name="provider">The format provider to use when formatting elements. (e.g CultureInfo.InvariantCulture)</param>
		public string ToString(string elementFormat, IFormatProvider provider)
		{
			// This overload implements IFormattable, so string interpolation such as $"{v:D2}" and
			// string.Format reach it. They apply the format to each component and wrap the result
			// in brackets.
			return "[" + ToStringBase(elementFormat, provider) + "]";
		}
		/// <summary>
		/// A string representation of the vector WITHOUT the brackets '[]'.
		/// </summary>
		/// <param name="elementFormat">A numeric format string defining how to format elements.</param>
		/// <param name="provider">The format provider to use when formatting elements. (e.g CultureInfo.InvariantCulture)</param>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
		{
			// A null elementFormat falls back to short's general format, so (3, -4) still formats
			// as "3; -4" under the given provider.
			return x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider);
		}
		/// <summary>
		/// A string that represents the code to construct this value.
		/// </summary>
		/// <param name="overrideType">If not null, will use this string instead of the standard vector type for constructing the literal.</param>
		public string ToStringConstructor(string overrideType = null)
		{
			// Builds C# source text for the value. A null overrideType falls back to "short2", so
			// the text starts "new short2(". Each component is turned into a literal by
			// PrimitiveCodeHelper.ToCodeLiteral, and this method passes that text through
			// unchanged between the parentheses.
			return $"new {overrideType ?? nameof(short2)}(" + PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ")";
		}


		/// <summary>
		/// Parses a vector with standard format.
		/// </summary>
		public static short2 Parse(string s)
		{
			// ExtractElements is given DIMENSIONS, which is 2, as the number of components to pull
			// from the text.
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// Each component is read with short.Parse under the current culture. A component
			// outside -32768 to 32767, as in "[40000; 1]", throws an OverflowException, and
			// non-numeric text throws a FormatException. To read ToString output back
			// independently of the culture, use the overload that takes
			// CultureInfo.InvariantCulture.
			return new short2(short.Parse(elements[0]), short.Parse(elements[1]));
		}
		/// <summary>
		/// Parses a vector.
		/// </summary>
		public static short2 Parse(string s, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// Follows the same path as Parse(string), but reads each component with the given
			// provider. The number style stays the default integer style, so thousands separators
			// and hex digits are rejected.
			return new short2(short.Parse(elements[0], provider), short.Parse(elements[1], provider));
		}
		/// <summary>
		/// Parses a vector.
		/// </summary>
		public static short2 Parse(string s, NumberStyles style)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// Uses the given style with the current culture. With NumberStyles.HexNumber, elements
			// "FF" and "10" give (255, 16).
			return new short2(short.Parse(elements[0], style), short.Parse(elements[1], style));
		}
		/// <summary>
		/// Parses a vector.
		/// </summary>
		public static short2 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// Passes both the style and the provider to each short.Parse call. This is the most
			// configurable of the throwing parse overloads.
			return new short2(short.Parse(elements[0], style, provider), short.Parse(elements[1], style, provider));
		}
		/// <summary>
		/// Tries to parse a vector.
		/// </summary>
		/// <param name="s">vector with standard notation, EG: "[100; 100]" </param>
		/// <param name="val">the value to output.</param>
		public static bool TryParse(string s, out short2 val)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// A null result from ExtractElements is treated as malformed text. The method returns
			// false before any number parsing happens.
			if (elements == null) { val = default(short2); return false; }
			// Both components are parsed before either result is checked, so the second TryParse
			// runs even when the first has failed. Only when both succeed is the value built.
			var got_x = short.TryParse(elements[0], out var x);
			var got_y = short.TryParse(elements[1], out var y);
			if (got_x && got_y) { val = new short2(x, y); return true; }
			// On any failure val is default(short2), which is (0, 0). A caller that ignores the
			// return value therefore sees a zero vector, never a half-parsed result such as (x,
			// 0).
			val = default(short2);
			return false;
		}
		/// <summary>
		/// Tries to parse a vector.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out short2 val)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (elements == null) { val = default(short2); return false; }
			// Follows the same flow as TryParse(string, out short2), with the given styles and
			// provider applied to both components. An overflowing component such as 40000 makes
			// short.TryParse return false rather than throw.
			var got_x = short.TryParse(elements[0], numberStyles, formatProvider, out var x);
			var got_y = short.TryParse(elements[1], numberStyles, formatProvider, out var y);
			if (got_x && got_y) { val = new short2(x, y); return true; }
			val = default(short2);
			return false;
		}
		/// <summary>
		/// Keeps a component where the matching bool2 entry is true and puts masked in its place
		/// where the entry is false. For example, new short2(5, 7).Mask(new bool2(true, false))
		/// gives (5, 0). The comparison operators below produce bool2 masks that fit here directly,
		/// so v.Mask(v &gt; 0) clears every component that is not positive.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public short2 Mask(bool2 mask, short masked = 0)
		{
			return new short2(
				mask.x ? x : masked,
				mask.y ? y : masked);
		}
		/// <summary>
		/// Rejected components come from the matching component of masked instead of one shared
		/// scalar. For example, (5, 7).Mask(new bool2(false, true), new short2(1, 2)) gives (1, 7).
		/// The in modifier passes masked by read-only reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public short2 Mask(bool2 mask, in short2 masked)
		{
			return new short2(
				mask.x ? x : masked.x,
				mask.y ? y : masked.y);
		}

		#region Object overrides

		public override bool Equals(Object other)
		{
			// Only a boxed short2 can be equal. Null returns false, and so does a boxed value of
			// another type such as a short3, even with matching numbers. A short2 argument is then
			// compared through Equals(short2).
			return other is short2 && Equals((short2)other);
		}

		/// <summary>
		/// Value overrides
		/// </summary>
		public bool Equals(short2 other)
		{
			// Compares the two components exactly, giving the same answer as the == operator.
			// Equal values therefore also produce equal hash codes.
			return x == other.x && y == other.y;
		}

		/// <summary>
		/// Object overrides
		/// </summary>
		public override int GetHashCode()
		{
			// The x hash is multiplied by 397 before the XOR, so swapped pairs such as (1, 2) and
			// (2, 1) usually hash differently; a plain XOR would always make them collide. The
			// product wraps on overflow in the default unchecked context. Only x and y feed the
			// hash, so equal vectors hash alike.
			return (((x.GetHashCode()) * 397) ^ y.GetHashCode());
		}


		#endregion

		#region Operators

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in short2 a, in short2 b)
		{
			// Returns a single bool that is true only when both components match. The scalar
			// overload further down returns a per-component bool2 instead, so which one runs
			// depends on whether the right operand is a short2 or a short.
			return a.x == b.x && a.y == b.y;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in short2 a, in short2 b)
		{
			// Written as the exact negation of ==, so it is true as soon as either component
			// differs. For (1, 2) and (1, 3) the x test is false and the y test is true, so the
			// result is true.
			return (a.x != b.x) || !(a.y == b.y);
		}


		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator ==(short2 v, short n)
		{
			// Comparing with a scalar gives a bool2, not a bool, so (3, 5) == 3 gives (true,
			// false). Code that needs one truth value has to reduce the mask itself, and it cannot
			// be used directly as an if condition.
			return new bool2(v.x == n, v.y == n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator !=(short2 v, short n)
		{
			// Returns the per-component complement of the scalar == mask. For example, (3, 5) != 3
			// gives (false, true).
			return new bool2(!(v.x == n), !(v.y == n));
		}


		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(short2 v, short n)
		{
			// Tests each component against the same scalar, so (3, 5) > 4 gives (false, true). The
			// result can be passed straight to Mask.
			return new bool2((v.x > n), (v.y > n));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(short2 v, short n)
		{
			// Uses a strict per-component test, so (3, 5) < 5 gives (true, false); equality counts
			// as false.
			return new bool2((v.x < n), (v.y < n));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(short2 a, short2 b)
		{
			// Compares vector against vector component by component, so (1, 9) > (2, 3) gives
			// (false, true). Mixed results like this mean the operators define no single ordering,
			// so they cannot serve as a sort comparison.
			return new bool2((a.x > b.x), (a.y > b.y));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(short2 a, short2 b)
		{
			// Compares per component like >, so (1, 9) < (2, 3) gives (true, false). Because a
			// component that ties is false in both, the two masks are not always complements.
			return new bool2((a.x < b.x), (a.y < b.y));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(short2 v, short n)
		{
			// Includes equality, so (4, 5) >= 4 gives (true, true), while > 4 gives (false, true).
			return new bool2((v.x >= n), (v.y >= n));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(short2 v, short n)
		{
			// Includes equality against the scalar, so (4, 5) <= 4 gives (true, false).
			return new bool2((v.x <= n), (v.y <= n));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(short2 a, short2 b)
		{
			// Tests per component with equality allowed, so (2, 3) >= (2, 4) gives (true, false).
			return new bool2((a.x >= b.x), (a.y >= b.y));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(short2 a, short2 b)
		{
			// Behaves as the inclusive mirror of >=, so (2, 3) <= (2, 4) gives (true, true).
			return new bool2((a.x <= b.x), (a.y <= b.y));
		}


		#region Conversions

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in float2 v)
		{
			// Casting each float to short drops the fraction toward zero, so (2.9, -2.9) becomes
			// (2, -2). In the default unchecked context, a component outside short's range, NaN or
			// infinity gives an unspecified value rather than an exception.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in double2 v)
		{
			// Follows the same rules as the float2 conversion: fractions are truncated toward
			// zero, and out-of-range or non-finite doubles give unspecified values when unchecked.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator short2(in byte2 v)
		{
			// Declared implicit, so a byte2 is accepted wherever a short2 is expected without
			// writing a cast. Each component is cast to short separately.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator short2(in sbyte2 v)
		{
			// Declared implicit like the byte2 conversion, so an sbyte2 also converts without a
			// written cast.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in ushort2 v)
		{
			// Explicit, because in the default unchecked context the cast keeps only the low 16
			// bits. A ushort component of 65535 therefore becomes -1.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in int2 v)
		{
			// An int component outside short's range keeps its low 16 bits, so 40000 becomes
			// -25536 (40000 - 65536), with no exception in an unchecked context.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in uint2 v)
		{
			// Follows the same low-16-bit rule as the int2 conversion, so a uint component of
			// 65536 becomes 0.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in long2 v)
		{
			// Truncates long components to their low 16 bits, so 70000 becomes 4464 (70000 -
			// 65536).
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in ulong2 v)
		{
			// Keeps only the low 16 bits of each ulong component, following the same rule as the
			// other wide integer conversions.
			return new short2((short)v.x, (short)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator short3(in short2 v)
		{
			// Widens to short3 with z set to 0, so (3, 4) becomes (3, 4, 0). The conversion is
			// implicit, so a short2 passed where a short3 is expected is converted without any
			// cast in the calling code.
			return new short3(v.x, v.y, (short)0);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator short4(in short2 v)
		{
			// Widens to short4 with both z and w set to 0, so (3, 4) becomes (3, 4, 0, 0).
			return new short4(v.x, v.y, (short)0, (short)0);
		}

		#endregion

		#endregion

		#region Swizzle


		/// <summary>
		/// Each letter of a swizzle name copies that component into that position, and each
		/// underscore puts 0 there. For (3, 4), yx is (4, 3) and _x is (0, 3). Every swizzle is
		/// hidden from the debugger view and ignored by JSON, so adding one changes neither the
		/// inspected fields nor the serialized form.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2(x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2(y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2((short)0, x); } }
		/// <summary>
		/// Returns a new copy equal to the value itself.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2(x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2(y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2((short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2(x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short2(y, (short)0); } }
		/// <summary>
		/// Three-letter swizzles return short3 by the same naming rule. For (3, 4), y_x is (4, 0,
		/// 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, (short)0, x); } }
		/// <summary>
		/// Moves x into the last slot with zeros before it, so (3, 4) gives (0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, x, (short)0); } }
		/// <summary>
		/// Gives the same value as the implicit short3 conversion, (x, y, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3((short)0, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(x, (short)0, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short3(y, (short)0, (short)0); } }
		/// <summary>
		/// Four-letter swizzles return short4 in the same way. For (3, 4), xyxy is (3, 4, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, (short)0, x); } }
		/// <summary>
		/// Puts x in the last slot of four, so (3, 4) gives (0, 0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, (short)0, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, (short)0, y); } }
		/// <summary>
		/// Puts y in the last slot of four, so (3, 4) gives (0, 0, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, (short)0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, x, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, (short)0, y, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, x, (short)0, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, x, (short)0, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, x, (short)0, (short)0); } }
		/// <summary>
		/// Gives the same value as the implicit short4 conversion, (x, y, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, y, (short)0, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, y, (short)0, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4((short)0, y, (short)0, (short)0); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(x, (short)0, (short)0, (short)0); } }
		/// <summary>
		/// Keeps only y, in the first slot, so (3, 4) gives (4, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public short4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new short4(y, (short)0, (short)0, (short)0); } }

		#endregion

		/// <summary>
		/// Holds typeof(short), the same type that ElementType returns and that BASE_TYPENAME
		/// names. C# does not allow a Type value as a const, so this is a static readonly field,
		/// set once when the type is initialised.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(short);
	}
}
