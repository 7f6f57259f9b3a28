/*
 * Packs four boolean components into the low four bits of one byte and exposes them as an
 * immutable vector value. The bool-parameter constructor builds each value by setting bit 0 for x
 * through bit 3 for w. The x, y, z and w properties read those bits back, and the operators,
 * swizzles and conversions are built on them. Changing a component never alters the existing
 * value; SetComponent and the SetX to SetW helpers return a new one. Text round-trips through
 * ToString, which writes "[True; False; ...]" with the invariant culture, and Parse or TryParse,
 * which split the text with PrimitivesUtility.ExtractElements before parsing each part.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Serialization;

namespace Elements.Core
{
	[StructLayout(LayoutKind.Sequential)]
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct bool4 : IVector<bool>, IEquatable<bool4>, IFormattable
	{
		/// <summary>
		/// Element count used by the averaging loop and by ExtractElements when splitting parsed
		/// text; the indexer and SetComponent treat only indices 0 through DIMENSIONS - 1 as
		/// components.
		/// </summary>
		public const int DIMENSIONS = 4;
		public const string BASE_TYPENAME = "System.Boolean";
		
		/// <summary>
		/// Bit field holding the components: bit 0 is x, bit 1 is y, bit 2 is z, bit 3 is w. For
		/// example (true, false, true, false) is stored as 0b0101, which is 5. The public
		/// constructors only ever set bits 0 to 3, while Any, All and None compare the whole byte.
		/// </summary>
		public readonly byte flags;


		#region Special Variants
		/// <summary>
		/// Ignored so System.Text.Json does not write the constant count next to the component
		/// data.
		/// </summary>
		[JsonIgnore]
        public int Dimensions { get { return bool4.DIMENSIONS; } }
        
        /// <summary>
        /// Builds a fresh all-false vector on each read; it equals default(bool4) because both have
        /// flags 0.
        /// </summary>
        public static bool4 False
		{
			get
			{
				return new bool4(false, false, false, false);
			}
		}
		
		/// <summary>
		/// All four bits set, so flags is 15 and All() returns true for it.
		/// </summary>
		public static bool4 True
		{
			get
			{
				return new bool4(true, true, true, true);
			}
		}
		#endregion
		
		
		#region Swizzling accessors
		/// <summary>
		/// Each accessor masks its own bit; with flags 5, x tests bit 0 and is true, y tests bit 1
		/// and is false.
		/// </summary>
		public bool x { get { return (this.flags & (1 << 0)) != 0; } }
		public bool y { get { return (this.flags & (1 << 1)) != 0; } }
		public bool z { get { return (this.flags & (1 << 2)) != 0; } }
		public bool w { get { return (this.flags & (1 << 3)) != 0; } }



		/// <summary>
		/// Out-of-range indices, including negatives, return false rather than throwing, unlike
		/// SetComponent which throws for the same indices.
		/// </summary>
		public bool this[int n]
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
					default: return default;
				}
			}
		}
		
		/// <summary>
		/// Shares the indexer's behavior, so an index outside 0 to 3 reads as false.
		/// </summary>
		public bool GetElement(int index)
		{
			return this[index];
		}
		
		/// <summary>
		/// Uses the underlying integer of the Axis4D value as the index, so a value outside 0 to 3
		/// reads as false.
		/// </summary>
		public bool GetElement(Axis4D axis)
		{
			return this[(int)axis];
		}
		
		
		/// <summary>
		/// Rebuilds the whole vector from the three kept components plus the new value, since the
		/// struct is readonly; an index outside 0 to 3 throws a plain Exception.
		/// </summary>
		public bool4 SetComponent(bool value, int index)
		{
			switch (index)
			{
				case 0: return new bool4(value, this.y, this.z, this.w);
				case 1: return new bool4(this.x, value, this.z, this.w);
				case 2: return new bool4(this.x, this.y, value, this.w);
				case 3: return new bool4(this.x, this.y, this.z, value);
				default: throw new Exception("Invalid vector element index");
			}
		}
		public bool4 SetX(bool value) { return this.SetComponent(value, 0); }
		
		public bool4 SetY(bool value) { return this.SetComponent(value, 1); }
		
		public bool4 SetZ(bool value) { return this.SetComponent(value, 2); }
		
		public bool4 SetW(bool value) { return this.SetComponent(value, 3); }
		
		#endregion

		/// <summary>
		/// Boxes the indexer result, so an out-of-range n yields a boxed false.
		/// </summary>
		public object GetBoxedElement(int n)
		{
			return this[n];
		}

		/// <summary>
		/// Majority vote across the four components with ties going to true: two trues and two
		/// falses satisfy 2 &gt;= 2 and return all true, while one true and three falses return all
		/// false.
		/// </summary>
		public object GetWithElementsAveraged()
		{
			var trues = 0;
			var falses = 0;
			for(var c = 0; c < DIMENSIONS; c++)
			{
				if(this[c])
					trues++;
				else
					falses++;
			}
			if(trues >= falses)
				return new bool4(true, true, true, true);
			// Goes through the bool constructor with y, z and w defaulting to false, so the result
			// is all false.
			return new bool4(false);
		}

		/// <summary>
		/// Broadcasts component n to all four slots; an out-of-range n reads false through the
		/// indexer and gives an all-false vector.
		/// </summary>
		public object GetWithAllElementsSetTo(int n)
		{
			var nb = this[n];
			return new bool4(nb, nb, nb, nb);
		}
		
		#region Conversion Functions
		[JsonIgnore]
		public Type ElementType => typeof(bool);
		#endregion

        #region Constructors
        /// <summary>
        /// Stores the byte exactly as given with no masking; the shift operators mask with 15
        /// before calling it.
        /// </summary>
        internal bool4(byte flags) { this.flags = flags; }

		/// <summary>
		/// Both serializer attributes select this constructor for deserialization; each parameter
		/// defaults to false when not supplied.
		/// </summary>
		[JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public bool4
		(
			bool x = false,
            bool y = false,
            bool z = false,
            bool w = false
		) {

			// Starts from zero so each OR below sets only its own bit; x contributes 1, y 2, z 4
			// and w 8, so (true, true, false, true) ends at 11.
			this.flags = 0;
			this.flags |= (byte)(x ? (1 << 0) : 0);
			this.flags |= (byte)(y ? (1 << 1) : 0);
			this.flags |= (byte)(z ? (1 << 2) : 0);
			this.flags |= (byte)(w ? (1 << 3) : 0);
		}
        
          /// <summary>
          /// Copies the whole struct, flags byte included, by assigning to this.
          /// </summary>
          public bool4(bool4 xyzw) { this = xyzw; 
		}
		
		
        /// <summary>
        /// This and the other bool2 and bool3 overloads forward their components in x, y, z, w
        /// order to the four-bool constructor, which keeps the bit layout in one place.
        /// </summary>
        public bool4
		(
			in bool2 xy, bool z, bool w
		) : this(
			xy.x, xy.y, z, w
		) { }
		
		public bool4
		(
			bool x, in bool2 yz, bool w
		) : this(
			x, yz.x, yz.y, w
		) { }
		
		public bool4
		(
			bool x, bool y, in bool2 zw
		) : this(
			x, y, zw.x, zw.y
		) { }
		
		public bool4
		(
			in bool2 xy, in bool2 zw
		) : this (
			xy.x, xy.y,
			zw.x, zw.y
		) { }
		
        public bool4
		(
			in bool3 xyz, bool w
		) : this(
			xyz.x, xyz.y, xyz.z, w
		) { }
		
        public bool4
		(
			bool x, in bool3 yzw
		) : this(
			x, yzw.x, yzw.y, yzw.z
		) { }
		
		#endregion Constructors
		
		
		#region Functions
		/// <summary>
		/// Defaults to the invariant culture; bool's ToString ignores the provider, so each
		/// component prints as "True" or "False", as in "[True; False; False; True]".
		/// </summary>
		public override string ToString()
		{
			return ToString(CultureInfo.InvariantCulture); 
		}
		public string ToString(System.IFormatProvider provider)
		{
            return "[" + ToStringBase(provider, ";") + "]";
		}
        /// <summary>
        /// Each separator is followed by a space, so a comma separator gives "True, False, False,
        /// True", without brackets.
        /// </summary>
        public string ToStringBase(System.IFormatProvider provider, string separator = ";")
        {
            return this.x.ToString(provider) + separator + " "
			+ this.y.ToString(provider) + separator + " "
			+ this.z.ToString(provider) + separator + " "
			+ this.w.ToString(provider);
		}

        /// <summary>
        /// elementFormat is ignored; only the provider is passed on.
        /// </summary>
        public string ToString(string elementFormat, IFormatProvider provider)
        {
            return ToString(provider);
        }

        /// <summary>
        /// Each element goes through bool.Parse, which throws FormatException for text that is not
        /// a boolean literal.
        /// </summary>
        public static bool4 Parse(string s)
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new bool4(bool.Parse(elements[0]),
                bool.Parse(elements[1]),
                bool.Parse(elements[2]),
                bool.Parse(elements[3])
                );
        }

        public static bool TryParse(string s, out bool4 val)
        {
            // A null result from ExtractElements is treated as failure and leaves val all false.
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (elements == null)
            {
                val = new bool4();
                return false;
            }
            // All four parses run before the combined check; if any one fails, val is reset to all
            // false instead of keeping the partly parsed values.
            var parsedX = bool.TryParse(elements[0], out var x);
            var parsedY = bool.TryParse(elements[1], out var y);
            var parsedZ = bool.TryParse(elements[2], out var z);
            var parsedW = bool.TryParse(elements[3], out var w);
            if (parsedX && parsedY && parsedZ && parsedW)
            {
                val = new bool4(x, y, z, w);
                return true;
            }
            else
            {
                val = new bool4();
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Any()
		{
			// Any bit set means at least one component is true.
			return this.flags != 0;
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool All()
		{
			// 15 is 0b1111, meaning all four component bits are set.
			return this.flags == 15;
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool None()
		{
			return this.flags == 0;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool XOR()
		{
			// Parity: true when an odd number of components are true, so (true, true, true, false)
			// gives true.
			return this.x ^ this.y ^ this.z ^ this.w;
		}
		#endregion
		
		#region Bit Shifting Operators
		
		/// <summary>
		/// Negates each component through the constructor instead of complementing the byte, so the
		/// result keeps only bits 0 to 3 set.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator !(bool4 v) {

			return new bool4(!v.x, !v.y, !v.z, !v.w);
		}
		
		/// <summary>
		/// The &amp;, | and ^ operators and the And, Or and Xor methods combine component by
		/// component. The bool overloads apply the same scalar to all four, so v &amp; false is all
		/// false and v ^ true equals !v.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator &(in bool4 a, in bool4 b)
		{
			return new bool4(a.x && b.x, a.y && b.y, a.z && b.z, a.w && b.w);
		}

		/// <summary>
		/// Same result as the &amp; operator, but both arguments are passed by ref; neither is
		/// written.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 And(ref bool4 a, ref bool4 b)
		{
			return new bool4(a.x && b.x, a.y && b.y, a.z && b.z, a.w && b.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator &(in bool4 v, bool n)
		{
			return new bool4(v.x && n, v.y && n, v.z && n, v.w && n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator &(bool n, in bool4 v)
		{
			return new bool4(n && v.x, n && v.y, n && v.z, n && v.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator |(in bool4 a, in bool4 b)
		{
			return new bool4(a.x || b.x, a.y || b.y, a.z || b.z, a.w || b.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 Or(ref bool4 a, ref bool4 b)
		{
			return new bool4(a.x || b.x, a.y || b.y, a.z || b.z, a.w || b.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator |(in bool4 v, bool n)
		{
			return new bool4(v.x || n, v.y || n, v.z || n, v.w || n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator |(bool n, in bool4 v)
		{
			return new bool4(n || v.x, n || v.y, n || v.z, n || v.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator ^(in bool4 a, in bool4 b)
		{
			return new bool4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 Xor(ref bool4 a, ref bool4 b)
		{
			return new bool4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator ^(in bool4 v, bool n)
		{
			return new bool4(v.x ^ n, v.y ^ n, v.z ^ n, v.w ^ n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator ^(bool n, in bool4 v)
		{
			return new bool4(n ^ v.x, n ^ v.y, n ^ v.z, n ^ v.w);
		}
		
		public override bool Equals(object other)
		{
			// Anything that is not a boxed bool4, including null, compares unequal.
			return other is bool4 && Equals((bool4)other);
		}
		
		public bool Equals(bool4 other)
		{
			return x == other.x &&
				y == other.y &&
				z == other.z &&
				w == other.w;
		}
		
		/// <summary>
		/// Mixes the four component hashes with the multiplier 397; values that are equal under
		/// Equals read the same components, so they get equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return ((((x.GetHashCode() * 397) ^ y.GetHashCode()) * 397 ^ z.GetHashCode()) * 397) ^ w.GetHashCode();
		}
		#endregion
		#region Comparison Operators

		/// <summary>
		/// Whole-vector equality that returns a single bool, unlike the bool-scalar overloads
		/// below, which return a per-component mask.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in bool4 a, in bool4 b)
		{
			return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in bool4 a, in bool4 b)
		{
			return a.x != b.x || a.y != b.y || a.z != b.z || a.w != b.w;
		}
        #endregion
        #region Comparison Operators

        /// <summary>
        /// Compares each component with n and returns the matches as a mask: (true, false, true,
        /// false) == true gives the same vector back, and == false gives its negation.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator ==(bool4 v, bool n)
		{
			return new bool4(v.x == n, v.y == n, v.z == n, v.w == n);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator !=(bool4 v, bool n)
		{
			return new bool4(v.x != n, v.y != n, v.z != n, v.w != n);
		}
		#endregion
		
		#region Bit Shifting Operators

		/// <summary>
		/// Shifts the flags byte left, so each component moves to the next higher index and w falls
		/// off: (true, false, false, false) &gt;&gt; 1 gives (false, true, false, false). The &amp;
		/// 15 drops bits pushed past w, so any n from 4 to 31 gives all false.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator >>(bool4 v, int n)
		{
			return new bool4((byte)(v.flags << n & 15));
		}
		
		/// <summary>
		/// Shifts the flags byte right, so each component moves to the next lower index and x falls
		/// off: (false, true, false, false) &lt;&lt; 1 gives (true, false, false, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool4 operator <<(bool4 v, int n)
		{
			return new bool4((byte)(v.flags >> n & 15));
		}

        #endregion

        #region Explicit Conversions
		

        /// <summary>
        /// Keeps x and y and drops z and w.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
		public static explicit operator bool2(in bool4 v)
		{
			return new bool2(v.x, v.y);
		}
		
        /// <summary>
        /// Keeps x, y and z and drops w.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
		public static explicit operator bool3(in bool4 v)
		{
			return new bool3(v.x, v.y, v.z);
		}
		
        #endregion
		#region Additional methods

		/// <summary>
		/// Swizzle properties build a smaller vector from the components named by their letters, in
		/// that order, so yx of a vector with x true and y false is (false, true). They are hidden
		/// from the debugger and ignored by System.Text.Json.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 xx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.x, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 yx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.y, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 zx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.z, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 wx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.w, this.x);
			}
		}
		
		
		/// <summary>
		/// An underscore position is filled with false rather than a component, so _x of a vector
		/// with x true gives (false, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 _x
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(false, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 xy
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.x, this.y);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 yy
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.y, this.y);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 zy
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.z, this.y);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 wy
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.w, this.y);
			}
		}
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 _y
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(false, this.y);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 xz
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.x, this.z);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 yz
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.y, this.z);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 zz
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.z, this.z);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 wz
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.w, this.z);
			}
		}
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 _z
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(false, this.z);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 xw
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.x, this.w);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 yw
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.y, this.w);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 zw
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.z, this.w);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 ww
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.w, this.w);
			}
		}
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 _w
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(false, this.w);
			}
		}
		
		
		/// <summary>
		/// A trailing underscore puts false in the second slot, so x_ gives (x, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 x_
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.x, false);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 y_
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.y, false);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 z_
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.z, false);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 w_
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool2(this.w, false);
			}
		}
		
		
		
		/// <summary>
		/// The three-component swizzles follow the same letter-order rule into a bool3; for
		/// example, zyx reverses the first three components.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xxx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.x, this.x, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yxx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.y, this.x, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 zxx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.z, this.x, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 wxx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.w, this.x, this.x);
			}
		}
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _xx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(false, this.x, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xyx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.x, this.y, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yyx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.y, this.y, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 zyx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.z, this.y, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 wyx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.w, this.y, this.x);
			}
		}
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _yx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(false, this.y, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xzx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.x, this.z, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yzx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.y, this.z, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 zzx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.z, this.z, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 wzx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.w, this.z, this.x);
			}
		}
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _zx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(false, this.z, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xwx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.x, this.w, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 ywx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.y, this.w, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 zwx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.z, this.w, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 wwx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.w, this.w, this.x);
			}
		}
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _wx
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(false, this.w, this.x);
			}
		}
		
		
		/// <summary>
		/// The middle underscore is false, so x_x of a vector with x true gives (true, false,
		/// true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 x_x
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.x, false, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 y_x
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.y, false, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 z_x
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.z, false, this.x);
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 w_x
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(this.w, false, this.x);
			}
		}
		
		/// <summary>
		/// Two leading false slots followed by x, so only the last component can be true.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 __x
		{
			[MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new bool3(false, false, this.x);
			}
		}
		
		#endregion
	}
}
