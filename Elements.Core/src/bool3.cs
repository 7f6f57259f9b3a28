using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct bool3
	: IVector<bool>, IVector, System.IEquatable<bool3>, System.IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.Boolean";
	public static readonly Type BASE_TYPE = typeof(bool);
	/// <summary>
	/// Bit 0 holds x, bit 1 holds y and bit 2 holds z, so (true, false, true) is stored as 0b101 =
	/// 5. Every value built in this type keeps bits 3 to 7 clear. Any, All, None, == and != read
	/// the raw byte and depend on that.
	/// </summary>
	public readonly byte flags;

	#region Constructors

	/// <summary>
	/// Both serializers build values through this constructor. The parameter names x, y and z must
	/// keep matching the x, y and z properties.
	/// </summary>
	[JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public bool3(bool x = false, bool y = false, bool z = false)
	{
		// The readonly field must be assigned before the |= steps can read it, and starting from
		// zero leaves the unused high bits clear.
		flags = 0;
		flags |= (byte)(x ? (1 << 0) : 0);
		flags |= (byte)(y ? (1 << 1) : 0);
		flags |= (byte)(z ? (1 << 2) : 0);
	}
	public bool3(bool3 xyz)
	{
		// Assigning to this copies the whole struct, which here is the single flags byte.
		this = xyz;
	}
	public bool3(in bool2 xy, bool z) : this(xy.x, xy.y, z) { }
	public bool3(bool x, in bool2 yz) : this(x, yz.x, yz.y) { }

	/// <summary>
	/// The byte is stored unmasked. Callers must pass only bits 0 to 2, or the byte-level checks
	/// will disagree with x, y and z.
	/// </summary>
	internal bool3(byte flags)
	{
		this.flags = flags;
	}

	#endregion

	#region Properties

	/// <summary>
	/// Dimensions of the vector
	/// </summary>
	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	public static bool3 False => new bool3(false, false, false);
	public static bool3 True => new bool3(true, true, true);

	/// <summary>
	/// The X element of the vector
	/// </summary>
	public bool x => (flags & 0b001) != 0;
	/// <summary>
	/// The Y element of the vector
	/// </summary>
	public bool y => (flags & 0b010) != 0;
	/// <summary>
	/// The Z element of the vector
	/// </summary>
	public bool z => (flags & 0b100) != 0;

	/// <summary>
	/// Gets the element at the given index, or false when the index is out of range.
	/// </summary>
	public bool this[int n]
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// An out-of-range index, including a negative one, reads as false instead of throwing.
			// SetComponent throws for the same indices.
			switch (n)
			{
				case 0:
					return x;
				case 1:
					return y;
				case 2:
					return z;
				default:
					return false;
			}
		}
	}

	/// <summary>
	/// The type of a single element of the vector
	/// </summary>
	[JsonIgnore]
	public Type ElementType => typeof(bool);

	#endregion

	#region Elements

	public bool GetElement(int index) => this[index];

	/// <summary>
	/// The axis is cast to its integer value, so any value outside 0 to 2 reads as false through
	/// the indexer.
	/// </summary>
	public bool GetElement(Axis3D axis) => this[(int)axis];

	/// <summary>
	/// Returns a copy of this vector with the element at the given index replaced.
	/// </summary>
	public bool3 SetComponent(bool value, int index)
	{
		// Only indices 0 to 2 are accepted here. Any other index throws instead of being ignored.
		switch (index)
		{
			case 0:
				return new bool3(value, y, z);
			case 1:
				return new bool3(x, value, z);
			case 2:
				return new bool3(x, y, value);
			default:
				throw new Exception("Invalid vector element index");
		}
	}

	public bool3 SetX(bool value) => SetComponent(value, 0);
	public bool3 SetY(bool value) => SetComponent(value, 1);
	public bool3 SetZ(bool value) => SetComponent(value, 2);

	/// <summary>
	/// The bool is boxed into an object on every call.
	/// </summary>
	public object GetBoxedElement(int n) => this[n];

	/// <summary>
	/// Returns a vector with all elements set to the value held by the majority of the elements.
	/// </summary>
	public object GetWithElementsAveraged()
	{
		// With three elements a tie cannot happen, so the result always follows the majority. For
		// example, (true, false, true) gives 2 against 1 and returns True.
		int trueCount = 0;
		int falseCount = 0;

		for (int i = 0; i < DIMENSIONS; i++)
		{
			if (this[i])
				trueCount++;
			else
				falseCount++;
		}

		// The value type is boxed because the method returns object.
		if (trueCount >= falseCount)
			return True;

		return False;
	}

	/// <summary>
	/// Returns a vector with all elements set to the element at the given index.
	/// </summary>
	public object GetWithAllElementsSetTo(int n)
	{
		// An out-of-range n reads as false, so the result is all false.
		var value = this[n];
		return new bool3(value, value, value);
	}

	#endregion

	#region String

	/// <summary>
	/// Converts the value of this instance to its equivalent string representation.
	/// </summary>
	/// <returns>The string representation of the current <see cref="bool3"/> value.</returns>
	public override string ToString()
	{
		// bool.ToString always gives "True" or "False" whatever the provider. For example, (true,
		// false, true) becomes "[True; False; True]".
		return ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

	/// <summary>
	/// Converts the value of this instance to its equivalent string representation.
	/// </summary>
	/// <param name="provider">An format provider</param>
	/// <returns>The string representation of the current <see cref="bool3"/> value.</returns>
	public string ToString(System.IFormatProvider provider)
	{
		return "[" + ToStringBase(provider) + "]";
	}

	/// <summary>
	/// Converts the value of this instance to its equivalent string representation.
	/// </summary>
	/// <param name="provider">An format provider</param>
	public string ToStringBase(System.IFormatProvider provider, string separator = ";")
	{
		// A space always follows the separator, so a custom separator "," gives "True, False,
		// True".
		return x.ToString(provider) + separator + " " + y.ToString(provider) + separator + " " + z.ToString(provider);
	}

	/// <summary>
	/// Converts the value of this instance to its equivalent string representation.
	/// </summary>
	/// <param name="elementFormat">The numeric format string of a single element. This parameter is ignored and included only to implement the interface.</param>
	/// <param name="provider">An format provider</param>
	/// <returns>The string representation of the current <see cref="bool3"/> value.</returns>
	public string ToString(string elementFormat, System.IFormatProvider provider)
	{
		// elementFormat has no effect on bool elements and is not read.
		return this.ToString(provider);
	}

	/// <summary>
	/// Converts the string representation of a number to its equivalent string representation, using a specified format-specific provider.
	/// </summary>
	/// <param name="s">A string that contains a number to convert.</param>
	/// <returns>The equivalent string representation of <paramref name="s"/> converted to a number of the same type as the current instance.</returns>
	/// <exception cref="System.FormatException">Thrown when s is null or has an invalid format.</exception>
	public static bool3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// bool.Parse accepts "True" or "False" in any case, with surrounding whitespace. Any other
		// text throws FormatException.
		return new bool3(bool.Parse(elements[0]), bool.Parse(elements[1]), bool.Parse(elements[2]));
	}

	/// <summary>
	/// Converts the string representation of a number to its equivalent string representation, using a specified format-specific provider.
	/// </summary>
	/// <param name="s">A string that contains a number to convert.</param>
	/// <param name="val">When this method returns, contains the equivalent to the number that is contained in s, 
	/// or MinValue if the conversion failed. This parameter is passed uninitialized.</param>
	/// <returns>
	///   <c>true</c> if s was converted successfully; otherwise, <c>false</c>.
	/// </returns>
	public static bool TryParse(string s, out bool3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		if (elements == null)
		{
			// On failure val is default, which has all flags clear and so reads as all false.
			val = default;
			return false;
		}

		bool x, y, z;
		bool success;
		// Separate &= statements run all three TryParse calls, so y and z are definitely assigned
		// before use. All three must succeed for success to stay true.
		success = bool.TryParse(elements[0], out x);
		success &= bool.TryParse(elements[1], out y);
		success &= bool.TryParse(elements[2], out z);

		if (success)
		{
			val = new bool3(x, y, z);
			return true;
		}
		else
		{
			val = default;
			return false;
		}
	}

	#endregion

	#region Fast Swizzle Logic

	/// <summary>
	/// Check if any element of the bool3 is true
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public bool Any() => flags > 0;
	/// <summary>
	/// Check if all element of the bool3 is true
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public bool All() => flags == 0b111;
	/// <summary>
	/// Check if all element of the bool3 is false
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public bool None() => flags == 0b0;
	/// <summary>
	/// Check if the elements of the bool3 XOR to true.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public bool XOR() => x ^ y ^ z;

	/// <summary>
	/// Boolean NOT for each element.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator !(bool3 v) => new bool3(!v.x, !v.y, !v.z);

	/// <summary>
	/// Boolean AND for each element.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator &(in bool3 a, in bool3 b) => new bool3(flags: (byte)(a.flags & b.flags));

	/// <summary>
	/// Boolean AND for each element.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 And(ref bool3 a, ref bool3 b) => new bool3(flags: (byte)(a.flags & b.flags));

	/// <summary>
	/// Boolean AND of each element of a and b;
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator &(in bool3 v, bool n) => new bool3(flags: (byte)(v.flags & (n ? 0b111: 0b0)));

	/// <summary>
	/// Boolean AND of each element of a and b;
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator &(bool n, in bool3 v) => new bool3(flags: (byte)((n ? 0b111 : 0b0) & v.flags));

	/// <summary>
	/// Boolean OR for each element.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator |(in bool3 a, in bool3 b) => new bool3(flags: (byte)(a.flags | b.flags));

	/// <summary>
	/// Boolean OR for each element.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 Or(ref bool3 a, ref bool3 b) => new bool3(flags: (byte)(a.flags | b.flags));

	/// <summary>
	/// Boolean OR for each element.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator |(in bool3 v, bool n) => new bool3(flags: (byte)(v.flags | (n ? 0b111 : 0b0)));

	/// <summary>
	/// Boolean OR for each element.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator |(bool n, in bool3 v) => new bool3(flags: (byte)((n ? 0b111 : 0b0) | v.flags));

	/// <summary>
	/// XOR element-wise of the elements of two bool3.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator ^(in bool3 a, in bool3 b) => new bool3(flags: (byte)(a.flags ^ b.flags));

	/// <summary>
	/// XOR element-wise of the elements of two bool3.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 Xor(ref bool3 a, ref bool3 b) => new bool3(flags: (byte)(a.flags ^ b.flags));

	/// <summary>
	/// XOR element-wise of the elements of a bool3 with a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator ^(in bool3 v, bool n) => new bool3(flags: (byte)(v.flags ^ (n ? 0b111 : 0b0)));

	/// <summary>
	/// XOR element-wise of the elements of a bool3 with a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator ^(bool n, in bool3 v) => new bool3(flags: (byte)((n ? 0b111 : 0b0) ^ v.flags));
	#endregion

	#region Equality

	/// <summary>
	/// Determines whether the specified <see cref="bool3"/> is equal to this instance.
	/// </summary>
	public override bool Equals(object other)
	{
		// Any object that is not a boxed bool3, including null, compares unequal.
		return other is bool3 && Equals((bool3)other);
	}

	/// <summary>
	/// Determines whether the specified <see cref="bool3"/> is equal to this instance.
	/// </summary>
	public bool Equals(bool3 other)
	{
		// This compares the decoded elements, while == compares the raw byte. The two agree as
		// long as bits 3 to 7 stay clear.
		return x == other.x && y == other.y && z == other.z;
	}

	/// <summary>
	/// Returns a hash code for this instance.
	/// </summary>
	public override int GetHashCode()
	{
		unchecked
		{
			// bool.GetHashCode returns 1 or 0. For (true, false, true): 1, then 1*397 ^ 0 = 397,
			// then 397*397 ^ 1 = 157609 ^ 1 = 157608.
			int hashCode = x.GetHashCode();
			hashCode = (hashCode * 397) ^ y.GetHashCode();
			hashCode = (hashCode * 397) ^ z.GetHashCode();
			return hashCode;
		}
	}

	/// <summary>
	/// Compares 2 vectors for equality
	/// </summary>
	/// <param name="a">The left operand</param>
	/// <param name="b">The right operand</param>
	/// <returns>Returns whether 2 vectors are equal, element-wise</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool operator ==(in bool3 a, in bool3 b)
	{
		// This compares the whole byte in one step, without decoding x, y and z.
		return a.flags == b.flags;
	}

	/// <summary>
	/// Compares 2 vectors for inequality
	/// </summary>
	/// <param name="a">The left operand</param>
	/// <param name="b">The right operand</param>
	/// <returns>Returns whether 2 vectors are not equal, element-wise</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool operator !=(in bool3 a, in bool3 b)
	{
		return a.flags != b.flags;
	}

	/// <summary>
	/// Compares the elements of a vector for equality with a bool
	/// </summary>
	/// <param name="v">The vector</param>
	/// <param name="n">The bool</param>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator ==(bool3 v, bool n)
	{
		// The result is per element, not a single bool. For example, (true, false, true) == true
		// gives (true, false, true), and == false gives (false, true, false).
		return new bool3(v.x == n, v.y == n, v.z == n);
	}

	/// <summary>
	/// Compares the elements of a vector for inequality with a bool
	/// </summary>
	/// <param name="v">The vector</param>
	/// <param name="n">The bool</param>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator !=(bool3 v, bool n)
	{
		// For example, (true, false, true) != true gives (false, true, false), the element-wise
		// NOT of the vector.
		return new bool3(v.x != n, v.y != n, v.z != n);
	}

	/// <summary>
	/// Left Shifting the vector elements by n.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator >>(bool3 v, int n) => new bool3(flags: (byte)((v.flags << n) & 0b111));

	/// <summary>
	/// Right Shifting the vector elements by n.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool3 operator <<(bool3 v, int n) => new bool3(flags: (byte)((v.flags >> n) & 0b111));

	#endregion

	#region Casting

	/// <summary>
	/// Explicit cast to a <see cref="bool2"/>.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator bool2(in bool3 v)
	{
		// z is dropped, so the conversion loses data and has to be written explicitly.
		return new bool2(v.x, v.y);
	}

	/// <summary>
	/// Implicit cast to a <see cref="bool4"/>.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator bool4(in bool3 v)
	{
		// The fourth element is always false, so no data is lost and the conversion can be
		// implicit.
		return new bool4(v.x, v.y, v.z, false);
	}

	#endregion
}
