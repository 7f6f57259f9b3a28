/*
 * Immutable two-component vector of 16-bit unsigned integers. It offers component access by index
 * or axis, copy-with-one-component-changed helpers, text formatting and parsing, and JSON mapping.
 * It also has component-wise comparisons, conversions from other vector types, and swizzle
 * properties that rearrange components into 2-, 3- and 4-component vectors. No member writes to
 * the two readonly fields after construction, so every operation that yields a vector returns a
 * new value. Length-related members widen to float first, so they return float or float2 rather
 * than ushort2. Formatting writes "[x; y]"; parsing hands text to
 * PrimitivesUtility.ExtractElements and then parses each piece as a ushort.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
// ReSharper disable InconsistentNaming

namespace Elements.Core
{
	[Newtonsoft.Json.JsonObject(MemberSerialization = Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct ushort2 : IVector<ushort>, System.IEquatable<ushort2>, IFormattable, INumericVector
	{
		/// <summary>
		/// Count of components; Dimensions reports it, and every Parse and TryParse overload passes
		/// it to ExtractElements as the element count.
		/// </summary>
		public const int DIMENSIONS = 2;
		/// <summary>
		/// Runtime Type of the component, the same Type object that ElementType returns.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(ushort);

		/// <summary>
		/// Equals typeof(ushort).FullName, kept as a compile-time string beside the runtime Type in
		/// BASE_TYPE.
		/// </summary>
		public const string BASE_TYPENAME = "System.UInt16";
		public const ushort COMPONENT_RATIO = 0;

		/// <summary>
		/// Both components are readonly, so any change goes through SetComponent or a constructor
		/// that builds a new value.
		/// </summary>
		public readonly ushort x;
		public readonly ushort y;

		/// <summary>
		/// System.Text.Json serializes public properties by default, so computed properties like
		/// this one carry JsonIgnore. The struct's Newtonsoft setting is opt-in, so there only X
		/// and Y, which are marked JsonProperty, are written.
		/// </summary>
		[JsonIgnore]
		public int Dimensions => DIMENSIONS;

		/// <summary>
		/// These are static properties rather than fields, so each read builds a fresh value;
		/// MinValue equals Zero because ushort.MinValue is 0.
		/// </summary>
		public static ushort2 Zero => new ushort2(0, 0);

		public static ushort2 One => new ushort2(1, 1);

		/// <summary>
		/// Fills both slots with 65535.
		/// </summary>
		public static ushort2 MinValue => new ushort2(ushort.MinValue, ushort.MinValue);

		public static ushort2 MaxValue => new ushort2(ushort.MaxValue, ushort.MaxValue);

		/// <summary>X component of vector.</summary>
		[Newtonsoft.Json.JsonProperty(PropertyName = "x"), JsonPropertyName("x")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort X => x;

		/// <summary>Y component of vector.</summary>
		[Newtonsoft.Json.JsonProperty(PropertyName = "y"), JsonPropertyName("y")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort Y => y;

		/// <summary>
		/// Read-only component access by position: 0 gives x and 1 gives y.
		/// </summary>
		public ushort this[int n]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch(n)
				{
					case 0:
						return x;

					case 1:
						return y;

					default:
						// Any other index, negative or 2 and up, returns 0 instead of throwing;
						// SetComponent below throws for the same indices, so reads and writes
						// behave differently on a bad index.
						return 0;
				}
			}
		}

		/// <summary>
		/// Same lookup as the indexer, so an out-of-range index yields 0.
		/// </summary>
		public ushort GetElement(int index)
		{
			return this[index];
		}

		/// <summary>
		/// The enum value is cast to byte and used as the index: value 0 reads x, 1 reads y, and
		/// anything else reads 0 through the indexer's default branch.
		/// </summary>
		public ushort GetElement(Axis2D axis)
		{
			return this[(byte)axis];
		}

		/// <summary>
		/// Returns a copy with one component replaced and leaves the original untouched; (3,
		/// 5).SetComponent(9, 1) gives (3, 9). An index outside 0..1 throws System.Exception.
		/// </summary>
		public ushort2 SetComponent(ushort value, int index)
		{
			switch(index)
			{
				case 0:
					return new ushort2(value, y);

				case 1:
					return new ushort2(x, value);

				default:
					throw new System.Exception("Invalid vector element index");
			}
		}

		/// <summary>
		/// SetX and SetY pass the fixed indices 0 and 1, so they never reach the throwing branch of
		/// SetComponent.
		/// </summary>
		public ushort2 SetX(ushort value)
		{
			return SetComponent(value, 0);
		}

		public ushort2 SetY(ushort value)
		{
			return SetComponent(value, 1);
		}

		/// <summary>
		/// Boxes the ushort read through the indexer; an index out of range gives a boxed 0, not an
		/// exception.
		/// </summary>
		public object GetBoxedElement(int n)
		{
			return this[n];
		}

		/// <summary>
		/// Takes MathX.AvgComponent of the vector as float2 and casts the result back to ushort,
		/// which drops any fraction toward zero. A float result of 2.5 becomes 2, giving (2, 2),
		/// returned as object.
		/// </summary>
		public object GetWithElementsAveraged()
		{
			// Float holds every ushort value exactly, so this conversion loses nothing.
			float2 v = this;
			var avg = (ushort)MathX.AvgComponent(v);
			return new ushort2(avg, avg);
		}

		/// <summary>
		/// Copies the component at index n into both slots; an out-of-range n reads 0 and gives (0,
		/// 0).
		/// </summary>
		public object GetWithAllElementsSetTo(int n)
		{
			var v = this[n];
			return new ushort2(v, v);
		}

		[JsonIgnore]
		public Type ElementType => typeof(ushort);

		/// <summary>
		/// Both JSON libraries build instances through this constructor, matching parameters x and
		/// y to the "x" and "y" properties; a property missing from the input leaves its parameter
		/// at 0.
		/// </summary>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public ushort2(ushort x = 0, ushort y = 0)
		{
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// A struct constructor may assign this, which copies both fields at once.
		/// </summary>
		public ushort2(ushort2 xy)
		{
			this = xy;
		}

		/// <summary>
		/// Explicit interface member that returns the float2 boxed as object; reading Normalized on
		/// a ushort2 variable directly gives the typed float2 instead.
		/// </summary>
		[JsonIgnore]
		object INumericVector.Normalized => Normalized;

		[JsonIgnore]
		public float SqrMagnitude
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Each component is widened to float before multiplying, because ushort * ushort
				// is promoted to int and 65535 * 65535 = 4,294,836,225 exceeds int.MaxValue. Float
				// keeps about 24 bits of mantissa, so very large sums are rounded; (3, 4) gives
				// exactly 25.
				return ((float)x * (float)x + (float)y * (float)y);
			}
		}

		/// <summary>
		/// The vector as float2 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore]
		public float2 Normalized => ((float2)this).Normalized;

		/// <summary>
		/// MathX.Sqrt of SqrMagnitude, so it carries over the float widening and rounding described
		/// there.
		/// </summary>
		[JsonIgnore]
		public float Magnitude
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return MathX.Sqrt(SqrMagnitude);
			}
		}

		/// <summary>
		/// Uses the invariant culture so output does not vary with the machine's locale; (3, 5)
		/// becomes "[3; 5]".
		/// </summary>
		public override string ToString()
		{
			return ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public string ToString(IFormatProvider provider)
		{
			return $"[{ToStringBase(provider)}]";
		}

		/// <summary>
		/// Produces the text without brackets; a space always follows the separator, so separator
		/// "," gives "3, 5".
		/// </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";")
		{
			return $"{x.ToString(provider)}{separator} {y.ToString(provider)}";
		}

		/// <summary>
		/// ushort.ToString(string) formats with the current culture, unlike the parameterless
		/// ToString; format "D3" on (3, 5) gives "[003; 005]".
		/// </summary>
		public string ToString(string elementFormat)
		{
			return $"[{ToStringBase(elementFormat)}]";
		}

		public string ToStringBase(string elementFormat, string separator = ";")
		{
			return $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}";
		}

		public string ToString(string elementFormat, IFormatProvider provider)
		{
			return $"[{ToStringBase(elementFormat, provider)}]";
		}

		/// <summary>
		/// The most specific overload: both the element format and the provider are forwarded to
		/// each component's ToString.
		/// </summary>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
		{
			return $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}";
		}

		/// <summary>
		/// Builds C# source text for a constructor call; a non-null overrideType replaces the type
		/// name, and each component is rendered by PrimitiveCodeHelper.ToCodeLiteral.
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{
			return $"new {overrideType ?? "ushort2"}({PrimitiveCodeHelper.ToCodeLiteral(x)}, {PrimitiveCodeHelper.ToCodeLiteral(y)})";
		}

		/// <summary>
		/// Parses pieces 0 and 1 from ExtractElements with ushort.Parse, which throws on text that
		/// is not an integer or lies outside 0..65535, such as "-1" or "70000".
		/// </summary>
		public static ushort2 Parse(string s)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ushort2(ushort.Parse(elements[0]), ushort.Parse(elements[1]));
		}

		public static ushort2 Parse(string s, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ushort2(ushort.Parse(elements[0], provider), ushort.Parse(elements[1], provider));
		}

		/// <summary>
		/// The Parse overloads differ only in which of NumberStyles and IFormatProvider they
		/// forward to each ushort.Parse call.
		/// </summary>
		public static ushort2 Parse(string s, System.Globalization.NumberStyles style)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ushort2(ushort.Parse(elements[0], style), ushort.Parse(elements[1], style));
		}

		public static ushort2 Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new ushort2(ushort.Parse(elements[0], style, provider), ushort.Parse(elements[1], style, provider));
		}

		/// <summary>
		/// Returns false when ExtractElements returns null or when either piece fails
		/// ushort.TryParse. The &amp;&amp; stops at the first failure, so y is parsed only after x
		/// succeeds, and a piece reading "-1" makes the whole call fail.
		/// </summary>
		public static bool TryParse(string s, out ushort2 val)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if(elements == null)
			{
				// default(ushort2) is (0, 0), the same as Zero, so callers must check the bool
				// result rather than val to tell a failure from parsed zeros.
				val = default;
				return false;
			}
			if(ushort.TryParse(elements[0], out var x) && ushort.TryParse(elements[1], out var y))
			{
				val = new ushort2(x, y);
				return true;
			}
			else
			{
				val = default;
				return false;
			}
		}

		/// <summary>
		/// Same flow as the overload above, with the style and provider passed to both
		/// ushort.TryParse calls.
		/// </summary>
		public static bool TryParse(string s, System.Globalization.NumberStyles numberStyles, IFormatProvider formatProvider, out ushort2 val)
		{
			var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if(elements == null)
			{
				val = default;
				return false;
			}
			if(ushort.TryParse(elements[0], numberStyles, formatProvider, out var x) && ushort.TryParse(elements[1], numberStyles, formatProvider, out var y))
			{
				val = new ushort2(x, y);
				return true;
			}
			else
			{
				val = default;
				return false;
			}
		}


		/// <summary>
		/// Keeps each component whose mask flag is true and replaces the rest with masked, which
		/// defaults to 0; (3, 5).Mask(new bool2(true, false), 9) gives (3, 9).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public ushort2 Mask(bool2 mask, ushort masked = default(ushort))
		{
			return new ushort2(mask.x ? x : masked, mask.y ? y : masked);
		}

		/// <summary>
		/// Same selection, but each rejected component comes from the matching component of masked,
		/// which in passes by readonly reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public ushort2 Mask(bool2 mask, in ushort2 masked)
		{
			return new ushort2(mask.x ? x : masked.x, mask.y ? y : masked.y);
		}

		/// <summary>
		/// Only a boxed ushort2 can match; any other type, including other vector types holding
		/// equal values, returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is ushort2 && Equals((ushort2)other);
		}

		/// <summary>
		/// Typed overload used through IEquatable&lt;ushort2&gt;; compares both components exactly,
		/// with no tolerance, since they are integers.
		/// </summary>
		public bool Equals(ushort2 other)
		{
			return x == other.x && y == other.y;
		}

		/// <summary>
		/// ushort.GetHashCode returns the value itself, so (3, 5) hashes to (3 * 397) ^ 5 = 1191 ^
		/// 5 = 1186, while (5, 3) gives 1986. The largest product, 65535 * 397 = 26,017,395, fits
		/// in int, so unchecked never changes the result here.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				return (x.GetHashCode() * 397) ^ y.GetHashCode();
			}
		}

		/// <summary>
		/// Whole-vector equality returning a single bool, with the same result as Equals(ushort2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in ushort2 a, in ushort2 b)
		{
			return a.x == b.x && a.y == b.y;
		}

		/// <summary>
		/// True when at least one component differs, the exact negation of ==.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in ushort2 a, in ushort2 b)
		{
			return a.x != b.x || a.y != b.y;
		}

		/// <summary>
		/// Comparing with a scalar returns a bool2 with one flag per component, not a single bool;
		/// (3, 5) == 3 gives (true, false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator ==(ushort2 v, ushort n)
		{
			return new bool2(v.x == n, v.y == n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator !=(ushort2 v, ushort n)
		{
			return new bool2(v.x != n, v.y != n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(ushort2 v, ushort n)
		{
			return new bool2(v.x > n, v.y > n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(ushort2 v, ushort n)
		{
			return new bool2(v.x < n, v.y < n);
		}

		/// <summary>
		/// Ordering between vectors is also per component and returns bool2; (3, 5) &gt; (4, 1)
		/// gives (false, true), so two vectors can be neither all-greater nor all-less.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >(ushort2 a, ushort2 b)
		{
			return new bool2(a.x > b.x, a.y > b.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <(ushort2 a, ushort2 b)
		{
			return new bool2(a.x < b.x, a.y < b.y);
		}

		/// <summary>
		/// &gt;= and &lt;= follow the same rule, each component compared on its own against the
		/// scalar or the other vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(ushort2 v, ushort n)
		{
			return new bool2(v.x >= n, v.y >= n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(ushort2 v, ushort n)
		{
			return new bool2(v.x <= n, v.y <= n);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >=(ushort2 a, ushort2 b)
		{
			return new bool2(a.x >= b.x, a.y >= b.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator <=(ushort2 a, ushort2 b)
		{
			return new bool2(a.x <= b.x, a.y <= b.y);
		}

		/// <summary>
		/// Float-to-ushort casts drop the fraction toward zero, so 2.9 becomes 2; in an unchecked
		/// context the language leaves the result unspecified for values outside 0..65535,
		/// including negatives and NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in float2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in double2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		/// <summary>
		/// Implicit because every byte value 0..255 fits in ushort without loss.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ushort2(in byte2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		/// <summary>
		/// In an unchecked context, negative signed components wrap modulo 65536, so sbyte or short
		/// -1 becomes 65535.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in sbyte2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in short2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		/// <summary>
		/// Wider integers keep only their low 16 bits when unchecked: int 70000 becomes 4464 (70000
		/// - 65536), and -1 becomes 65535.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in int2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in uint2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in long2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		/// <summary>
		/// ulong components likewise keep their low 16 bits, so 65536 becomes 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in ulong2 v)
		{
			return new ushort2((ushort)v.x, (ushort)v.y);
		}

		/// <summary>
		/// Implicit widening to a vector with more components; the added components are 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ushort3(in ushort2 v)
		{
			return new ushort3(v.x, v.y, 0);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ushort4(in ushort2 v)
		{
			return new ushort4(v.x, v.y, 0, 0);
		}

		/// <summary>
		/// Swizzle properties share one naming scheme: each letter names the source component
		/// placed at that position, and an underscore puts default(ushort), which is 0, there.
		/// Every one is JsonIgnore and hidden from the debugger, and each builds a new vector.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 xx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(x, x);
			}
		}

		/// <summary>
		/// Swaps the components: (3, 5).yx is (5, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 yx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(y, x);
			}
		}

		/// <summary>
		/// A leading underscore zeroes the first slot: (3, 5)._x is (0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 _x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(default(ushort), x);
			}
		}

		/// <summary>
		/// Returns a copy equal to this vector.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 xy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(x, y);
			}
		}

		/// <summary>
		/// Copies y into both slots, the same result as GetWithAllElementsSetTo(1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 yy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 _y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(default(ushort), y);
			}
		}

		/// <summary>
		/// Keeps x in place and zeroes y: (3, 5).x_ is (3, 0), the same as Mask(new bool2(true,
		/// false)).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 x_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort2 y_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort2(y, default(ushort));
			}
		}

		/// <summary>
		/// Three-component swizzles build ushort3 with the same letter and underscore scheme; for
		/// (3, 5), xxx is (3, 3, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 xxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, x, x);
			}
		}

		/// <summary>
		/// Starts with y and repeats x: (3, 5).yxx is (5, 3, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 yxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 _xx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 xyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 yyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 _yx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 x_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 y_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, default(ushort), x);
			}
		}

		/// <summary>
		/// Two zero slots, then x: (3, 5).__x is (0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 __x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 xxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 yxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 _xy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 xyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, y, y);
			}
		}

		/// <summary>
		/// Broadcasts y: (3, 5).yyy is (5, 5, 5).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 yyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 _yy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 x_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 y_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 __y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 xx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 yx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 _x_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), x, default(ushort));
			}
		}

		/// <summary>
		/// A trailing underscore zeroes the last slot: (3, 5).xy_ is (3, 5, 0), the same as the
		/// implicit ushort3 conversion.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 xy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 yy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 _y_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(default(ushort), y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 x__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(x, default(ushort), default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort3 y__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort3(y, default(ushort), default(ushort));
			}
		}

		/// <summary>
		/// Four-component swizzles build ushort4 with the same scheme; for (3, 5), xxxx is (3, 3,
		/// 3, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xxxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yxxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _xxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xyxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yyxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _yxx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x_xx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y_xx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), x, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 __xx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), x, x);
			}
		}

		/// <summary>
		/// Places y third among copies of x: (3, 5).xxyx is (3, 3, 5, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xxyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yxyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _xyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xyyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yyyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _yyx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x_yx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y_yx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 __yx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), y, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xx_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yx_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _x_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xy_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yy_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _y_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x__x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y__x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), default(ushort), x);
			}
		}

		/// <summary>
		/// Only the last slot carries data: (3, 5).___x is (0, 0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 ___x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), default(ushort), x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xxxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yxxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _xxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, x, y);
			}
		}

		/// <summary>
		/// Repeats the pair twice: (3, 5).xyxy is (3, 5, 3, 5).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xyxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yyxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _yxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x_xy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y_xy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 __xy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), x, y);
			}
		}

		/// <summary>
		/// Doubles each component in order: (3, 5).xxyy is (3, 3, 5, 5).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xxyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yxyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _xyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xyyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yyyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _yyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x_yy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y_yy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 __yy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), y, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, default(ushort), y);
			}
		}

		/// <summary>
		/// Interleaves zeros before each component: (3, 5)._x_y is (0, 3, 0, 5).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _x_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _y_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), default(ushort), y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 ___y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), default(ushort), y);
			}
		}

		/// <summary>
		/// These swizzles leave the fourth slot at 0: (3, 5).xxx_ is (3, 3, 3, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xxx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yxx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _xx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xyx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yyx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _yx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x_x_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y_x_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 __x_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), x, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xxy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yxy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _xy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xyy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yyy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _yy_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, y, default(ushort));
			}
		}

		/// <summary>
		/// Interleaves zeros after each component: (3, 5).x_y_ is (3, 0, 5, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x_y_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y_y_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, default(ushort), y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 __y_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), default(ushort), y, default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xx__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, x, default(ushort), default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yx__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, x, default(ushort), default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _x__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), x, default(ushort), default(ushort));
			}
		}

		/// <summary>
		/// Same result as the implicit ushort4 conversion, which also pads the last two slots with
		/// 0: (3, 5).xy__ is (3, 5, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 xy__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, y, default(ushort), default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 yy__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(y, y, default(ushort), default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 _y__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(default(ushort), y, default(ushort), default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 x___
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ushort4(x, default(ushort), default(ushort), default(ushort));
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ushort4 y___
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Moves y to the first slot and zeroes the rest: (3, 5).y___ is (5, 0, 0, 0).
				return new ushort4(y, default(ushort), default(ushort), default(ushort));
			}
		}
	}
}
