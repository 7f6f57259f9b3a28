using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.Linq;
using System.Text.Json.Serialization;
using System.Text.Json;

#pragma warning disable CS1591,CS1573,CS0465,CS0649,CS8019,CS1570,CS1584,CS1580,CS8981,CS0612

namespace Elements.Core
{
	#region Struct

	// Signed 16-bit integer

	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct short4 : IVector<short>, IEquatable<short4>, IFormattable, INumericVector
	{
		#region Constants

		public const int DIMENSIONS = 4;

		public const string BASE_TYPENAME = "System.Int16";

		public const short COMPONENT_RATIO = 0;

		#endregion

		#region Fields / Properties

		public readonly short x;
		public readonly short y;
		public readonly short z;
		public readonly short w;

		/// <summary>
		/// Because of Newtonsoft's OptIn mode, only members marked JsonProperty are written. The
		/// public fields are skipped, since System.Text.Json ignores fields by default. Both
		/// serializers therefore write exactly the x, y, z and w properties.
		/// </summary>
		[JsonPropertyName("x"), Newtonsoft.Json.JsonProperty(PropertyName = "x"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public short X => x;
		[JsonPropertyName("y"), Newtonsoft.Json.JsonProperty(PropertyName = "y"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public short Y => y;
		[JsonPropertyName("z"), Newtonsoft.Json.JsonProperty(PropertyName = "z"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public short Z => z;
		[JsonPropertyName("w"), Newtonsoft.Json.JsonProperty(PropertyName = "w"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public short W => w;
		
		/// <summary>
		/// JsonIgnore keeps this out of System.Text.Json output. Newtonsoft already skips it
		/// because it has no JsonProperty.
		/// </summary>
		[JsonIgnore] public int Dimensions => 4;

		#endregion

		#region Init

		public static short4 Zero => new short4((short)0, (short)0, (short)0, (short)0);
		public static short4 One => new short4((short)1, (short)1, (short)1, (short)1);
		/// <summary>
		/// These are the full range limits of short, -32768 and 32767, in every component.
		/// </summary>
		public static short4 MinValue => new short4((short)-32768, (short)-32768, (short)-32768, (short)-32768);
		public static short4 MaxValue => new short4((short)32767, (short)32767, (short)32767, (short)32767);
		
		/// <summary>
		/// The parameter names match the JSON names "x", "y", "z" and "w", which lets both
		/// serializers bind them. A member missing from the JSON falls back to the default of 0.
		/// </summary>
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public short4(short x = (short)0, short y = (short)0, short z = (short)0, short w = (short)0)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public short4(short4 xyzw)
		{
			// Assigning to this copies all four components in one step.
			this = xyzw;
		}

		/// <summary>
		/// The short2 and short3 arguments are passed with in, which reads them by reference
		/// without copying.
		/// </summary>
		public short4(in short2 xy, short z, short w) : this(xy.x, xy.y, z, w)
		{
		}

		public short4(short x, in short2 yz, short w) : this(x, yz.x, yz.y, w)
		{
		}

		public short4(short x, short y, in short2 zw) : this(x, y, zw.x, zw.y)
		{
		}

		public short4(in short2 xy, in short2 zw) : this(xy.x, xy.y, zw.x, zw.y)
		{
		}

		public short4(in short3 xyz, short w) : this(xyz.x, xyz.y, xyz.z, w)
		{
		}

		public short4(short x, in short3 yzw) : this(x, yzw.x, yzw.y, yzw.z)
		{
		}
		
		#endregion
		#region Accessors

		/// <summary>
		/// The indexer is read-only. Changing a component goes through SetComponent or SetX..SetW.
		/// </summary>
		public short this[int n]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
					case 3: return w;
					// Any index outside 0..3 reads as 0 instead of throwing, so GetElement,
					// GetBoxedElement and GetWithAllElementsSetTo also give 0 for a bad index.
					// SetComponent is stricter and throws for the same index.
					default: return default;
				}
			}
		}

		public short GetElement(int index)
		{
			return this[index];
		}

		public short GetElement(Axis4D axis)
		{
			// The enum value is cast to byte and used as the index, so out-of-range values read as
			// 0.
			return this[(byte)axis];
		}

		/// <summary>
		/// The struct is readonly, so this returns a new vector and leaves the original unchanged.
		/// </summary>
		public short4 SetComponent(short value, int index)
		{
			switch (index)
			{
				case 0: return new short4(value, y, z, w);
				case 1: return new short4(x, value, z, w);
				case 2: return new short4(x, y, value, w);
				case 3: return new short4(x, y, z, value);
				// Writing through a bad index throws, while reading through the indexer returns 0.
				// Callers that rely on either behaviour must not be moved to the other path.
				default: throw new Exception("Invalid vector element index");
			}
		}

		public short4 SetX(short value)
		{
			return SetComponent(value, 0);
		}

		public short4 SetY(short value)
		{
			return SetComponent(value, 1);
		}

		public short4 SetZ(short value)
		{
			return SetComponent(value, 2);
		}

		public short4 SetW(short value)
		{
			return SetComponent(value, 3);
		}

		public object GetBoxedElement(int n)
		{
			return this[n];
		}

		public object GetWithElementsAveraged()
		{
			float4 floatVector = (float4)this;
			// The float result is cast to short, which drops any fraction toward zero. An average
			// of 1.75 gives 1, and -1.75 gives -1. The cast from short4 to float4 is exact,
			// because every short fits in a float.
			short element = (short)MathX.AvgComponent(floatVector);
			return new short4(element, element, element, element);
		}

		public object GetWithAllElementsSetTo(int n)
		{
			// When n is outside 0..3, the result is all zeros, not an exception.
			short element = this[n];
			return new short4(element, element, element, element);
		}

		[JsonIgnore] public Type ElementType => typeof(short);

		#endregion

		#region Unary Operators

		[JsonIgnore] object INumericVector.Normalized => Normalized;

		/// <summary>
		/// The sum of the products of each element by itself.
		/// <br/> Alternative to Magnitude when true distance isn't required, for example when comparing distances - can avoid an expensive square root calculation for each instance.
		/// </summary>
		[JsonIgnore] public float SqrMagnitude
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => (float)x * (float)x + (float)y * (float)y + (float)z * (float)z + (float)w * (float)w;
		}

		/// <summary>
		/// The vector as float4 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore] public float4 Normalized => ((float4)this).Normalized;

		[JsonIgnore] public float Magnitude
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MathX.Sqrt(SqrMagnitude);
		}
	
		#endregion
		#region Text

		public override string ToString()
		{
			// The invariant culture makes the output independent of the thread culture, which is
			// why ToString(), with no arguments, is the form to use for stored text.
			return ToString(CultureInfo.InvariantCulture);
		}

		public string ToString(IFormatProvider provider)
		{
			return "[" + ToStringBase(provider) + "]";
		}

		public string ToStringBase(IFormatProvider provider, string separator = ";")
		{
			// Each separator is followed by a space, so the default output of ToString() is like
			// "[1; -2; 3; 4]".
			return x.ToString(provider) + separator + " " +
				   y.ToString(provider) + separator + " " +
				   z.ToString(provider) + separator + " " +
				   w.ToString(provider);
		}

		public string ToString(string elementFormat)
		{
			return "[" + ToStringBase(elementFormat) + "]";
		}

		public string ToStringBase(string elementFormat, string separator = ";")
		{
			return x.ToString(elementFormat) + separator + " " +
				   y.ToString(elementFormat) + separator + " " +
				   z.ToString(elementFormat) + separator + " " +
				   w.ToString(elementFormat);
		}
		
		public string ToString(string elementFormat, IFormatProvider provider)
		{
			return "[" + ToStringBase(elementFormat, provider) + "]";
		}

		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
		{
			return x.ToString(elementFormat, provider) + separator + " " +
				   y.ToString(elementFormat, provider) + separator + " " +
				   z.ToString(elementFormat, provider) + separator + " " +
				   w.ToString(elementFormat, provider);
		}

		public string ToStringConstructor(string overrideType = null)
		{
			string elementCodeLiteral = PrimitiveCodeHelper.ToCodeLiteral(x) + ", " +
				   PrimitiveCodeHelper.ToCodeLiteral(y) + ", " +
				   PrimitiveCodeHelper.ToCodeLiteral(z) + ", " +
				   PrimitiveCodeHelper.ToCodeLiteral(w);
			// When overrideType is null, the type name short4 is used, producing "new short4("
			// followed by the four literals and ")".
			return $"new {overrideType ?? $"short4"}({elementCodeLiteral})";
		}

		public static short4 Parse(string s)
		{
			// DIMENSIONS tells ExtractElements how many elements to expect. The four short.Parse
			// calls below use no provider, so they follow the current culture and throw on
			// malformed or out-of-range numbers.
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new short4(
				short.Parse(elements[0]),
				short.Parse(elements[1]),
				short.Parse(elements[2]),
				short.Parse(elements[3])
				);
		}
		
		public static short4 Parse(string s, IFormatProvider provider)
		{
			// Passing CultureInfo.InvariantCulture here reads text the same way ToString() writes
			// it.
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new short4(
				short.Parse(elements[0], provider),
				short.Parse(elements[1], provider),
				short.Parse(elements[2], provider),
				short.Parse(elements[3], provider)
				);
		}
		
		public static short4 Parse(string s, NumberStyles style)
		{
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new short4(
				short.Parse(elements[0], style),
				short.Parse(elements[1], style),
				short.Parse(elements[2], style),
				short.Parse(elements[3], style)
				);
		}
		
		public static short4 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new short4(
				short.Parse(elements[0], style, provider),
				short.Parse(elements[1], style, provider),
				short.Parse(elements[2], style, provider),
				short.Parse(elements[3], style, provider)
				);
		}
		
		public static bool TryParse(string s, out short4 val)
		{
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// A null from ExtractElements means the text could not be split into elements. The
			// method then reports failure without attempting any number parse.
			if (elements == null) { val = default; return false; }
			// The single & runs all four parses even after one fails. The outcome matches &&, and
			// every out variable is still assigned.
			if (short.TryParse(elements[0], out short x) & short.TryParse(elements[1], out short y) & short.TryParse(elements[2], out short z) & short.TryParse(elements[3], out short w))
			{ val = new short4(x, y, z, w); return true; }
			val = default;
			return false;
		}
		
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out short4 val)
		{
			string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (elements == null) { val = default; return false; }
			if (short.TryParse(elements[0], numberStyles, formatProvider, out short x) & short.TryParse(elements[1], numberStyles, formatProvider, out short y) & short.TryParse(elements[2], numberStyles, formatProvider, out short z) & short.TryParse(elements[3], numberStyles, formatProvider, out short w))
			{ val = new short4(x, y, z, w); return true; }
			val = default;
			return false;
		}
		
		#endregion

		#region Methods

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public short4 Mask(bool4 mask, short masked = default)
		{
			// For each component, a true mask keeps this vector's component and a false mask
			// substitutes masked. For example, (1, 2, 3, 4) with mask (true, false, true, false)
			// gives (1, 0, 3, 0).
			return new short4(
				mask.x ? x : masked,
				mask.y ? y : masked,
				mask.z ? z : masked,
				mask.w ? w : masked
				);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public short4 Mask(bool4 mask, in short4 masked)
		{
			// Same as the scalar form, but each false component takes the matching component of
			// masked.
			return new short4(
				mask.x ? x : masked.x,
				mask.y ? y : masked.y,
				mask.z ? z : masked.z,
				mask.w ? w : masked.w
				);
		}

		#endregion

		#region Equality

		public override bool Equals(object other)
		{
			// A boxed vector of any other type, such as int4, is never equal, even when the values
			// are the same.
			return other is short4 && Equals((short4)other);
		}

		public bool Equals(short4 other)
		{
			return
				x == other.x &&
				y == other.y &&
				z == other.z &&
				w == other.w;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// The multiply-then-xor chain depends on the order of the components, so swapped
				// vectors generally hash differently. The unchecked block lets the multiply wrap
				// instead of throwing.
				int hashCode = x.GetHashCode();
				hashCode = hashCode * 397 ^ y.GetHashCode();
				hashCode = hashCode * 397 ^ z.GetHashCode();
				hashCode = hashCode * 397 ^ w.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Returns whether each corresponding element in vectors a and b are equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in short4 a, in short4 b)
		{
			// The vectors are equal only when all four components match. Comparison stops at the
			// first mismatch.
			return
				a.x == b.x &&
				a.y == b.y &&
				a.z == b.z &&
				a.w == b.w;
		}

		/// <summary>
		/// Returns whether any corresponding element in vectors a and b are not equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in short4 a, in short4 b)
		{
			// This is the exact negation of ==, and it is true as soon as one component differs.
			return
				a.x != b.x ||
				a.y != b.y ||
				a.z != b.z ||
				a.w != b.w;
		}
		
		/// <summary>
		/// Returns the results of the equality operator comparing each element in vector v against scalar n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator ==(short4 v, short n)
		{
			// Scalar comparisons return a bool4 with one result per component, whereas short4 ==
			// short4 returns a single bool. For example, (1, 2, 1, 3) == 1 gives (true, false,
			// true, false).
			return new bool4(v.x == n, v.y == n, v.z == n, v.w == n);
		}

		/// <summary>
		/// Returns the results of the inequality operator comparing each element in vector v against scalar n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator !=(short4 v, short n)
		{
			return new bool4(v.x != n, v.y != n, v.z != n, v.w != n);
		}

		/// <summary>
		/// Returns the results from the relational > operator comparing each element in vector v against scalar n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >(short4 v, short n)
		{
			return new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
		}

		/// <summary>
		/// Returns the results from the relational < operator comparing each element in vector v against scalar n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <(short4 v, short n)
		{
			return new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
		}

		/// <summary>
		/// Returns the results from the relational > operator comparing each corresponding element in vectors a and b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >(short4 a, short4 b)
		{
			// Vector-to-vector relational operators are also per component. To get a single
			// answer, the resulting bool4 must be reduced by the caller.
			return new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
		}

		/// <summary>
		/// Returns the results from the relational < operator comparing each corresponding element in vectors a and b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <(short4 a, short4 b)
		{
			return new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
		}

		/// <summary>
		/// Returns the results from the relational >= operator comparing each element in vector v against scalar n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >=(short4 v, short n)
		{
			return new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);
		}

		/// <summary>
		/// Returns the results from the relational <= operator comparing each element in vector v against scalar n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <=(short4 v, short n)
		{
			return new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
		}

		/// <summary>
		/// Returns the results from the relational >= operator comparing each corresponding element in vectors a and b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >=(short4 a, short4 b)
		{
			return new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
		}

		/// <summary>
		/// Returns the results from the relational <= operator comparing each corresponding element in vectors a and b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <=(short4 a, short4 b)
		{
			return new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
		}
		
		/// <summary>
		/// Returns a short4 from a float4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short4(in float4 v)
		{
			// Each component is converted with a truncating cast, so 2.9 gives 2 and -2.9 gives
			// -2. In an unchecked context, NaN or values outside -32768..32767 give an unspecified
			// result instead of an exception.
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from a double4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short4(in double4 v)
		{
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from a byte4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator short4(in byte4 v)
		{
			// Every byte (0..255) and sbyte (-128..127) value fits in a short, so these
			// conversions are exact and can be implicit.
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from a sbyte4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator short4(in sbyte4 v)
		{
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from a ushort4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short4(in ushort4 v)
		{
			// This is a narrowing cast that, in an unchecked context, keeps only the low 16 bits.
			// For example, 40000 becomes -25536 and 70000 becomes 4464. The same rule applies to
			// the int, uint, long and ulong conversions below.
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from an int4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short4(in int4 v)
		{
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from a uint4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short4(in uint4 v)
		{
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from a long4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short4(in long4 v)
		{
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Returns a short4 from a ulong4 vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short4(in ulong4 v)
		{
			return new short4((short)v.x, (short)v.y, (short)v.z, (short)v.w);
		}
		/// <summary>
		/// Truncates vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short2(in short4 v)
		{
			// Keeps x and y and drops z and w.
			return new short2(v.x, v.y);
		}
		/// <summary>
		/// Truncates vector
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator short3(in short4 v)
		{
			// Keeps x, y and z and drops w.
			return new short3(v.x, v.y, v.z);
		}
		
		#endregion

		#region Swizzled Getters

		/// <summary>
		/// Returns {x, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(x, x); }
		/// <summary>
		/// Returns {y, x}
		/// <br/> Swaps the x and y components
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(y, x); }
		/// <summary>
		/// Returns {z, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(z, x); }
		/// <summary>
		/// Returns {w, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(w, x); }
		/// <summary>
		/// Returns {0, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(0, x); }
		/// <summary>
		/// Returns {x, y}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(x, y); }
		/// <summary>
		/// Returns {y, y}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(y, y); }
		/// <summary>
		/// Returns {z, y}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(z, y); }
		/// <summary>
		/// Returns {w, y}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(w, y); }
		/// <summary>
		/// Returns {0, y}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(0, y); }
		/// <summary>
		/// Returns {x, z}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(x, z); }
		/// <summary>
		/// Returns {y, z}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(y, z); }
		/// <summary>
		/// Returns {z, z}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(z, z); }
		/// <summary>
		/// Returns {w, z}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(w, z); }
		/// <summary>
		/// Returns {0, z}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 _z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(0, z); }
		/// <summary>
		/// Returns {x, w}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(x, w); }
		/// <summary>
		/// Returns {y, w}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(y, w); }
		/// <summary>
		/// Returns {z, w}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(z, w); }
		/// <summary>
		/// Returns {w, w}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(w, w); }
		/// <summary>
		/// Returns {0, w}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 _w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(0, w); }
		/// <summary>
		/// Returns {x, 0}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(x, 0); }
		/// <summary>
		/// Returns {y, 0}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(y, 0); }
		/// <summary>
		/// Returns {z, 0}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(z, 0); }
		/// <summary>
		/// Returns {w, 0}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short2 w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short2(w, 0); }
		/// <summary>
		/// Returns {x, x, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(x, x, x); }
		/// <summary>
		/// Returns {y, x, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(y, x, x); }
		/// <summary>
		/// Returns {z, x, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(z, x, x); }
		/// <summary>
		/// Returns {w, x, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(w, x, x); }
		/// <summary>
		/// Returns {0, x, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(0, x, x); }
		/// <summary>
		/// Returns {x, y, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(x, y, x); }
		/// <summary>
		/// Returns {y, y, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(y, y, x); }
		/// <summary>
		/// Returns {z, y, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(z, y, x); }
		/// <summary>
		/// Returns {w, y, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(w, y, x); }
		/// <summary>
		/// Returns {0, y, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(0, y, x); }
		/// <summary>
		/// Returns {x, z, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(x, z, x); }
		/// <summary>
		/// Returns {y, z, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(y, z, x); }
		/// <summary>
		/// Returns {z, z, x}
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public short3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short3(z, z, x); }
		#endregion
	}
	#endregion
}
