/*
 * Defines uint3, an immutable three-component vector of uint that sits alongside float3, double3,
 * long3, ulong3 and the other vector types it converts to. Its three readonly fields never change
 * after construction, so SetComponent, Mask, every operator and every swizzle hand back a new
 * value instead of editing this one. Arithmetic with another uint3 or with a uint, byte or ushort
 * scalar stays uint3 and wraps modulo 2^32; sbyte, short, int and long scalars widen the result to
 * long3, ulong to ulong3, and float or double to float3 or double3. Comparisons give per-component
 * bool3 results, except == and != between two whole vectors, which give a single bool. Text is
 * written as "[x; y; z]" and read back by splitting it with PrimitivesUtility.ExtractElements and
 * parsing each piece as a uint.
 */
using Elements.Data;

using System;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;





namespace Elements.Core
{
	/// <summary>
	/// A vector of unsigned integer components.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public readonly partial struct uint3 : IVector<uint>, IVector, IEquatable<uint3>, IFormattable, INumericVector
	{
		
		/// <summary>
		/// First component, index 0 for the indexer, GetElement and SetComponent. It is readonly
		/// like y and z, so any change means building a new uint3 through a constructor,
		/// SetComponent or a swizzle.
		/// </summary>
		public readonly uint x;
		
		/// <summary>
		/// Second component, index 1 everywhere the struct maps indices to fields. The X, Y and Z
		/// properties and the JSON constructor read and write these same three fields under the
		/// lower-case names "x", "y" and "z".
		/// </summary>
		public readonly uint y;
		
		/// <summary>
		/// Third component, index 2. Because of LayoutKind.Sequential the fields stay in
		/// declaration order x, y, z, which is also the order of every constructor, ToString output
		/// and the Parse element array.
		/// </summary>
		public readonly uint z;
		
		/// <summary>
		/// JSON X Coordinate
		/// </summary>
		[JsonPropertyName("x")]
		[Newtonsoft.Json.JsonProperty(PropertyName = "x")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint X => x;
		
		/// <summary>
		/// JSON Y Coordinate
		/// </summary>
		[JsonPropertyName("y")]
		[Newtonsoft.Json.JsonProperty(PropertyName = "y")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint Y => y;
		
		/// <summary>
		/// JSON Z Coordinate
		/// </summary>
		[JsonPropertyName("z")]
		[Newtonsoft.Json.JsonProperty(PropertyName = "z")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint Z => z;
		
		/// <summary>
		/// Vector dimension count.
		/// </summary>
		public const int DIMENSIONS = 3;

		/// <summary>
		/// Base component type name.
		/// </summary>
		public const string BASE_TYPENAME = "System.UInt32";
		
		public const uint COMPONENT_RATIO = 0;
		
		/// <summary>
		/// Vector dimension count.
		/// </summary>
		[JsonIgnore]
		public int Dimensions => DIMENSIONS;
		
		/// <summary>
		/// Vector with component values set to zero.
		/// </summary>
		public static uint3 Zero => new uint3(0, 0, 0);
		
		/// <summary>
		/// Vector with component values set to one.
		/// </summary>
		public static uint3 One => new uint3(1, 1, 1);
		
		/// <summary>
		/// Vector with minimum representable component values.
		/// </summary>
		public static uint3 MinValue => new uint3(uint.MinValue, uint.MinValue, uint.MinValue);

		/// <summary>
		/// Vector with maximum representable component values.
		/// </summary>
		public static uint3 MaxValue => new uint3(uint.MaxValue, uint.MaxValue, uint.MaxValue);

		/// <summary>
		/// Indexer to get vector elements by component index.
		/// Valid index values are: 0 for .x, 1 for .y, 2 for .z.
		/// </summary>
		public uint this[int n]
		{
			// Maps n = 0, 1, 2 to x, y and z. Any other value, negatives included, returns 0
			// instead of throwing, so (4, 5, 6)[3] and (4, 5, 6)[-1] both give 0. GetElement,
			// GetBoxedElement and GetWithAllElementsSetTo all read through here and inherit that
			// behaviour.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch(n)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
					// Out-of-range reads end here with 0. SetComponent throws for these same
					// indices, so code that reads through the indexer cannot count on an exception
					// to spot a bad index, and a 0 result does not tell an invalid index apart
					// from a real zero component.
					default: return 0;
				}
			}
		
		}
		
		/// <summary>
		/// Gets the vector element at the specified index.
		/// </summary>
		/// <param name="index">Index (valid range of (0-2)).</param>
		public uint GetElement(int index) { return this[index]; }
		
		/// <summary>
		/// Gets the vector element at the specified index.
		/// </summary>
		/// <param name="axis">Index by axis name.</param>
		public uint GetElement(Axis3D axis) { return this[(byte)axis]; }
		
		/// <summary>
		/// Convenience constructor to explicitly name all vector components.
		/// Generally use only for vectors smaller than the available dimensions.
		/// Example: float2(x, y);
		/// Example: float3(x, y, z);
		/// </summary>
		/// <param name="x">Vector .x component (uint).</param>
		/// <param name="y">Vector .y component (uint).</param>
		/// <param name="z">Vector .z component (uint).</param>
		[JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public uint3(uint x = 0, uint y = 0, uint z = 0) { this.x = x; this.y = y; this.z = z; }

		/// <summary>
		/// Overload that accepts a 3-dimensional vector and ignores any additional components.
		/// This overload also acts as a copy constructor.
		/// </summary>
		/// <param name="xyz">3-dimensional vector to construct from.</param>
		public uint3(uint3 xyz) { this = xyz; }

		/// <summary>
		/// Dimensional up-scaling constructor.
		/// </summary>
		/// <param name="xy">Lower dimensional vector to copy fromr.</param>
		/// <param name="z">Component value for unspecified dimensions.</param>
		public uint3(in uint2 xy, uint z) : this(xy.x, xy.y, z) { }
		
		/// <summary>
		/// Swizzle constructor.
		/// Initializes vector from a leading component and a vector of lower dimension.
		/// </summary>
		/// <param name="x">Vector pass-through component.</param>
		/// <param name="yz">Lower dimensional vector to copy the remaining components from.</param>
		public uint3(uint x, in uint2 yz) : this(x, yz.x, yz.y) { }

		/// <summary>
		/// Returns a copy of this vector with the component at the given index replaced.
		/// </summary>
		/// <param name="value">New component value.</param>
		/// <param name="index">0 for x, 1 for y, 2 for z</param>
		/// <returns>The modified copy.</returns>
		public uint3 SetComponent(uint value, int index)
		{
			// Builds a fresh uint3 that copies the two untouched components and puts value in the
			// chosen slot. For example, (1, 2, 3).SetComponent(9, 1) gives (1, 9, 3) while the
			// original stays (1, 2, 3).
			switch(index)
			{
				case 0: return new uint3(value, y, z);
				case 1: return new uint3(x, value, z);
				case 2: return new uint3(x, y, value);
				// Indices outside 0–2 throw a plain System.Exception rather than
				// ArgumentOutOfRangeException, so a catch block has to target Exception to handle
				// it. The message text is the only thing that tells this failure apart from
				// others.
				default: throw new Exception("Invalid vector element index");
			}
		}

		/// <summary>
		/// SetX, SetY and SetZ pass a constant index to SetComponent, so they can never reach the
		/// throwing branch. Each one returns a copy with one component replaced, e.g. (1, 2,
		/// 3).SetZ(0) gives (1, 2, 0).
		/// </summary>
		public uint3 SetX(uint value) { return SetComponent(value, 0); }
		public uint3 SetY(uint value) { return SetComponent(value, 1); }
		public uint3 SetZ(uint value) { return SetComponent(value, 2); }

		/// <summary>
		/// Explicit INumericVector implementation that returns the float3 from Normalized as an
		/// object. A caller holding the value only through the interface therefore gets a boxed
		/// float3, not a uint3, and has to cast to float3.
		/// </summary>
		[JsonIgnore] object INumericVector.Normalized => Normalized;

        /// <summary>
        /// Gets the component at the given element index (0 == x, 1 == y, 2 == z, etc.)
        /// </summary>
        /// <returns></returns>
		public object GetBoxedElement(int n) => this[n];

        /// <summary>
        /// Returns a vector with components set to the average of all elements in this vector.
        /// </summary>
        /// <returns></returns>
        public object GetWithElementsAveraged()
		{
			// The vector is converted to float3 before averaging, so the intermediate math runs in
			// float rather than in uint, where summing large components could wrap.
			var val = (float3)this;
			// Casting the float result of MathX.AvgComponent to uint drops any fraction, rounding
			// toward zero. If that result is 2.67, for example, the stored value is 2.
			var avg = (uint)MathX.AvgComponent(val);
			// The same truncated value fills all three slots. Because the method returns object,
			// the new uint3 is boxed, and callers must unbox it as uint3.
			return new uint3(avg, avg, avg);
		}

        /// <summary>
        /// Returns a vector which has all elements filled with the value at the given element index (0 == x, 1 == y, 2 == z, etc.)
        /// </summary>
        /// <returns></returns>
        public object GetWithAllElementsSetTo(int n)
		{
			// this[n] returns 0 for any n outside 0–2, so such a call quietly yields (0, 0, 0)
			// rather than failing. Valid n broadcasts one component, e.g. n = 2 on (4, 5, 6) gives
			// (6, 6, 6).
			var val = this[n];
			return new uint3(val, val, val);
		}

		/// <summary>
		/// Reports uint as the component type, the same Type that the static BASE_TYPE field holds
		/// and that BASE_TYPENAME names as text. JsonIgnore keeps it out of serialized output.
		/// </summary>
		[JsonIgnore] public Type ElementType => typeof(uint);

		
/// <summary>
/// Square magnitude of vector.
/// Significantly faster to calculate than general magnitude.
/// Suitable for comparison with other vector's square magnitude for relative length determinations.
/// </summary>
[JsonIgnore]
public float SqrMagnitude
{
    // Each component is widened to float before it is squared, so the sum can't wrap the way uint
    // multiplication would. For (3, 4, 0) this gives 9 + 16 + 0 = 25. Above 16777216, float can't
    // hold every integer, so results for large components are approximate.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get
    {
        return (float)x * (float)x + (float)y * (float)y + (float)z * (float)z;
    }
}

/// <summary>
/// Magnitude of vector.
/// </summary>
[JsonIgnore]
public float Magnitude
{
    // Takes MathX.Sqrt of SqrMagnitude, so (3, 4, 0) gives 5. Because it builds on the float
    // square magnitude, it has the same precision limit for large components.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get { return MathX.Sqrt(SqrMagnitude); }
}

/// <summary>
/// The vector as float3 scaled to unit length; integer components cannot hold it.
/// </summary>
[JsonIgnore]
public float3 Normalized => ((float3)this).Normalized;


	#region Representation Methods

        /// <summary>
        /// Uses the invariant culture so the text does not depend on the machine's regional
        /// settings. (1, 2, 3) becomes "[1; 2; 3]". The other ToString overloads produce the same
        /// bracketed layout with a different format or provider for each number.
        /// </summary>
        public override string ToString() => ToString(CultureInfo.InvariantCulture);
		
		/// <summary>
		/// Wraps ToStringBase in square brackets. The provider only affects how each uint is
		/// written; the separators and spacing stay fixed.
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
			return $"[{ToStringBase(provider)}]";
		}
		
		/// <summary>
		/// Joins the components as value, separator, space, value, separator, space, value. With
		/// the default ";" the result is "1; 2; 3". A custom separator still gets the trailing
		/// space, so "," gives "1, 2, 3" and an empty separator gives "1 2 3".
		/// </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";")
		{
			return $"{x.ToString(provider)}{separator} {y.ToString(provider)}{separator} {z.ToString(provider)}";
		}

		/// <summary>
		/// Passes the format string to uint.ToString for each component and uses the current
		/// culture. For example, "X" on (10, 11, 12) gives "[A; B; C]" and "D3" gives "[010; 011;
		/// 012]".
		/// </summary>
		public string ToString(string elementFormat)
		{
			return $"[{ToStringBase(elementFormat)}]";
		}
		
		/// <summary>
		/// Applies the same element format to all three components separately, so each number gets
		/// its own width and padding. An invalid format string makes uint.ToString throw a
		/// FormatException.
		/// </summary>
		public string ToStringBase(string elementFormat, string separator = ";")
		{
			return $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}{separator} {z.ToString(elementFormat)}";
		}

		/// <summary>
		/// The IFormattable entry point. Composite formatting such as string.Format("{0:D2}", v)
		/// reaches it with the format specifier, so (1, 2, 3) formats as "[01; 02; 03]".
		/// </summary>
		public string ToString(string elementFormat, IFormatProvider provider)
		{
			return $"[{ToStringBase(elementFormat, provider)}]";
		}
		
		/// <summary>
		/// Base form for the overload above. A null provider makes uint.ToString fall back to the
		/// current culture, and a null or empty format uses the general "G" format.
		/// </summary>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
		{
			return $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}{separator} {z.ToString(elementFormat, provider)}";
		}

		/// <summary>
		/// Produces C# source text of the form new uint3(a, b, c), with each component rendered by
		/// PrimitiveCodeHelper.ToCodeLiteral. overrideType replaces the type name in the text; null
		/// keeps the name "uint3", taken from nameof so it matches the struct's name.
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{ 
			return $"new {overrideType ?? nameof(uint3)}({PrimitiveCodeHelper.ToCodeLiteral(x)}, {PrimitiveCodeHelper.ToCodeLiteral(y)}, {PrimitiveCodeHelper.ToCodeLiteral(z)})"; 
		}

		/// <summary>
		/// PrimitivesUtility.ExtractElements is asked for DIMENSIONS pieces, and each piece goes
		/// through uint.Parse with default styles and the current culture. uint.Parse throws a
		/// FormatException for non-numeric text and an OverflowException for values outside 0 to
		/// 4294967295, such as "-5".
		/// </summary>
		public static uint3 Parse(string s)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint3(uint.Parse(elements[0]), uint.Parse(elements[1]), uint.Parse(elements[2]));
		}

		/// <summary>
		/// Same extraction, with a provider for culture-specific number symbols. Pass
		/// CultureInfo.InvariantCulture to match the text that the parameterless ToString writes.
		/// </summary>
		public static uint3 Parse(string s, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint3(uint.Parse(elements[0], provider), uint.Parse(elements[1], provider), uint.Parse(elements[2], provider));
		}

		/// <summary>
		/// The NumberStyles flags control which notations each element accepts. If ExtractElements
		/// gives "FF", NumberStyles.HexNumber parses it as 255; with the default Integer style the
		/// same text would fail.
		/// </summary>
		public static uint3 Parse(string s, NumberStyles style)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint3(uint.Parse(elements[0], style), uint.Parse(elements[1], style), uint.Parse(elements[2], style));
		}

		/// <summary>
		/// Combined form. The four Parse overloads differ only in which uint.Parse overload
		/// receives each element, so all of them share the extraction step and its failure
		/// behaviour.
		/// </summary>
		public static uint3 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new uint3(uint.Parse(elements[0], style, provider), uint.Parse(elements[1], style, provider), uint.Parse(elements[2], style, provider));
		}

		/// <summary>
		/// A null array from ExtractElements is the failure signal here. On every failing path val
		/// is set to default, i.e. (0, 0, 0), because an out parameter must be assigned before
		/// returning.
		/// </summary>
		public static bool TryParse(string s, out uint3 val)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if(elements == null) { val = default; return false; }

			// Uses NumberStyles.Integer and the current culture for each element, and parses all
			// three even when an earlier one has already failed. The vector is built only if all
			// succeed. If the second element is "x", the method returns false and val stays (0, 0,
			// 0).
			var parsedX = uint.TryParse(elements[0], out var x);
			var parsedY = uint.TryParse(elements[1], out var y);
			var parsedZ = uint.TryParse(elements[2], out var z);
			if(parsedX && parsedY && parsedZ) { val = new uint3(x, y, z); return true; }
			val = default; 
			return false;
		}

		/// <summary>
		/// Lets the caller choose both styles and culture. NumberStyles.Integer with
		/// CultureInfo.InvariantCulture matches the digits that the parameterless ToString
		/// produces.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out uint3 val)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if(elements == null) { val = default; return false; }

			var parsedX = uint.TryParse(elements[0], numberStyles, formatProvider, out var x);
			var parsedY = uint.TryParse(elements[1], numberStyles, formatProvider, out var y);
			var parsedZ = uint.TryParse(elements[2], numberStyles, formatProvider, out var z);
			if(parsedX && parsedY && parsedZ) { val = new uint3(x, y, z); return true; }
			val = default; 
			return false;
		}

		#endregion
		#region Methods

		/// <summary>
		/// Keeps a component where the matching bool3 flag is true and puts masked there otherwise.
		/// (5, 6, 7).Mask(new bool3(true, false, true), 9) gives (5, 9, 7). masked defaults to 0,
		/// so calling with only a mask clears the unselected components.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public uint3 Mask(bool3 mask, uint masked = default(uint)) 
		{ 
			return new uint3(
				mask.x ? x : masked, 
				mask.y ? y : masked, 
				mask.z ? z : masked
			); 
		}
		
		/// <summary>
		/// Per-component choice between this vector and another. It pairs with the bool3 comparison
		/// operators: a.Mask(a &gt; b, b) takes a where a is larger and b otherwise, which gives
		/// the component-wise maximum.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public uint3 Mask(bool3 mask, in uint3 masked) 
		{ 
			return new uint3(
				mask.x ? x : masked.x, 
				mask.y ? y : masked.y, 
				mask.z ? z : masked.z
			); 
		}

        #endregion
		#region Operators

        #region Unary
		
		/// <summary>
		/// Bitwise complement of each component, which equals 4294967295 minus the value. 0 becomes
		/// 4294967295, 4294967295 becomes 0 and 1 becomes 4294967294.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator ~(in uint3 v) { return new uint3(~v.x, ~v.y, ~v.z); }
		
        #endregion

        #region Binary
		
		/// <summary>
		/// Component-wise sum, wrapping modulo 2^32. The unchecked blocks keep that wrapping even
		/// when the project builds with overflow checking, so 4294967295 + 2 gives 1 rather than
		/// throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator +(in uint3 a, in uint3 b) { return new uint3(unchecked(a.x + b.x), unchecked(a.y + b.y), unchecked(a.z + b.z)); }
		
		/// <summary>
		/// Gives the same result as the + operator; the ref parameters are only read, never
		/// written. The other named helpers (Subtract, Multiply, Divide, Modulo, And, Or, Xor)
		/// follow the same pattern as their operators.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 Add(ref uint3 a, ref uint3 b) { return new uint3(unchecked(a.x + b.x), unchecked(a.y + b.y), unchecked(a.z + b.z)); }

		
		/// <summary>
		/// Widens each component to float and returns a float3, so the sum can be negative or
		/// fractional. Above 16777216, float rounds: a component of 16777217 is already 16777216
		/// before n is added.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in uint3 v, float n) { return new float3((float)v.x + n, (float)v.y + n, (float)v.z + n); }
		
		/// <summary>
		/// Same as the overload above with the scalar on the left. Float addition is commutative,
		/// so n + v and v + n give identical float3 results.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(float n, in uint3 v) { return new float3(n + (float)v.x, n + (float)v.y, n + (float)v.z); }
		
		/// <summary>
		/// Every uint converts to double exactly, so only the addition itself can round. unchecked
		/// has no effect on floating-point math and only mirrors the integer overloads.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator +(in uint3 v, double n) { return new double3(unchecked(v.x + n), unchecked(v.y + n), unchecked(v.z + n)); }
		
		/// <summary>
		/// Scalar-first double form. Like the other double overloads it can produce negative or
		/// fractional components, which is why the result is double3 rather than uint3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator +(double n, in uint3 v) { return new double3(unchecked(n + v.x), unchecked(n + v.y), unchecked(n + v.z)); }
		
		/// <summary>
		/// The byte is widened to uint, so the result stays uint3 and wraps at 2^32. (4294967295,
		/// 0, 1) + (byte)1 gives (0, 1, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator +(in uint3 v, byte n) { return new uint3(unchecked(v.x + (uint)(n)), unchecked(v.y + (uint)(n)), unchecked(v.z + (uint)(n))); }
		
		/// <summary>
		/// Scalar-first byte form with the same uint arithmetic and wrapping as the overload above.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator +(byte n, in uint3 v) { return new uint3(unchecked((uint)(n) + v.x), unchecked((uint)(n) + v.y), unchecked((uint)(n) + v.z)); }
		
		/// <summary>
		/// n is cast to int, so this adds a uint and an int. C# promotes both to long, so the sum is exact
		/// and can be negative. For example (0, 5, 10) + (sbyte)-3 gives (-3, 2, 7) as a long3. The
		/// result always fits in long, so nothing wraps.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(in uint3 v, sbyte n) { return new long3(unchecked(v.x + (int)(n)), unchecked(v.y + (int)(n)), unchecked(v.z + (int)(n))); }
		
		/// <summary>
		/// Scalar-first sbyte form. As in the uint3 + sbyte overload, the int and uint operands are
		/// both widened to long, so (sbyte)-1 + (0, 1, 2) gives (-1, 0, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(sbyte n, in uint3 v) { return new long3(unchecked((int)(n) + v.x), unchecked((int)(n) + v.y), unchecked((int)(n) + v.z)); }
		
		/// <summary>
		/// ushort widens to uint just as byte does, so the result stays uint3 and wraps past
		/// 4294967295; (4294967295, 1, 2) + (ushort)1 gives (0, 2, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator +(in uint3 v, ushort n) { return new uint3(unchecked(v.x + (uint)(n)), unchecked(v.y + (uint)(n)), unchecked(v.z + (uint)(n))); }
		
		/// <summary>
		/// Scalar-first ushort form with the same wrapping uint3 result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator +(ushort n, in uint3 v) { return new uint3(unchecked((uint)(n) + v.x), unchecked((uint)(n) + v.y), unchecked((uint)(n) + v.z)); }
		
		/// <summary>
		/// short is cast to int, so the sum is done in long and may be negative. (1, 1, 1) +
		/// (short)-2 gives (-1, -1, -1) as a long3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(in uint3 v, short n) { return new long3(unchecked(v.x + (int)(n)), unchecked(v.y + (int)(n)), unchecked(v.z + (int)(n))); }
		
		/// <summary>
		/// Scalar-first short form, also computed exactly in long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(short n, in uint3 v) { return new long3(unchecked((int)(n) + v.x), unchecked((int)(n) + v.y), unchecked((int)(n) + v.z)); }
		
		/// <summary>
		/// uint plus int is evaluated in long, so the sum is exact and never wraps. (4294967295, 0,
		/// 0) + 1 gives (4294967296, 1, 1), a value no uint could hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(in uint3 v, int n) { return new long3(unchecked(v.x + (int)(n)), unchecked(v.y + (int)(n)), unchecked(v.z + (int)(n))); }
		/// <summary>
		/// Scalar-first int form with the same exact long result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(int n, in uint3 v) { return new long3(unchecked((int)(n) + v.x), unchecked((int)(n) + v.y), unchecked((int)(n) + v.z)); }
		
		
		/// <summary>
		/// Both operands are uint, so the sum wraps modulo 2^32 and the result type stays uint3.
		/// Use an int scalar instead to get an exact long3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator +(in uint3 v, uint n) { return new uint3(unchecked(v.x + n), unchecked(v.y + n), unchecked(v.z + n)); }
		
		/// <summary>
		/// Scalar-first uint form with the same wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator +(uint n, in uint3 v) { return new uint3(unchecked(n + v.x), unchecked(n + v.y), unchecked(n + v.z)); }
		
		/// <summary>
		/// uint widens to long. The sum can leave long's range only when n is close to
		/// long.MaxValue, and in that case unchecked lets it wrap rather than throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(in uint3 v, long n) { return new long3(unchecked(v.x + n), unchecked(v.y + n), unchecked(v.z + n)); }
		
		/// <summary>
		/// Scalar-first long form, also wrapping past long's range.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator +(long n, in uint3 v) { return new long3(unchecked(n + v.x), unchecked(n + v.y), unchecked(n + v.z)); }
		
		/// <summary>
		/// uint widens to ulong and the result is a ulong3, which wraps modulo 2^64 once n is close
		/// to ulong.MaxValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator +(in uint3 v, ulong n) { return new ulong3(unchecked(v.x + n), unchecked(v.y + n), unchecked(v.z + n)); }
		
		/// <summary>
		/// Scalar-first ulong form, also wrapping modulo 2^64.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator +(ulong n, in uint3 v) { return new ulong3(unchecked(n + v.x), unchecked(n + v.y), unchecked(n + v.z)); }
		
		
		/// <summary>
		/// Component-wise difference in uint. Going below zero wraps, so (1, 0, 0) - (2, 0, 0)
		/// gives (4294967295, 0, 0). A signed result needs a signed scalar, as with the int
		/// overloads below.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator -(in uint3 a, in uint3 b) { return new uint3(unchecked(a.x - b.x), unchecked(a.y - b.y), unchecked(a.z - b.z)); }
		
		/// <summary>
		/// Same wrapping difference as the - operator, with the two inputs passed by ref and left
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 Subtract(ref uint3 a, ref uint3 b) { return new uint3(unchecked(a.x - b.x), unchecked(a.y - b.y), unchecked(a.z - b.z)); }

		
		/// <summary>
		/// Subtracts in float and returns a float3, so results can be negative without wrapping.
		/// (1, 2, 3) - 2.5f gives (-1.5, -0.5, 0.5).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in uint3 v, float n) { return new float3((float)v.x - n, (float)v.y - n, (float)v.z - n); }
		
		/// <summary>
		/// Scalar minus each component in float, e.g. 1f - (0, 1, 2) gives (1, 0, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(float n, in uint3 v) { return new float3(n - (float)v.x, n - (float)v.y, n - (float)v.z); }
		
		/// <summary>
		/// Double subtraction; results can be negative, and each uint converts to double exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator -(in uint3 v, double n) { return new double3(unchecked(v.x - n), unchecked(v.y - n), unchecked(v.z - n)); }
		
		/// <summary>
		/// Scalar minus each component in double, giving a double3 that may hold negative values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator -(double n, in uint3 v) { return new double3(unchecked(n - v.x), unchecked(n - v.y), unchecked(n - v.z)); }
		
		/// <summary>
		/// Stays in uint, so (0, 5, 10) - (byte)1 gives (4294967295, 4, 9).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator -(in uint3 v, byte n) { return new uint3(unchecked(v.x - (uint)(n)), unchecked(v.y - (uint)(n)), unchecked(v.z - (uint)(n))); }
		
		/// <summary>
		/// Scalar minus each component in uint: (byte)3 - (1, 3, 5) gives (2, 0, 4294967294), since
		/// 3 - 5 wraps.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator -(byte n, in uint3 v) { return new uint3(unchecked((uint)(n) - v.x), unchecked((uint)(n) - v.y), unchecked((uint)(n) - v.z)); }
		
		/// <summary>
		/// int and uint operands are both widened to long, so (0, 0, 0) - (sbyte)1 gives (-1, -1,
		/// -1). Subtracting a negative scalar adds it: (0, 0, 0) - (sbyte)-1 gives (1, 1, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(in uint3 v, sbyte n) { return new long3(unchecked(v.x - (int)(n)), unchecked(v.y - (int)(n)), unchecked(v.z - (int)(n))); }
		
		/// <summary>
		/// Scalar minus each component in long: (sbyte)1 - (0, 1, 2) gives (1, 0, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(sbyte n, in uint3 v) { return new long3(unchecked((int)(n) - v.x), unchecked((int)(n) - v.y), unchecked((int)(n) - v.z)); }
		
		/// <summary>
		/// ushort widens to uint, so the difference wraps below zero just like the byte form.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator -(in uint3 v, ushort n) { return new uint3(unchecked(v.x - (uint)(n)), unchecked(v.y - (uint)(n)), unchecked(v.z - (uint)(n))); }
		
		/// <summary>
		/// Scalar minus each component in uint, wrapping when a component exceeds n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator -(ushort n, in uint3 v) { return new uint3(unchecked((uint)(n) - v.x), unchecked((uint)(n) - v.y), unchecked((uint)(n) - v.z)); }
		
		/// <summary>
		/// Computed in long, so (0, 1, 2) - (short)3 gives (-3, -2, -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(in uint3 v, short n) { return new long3(unchecked(v.x - (int)(n)), unchecked(v.y - (int)(n)), unchecked(v.z - (int)(n))); }
		
		/// <summary>
		/// Scalar-first short form in long, e.g. (short)-1 - (1, 1, 1) gives (-2, -2, -2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(short n, in uint3 v) { return new long3(unchecked((int)(n) - v.x), unchecked((int)(n) - v.y), unchecked((int)(n) - v.z)); }
		
		/// <summary>
		/// Exact in long even at the extremes: (0, 0, 0) - int.MinValue gives 2147483648 in each
		/// slot, a value int could not hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(in uint3 v, int n) { return new long3(unchecked(v.x - (int)(n)), unchecked(v.y - (int)(n)), unchecked(v.z - (int)(n))); }
		/// <summary>
		/// (int)0 - (4294967295, 0, 0) gives (-4294967295, 0, 0), exact in long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(int n, in uint3 v) { return new long3(unchecked((int)(n) - v.x), unchecked((int)(n) - v.y), unchecked((int)(n) - v.z)); }
		
		
		/// <summary>
		/// uint minus uint wraps, so (0, 1, 2) - 1u gives (4294967295, 0, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator -(in uint3 v, uint n) { return new uint3(unchecked(v.x - n), unchecked(v.y - n), unchecked(v.z - n)); }
		
		/// <summary>
		/// Scalar minus each component with wrapping: 0u - (1, 2, 3) gives (4294967295, 4294967294,
		/// 4294967293).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator -(uint n, in uint3 v) { return new uint3(unchecked(n - v.x), unchecked(n - v.y), unchecked(n - v.z)); }
		
		/// <summary>
		/// uint widens to long, and the difference wraps only when n is near long.MinValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(in uint3 v, long n) { return new long3(unchecked(v.x - n), unchecked(v.y - n), unchecked(v.z - n)); }
		
		/// <summary>
		/// Scalar minus each component in long; exact unless n is within 4294967295 of
		/// long.MinValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator -(long n, in uint3 v) { return new long3(unchecked(n - v.x), unchecked(n - v.y), unchecked(n - v.z)); }
		
		/// <summary>
		/// The difference is taken in ulong, so (0, 0, 0) - 1UL wraps to 18446744073709551615 in
		/// each slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator -(in uint3 v, ulong n) { return new ulong3(unchecked(v.x - n), unchecked(v.y - n), unchecked(v.z - n)); }
		
		/// <summary>
		/// Scalar minus each component in ulong, wrapping when a component exceeds n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator -(ulong n, in uint3 v) { return new ulong3(unchecked(n - v.x), unchecked(n - v.y), unchecked(n - v.z)); }
		
		
		/// <summary>
		/// Component-wise product, wrapping modulo 2^32. 65536 * 65536 gives 0 and 65537 * 65537
		/// gives 131073.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator *(in uint3 a, in uint3 b) { return new uint3(unchecked(a.x * b.x), unchecked(a.y * b.y), unchecked(a.z * b.z)); }
		
		/// <summary>
		/// Same wrapping product as the * operator, with the inputs passed by ref and left
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 Multiply(ref uint3 a, ref uint3 b) { return new uint3(unchecked(a.x * b.x), unchecked(a.y * b.y), unchecked(a.z * b.z)); }

		
		/// <summary>
		/// Multiplies in float, so a fractional scale such as 0.5f halves each component: (3, 4, 5)
		/// * 0.5f gives (1.5, 2, 2.5).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in uint3 v, float n) { return new float3((float)v.x * n, (float)v.y * n, (float)v.z * n); }
		
		/// <summary>
		/// Scalar-first float form; float multiplication is commutative, so the result matches the
		/// overload above.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(float n, in uint3 v) { return new float3(n * (float)v.x, n * (float)v.y, n * (float)v.z); }
		
		/// <summary>
		/// Double product. Results stay exact while they are below 2^53, far above the range of any
		/// single uint times a moderate factor.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator *(in uint3 v, double n) { return new double3(unchecked(v.x * n), unchecked(v.y * n), unchecked(v.z * n)); }
		
		/// <summary>
		/// Scalar-first double form with the same double3 result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator *(double n, in uint3 v) { return new double3(unchecked(n * v.x), unchecked(n * v.y), unchecked(n * v.z)); }
		
		/// <summary>
		/// byte widens to uint and the product wraps: 2147483648 * (byte)2 gives 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator *(in uint3 v, byte n) { return new uint3(unchecked(v.x * (uint)(n)), unchecked(v.y * (uint)(n)), unchecked(v.z * (uint)(n))); }
		
		/// <summary>
		/// Scalar-first byte form with the same wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator *(byte n, in uint3 v) { return new uint3(unchecked((uint)(n) * v.x), unchecked((uint)(n) * v.y), unchecked((uint)(n) * v.z)); }
		
		/// <summary>
		/// Computed in long, so the sign is kept: (3, 0, 1) * (sbyte)-2 gives (-6, 0, -2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(in uint3 v, sbyte n) { return new long3(unchecked(v.x * (int)(n)), unchecked(v.y * (int)(n)), unchecked(v.z * (int)(n))); }
		
		/// <summary>
		/// Scalar-first sbyte form, exact in long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(sbyte n, in uint3 v) { return new long3(unchecked((int)(n) * v.x), unchecked((int)(n) * v.y), unchecked((int)(n) * v.z)); }
		
		/// <summary>
		/// ushort widens to uint, so products above 4294967295 wrap: 65536 * (ushort)65535 gives
		/// 4294901760, while 65536 * (ushort)65535 * 2 would wrap.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator *(in uint3 v, ushort n) { return new uint3(unchecked(v.x * (uint)(n)), unchecked(v.y * (uint)(n)), unchecked(v.z * (uint)(n))); }
		
		/// <summary>
		/// Scalar-first ushort form with the same uint wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator *(ushort n, in uint3 v) { return new uint3(unchecked((uint)(n) * v.x), unchecked((uint)(n) * v.y), unchecked((uint)(n) * v.z)); }
		
		/// <summary>
		/// Computed in long, so negative factors give negative components without wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(in uint3 v, short n) { return new long3(unchecked(v.x * (int)(n)), unchecked(v.y * (int)(n)), unchecked(v.z * (int)(n))); }
		
		/// <summary>
		/// Scalar-first short form, exact in long.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(short n, in uint3 v) { return new long3(unchecked((int)(n) * v.x), unchecked((int)(n) * v.y), unchecked((int)(n) * v.z)); }
		
		/// <summary>
		/// uint times int is computed in long. Even the most extreme case, 4294967295 *
		/// int.MinValue, is about -9.22e18 and still fits, so these products are always exact.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(in uint3 v, int n) { return new long3(unchecked(v.x * (int)(n)), unchecked(v.y * (int)(n)), unchecked(v.z * (int)(n))); }
		/// <summary>
		/// Scalar-first int form, exact in long for the same reason.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(int n, in uint3 v) { return new long3(unchecked((int)(n) * v.x), unchecked((int)(n) * v.y), unchecked((int)(n) * v.z)); }
		
		
		/// <summary>
		/// uint times uint wraps modulo 2^32 and the result stays uint3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator *(in uint3 v, uint n) { return new uint3(unchecked(v.x * n), unchecked(v.y * n), unchecked(v.z * n)); }
		
		/// <summary>
		/// Scalar-first uint form with the same wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator *(uint n, in uint3 v) { return new uint3(unchecked(n * v.x), unchecked(n * v.y), unchecked(n * v.z)); }
		
		/// <summary>
		/// Widened to long; the product can wrap when n times a component exceeds long's range, and
		/// unchecked lets that happen silently.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(in uint3 v, long n) { return new long3(unchecked(v.x * n), unchecked(v.y * n), unchecked(v.z * n)); }
		
		/// <summary>
		/// Scalar-first long form, also wrapping past long's range.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator *(long n, in uint3 v) { return new long3(unchecked(n * v.x), unchecked(n * v.y), unchecked(n * v.z)); }
		
		/// <summary>
		/// Computed in ulong, wrapping modulo 2^64 for large n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator *(in uint3 v, ulong n) { return new ulong3(unchecked(v.x * n), unchecked(v.y * n), unchecked(v.z * n)); }
		
		/// <summary>
		/// Scalar-first ulong form with the same wrapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator *(ulong n, in uint3 v) { return new ulong3(unchecked(n * v.x), unchecked(n * v.y), unchecked(n * v.z)); }
		
		
		/// <summary>
		/// Unsigned integer division truncates toward zero: (7, 8, 9) / (2, 2, 2) gives (3, 4, 4).
		/// A zero component in b throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator /(in uint3 a, in uint3 b) { return new uint3(a.x / b.x, a.y / b.y, a.z / b.z); }
		
		/// <summary>
		/// Same as the / operator, and it throws in the same way when any component of b is zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 Divide(ref uint3 a, ref uint3 b) { return new uint3(a.x / b.x, a.y / b.y, a.z / b.z); }

		
		/// <summary>
		/// Float division, so a zero divisor does not throw: each component becomes positive
		/// infinity, or NaN where the component is also 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in uint3 v, float n) { return new float3((float)v.x / n, (float)v.y / n, (float)v.z / n); }
		
		/// <summary>
		/// Scalar divided by each component in float. A zero component in v gives infinity, or NaN
		/// when n is 0 as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(float n, in uint3 v) { return new float3(n / (float)v.x, n / (float)v.y, n / (float)v.z); }
		
		/// <summary>
		/// Double division with the same IEEE handling of zero divisors as the float form.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator /(in uint3 v, double n) { return new double3(v.x / n, v.y / n, v.z / n); }
		
		/// <summary>
		/// Scalar divided by each component in double; zero components give infinity or NaN in
		/// their slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator /(double n, in uint3 v) { return new double3(n / v.x, n / v.y, n / v.z); }
		
		/// <summary>
		/// byte widens to uint, so (9, 10, 11) / (byte)2 gives (4, 5, 5). Dividing by (byte)0
		/// throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator /(in uint3 v, byte n) { return new uint3(v.x / (uint)(n), v.y / (uint)(n), v.z / (uint)(n)); }
		
		/// <summary>
		/// Scalar divided by each component: (byte)10 / (3, 4, 20) gives (3, 2, 0). A zero
		/// component throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator /(byte n, in uint3 v) { return new uint3((uint)(n) / v.x, (uint)(n) / v.y, (uint)(n) / v.z); }
		
		/// <summary>
		/// Long division truncating toward zero: (7, 7, 7) / (sbyte)-2 gives (-3, -3, -3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(in uint3 v, sbyte n) { return new long3(v.x / (int)(n), v.y / (int)(n), v.z / (int)(n)); }
		
		/// <summary>
		/// Scalar-first form in long: (sbyte)-7 / (2, 2, 2) gives (-3, -3, -3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(sbyte n, in uint3 v) { return new long3((int)(n) / v.x, (int)(n) / v.y, (int)(n) / v.z); }
		
		/// <summary>
		/// ushort widens to uint, giving the same truncating unsigned division as the byte form.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator /(in uint3 v, ushort n) { return new uint3(v.x / (uint)(n), v.y / (uint)(n), v.z / (uint)(n)); }
		
		/// <summary>
		/// Scalar divided by each component in uint; any zero component throws
		/// DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator /(ushort n, in uint3 v) { return new uint3((uint)(n) / v.x, (uint)(n) / v.y, (uint)(n) / v.z); }
		
		/// <summary>
		/// short is cast to int and the division runs in long, so a negative divisor gives a
		/// negative quotient.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(in uint3 v, short n) { return new long3(v.x / (int)(n), v.y / (int)(n), v.z / (int)(n)); }
		
		/// <summary>
		/// Scalar-first short form in long; a negative n over positive components gives negative
		/// quotients truncated toward zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(short n, in uint3 v) { return new long3((int)(n) / v.x, (int)(n) / v.y, (int)(n) / v.z); }
		
		/// <summary>
		/// uint divided by int is done in long: (9, 9, 9) / -4 gives (-2, -2, -2), and n = 0
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(in uint3 v, int n) { return new long3(v.x / (int)(n), v.y / (int)(n), v.z / (int)(n)); }
		/// <summary>
		/// Scalar divided by each component in long. A zero component in v throws
		/// DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(int n, in uint3 v) { return new long3((int)(n) / v.x, (int)(n) / v.y, (int)(n) / v.z); }
		
		
		/// <summary>
		/// Unsigned division by a single uint; n = 0 throws, and otherwise every component
		/// truncates toward zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator /(in uint3 v, uint n) { return new uint3(v.x / n, v.y / n, v.z / n); }
		
		/// <summary>
		/// Scalar divided by each component in uint, e.g. 100u / (3, 7, 200) gives (33, 14, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator /(uint n, in uint3 v) { return new uint3(n / v.x, n / v.y, n / v.z); }
		
		/// <summary>
		/// Long division, so a negative n gives negative quotients truncated toward zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(in uint3 v, long n) { return new long3(v.x / n, v.y / n, v.z / n); }
		
		/// <summary>
		/// Scalar divided by each component in long; zero components throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator /(long n, in uint3 v) { return new long3(n / v.x, n / v.y, n / v.z); }
		
		/// <summary>
		/// ulong division, truncating toward zero with a ulong3 result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator /(in uint3 v, ulong n) { return new ulong3(v.x / n, v.y / n, v.z / n); }
		
		/// <summary>
		/// ulong scalar divided by each component; zero components throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator /(ulong n, in uint3 v) { return new ulong3(n / v.x, n / v.y, n / v.z); }
		
		
		/// <summary>
		/// Remainder of unsigned division: (7, 8, 9) % (3, 3, 3) gives (1, 2, 0). A zero divisor
		/// component throws DivideByZeroException, as it does for division.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator %(in uint3 a, in uint3 b) { return new uint3(a.x % b.x, a.y % b.y, a.z % b.z); }
		
		/// <summary>
		/// Same as the % operator, including the exception for zero components in b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 Modulo(ref uint3 a, ref uint3 b) { return new uint3(a.x % b.x, a.y % b.y, a.z % b.z); }

		
		/// <summary>
		/// Float remainder with the sign of the dividend. Here the dividend is never negative, and
		/// a zero divisor gives NaN instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in uint3 v, float n) { return new float3((float)v.x % n, (float)v.y % n, (float)v.z % n); }
		
		/// <summary>
		/// n % each component in float; the result has n's sign, so -7f % (3, 3, 3) gives (-1, -1,
		/// -1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(float n, in uint3 v) { return new float3(n % (float)v.x, n % (float)v.y, n % (float)v.z); }
		
		/// <summary>
		/// Double remainder; a zero divisor gives NaN rather than an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator %(in uint3 v, double n) { return new double3(v.x % n, v.y % n, v.z % n); }
		
		/// <summary>
		/// Scalar remainder in double, with the sign following n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator %(double n, in uint3 v) { return new double3(n % v.x, n % v.y, n % v.z); }
		
		/// <summary>
		/// byte widens to uint, giving an unsigned remainder; (byte)0 throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator %(in uint3 v, byte n) { return new uint3(v.x % (uint)(n), v.y % (uint)(n), v.z % (uint)(n)); }
		
		/// <summary>
		/// Scalar remainder per component in uint: (byte)10 % (3, 4, 20) gives (1, 2, 10).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator %(byte n, in uint3 v) { return new uint3((uint)(n) % v.x, (uint)(n) % v.y, (uint)(n) % v.z); }
		
		/// <summary>
		/// Computed in long, where the remainder takes the dividend's sign. The components are
		/// never negative, so (7, 7, 7) % (sbyte)-3 gives (1, 1, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(in uint3 v, sbyte n) { return new long3(v.x % (int)(n), v.y % (int)(n), v.z % (int)(n)); }
		
		/// <summary>
		/// Scalar-first form in long: (sbyte)-7 % (3, 3, 3) gives (-1, -1, -1), because the
		/// negative dividend sets the sign.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(sbyte n, in uint3 v) { return new long3((int)(n) % v.x, (int)(n) % v.y, (int)(n) % v.z); }
		
		/// <summary>
		/// ushort widens to uint for an unsigned remainder.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator %(in uint3 v, ushort n) { return new uint3(v.x % (uint)(n), v.y % (uint)(n), v.z % (uint)(n)); }
		
		/// <summary>
		/// Scalar remainder per component in uint; zero components throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator %(ushort n, in uint3 v) { return new uint3((uint)(n) % v.x, (uint)(n) % v.y, (uint)(n) % v.z); }
		
		/// <summary>
		/// Computed in long; the divisor's sign does not affect the result, so % (short)-4 equals %
		/// (short)4.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(in uint3 v, short n) { return new long3(v.x % (int)(n), v.y % (int)(n), v.z % (int)(n)); }
		
		/// <summary>
		/// Scalar-first short form in long; a negative n gives non-positive remainders.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(short n, in uint3 v) { return new long3((int)(n) % v.x, (int)(n) % v.y, (int)(n) % v.z); }
		
		/// <summary>
		/// Computed in long, e.g. (10, 11, 12) % -4 gives (2, 3, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(in uint3 v, int n) { return new long3(v.x % (int)(n), v.y % (int)(n), v.z % (int)(n)); }
		/// <summary>
		/// Scalar-first int form in long, where the remainder keeps n's sign.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(int n, in uint3 v) { return new long3((int)(n) % v.x, (int)(n) % v.y, (int)(n) % v.z); }
		
		
		/// <summary>
		/// Unsigned remainder by one uint; n = 0 throws DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator %(in uint3 v, uint n) { return new uint3(v.x % n, v.y % n, v.z % n); }
		
		/// <summary>
		/// Scalar remainder per component in uint: 10u % (3, 4, 20) gives (1, 2, 10).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator %(uint n, in uint3 v) { return new uint3(n % v.x, n % v.y, n % v.z); }
		
		/// <summary>
		/// Remainder in long, non-negative because the components are non-negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(in uint3 v, long n) { return new long3(v.x % n, v.y % n, v.z % n); }
		
		/// <summary>
		/// Scalar-first long form; the sign follows n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long3 operator %(long n, in uint3 v) { return new long3(n % v.x, n % v.y, n % v.z); }
		
		/// <summary>
		/// Remainder in ulong, returning a ulong3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator %(in uint3 v, ulong n) { return new ulong3(v.x % n, v.y % n, v.z % n); }
		
		/// <summary>
		/// ulong scalar remainder per component; zero components throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong3 operator %(ulong n, in uint3 v) { return new ulong3(n % v.x, n % v.y, n % v.z); }
		
		
		/// <summary>
		/// Bitwise AND per component: (12, 10, 6) &amp; (10, 10, 10) gives (8, 10, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator &(in uint3 a, in uint3 b) { return new uint3(a.x & b.x, a.y & b.y, a.z & b.z); }
		
		/// <summary>
		/// Same as the &amp; operator, with the two inputs passed by ref and left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 And(ref uint3 a, ref uint3 b) { return new uint3(a.x & b.x, a.y & b.y, a.z & b.z); }

		
		/// <summary>
		/// Applies one bit mask to every component; v &amp; 0xFF keeps the low byte of each, so
		/// (256, 257, 511) &amp; 0xFF gives (0, 1, 255).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator &(in uint3 v, uint n) { return new uint3(v.x & n, v.y & n, v.z & n); }
		
		/// <summary>
		/// Scalar-first AND; bitwise AND is commutative, so the result matches v &amp; n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator &(uint n, in uint3 v) { return new uint3(n & v.x, n & v.y, n & v.z); }
		
		/// <summary>
		/// Bitwise OR per component: (12, 10, 6) | (10, 10, 10) gives (14, 10, 14).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator |(in uint3 a, in uint3 b) { return new uint3(a.x | b.x, a.y | b.y, a.z | b.z); }
		
		/// <summary>
		/// Same as the | operator, with the inputs passed by ref and left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 Or(ref uint3 a, ref uint3 b) { return new uint3(a.x | b.x, a.y | b.y, a.z | b.z); }

		
		/// <summary>
		/// Sets the same bits in every component; v | 1 makes each component odd.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator |(in uint3 v, uint n) { return new uint3(v.x | n, v.y | n, v.z | n); }
		
		/// <summary>
		/// Scalar-first OR, identical to v | n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator |(uint n, in uint3 v) { return new uint3(n | v.x, n | v.y, n | v.z); }
		
		/// <summary>
		/// Bitwise XOR per component: (12, 10, 6) ^ (10, 10, 10) gives (6, 0, 12). XOR with itself
		/// always yields Zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator ^(in uint3 a, in uint3 b) { return new uint3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z); }
		
		/// <summary>
		/// Same as the ^ operator, with the inputs passed by ref and left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 Xor(ref uint3 a, ref uint3 b) { return new uint3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z); }

		
		/// <summary>
		/// Flips the same bits in every component; applying the same n twice restores the original
		/// vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator ^(in uint3 v, uint n) { return new uint3(v.x ^ n, v.y ^ n, v.z ^ n); }
		
		/// <summary>
		/// Scalar-first XOR, identical to v ^ n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator ^(uint n, in uint3 v) { return new uint3(n ^ v.x, n ^ v.y, n ^ v.z); }
		
		/// <summary>
		/// Logical right shift: uint is unsigned, so zeros fill from the top. C# uses only the low
		/// 5 bits of n, so n = 32 leaves components unchanged and n = 33 shifts by 1; (8, 9, 255)
		/// &gt;&gt; 2 gives (2, 2, 63).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator >>(in uint3 v, int n) { return new uint3(v.x >> (n), v.y >> (n), v.z >> (n)); }
		
		/// <summary>
		/// Bits pushed past bit 31 are lost, so 2147483648 &lt;&lt; 1 gives 0 and (1, 2, 3)
		/// &lt;&lt; 4 gives (16, 32, 48). The same low-5-bit rule limits n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint3 operator <<(in uint3 v, int n) { return new uint3(v.x << (n), v.y << (n), v.z << (n)); }
		
		/// <summary>
		/// Only a boxed uint3 can compare equal; null or any other type, including a uint4 holding
		/// the same numbers, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is uint3 && Equals((uint3)other);
		}
		
		/// <summary>
		/// Compares all three components. It agrees with == and GetHashCode, so equal vectors hash
		/// alike and uint3 behaves correctly as a dictionary or set key.
		/// </summary>
		public bool Equals(uint3 other)
		{
			return
				x.Equals(other.x) &&
				y.Equals(other.y) && 
				z.Equals(other.z);
		}
		
		/// <summary>
		/// uint.GetHashCode returns the value as an int, so the mix is ((x * 397) ^ y) * 397 ^ z in
		/// wrapping int math. (1, 0, 0) gives 157609, (0, 1, 0) gives 397 and (0, 0, 1) gives 1, so
		/// swapping components changes the hash.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked // Overflow is fine, just wrap
			{
				return ((x.GetHashCode() * 397 ^ y.GetHashCode()) * 397) ^ z.GetHashCode();
			}
		}
		
		/// <summary>
		/// Whole-vector equality returning one bool, true only when all three components match; it
		/// gives the same answer as Equals(uint3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in uint3 a, in uint3 b)
		{
			return
				a.x == b.x &&
				a.y == b.y &&
				a.z == b.z;
		}

		/// <summary>
		/// True as soon as any component differs, which is exactly the negation of ==.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in uint3 a, in uint3 b)
		{
			return
				a.x != b.x ||
				a.y != b.y ||
				a.z != b.z;
		}

		/// <summary>
		/// Unlike the vector overload, comparing against a uint scalar returns a bool3 of
		/// per-component results: (1, 2, 1) == 1u gives (true, false, true). Wrap the result with
		/// bool3 logic to get a single answer.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator ==(uint3 v, uint n)
		{
			return new bool3(v.x == n, v.y == n, v.z == n);
		}
		
		/// <summary>
		/// Per-component inequality: (1, 2, 1) != 1u gives (false, true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator !=(uint3 v, uint n)
		{
			return new bool3(v.x != n, v.y != n, v.z != n);
		}

		/// <summary>
		/// Per-component greater-than against a scalar; (1, 5, 3) &gt; 2u gives (false, true,
		/// true). The unchecked block has no effect on comparisons, which cannot overflow.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >(uint3 v, uint n) 
		{ 
			unchecked
			{ 
				return new bool3((v.x > (n)), (v.y > (n)), (v.z > (n))); 
			}
		}
		
		/// <summary>
		/// Per-component less-than against a scalar: (1, 5, 3) &lt; 2u gives (true, false, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <(uint3 v, uint n) 
		{ 
			unchecked
			{ 
				return new bool3((v.x < (n)), (v.y < (n)), (v.z < (n))); 
			}
		}
		
		/// <summary>
		/// Component-wise comparison of two vectors: (1, 5, 3) &gt; (2, 2, 3) gives (false, true,
		/// false). The result can drive Mask to pick components from either vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >(uint3 a, uint3 b) 
		{ 
			unchecked
			{ 
				return new bool3((a.x > b.x), (a.y > b.y), (a.z > b.z)); 
			}
		}
		
		/// <summary>
		/// Component-wise less-than; a &lt; b and b &gt; a always produce the same bool3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <(uint3 a, uint3 b) 
		{ 
			unchecked
			{ 
				return new bool3((a.x < b.x), (a.y < b.y), (a.z < b.z)); 
			}
		}
		
		/// <summary>
		/// Per-component greater-or-equal; every component satisfies v &gt;= 0u, so that gives
		/// (true, true, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >=(uint3 v, uint n) 
		{ 
			unchecked
			{ 
				return new bool3((v.x >= (n)), (v.y >= (n)), (v.z >= (n))); 
			}
		}
		
		/// <summary>
		/// Per-component less-or-equal against a scalar; v &lt;= uint.MaxValue is always all true.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <=(uint3 v, uint n) 
		{ 
			unchecked
			{ 
				return new bool3((v.x <= (n)), (v.y <= (n)), (v.z <= (n))); 
			}
		}
		
		/// <summary>
		/// Component-wise greater-or-equal between two vectors; equal components report true.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >=(uint3 a, uint3 b) 
		{ 
			unchecked
			{ 
				return new bool3((a.x >= b.x), (a.y >= b.y), (a.z >= b.z)); 
			}
		}
		
		/// <summary>
		/// Component-wise less-or-equal; it is the per-component negation of a &gt; b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <=(uint3 a, uint3 b) 
		{ 
			unchecked
			{ 
				return new bool3((a.x <= b.x), (a.y <= b.y), (a.z <= b.z)); 
			}
		}
		
		#endregion
		#endregion
		#region Explicit Conversions

		/// <summary>
		/// Casts each float to uint, dropping the fraction toward zero: (3.9, 0.2, 7) gives (3, 0,
		/// 7). C# leaves the result unspecified for NaN, negatives below -1 and values at or above
		/// 4294967296 in an unchecked context.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint3(in float3 v) { return new uint3((uint)(v.x), (uint)(v.y), (uint)(v.z)); }
		
		/// <summary>
		/// Same truncation toward zero as the float3 conversion, with the same unspecified results
		/// for values outside the uint range.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint3(in double3 v) { return new uint3((uint)(v.x), (uint)(v.y), (uint)(v.z)); }
		

		/// <summary>
		/// Implicit because every byte value fits in a uint; the component values are unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator uint3(in byte3 v) { return new uint3((uint)v.x, (uint)v.y, (uint)v.z); }

		
		/// <summary>
		/// Explicit because sbyte can be negative. In an unchecked context -1 keeps its bit pattern
		/// and becomes 4294967295; in a checked context a negative value throws OverflowException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint3(in sbyte3 v) { return new uint3((uint)v.x, (uint)v.y, (uint)v.z); }
		
		
		/// <summary>
		/// Implicit because every ushort value fits in a uint, so no value can change.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator uint3(in ushort3 v) { return new uint3((uint)v.x, (uint)v.y, (uint)v.z); }
		
		
		/// <summary>
		/// Negative shorts wrap in an unchecked context, so -2 becomes 4294967294; non-negative
		/// values are unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint3(in short3 v) { return new uint3((uint)v.x, (uint)v.y, (uint)v.z); }
		
		
		/// <summary>
		/// Keeps the same 32 bits, so non-negative ints are unchanged and -1 maps to 4294967295
		/// when unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint3(in int3 v) { return new uint3((uint)v.x, (uint)v.y, (uint)v.z); }

		
		/// <summary>
		/// Keeps only the low 32 bits when unchecked: 4294967296 becomes 0 and 4294967297 becomes
		/// 1, while values already in range are unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint3(in long3 v) { return new uint3((uint)v.x, (uint)v.y, (uint)v.z); }

		
		/// <summary>
		/// Also keeps the low 32 bits when unchecked, so any ulong above 4294967295 loses its upper
		/// half.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint3(in ulong3 v) { return new uint3((uint)v.x, (uint)v.y, (uint)v.z); }
		

		/// <summary>
		/// Drops z and keeps x and y; explicit because information is lost. It gives the same value
		/// as the xy swizzle.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator uint2(in uint3 v) { return new uint2(v.x, v.y); }
		
		#endregion
		#region Implicit Conversions

		/// <summary>
		/// Appends 0 as the fourth component, so a uint3 can be passed wherever a uint4 is
		/// expected; the result matches the xyz_ swizzle.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator uint4(in uint3 v) { return new uint4(v.x, v.y, v.z, 0); }

		#endregion

		#region Swizzles

		/// <summary>
		/// Each swizzle builds a new vector from the letters of its name in order, and each
		/// underscore puts a 0 in that slot. Two-letter names return uint2; xx copies x into both
		/// slots, e.g. (4, 5, 6).xx gives (4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 xx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 yx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Swaps the first two components: (4, 5, 6).yx gives (5, 4).
				return new uint2(y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 zx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 _x
		{
		    // A leading underscore puts 0 in the first slot: (4, 5, 6)._x gives (0, 4).
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 xy
		{
		    // Keeps the first two components in order, the same result as the explicit uint2
		    // conversion.
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 yy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 zy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Pairs z with y in that order: (4, 5, 6).zy gives (6, 5).
				return new uint2(z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 _y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 xz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 yz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The last two components in order: (4, 5, 6).yz gives (5, 6). Together with the
				// (uint x, uint2 yz) constructor, new uint3(v.x, v.yz) rebuilds v.
				return new uint2(y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 zz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 _z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Places z in the second slot after a zero: (4, 5, 6)._z gives (0, 6).
				return new uint2(0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 x_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A trailing underscore leaves the second slot 0: (4, 5, 6).x_ gives (4, 0).
				return new uint2(x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 y_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint2(y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint2 z_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Puts z in the first slot with 0 after it: (4, 5, 6).z_ gives (6, 0).
				return new uint2(z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xxx
		{
		    // Three-letter names return uint3. xxx broadcasts x into all slots, the same value
		    // GetWithAllElementsSetTo(0) returns but typed and not boxed.
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _xx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Reverses the component order: (1, 2, 3).zyx gives (3, 2, 1), and applying it
				// twice gives back the original.
				return new uint3(z, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _yx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Rotates the components left: (1, 2, 3).yzx gives (2, 3, 1). Three rotations in a
				// row return the original vector.
				return new uint3(y, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _zx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 x_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 y_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 z_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 __x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Moves x into the z slot and zeroes the rest: (7, 8, 9).__x gives (0, 0, 7).
				return new uint3(0, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Rotates the components right: (1, 2, 3).zxy gives (3, 1, 2). This undoes yzx, so
				// v.yzx.zxy equals v.
				return new uint3(z, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _xy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _yy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Swaps y and z and leaves x in place: (1, 2, 3).xzy gives (1, 3, 2).
				return new uint3(x, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _zy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 x_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 y_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 z_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 __y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Swaps x and y and leaves z in place: (1, 2, 3).yxz gives (2, 1, 3).
				return new uint3(y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _xz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Returns the vector unchanged; because uint3 is a readonly struct, this is just a
				// copy of this.
				return new uint3(x, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _yz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _zz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 x_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 y_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 z_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 __z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Keeps only z: (7, 8, 9).__z gives (0, 0, 9), the same as Mask with flags (false,
				// false, true) and the default masked value of 0.
				return new uint3(0, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _x_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Clears z and keeps x and y: (1, 2, 3).xy_ gives (1, 2, 0).
				return new uint3(x, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _y_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 xz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(x, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 yz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 zz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 _z_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(0, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 x__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Isolates x in its own slot. Adding x__, _y_ and __z rebuilds the original
				// vector, since each of them is zero everywhere else.
				return new uint3(x, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 y__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(y, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint3 z__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint3(z, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Four-letter names return uint4, with the fourth letter or underscore filling w.
				// xxxx broadcasts x into all four slots.
				return new uint4(x, x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Puts 0 first and copies x into the other three slots: (7, 8, 9)._xxx gives (0,
				// 7, 7, 7).
				return new uint4(0, x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zxx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_xx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_xx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_xx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __xx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zyx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_yx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_yx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_yx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __yx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Copies x into the extra fourth slot: (1, 2, 3).xyzx gives (1, 2, 3, 1).
				return new uint4(x, y, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zzx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_zx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_zx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_zx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __zx
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zx_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zy_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xz_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yz_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zz_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _z_x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x__x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y__x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z__x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ___x
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Moves x into the fourth slot with zeros elsewhere: (7, 8, 9).___x gives (0, 0,
				// 0, 7).
				return new uint4(0, 0, 0, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Repeats the xy pair twice: (1, 2, 3).xyxy gives (1, 2, 1, 2).
				return new uint4(x, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zxy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_xy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_xy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_xy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __xy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zyy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_yy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_yy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_yy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __yy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zzy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_zy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_zy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_zy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __zy
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, z, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zx_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zy_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xz_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yz_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zz_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _z_y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x__y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y__y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z__y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ___y
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, 0, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Three copies of x followed by z: (1, 2, 3).xxxz gives (1, 1, 1, 3).
				return new uint4(x, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zxz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_xz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_xz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_xz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __xz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, x, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Shifts the whole vector up one slot with 0 in front: (1, 2, 3)._xyz gives (0, 1,
				// 2, 3).
				return new uint4(0, x, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zyz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_yz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_yz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_yz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __yz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, y, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The vector in order with z repeated as w: (1, 2, 3).xyzz gives (1, 2, 3, 3).
				return new uint4(x, y, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Broadcasts z into all four slots: (1, 2, 3).zzzz gives (3, 3, 3, 3).
				return new uint4(z, z, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zzz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_zz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_zz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_zz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __zz
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, z, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zx_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zy_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xz_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yz_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zz_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _z_z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x__z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y__z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z__z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 ___z
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Moves z into the fourth slot with zeros elsewhere: (1, 2, 3).___z gives (0, 0,
				// 0, 3).
				return new uint4(0, 0, 0, z);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zx_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_x_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_x_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_x_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __x_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, x, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zy_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_y_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_y_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_y_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __y_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, y, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xxz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yxz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zxz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _xz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xyz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Same value as the implicit uint4 conversion, which also keeps x, y, z in order
				// and appends 0.
				return new uint4(x, y, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yyz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zyz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _yz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xzz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yzz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zzz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Broadcasts z into the first three slots and leaves w at 0: (1, 2, 3).zzz_ gives
				// (3, 3, 3, 0).
				return new uint4(z, z, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _zz_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x_z_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, 0, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y_z_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z_z_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, 0, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 __z_
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, 0, z, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xx__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, x, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yx__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, x, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zx__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, x, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _x__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, x, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xy__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, y, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yy__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, y, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zy__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, y, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _y__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, y, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 xz__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(x, z, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 yz__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, z, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 zz__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(z, z, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 _z__
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(0, z, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 x___
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Keeps x in the first slot and zeroes the other three: (7, 8, 9).x___ gives (7,
				// 0, 0, 0).
				return new uint4(x, 0, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 y___
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new uint4(y, 0, 0, 0);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public uint4 z___
		{
		    [MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Puts z in the first slot of a uint4 and zeroes the rest: (7, 8, 9).z___ gives
				// (9, 0, 0, 0).
				return new uint4(z, 0, 0, 0);
			}
		}


		#endregion
		#region Reflection Properties

		/// <summary>
		/// The runtime Type of the components, the same value ElementType returns. It is static
		/// readonly rather than const because a Type object cannot be a compile-time constant.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(uint);
		
		#endregion
	}
	
}
