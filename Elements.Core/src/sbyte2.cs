/*
 * Defines sbyte2, an immutable two-component vector of signed bytes that is serialized as JSON
 * properties "x" and "y" by both Newtonsoft.Json and System.Text.Json. Components are reached
 * through the fields, the X/Y properties, an indexer and the GetElement overloads; SetComponent,
 * SetX, SetY and Mask return new vectors instead of changing this one. Length, normalization and
 * averaging convert to float2 first, so their results are floats rather than sbytes. Parse and
 * TryParse split the text with PrimitivesUtility.ExtractElements and parse each piece with sbyte's
 * own parser. Comparison operators give a per-component bool2, and the swizzle properties rebuild
 * the components into sbyte2, sbyte3 or sbyte4 values.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using JsonIgnoreAttribute = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonConstructorAttribute = System.Text.Json.Serialization.JsonConstructorAttribute;

namespace Elements.Core
{
	[JsonObject(MemberSerialization.OptIn)]
	public readonly partial struct sbyte2 : IVector<sbyte>, IVector, IEquatable<sbyte2>, IFormattable, INumericVector
	{
		/// <summary>
		/// Component count; Parse and TryParse pass it to ExtractElements so exactly two pieces are
		/// expected.
		/// </summary>
		public const int DIMENSIONS = 2;
		/// <summary>
		/// Full name of the component type as text, kept in step with BASE_TYPE on the next line.
		/// </summary>
		public const string BASE_TYPENAME = "System.SByte";
		public static readonly Type BASE_TYPE = typeof(sbyte);
		public const sbyte COMPONENT_RATIO = 0;

		/// <summary>
		/// JsonIgnore keeps this from being written by System.Text.Json, which serializes public
		/// properties by default; Newtonsoft skips it anyway because the struct is opt-in.
		/// </summary>
		[JsonIgnore]public int Dimensions => 2;

		/// <summary>
		/// Each of these static properties builds a new value on every access; MinValue is (-128,
		/// -128) and MaxValue is (127, 127).
		/// </summary>
		public static sbyte2 Zero => new sbyte2(0, 0);
		public static sbyte2 One => new sbyte2(1, 1);
		public static sbyte2 MinValue => new sbyte2(sbyte.MinValue, sbyte.MinValue);
		public static sbyte2 MaxValue => new sbyte2(sbyte.MaxValue, sbyte.MaxValue);

		/// <summary>
		/// Under MemberSerialization.OptIn Newtonsoft ignores these fields, and System.Text.Json
		/// skips public fields by default, so JSON goes through the X and Y properties instead.
		/// </summary>
		public readonly sbyte x;
		public readonly sbyte y;

		/// <summary>
		/// These wrappers carry the JSON name "x" or "y" for both serializers and are hidden in the
		/// debugger because the fields already show the same values.
		/// </summary>
		[JsonPropertyName("x"), JsonProperty(PropertyName = "x")][DebuggerBrowsable(DebuggerBrowsableState.Never)]public sbyte X => x;
		[JsonPropertyName("y"), JsonProperty(PropertyName = "y")][DebuggerBrowsable(DebuggerBrowsableState.Never)]public sbyte Y => y;

		public sbyte this[int n]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Index 0 is x and 1 is y; any other index, negative or too large, gives 0 rather
				// than throwing.
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					default: return default;
				}
			}
		}

		/// <summary>
		/// Goes through the indexer, so an out-of-range index gives 0 here as well.
		/// </summary>
		public sbyte GetElement(int index) => this[index];
		/// <summary>
		/// Relies on the numeric value of the Axis2D member being 0 or 1; any other value falls
		/// through to the indexer's default and gives 0.
		/// </summary>
		public sbyte GetElement(Axis2D axis) => this[(int)axis];
		/// <summary>
		/// Returns a copy with one component replaced; unlike the indexer, an index other than 0 or
		/// 1 throws instead of giving 0.
		/// </summary>
		public sbyte2 SetComponent(sbyte value, int index)
		{
			// Each case copies the component that is not being replaced from this vector, so (3,
			// 4).SetComponent(9, 1) gives (3, 9).
			switch (index)
			{
				case 0:
					return new sbyte2(value, y);
				case 1:
					return new sbyte2(x, value);
				default:
					throw new Exception("Invalid vector element index");
			}
		}
		/// <summary>
		/// Both setters pass fixed indices, so they can never reach the throwing branch.
		/// </summary>
		public sbyte2 SetX(sbyte value) => SetComponent(value, 0);
		public sbyte2 SetY(sbyte value) => SetComponent(value, 1);

		/// <summary>
		/// Boxes the indexer's sbyte for callers that work through the non-generic interface; an
		/// out-of-range n gives a boxed 0.
		/// </summary>
		public object GetBoxedElement(int n) => this[n];

		/// <summary>
		/// Produces a vector whose two components both hold the value MathX.AvgComponent computes
		/// over the components.
		/// </summary>
		public object GetWithElementsAveraged()
		{
			// The value is widened to float2 first, so the helper's arithmetic runs on floats and
			// not on sbytes.
			var fv = (float2)this;
			// The cast back to sbyte drops any fractional part toward zero, so a float result of
			// -1.5 becomes -1 and 2.5 becomes 2.
			var a = (sbyte)MathX.AvgComponent(fv);
			return new sbyte2(a, a);
		}

		/// <summary>
		/// Copies component n into both slots, so (3, 4) with n = 1 gives (4, 4); an out-of-range n
		/// reads 0 from the indexer and gives (0, 0).
		/// </summary>
		public object GetWithAllElementsSetTo(int n)
		{
			var e = this[n];
			return new sbyte2(e, e);
		}

		/// <summary>
		/// Reports sbyte as the component type for code that works with vectors of unknown element
		/// type.
		/// </summary>
		[JsonIgnore]public Type ElementType => typeof(sbyte);

		/// <summary>
		/// Marked for both JSON libraries; the parameter names x and y match the JSON property
		/// names, so each serializer can fill the readonly fields through this constructor.
		/// </summary>
		[JsonConstructor][Newtonsoft.Json.JsonConstructor]
		public sbyte2(sbyte x = 0, sbyte y = 0)
		{
			// Both fields are readonly, so a constructor is the only place they can be set.
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Copy constructor; assigning to this inside a struct constructor replaces the whole value
		/// in one step.
		/// </summary>
		public sbyte2(sbyte2 xy)
		{
			this = xy;
		}

		/// <summary>
		/// The interface member is typed as object, so the float2 from Normalized is boxed when
		/// reached through INumericVector.
		/// </summary>
		[JsonIgnore]
		object INumericVector.Normalized => Normalized;

		/// <summary> computes the squared magnitude, avoids an expensive sqrt </summary>
		[JsonIgnore]public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => (float)(x * x + y * y); }
		/// <summary>
		/// The vector as float2 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore] public float2 Normalized => ((float2)this).Normalized;

		/// <summary> returns the vector magnitude </summary>
		[JsonIgnore]public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => MathX.Sqrt(SqrMagnitude); }

		/// <summary> creates a string representation of this vector using the invariant culture </summary>
		public override string ToString() => ToString(CultureInfo.InvariantCulture);
		/// <summary> creates a string representation of this vector using the provided format provider </summary>
		public string ToString(IFormatProvider provider) => $"[{ToStringBase(provider)}]";
		/// <summary> creates a separated string representation of this vector (without []) using the provided format provider </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";") => $"{x.ToString(provider)}{separator} {y.ToString(provider)}";
		/// <summary> creates a string representation of this vector using the provided format string on the individual components </summary>
		public string ToString(string elementFormat) => $"[{ToStringBase(elementFormat)}]";
		/// <summary> creates a separated string representation of this vector (without []) using the provided format string on the individual components </summary>
		public string ToStringBase(string elementFormat, string separator = ";") => $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}";
		/// <summary> creates a string representation of this vector using the provided format string on the individual components, and provider </summary>
		public string ToString(string elementFormat, IFormatProvider provider) => $"[{ToStringBase(elementFormat, provider)}]";
		/// <summary> creates a separated string representation of this vector (without []) using the provided format string on the individual components, and provider </summary>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}";
		/// <summary> Creates a string representation of this vector in a format suitable to be used as a constructor in code </summary>
		public string ToStringConstructor(string overrideType = null) => $"new {overrideType ?? "sbyte2"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y)})";

		/// <summary> Parses the string into a vector, reading format from the current culture </summary>
		public static sbyte2 Parse(string s)
		{
			// Uses sbyte.Parse without a provider, which reads the current culture; a component
			// outside -128..127 such as "200" makes sbyte.Parse throw OverflowException.
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// Element 0 becomes x and element 1 becomes y, in the order ExtractElements gave them.
			return new sbyte2(sbyte.Parse(elements[0]), sbyte.Parse(elements[1]));
		}
		/// <summary> Parses the string into a vector </summary>
		public static sbyte2 Parse(string s, IFormatProvider provider)
		{
			// Same path as the overload above, but the given provider decides how each component
			// is read.
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new sbyte2(sbyte.Parse(elements[0], provider), sbyte.Parse(elements[1], provider));
		}

		/// <summary> Parses the string into a vector </summary>
		public static sbyte2 Parse(string s, NumberStyles style)
		{
			// The NumberStyles value is applied to each component separately, so both pieces must
			// follow the same style.
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new sbyte2(sbyte.Parse(elements[0], style), sbyte.Parse(elements[1], style));
		}
		/// <summary> Parses the string into a vector </summary>
		public static sbyte2 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			// Passes both style and provider to every component, giving the caller full control
			// over how the text is read.
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new sbyte2(sbyte.Parse(elements[0], style, provider), sbyte.Parse(elements[1], style, provider));
		}

		/// <summary> Attempts to parse the string into a vector </summary>
		public static bool TryParse(string s, out sbyte2 val)
		{
			// TryParse reports failure through its return value and does not throw on bad text.
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// A null result from ExtractElements counts as failure, so the element reads below
			// only run when pieces were found.
			if(elements == null) { val = default; return false; }
			// Both components are parsed before the result is checked, so a bad y is reported the
			// same way as a bad x.
			var parsedX = sbyte.TryParse(elements[0], out sbyte x);
			var parsedY = sbyte.TryParse(elements[1], out sbyte y);
			// The vector is built only when both parses succeed; "5; 200" fails because 200 is
			// outside sbyte's range.
			if (parsedX && parsedY)
			{
				val = new sbyte2(x, y);
				return true;
			}
			// On failure the out value is the default (0, 0), so callers must check the return
			// value rather than the vector.
			val = default;
			return false;
		}
		/// <summary> Attempts to parse the string into a vector </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out sbyte2 val)
		{
			// Same flow as the overload above, with caller-supplied NumberStyles and provider for
			// both components.
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			// A null result from ExtractElements again ends the parse early with false and (0, 0).
			if(elements == null) { val = default; return false; }
			var parsedX = sbyte.TryParse(elements[0], numberStyles, formatProvider, out sbyte x);
			var parsedY = sbyte.TryParse(elements[1], numberStyles, formatProvider, out sbyte y);
			// Both flags must be true; a single failed component rejects the whole string.
			if (parsedX && parsedY)
			{
				val = new sbyte2(x, y);
				return true;
			}
			// The out value is reset to (0, 0) here, so no half-parsed component can leak out.
			val = default;
			return false;
		}

		/// <summary> returns a vector with components that are fully copied from the source components when the mask is true </summary>
		///<param name="mask"> boolean values indicating if the component should be masked </param>
		///<param name="masked"> replacement value for components when mask is false </param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public sbyte2 Mask(bool2 mask, sbyte masked = 0) => new sbyte2(mask.x ? x : masked, mask.y ? y : masked);

		/// <summary> returns a vector with components that are fully copied from the source components when the mask is true </summary>
		///<param name="mask"> boolean values indicating if the component should be masked </param>
		///<param name="masked"> masked vector whose components replace the current vector's when the mask is false </param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public sbyte2 Mask(bool2 mask, in sbyte2 masked) => new sbyte2(mask.x ? x : masked.x, mask.y ? y : masked.y);

		/// <summary>
		/// A boxed sbyte2 is unboxed and compared field by field; any other type, including null,
		/// gives false.
		/// </summary>
		public override bool Equals(object other) => other is sbyte2 && Equals((sbyte2)other);
		/// <summary>
		/// Two vectors are equal only when both components match exactly.
		/// </summary>
		public bool Equals(sbyte2 other) => x == other.x && y == other.y;
		/// <summary>
		/// The hash of x is multiplied by 397 and combined with y's hash by XOR, so swapped values
		/// such as (1, 2) and (2, 1) usually hash differently; unchecked lets the product wrap
		/// instead of throwing.
		/// </summary>
		public override int GetHashCode() => unchecked((x.GetHashCode() * 397) ^ y.GetHashCode());
		/// <summary>
		/// The in parameters pass both vectors by read-only reference, and whole-vector equality
		/// returns a single bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in sbyte2 a, in sbyte2 b) => a.x == b.x && a.y == b.y;
		/// <summary>
		/// True as soon as either component differs, the exact negation of the == operator above.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in sbyte2 a, in sbyte2 b) => a.x != b.x || a.y != b.y;

		/// <summary>
		/// Comparing with a scalar gives one bool per component instead of a single bool, so (3, 0)
		/// == 0 gives (false, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator ==(sbyte2 v, sbyte n) => new bool2(v.x == n, v.y == n);
		/// <summary>
		/// Per-component negation of the scalar == above, so (3, 0) != 0 gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator !=(sbyte2 v, sbyte n) => new bool2(v.x != n, v.y != n);
		/// <summary>
		/// Each component is tested against the same scalar, so (3, -1) &gt; 0 gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(sbyte2 v, sbyte n) => new bool2(v.x > n, v.y > n);
		/// <summary>
		/// Strict test per component; a component equal to n gives false, so (0, -1) &lt; 0 gives
		/// (false, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(sbyte2 v, sbyte n) => new bool2(v.x < n, v.y < n);
		/// <summary>
		/// Compares matching components only, so (1, 5) &gt; (2, 4) gives (false, true); there is
		/// no ordering of whole vectors.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(sbyte2 a, sbyte2 b) => new bool2(a.x > b.x, a.y > b.y);
		/// <summary>
		/// Per-component strict less-than between matching components of the two vectors.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(sbyte2 a, sbyte2 b) => new bool2(a.x < b.x, a.y < b.y);
		/// <summary>
		/// Inclusive test against one scalar, so (0, -1) &gt;= 0 gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(sbyte2 v, sbyte n) => new bool2(v.x >= n, v.y >= n);
		/// <summary>
		/// Inclusive per-component test, so a component equal to n gives true.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(sbyte2 v, sbyte n) => new bool2(v.x <= n, v.y <= n);
		/// <summary>
		/// Inclusive per-component comparison of the two vectors; equal components give true.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(sbyte2 a, sbyte2 b) => new bool2(a.x >= b.x, a.y >= b.y);
		/// <summary>
		/// Per-component less-than-or-equal; (1, 5) &lt;= (1, 4) gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(sbyte2 a, sbyte2 b) => new bool2(a.x <= b.x, a.y <= b.y);

		/// <summary>
		/// Float-to-sbyte casts drop the fractional part toward zero, so (2.9, -2.9) becomes (2,
		/// -2); values beyond -128..127 have no defined result in an unchecked context.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in float2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Same truncation toward zero as the float2 conversion, applied to double components.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in double2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// In an unchecked context byte values above 127 wrap, so a byte 200 becomes -56.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in byte2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Integer narrowing keeps only the low eight bits when unchecked, so 300 becomes 44.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in ushort2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Same low-eight-bit narrowing for short components; -129 becomes 127 when unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in short2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Explicit because most int values do not fit; an int 200 becomes -56 in an unchecked
		/// context.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in int2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Same narrowing for unsigned int components, which can also wrap from large positive
		/// values to negative ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in uint2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Narrowing from 64-bit components keeps the low eight bits when unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in long2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Same narrowing for unsigned 64-bit components.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator sbyte2(in ulong2 v) => new sbyte2((sbyte)v.x, (sbyte)v.y);
		/// <summary>
		/// Implicit because no data is lost: x and y are copied and the third component is 0, so
		/// (3, 4) becomes (3, 4, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator sbyte3(in sbyte2 v) => new sbyte3(v.x, v.y, 0);
		/// <summary>
		/// Widens to four components with z and w set to 0, so (3, 4) becomes (3, 4, 0, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator sbyte4(in sbyte2 v) => new sbyte4(v.x, v.y, 0, 0);

		// Swizzle properties

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(x, x); }
		/// <summary>
		/// Each swizzle letter picks a component for that position and the name reads left to
		/// right, so yx turns (3, 4) into (4, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(y, x); }
		/// <summary>
		/// An underscore in a swizzle name stands for a literal 0, so _x turns (3, 4) into (0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(0, x); }
		/// <summary>
		/// xy rebuilds the same vector as a new value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(0, y); }
		/// <summary>
		/// x_ keeps x and zeroes the second slot, so (3, 4) gives (3, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte2(y, 0); }
		/// <summary>
		/// Three-letter swizzles follow the same rules and give sbyte3, so xxx of (3, 4) is (3, 3,
		/// 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, 0, x); }
		/// <summary>
		/// __x places x last behind two zeros, so (3, 4) gives (0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, x, 0); }
		/// <summary>
		/// xy_ gives the same result as the implicit sbyte3 conversion: (x, y, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, 0, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, 0, 0); }
		/// <summary>
		/// Four-letter swizzles give sbyte4 with the same letter-and-underscore rules, so xxxx of
		/// (3, 4) is (3, 3, 3, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, x, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, y, x); }
		/// <summary>
		/// yxyx repeats the swapped pair, so (3, 4) gives (4, 3, 4, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, y, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, 0, x); }
		/// <summary>
		/// ___x keeps only x in the last slot, so (3, 4) gives (0, 0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, 0, x); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, x, y); }
		/// <summary>
		/// xyxy repeats the vector twice, so (3, 4) gives (3, 4, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, 0, y); }
		/// <summary>
		/// ___y keeps only y in the last slot, so (3, 4) gives (0, 0, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, x, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, y, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, y, 0); }
		/// <summary>
		/// xx__ fills the first two slots with x and zeroes the rest, so (3, 4) gives (3, 3, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, 0, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, 0, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, 0, 0); }
		/// <summary>
		/// xy__ matches the implicit sbyte4 conversion: (x, y, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, 0, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, 0, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, 0, 0); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, 0, 0); }
		/// <summary>
		/// y___ moves y to the first slot with zeros after it, so (3, 4) gives (4, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]public sbyte4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, 0, 0); }
	}
}
