/*
 * Provides an immutable vector of three floats with indexed and named component access,
 * per-component arithmetic and comparison operators, conversions to and from related vector types,
 * text formatting and parsing, and swizzle properties. Every member reads the readonly x, y and z
 * fields and returns a new value, so nothing changes an existing vector and the only shared state
 * is immutable static data. Integer scalar operands are widened to float, while double operands
 * widen the whole result to double3. For JSON, the X, Y and Z properties and the attributed
 * constructor carry the data, and computed properties are marked JsonIgnore.
 */
using System;
using System.Buffers;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A struct representing a vector containing three float values
	/// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public readonly partial struct float3 : IVector<float>, IVector, IEquatable<float3>, IFormattable, INumericVector
	{
		/// <summary>
		/// DIMENSIONS is the element count passed to PrimitivesUtility.ExtractElements by every
		/// Parse and TryParse overload, and the value Dimensions reports. The indexer, SetComponent
		/// and the positional reads of parsed items all hard-code indices 0, 1 and 2, so they must
		/// agree with this count.
		/// </summary>
		public const int DIMENSIONS = 3;
		/// <summary>
		/// "System.Single" is the runtime full name of the C# float type, so this string names in
		/// text form the same type that BASE_TYPE and ElementType hold.
		/// </summary>
		public const string BASE_TYPENAME = "System.Single";
		/// <summary>
		/// Evaluated once when the type is initialized and shared by all instances; it is the same
		/// Type object that ElementType returns.
		/// </summary>
		public static readonly System.Type BASE_TYPE = typeof(float);

		/// <summary>
		/// These static members are expression-bodied properties rather than stored fields, so each
		/// access builds a fresh vector and no caller can change the value a later caller receives.
		/// Zero matches default(float3) in every component.
		/// </summary>
		public static float3 Zero => new float3(0, 0, 0);
		/// <summary>
		/// One has every component equal to 1, so its Magnitude is sqrt(3), not 1; UnitDiagonal
		/// below is its normalized form.
		/// </summary>
		public static float3 One => new float3(1, 1, 1);
		/// <summary>
		/// MinValue holds the most negative finite float, about -3.4e38, in each component, not the
		/// smallest positive float; MaxValue mirrors it at about +3.4e38.
		/// </summary>
		public static float3 MinValue => new float3(float.MinValue, float.MinValue, float.MinValue);
		public static float3 MaxValue => new float3(float.MaxValue, float.MaxValue, float.MaxValue);
		/// <summary>
		/// Under the equality operators and Equals, NaN is unequal to everything, including another
		/// NaN vector and itself, so detect it with IsNaN rather than ==.
		/// </summary>
		public static float3 NaN => new float3(float.NaN, float.NaN, float.NaN);
		/// <summary>
		/// IsInfinity reports true for both PositiveInfinity and NegativeInfinity, because it
		/// checks each component for either sign.
		/// </summary>
		public static float3 PositiveInfinity => new float3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
		/// <summary>
		/// NegativeInfinity lies below every finite float, including MinValue; its SqrMagnitude is
		/// positive infinity because each square is positive.
		/// </summary>
		public static float3 NegativeInfinity => new float3(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity);
		/// <summary>
		/// The six direction vectors are unit vectors along one axis: z for Forward and Backward, y
		/// for Up and Down, x for Right and Left. Their Magnitude is exactly 1, so normalizing any
		/// of them returns the same components.
		/// </summary>
		public static float3 Forward => new float3(0, 0, 1);
		public static float3 Backward => new float3(0, 0, -1);
		/// <summary>
		/// Up and Down lie on y, so the explicit float2 conversion, which keeps x and y, preserves
		/// them, while Forward and Backward become all zeros there.
		/// </summary>
		public static float3 Up => new float3(0, 1, 0);
		public static float3 Down => new float3(0, -1, 0);
		public static float3 Right => new float3(1, 0, 0);
		public static float3 Left => new float3(-1, 0, 0);
        /// <summary>
        /// The long decimal literal is rounded to the nearest representable float when compiled,
        /// giving about 0.33333334. Digits beyond roughly the ninth significant one have no effect
        /// on the stored constant.
        /// </summary>
        public const float COMPONENT_RATIO = 0.333333333333333333333333333333333333333333333333333333331f;
		/// <summary>
		/// Computed once during static initialization by normalizing One. Magnitude is sqrt(3),
		/// about 1.7320508, so each component is about 0.57735. One is a property rather than a
		/// static field, so this initializer cannot read a not-yet-initialized zero value, whatever
		/// the field order.
		/// </summary>
		public static readonly float3 UnitDiagonal = One.Normalized;

		/// <summary>
		/// These three readonly fields are the entire state of a vector. Because the struct and its
		/// fields are readonly, they are assigned only in the constructor, and members such as SetX
		/// or SetComponent return a new vector instead of altering this one.
		/// </summary>
		public readonly float x;
		public readonly float y;
		public readonly float z;

		/// <summary>
		/// Serializers work through these properties, not the fields. The struct uses Newtonsoft's
		/// OptIn mode, so only members marked JsonProperty are written, and System.Text.Json takes
		/// the lowercase names from JsonPropertyName. On reading, both libraries use the
		/// constructor marked as JSON constructor, whose parameters x, y and z match these names.
		/// DebuggerBrowsable Never keeps them out of debugger views, so each component appears
		/// there only once, as its field.
		/// </summary>
		[JsonPropertyName("x")][Newtonsoft.Json.JsonProperty("x")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public float X => x;
		[JsonPropertyName("y")][Newtonsoft.Json.JsonProperty("y")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public float Y => y;
		[JsonPropertyName("z")][Newtonsoft.Json.JsonProperty("z")][DebuggerBrowsable(DebuggerBrowsableState.Never)] public float Z => z;

		/// <summary>
		/// Marked JsonIgnore like every other computed property here, so System.Text.Json output
		/// holds only the x, y and z members.
		/// </summary>
		[JsonIgnore] public int Dimensions => DIMENSIONS;

		/// <inheritdoc />
		public float this[int n]
		{
			// The getter maps index 0 to x, 1 to y and 2 to z through a switch. AggressiveInlining
			// asks the JIT to inline it at call sites such as GetElement and GetBoxedElement.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch (n)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
					// Any index outside 0 to 2, negative ones included, yields 0 rather than
					// throwing: this[3] and this[-1] are both 0. SetComponent throws for the same
					// indices, so reads and writes treat a bad index differently.
					default: return 0;
				}
			}
		}
		/// <summary>
		/// Forwards to the indexer and therefore shares its rule that an out-of-range index returns
		/// 0.
		/// </summary>
		public float GetElement(int index) => this[index];
		/// <summary>
		/// The Axis3D value is cast to byte and used as an index, so the lookup depends on the
		/// enum's underlying numbers being 0, 1 and 2 for the three axes. Any value that is 3 or
		/// more after the cast reads 0.
		/// </summary>
		public float GetElement(Axis3D axis) => this[(byte)axis];

		/// <summary>
		/// Returns a copy with one component replaced and leaves the receiver untouched. The
		/// argument order is value first, then index: (1, 2, 3).SetComponent(9, 1) gives (1, 9, 3).
		/// </summary>
		public float3 SetComponent(float value, int index)
		{
			switch (index)
			{
				// Each case copies the two untouched components from the receiver and puts value
				// in the slot that index names.
				case 0: return new float3(value, y, z);
				case 1: return new float3(x, value, z);
				case 2: return new float3(x, y, value);
				// Indices outside 0 to 2 throw a plain System.Exception, not an
				// ArgumentOutOfRangeException, so a catch block written for argument exceptions
				// will not intercept it.
				default: throw new Exception($"Invalid vector element index");
			}
		}
		/// <summary>
		/// Like SetComponent, these return a new vector, so the result must be assigned; calling
		/// v.SetX(5) on its own leaves v unchanged.
		/// </summary>
		public float3 SetX(float value) => SetComponent(value, 0);
		public float3 SetY(float value) => SetComponent(value, 1);
		public float3 SetZ(float value) => SetComponent(value, 2);

		/// <inheritdoc />
		public object GetBoxedElement(int n) => this[n];
		/// <summary>
		/// Takes the single value that MathX.AvgComponent produces for this vector, copies it into
		/// all three components, and returns the result boxed as object for callers that use the
		/// vector through the non-generic interfaces.
		/// </summary>
		public object GetWithElementsAveraged() { var v = MathX.AvgComponent(this); return new float3(v, v, v); }
		/// <summary>
		/// Copies component n into all three slots: for (1, 2, 3) and n = 2 the result is (3, 3,
		/// 3). Because the indexer returns 0 for a bad index, n = 5 gives (0, 0, 0) rather than an
		/// error. The result is boxed.
		/// </summary>
		public object GetWithAllElementsSetTo(int n) { var v = this[n]; return new float3(v, v, v); }
		/// <summary>
		/// Returns the same Type as BASE_TYPE; JsonIgnore keeps it out of serialized output.
		/// </summary>
		[JsonIgnore] public Type ElementType => typeof(float);

		/// <summary>
		/// Create a vector.
		/// </summary>
		/// <param name="x">X component.</param>
		/// <param name="y">Y components.</param>
		/// <param name="z">Z component.</param>
        [JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public float3(float x = 0, float y = 0, float z = 0) { this.x = x; this.y = y; this.z = z; }

		/// <summary>
		/// Create a vector.
		/// </summary>
		/// <param name="xyz">Vector to copy individual components from.</param>
		public float3(float3 xyz) : this(xyz.x, xyz.y, xyz.z) { }
		/// <summary>
		/// Builds a vector from a float2 that supplies x and y plus a separate z, so a float2 (1,
		/// 2) with z = 3 gives (1, 2, 3). The float2 is passed by readonly reference.
		/// </summary>
		public float3(in float2 xy, float z) : this(xy.x, xy.y, z) { }
		/// <summary>
		/// Mirror of the previous overload: x comes first and the float2 supplies y and z, so x = 1
		/// with (2, 3) gives (1, 2, 3).
		/// </summary>
		public float3(float x, in float2 yz) : this(x, yz.x, yz.y) { }

		/// <summary>
		/// An explicit interface implementation, reachable only through INumericVector. It boxes
		/// the result of the public Normalized property, so both follow the same rules.
		/// </summary>
		[JsonIgnore] object INumericVector.Normalized => Normalized;

		/// <summary>
		/// The sum of squares without a square root, so (1, 2, 2) gives 9. Comparing two
		/// SqrMagnitude values orders vectors by length without taking a root. The sum is computed
		/// in float: a component above about 1.8e19 squares to Infinity, and one below about 1e-23
		/// squares to 0, so (1e-23, 0, 0) reports 0.
		/// </summary>
		[JsonIgnore] public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return x * x + y * y + z * z; } }
		/// <summary>
		/// The MathX.Sqrt of SqrMagnitude, so (1, 2, 2) gives 3. Normalized divides by this value:
		/// (3, 4, 0) has SqrMagnitude 25 and Magnitude 5 and normalizes to (0.6, 0.8, 0). When
		/// SqrMagnitude has already overflowed to Infinity, the root is taken of Infinity rather
		/// than of the true sum.
		/// </summary>
		[JsonIgnore] public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return MathX.Sqrt(SqrMagnitude); } }
		/// <summary>
		/// This vector divided by its Magnitude. A zero vector has no direction and gives Zero
		/// instead of NaN components.
		/// </summary>
		[JsonIgnore] public float3 Normalized { get { var m = Magnitude; return m == 0 ? Zero : this / m; } }

		/// <summary>
		/// True when any single component is NaN, for example (1, NaN, 3). Every equality
		/// comparison with NaN is false, so this property is the way to detect it.
		/// </summary>
		[JsonIgnore] public bool IsNaN { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return float.IsNaN(x) || float.IsNaN(y) || float.IsNaN(z); } }
		/// <summary>
		/// True when any component is positive or negative infinity. NaN does not count as
		/// infinite, so the NaN vector reports IsNaN true and IsInfinity false.
		/// </summary>
		[JsonIgnore] public bool IsInfinity { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return float.IsInfinity(x) || float.IsInfinity(y) || float.IsInfinity(z); } }

		/// <summary>
		/// Uniform means x is within t of y and y is within t of z, where t is the tolerance scaled
		/// by the smallest component's magnitude. x and z may therefore differ by up to 2t.
		/// </summary>
		public bool IsUniform(float tolerance = 1e-05f)
		{
			// The tolerance is relative: t scales with the absolute value of the smallest
			// component, chosen by signed value before Abs. For (100, 100.0005, 100.001) with the
			// default 1e-5, t is about 0.001 and both adjacent gaps are about 0.0005, so the
			// vector counts as uniform. When the smallest component is 0, t is 0 and only exactly
			// equal components pass: (0, 0, 0) is uniform, (0, 1e-9, 1e-9) is not. For (-50, 10,
			// 10), t is 50 times the tolerance.
			var t = MathX.Abs(MathX.Min(x, y, z)) * tolerance;
			// A NaN in any component makes these comparisons false, so such a vector is never
			// uniform.
			return MathX.Abs(x - y) <= t && MathX.Abs(y - z) <= t;
		}

		/// <summary>
		/// Uses an absolute tolerance per component, unlike the relative one in IsUniform: (1, 2,
		/// 3) against (1.05, 2, 3) is true with tolerance 0.1 and false with 0.01. The test is a
		/// strict less-than, so a tolerance of 0 returns false even for identical vectors, and any
		/// NaN component returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool Approximately(in float3 v, float tolerance) => MathX.Abs(x - v.x) < tolerance && MathX.Abs(y - v.y) < tolerance && MathX.Abs(z - v.z) < tolerance;

		/// <summary>
		/// Formats with the invariant culture, so the decimal point is always a period whatever the
		/// machine's settings: (1, 2.5, -3) becomes "[1; 2.5; -3]".
		/// </summary>
		public override string ToString() => ToString(CultureInfo.InvariantCulture);
		/// <summary>
		/// Wraps the ToStringBase text for the given provider in square brackets.
		/// </summary>
		public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
		/// <summary>
		/// Joins the components with the separator followed by one space, without brackets: with
		/// separator "," the vector (1, 2.5, -3) becomes "1, 2.5, -3". The space is always
		/// appended, so a separator that already ends in a space produces two.
		/// </summary>
		public string ToStringBase(IFormatProvider provider, string separator = ";") => x.ToString(provider) + separator + " " + y.ToString(provider) + separator + " " + z.ToString(provider);
		/// <summary>
		/// float.ToString(format) without a provider formats with the current culture, so unlike
		/// the parameterless ToString the decimal separator here follows the machine's settings.
		/// "F2" under the invariant culture gives "[1.00; 2.50; -3.00]".
		/// </summary>
		public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
		/// <summary>
		/// The bracket-free form of the previous overload, with the same current-culture formatting
		/// and separator-plus-space joining.
		/// </summary>
		public string ToStringBase(string elementFormat, string separator = ";") => x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat) + separator + " " + z.ToString(elementFormat);
		/// <summary>
		/// The caller fixes both the element format and the culture, so the same arguments give the
		/// same text on every machine.
		/// </summary>
		public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
		/// <summary>
		/// Each component is formatted with the same format and provider, then the three are joined
		/// with the separator and a space.
		/// </summary>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider) + separator + " " + z.ToString(elementFormat, provider);

		/// <summary>
		/// Builds the text of a C# constructor call for this value. Each component is rendered by
		/// PrimitiveCodeHelper.ToCodeLiteral, and the three are joined by ", ".
		/// </summary>
		public string ToStringConstructor(string overrideType = null)
		{
			// A null overrideType uses the name float3. Passing "Vec" changes only the type name
			// in "new Vec(...)", and the component literals stay the same.
			return $"new {overrideType ?? nameof(float3)}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z)})";
		}

		/// <summary>
		/// Splitting the text into elements is left to PrimitivesUtility.ExtractElements with a
		/// count of three. Each element then goes through float.Parse with the current culture and
		/// the default number styles, which throws FormatException for an element that is not a
		/// number. ToString writes invariant text, so reading it back on a machine that uses a
		/// comma as decimal separator needs the provider overload with
		/// CultureInfo.InvariantCulture.
		/// </summary>
		public static float3 Parse(string s)
		{
			// The extracted elements are read by position: entry 0 into x, 1 into y and 2 into z.
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new float3(float.Parse(items[0]), float.Parse(items[1]), float.Parse(items[2]));
		}

		/// <summary>
		/// The caller's provider decides the decimal and group separators for all three elements;
		/// passing CultureInfo.InvariantCulture reads the output of the parameterless ToString.
		/// </summary>
		public static float3 Parse(string s, IFormatProvider provider)
		{
			// The provider is applied to each of the three elements separately, so all of them
			// must follow the same culture's rules.
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new float3(float.Parse(items[0], provider), float.Parse(items[1], provider), float.Parse(items[2], provider));
		}
		
		/// <summary>
		/// The caller's styles replace the default Float plus AllowThousands styles, still under
		/// the current culture. Under a culture whose group separator is a comma, passing
		/// NumberStyles.Float alone rejects an element such as "1,000".
		/// </summary>
		public static float3 Parse(string s, NumberStyles style)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new float3(float.Parse(items[0], style), float.Parse(items[1], style), float.Parse(items[2], style));
		}

		/// <summary>
		/// Combines both options: the styles and the provider apply to every element.
		/// </summary>
		public static float3 Parse(string s, NumberStyles style, IFormatProvider provider)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new float3(float.Parse(items[0], style, provider), float.Parse(items[1], style, provider), float.Parse(items[2], style, provider));
		}


		/// <summary>
		/// When ExtractElements returns null, the method reports failure with a zero vector and
		/// never reaches float.TryParse.
		/// </summary>
		public static bool TryParse(string s, out float3 val)
		{
			// ExtractElements is called once, and its null result is the only failure checked
			// before number parsing.
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = new float3(); return false; }
            // The non-short-circuit & runs all three TryParse calls even after one fails. C#
            // definite-assignment rules need this: with &&, y and z could not be proven assigned
            // before they are used below.
            var success = float.TryParse(items[0], out float x) & float.TryParse(items[1], out float y) & float.TryParse(items[2], out float z);
			// On any failure the result is default, (0, 0, 0), so components that did parse are
			// dropped: if only the second element is bad, the valid first and third values are not
			// kept.
			val = success ? new float3(x, y, z) : default;
			return success;
		}

		/// <summary>
		/// Same flow as the overload above, except every element is parsed with the caller's number
		/// styles and format provider instead of the current culture's defaults.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out float3 val)
		{
			var items = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (items == null) { val = new float3(); return false; }
            // Again & keeps all three parses running so that x, y and z are definitely assigned
            // whatever the outcome.
            var success = float.TryParse(items[0], numberStyles, formatProvider, out float x) & float.TryParse(items[1], numberStyles, formatProvider, out float y) & float.TryParse(items[2], numberStyles, formatProvider, out float z);
			val = success ? new float3(x, y, z) : default;
			return success;
		}

		/// <summary>
		/// Keeps each component whose mask flag is true and replaces the others with the single
		/// masked value: (1, 2, 3) with mask (true, false, true) gives (1, 0, 3), or (1, 7, 3) when
		/// masked is 7.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public float3 Mask(bool3 mask, float masked = 0) => new float3(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked);
		/// <summary>
		/// The same selection, but each cleared component takes the matching component of another
		/// vector: (1, 2, 3) masked by (false, true, false) with (9, 8, 7) gives (9, 2, 7).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public float3 Mask(bool3 mask, in float3 masked) => new float3(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z);

		/// <summary>
		/// Negate the specified vector.
		/// </summary>
		/// <param name="v">Vector to negate.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v) => new float3(-v.x, -v.y, -v.z);

		/// <summary>
		/// Adds component by component, so (1, 2, 3) + (4, 5, 6) = (5, 7, 9), with both operands
		/// passed by readonly reference. Each sum is rounded to float separately, and a sum beyond
		/// float range becomes Infinity rather than throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 a, in float3 b) => new float3(a.x + b.x, a.y + b.y, a.z + b.z);
		/// <summary>
		/// Returns the same sum as the + operator but takes both operands by ref. It only reads
		/// them, and ref means callers must pass variables, not expressions such as a + b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 Add(ref float3 a, ref float3 b) => new float3(a.x + b.x, a.y + b.y, a.z + b.z);
		/// <summary>
		/// Adds one scalar to every component: (1, 2, 3) + 10 = (11, 12, 13).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, float n) => new float3(v.x + n, v.y + n, v.z + n);
		/// <summary>
		/// Addition commutes here, so 10 + (1, 2, 3) also gives (11, 12, 13).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(float n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// A double operand widens each float component to double and returns a double3, so v + 0.5
		/// with an unsuffixed literal produces a double3. Write 0.5f to stay in float3, or convert
		/// back explicitly, which rounds each component to float.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator +(in float3 v, double n) => new double3(v.x + n, v.y + n, v.z + n);
		/// <summary>
		/// The same widening with the double on the left, again producing a double3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator +(double n, in float3 v) => new double3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// Integer operands are converted to float before the addition under C# numeric promotion,
		/// and every byte value converts exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, byte n) => new float3(v.x + n, v.y + n, v.z + n);
		/// <summary>
		/// A byte on the left gives the same sum as one on the right.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(byte n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// A negative sbyte lowers each component: (1, 2, 3) + (sbyte)-1 = (0, 1, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, sbyte n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(sbyte n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// Every ushort and short value fits exactly in a float, so the only rounding is in the
		/// addition itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, ushort n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(ushort n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, short n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(short n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// An int converts to float exactly only up to 16777216 in magnitude. Beyond that it is
		/// rounded first, so adding 16777217 adds 16777216.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, int n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(int n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// uint follows the same conversion rule. The sum is computed in float, so no unsigned
		/// wrap-around occurs.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, uint n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(uint n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// Adding a long uses the implicit long-to-float conversion, which rounds large values to
		/// float precision before the addition.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, long n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(long n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
		/// <summary>
		/// A ulong converts to a non-negative float, so adding ulong.MaxValue adds about 1.8e19.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(in float3 v, ulong n) => new float3(v.x + n, v.y + n, v.z + n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator +(ulong n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);

		/// <summary>
		/// Subtracts b from a component by component: (5, 7, 9) - (4, 5, 6) = (1, 2, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 a, in float3 b) => new float3(a.x - b.x, a.y - b.y, a.z - b.z);
		/// <summary>
		/// The ref-taking counterpart of the subtraction operator. Operand order matters: it
		/// returns a minus b.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 Subtract(ref float3 a, ref float3 b) => new float3(a.x - b.x, a.y - b.y, a.z - b.z);
		/// <summary>
		/// Subtracts one scalar from every component: (11, 12, 13) - 10 = (1, 2, 3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, float n) => new float3(v.x - n, v.y - n, v.z - n);
		/// <summary>
		/// With the scalar on the left, each component is subtracted from it, so the order is
		/// reversed: 10 - (1, 2, 3) = (9, 8, 7).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(float n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// A double operand makes the difference a double3, as with addition.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator -(in float3 v, double n) => new double3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator -(double n, in float3 v) => new double3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// The subtraction happens in float, so the result may go negative without any byte
		/// underflow: (1, 1, 1) - (byte)5 = (-4, -4, -4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, byte n) => new float3(v.x - n, v.y - n, v.z - n);
		/// <summary>
		/// The byte on the left is the minuend: (byte)5 - (1, 2, 3) = (4, 3, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(byte n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// Subtracting a negative sbyte raises each component: (1, 2, 3) - (sbyte)-3 = (4, 5, 6).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, sbyte n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(sbyte n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, ushort n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(ushort n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, short n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(short n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// An int larger than 16777216 in magnitude is rounded when it is converted to float,
		/// before the subtraction.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, int n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(int n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// No unsigned wrap-around occurs: (0, 0, 0) - 5u is (-5, -5, -5), because the uint is
		/// converted to float first.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, uint n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(uint n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, long n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(long n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
		/// <summary>
		/// A ulong is converted to float first, so very large values lose their low digits before
		/// the subtraction.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(in float3 v, ulong n) => new float3(v.x - n, v.y - n, v.z - n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator -(ulong n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);

		/// <summary>
		/// Multiplies component by component, which is neither a dot nor a cross product: (1, 2, 3)
		/// * (4, 5, 6) = (4, 10, 18).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 a, in float3 b) => new float3(a.x * b.x, a.y * b.y, a.z * b.z);
		/// <summary>
		/// The ref-taking counterpart of the component-wise product; it reads a and b without
		/// writing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 Multiply(ref float3 a, ref float3 b) => new float3(a.x * b.x, a.y * b.y, a.z * b.z);
		/// <summary>
		/// Scales every component: (1, 2, 3) * 2 = (2, 4, 6). Products beyond float range become
		/// Infinity, so MaxValue * 2 gives PositiveInfinity in every component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, float n) => new float3(v.x * n, v.y * n, v.z * n);
		/// <summary>
		/// With the scalar on the left the product is the same, since float multiplication
		/// commutes.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(float n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		/// <summary>
		/// Multiplying by a double, such as an unsuffixed literal 0.5, yields a double3 rather than
		/// a float3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator *(in float3 v, double n) => new double3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator *(double n, in float3 v) => new double3(n * v.x, n * v.y, n * v.z);
		/// <summary>
		/// Multiplying by a zero byte gives zero for finite components, but an infinite component
		/// times 0 is NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, byte n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(byte n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		/// <summary>
		/// A negative sbyte flips each component's sign: (1, -2, 3) * (sbyte)-1 = (-1, 2, -3).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, sbyte n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(sbyte n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, ushort n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(ushort n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, short n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(short n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		/// <summary>
		/// The int is rounded to float first when its magnitude exceeds 16777216, then multiplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, int n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(int n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, uint n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(uint n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, long n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(long n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
		/// <summary>
		/// The ulong is converted to float, so large factors can overflow: (1e20, 0, 0) *
		/// ulong.MaxValue gives (Infinity, 0, 0), since 1e20 times about 1.8e19 exceeds float
		/// range.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(in float3 v, ulong n) => new float3(v.x * n, v.y * n, v.z * n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator *(ulong n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);

		/// <summary>
		/// Divides component by component with float division, so a zero divisor never throws: (4,
		/// 9, 8) / (2, 3, 0) = (2, 3, Infinity), and a 0 / 0 component becomes NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 a, in float3 b) => new float3(a.x / b.x, a.y / b.y, a.z / b.z);
		/// <summary>
		/// The ref-taking counterpart, returning a divided by b component by component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 Divide(ref float3 a, ref float3 b) => new float3(a.x / b.x, a.y / b.y, a.z / b.z);
		/// <summary>
		/// Divides every component by the scalar: (2, 4, 6) / 2 = (1, 2, 3). Dividing by 0 gives an
		/// infinity with each component's sign, and NaN for components that are themselves zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, float n) => new float3(v.x / n, v.y / n, v.z / n);
		/// <summary>
		/// Here the scalar is the dividend, giving per-component quotients such as 1 / (2, 4, 0.5)
		/// = (0.5, 0.25, 2). A zero component yields Infinity.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(float n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		/// <summary>
		/// A double divisor widens the result to double3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator /(in float3 v, double n) => new double3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator /(double n, in float3 v) => new double3(n / v.x, n / v.y, n / v.z);
		/// <summary>
		/// This is float division, not integer division: (1, 1, 1) / (byte)2 = (0.5, 0.5, 0.5), and
		/// a zero byte gives infinities instead of a DivideByZeroException.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, byte n) => new float3(v.x / n, v.y / n, v.z / n);
		/// <summary>
		/// The byte is converted to float and divided by each component: (byte)6 / (1, 2, 3) = (6,
		/// 3, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(byte n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, sbyte n) => new float3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(sbyte n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, ushort n) => new float3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(ushort n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, short n) => new float3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(short n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		/// <summary>
		/// The quotient is not truncated toward zero as in int arithmetic: (7, 7, 7) / 2 = (3.5,
		/// 3.5, 3.5).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, int n) => new float3(v.x / n, v.y / n, v.z / n);
		/// <summary>
		/// The int dividend is converted to float for each component: 12 / (1, 2, 3) = (12, 6, 4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(int n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, uint n) => new float3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(uint n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		/// <summary>
		/// A long divisor is rounded to float first, so large values lose precision before the
		/// division.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, long n) => new float3(v.x / n, v.y / n, v.z / n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(long n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(in float3 v, ulong n) => new float3(v.x / n, v.y / n, v.z / n);
		/// <summary>
		/// The ulong dividend is converted to float, so ulong.MaxValue acts as about 1.8e19.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator /(ulong n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);

		/// <summary>
		/// Takes the remainder component by component using a truncated quotient, so each result
		/// has the sign of the left operand: (-7, 7, 5.5) % (3, 3, 3) = (-1, 1, 2.5). A zero
		/// divisor yields NaN rather than an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 a, in float3 b) => new float3(a.x % b.x, a.y % b.y, a.z % b.z);
		/// <summary>
		/// The ref-taking counterpart of the component-wise remainder.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 Modulo(ref float3 a, ref float3 b) => new float3(a.x % b.x, a.y % b.y, a.z % b.z);
		/// <summary>
		/// Takes every component modulo the scalar: (5, 6, 7) % 4 = (1, 2, 3). An infinite
		/// component gives NaN.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, float n) => new float3(v.x % n, v.y % n, v.z % n);
		/// <summary>
		/// Here the scalar is the dividend: 10 % (3, 4, 6) = (1, 2, 4).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(float n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// A double operand widens the remainder to a double3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator %(in float3 v, double n) => new double3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator %(double n, in float3 v) => new double3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// A float remainder by a zero byte produces NaN components, not an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, byte n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(byte n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// The sign of an sbyte divisor does not affect the result: (-7, 7, 5) % (sbyte)-3 = (-1,
		/// 1, 2).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, sbyte n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(sbyte n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, ushort n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(ushort n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, short n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(short n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// The int is converted to float and the remainder is computed in float, so fractional
		/// parts survive: (7.5, 8, 9) % 2 = (1.5, 0, 1).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, int n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(int n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, uint n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(uint n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, long n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(long n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
		/// <summary>
		/// A ulong divisor is converted to float before the remainder is taken, with the usual
		/// rounding for large values.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(in float3 v, ulong n) => new float3(v.x % n, v.y % n, v.z % n);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float3 operator %(ulong n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);


		/// <summary>
		/// Only a boxed float3 can compare equal. Any other type, including a double3 holding the
		/// same values, or null gives false.
		/// </summary>
		public override bool Equals(object other) => other is float3 && Equals((float3)other);
		/// <summary>
		/// Exact per-component float equality with no tolerance: 0 and -0 count as equal, while a
		/// vector with a NaN component is unequal to every vector, itself included. Approximately
		/// gives a tolerant comparison.
		/// </summary>
		public bool Equals(float3 other) => x == other.x && y == other.y && z == other.z;
		/// <summary>
		/// Mixes the three component hashes in x, y, z order into one int.
		/// </summary>
		public override int GetHashCode()
		{
			// unchecked makes the integer multiplications wrap on overflow instead of throwing
			// when the project compiles with overflow checking.
			unchecked
			{
				// Multiplying the running hash by 397 before each xor makes position matter, so
				// (1, 2, 3) and (3, 2, 1) generally hash differently even though they hold the
				// same values.
				var hashCode = (x.GetHashCode() * 397) ^ y.GetHashCode();
				return (hashCode * 397) ^ z.GetHashCode();
			}
		}

		/// <summary>
		/// Equality operator.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in float3 a, in float3 b) => a.x == b.x && a.y == b.y && a.z == b.z;

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="a">Left operand.</param>
		/// <param name="b">Right operand.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in float3 a, in float3 b) => a.x != b.x || a.y != b.y || a.z != b.z;

		/// <summary>
		/// Equality operator.
		/// </summary>
		/// <param name="v">Left operand.</param>
		/// <param name="n">Right operand.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator ==(float3 v, float n) => new bool3(v.x == n, v.y == n, v.z == n);

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="v">Left operand.</param>
		/// <param name="n">Right operand.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator !=(float3 v, float n) => new bool3(v.x != n, v.y != n, v.z != n);

		/// <summary>Component-wise greater than comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >(float3 v, float n) { return new bool3(v.x > n, v.y > n, v.z > n); }
		/// <summary>Component-wise less than comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <(float3 v, float n) { return new bool3(v.x < n, v.y < n, v.z < n); }
		/// <summary>Component-wise greater than comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >(float3 a, float3 b) { return new bool3(a.x > b.x, a.y > b.y, a.z > b.z); }
		/// <summary>Component-wise less than comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <(float3 a, float3 b) { return new bool3(a.x < b.x, a.y < b.y, a.z < b.z); }
		/// <summary>Component-wise greater than or equals comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >=(float3 v, float n) { return new bool3(v.x >= n, v.y >= n, v.z >= n); }
		/// <summary>Component-wise less than or equals comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <=(float3 v, float n) { return new bool3(v.x <= n, v.y <= n, v.z <= n); }
		/// <summary>Component-wise greater than or equals comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator >=(float3 a, float3 b) { return new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z); }
		/// <summary>Component-wise less than or equals comparison</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool3 operator <=(float3 a, float3 b) { return new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z); }

		/// <summary>
		/// Convert between `System.Numerics.Vector3` and `Elements.Core.float3`
		/// </summary>
		public static implicit operator System.Numerics.Vector3(in float3 v) => new System.Numerics.Vector3(v.x, v.y, v.z);
		/// <summary>
		/// Copies X, Y and Z from a System.Numerics.Vector3. Both types store single-precision
		/// components, so the conversion is exact, and because it is implicit in both directions
		/// either type can be passed where the other is expected.
		/// </summary>
		public static implicit operator float3(in System.Numerics.Vector3 v) => new float3(v.X, v.Y, v.Z);

		/// <summary>
		/// Convert between `Renderite.Shared.RenderVector3` and `Elements.Core.float3`
		/// </summary>
		public static implicit operator Renderite.Shared.RenderVector3(in float3 v) => new Renderite.Shared.RenderVector3(v.x, v.y, v.z);
		/// <summary>
		/// Copies the x, y and z fields of a Renderite.Shared.RenderVector3, completing the
		/// implicit round trip with the conversion declared just above.
		/// </summary>
		public static implicit operator float3(in Renderite.Shared.RenderVector3 v) => new float3(v.x, v.y, v.z);

		/// <summary>
		/// Convert other three-component vectors to a `float3`
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator float3(in double3 v) => new float3((float)v.x, (float)v.y, (float)v.z);
		/// <summary>
		/// Implicit because every byte value converts exactly to float.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in byte3 v) => new float3(v.x, v.y, v.z);
		/// <summary>
		/// sbyte, ushort and short values also convert exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in sbyte3 v) => new float3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in ushort3 v) => new float3(v.x, v.y, v.z);
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in short3 v) => new float3(v.x, v.y, v.z);
		/// <summary>
		/// Although it is implicit, this conversion is exact only for components within 16777216 in
		/// magnitude: an int3 with x = 16777217 becomes x = 16777216.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in int3 v) => new float3(v.x, v.y, v.z);
		/// <summary>
		/// uint components above 16777216 are rounded in the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in uint3 v) => new float3(v.x, v.y, v.z);
		/// <summary>
		/// long components are rounded to the nearest float, so large values lose their low digits
		/// with no cast visible in the calling code.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in long3 v) => new float3(v.x, v.y, v.z);
		/// <summary>
		/// ulong components convert to non-negative floats with the same rounding.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float3(in ulong3 v) => new float3(v.x, v.y, v.z);

		/// <summary>
		/// Convert a `float3` to a `float2` or a `float4`
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static explicit operator float2(in float3 v) => new float2(v.x, v.y);
		/// <summary>
		/// The fourth component is set to 0, so the result matches the xyz_ swizzle.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)] public static implicit operator float4(in float3 v) => new float4(v.x, v.y, v.z, 0);

		/// <summary>
		/// In each swizzle name, the characters give the output components in order: a letter
		/// copies that component of this vector and an underscore writes 0. The float2 group covers
		/// every two-character combination of x, y, z and _ except __, fifteen in all, with the
		/// first character varying fastest. All swizzles are JsonIgnore and hidden from the
		/// debugger, so they add nothing to serialized output or watch windows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(x, x); }   // Generated float2 swizzle property.
		/// <summary>
		/// yx swaps the two leading components: (1, 2, 3).yx is (2, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(y, x); }   // Generated float2 swizzle property.
		/// <summary>
		/// zx pairs z with x: (1, 2, 3).zx is (3, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(z, x); }   // Generated float2 swizzle property.
		/// <summary>
		/// A leading underscore puts 0 first: (1, 2, 3)._x is (0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(0, x); }   // Generated float2 swizzle property.
		/// <summary>
		/// xy gives the same components as the explicit conversion to float2, which also drops z.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(x, y); }   // Generated float2 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(y, y); }   // Generated float2 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(z, y); }   // Generated float2 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(0, y); }   // Generated float2 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(x, z); }   // Generated float2 swizzle property.
		/// <summary>
		/// yz drops x: (1, 2, 3).yz is (2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(y, z); }   // Generated float2 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(z, z); }   // Generated float2 swizzle property.
		/// <summary>
		/// _z places z in the second slot after a 0: (1, 2, 3)._z is (0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 _z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(0, z); }   // Generated float2 swizzle property.
		/// <summary>
		/// A trailing underscore zeroes the second slot: (1, 2, 3).x_ is (1, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(x, 0); }   // Generated float2 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(y, 0); }   // Generated float2 swizzle property.
		/// <summary>
		/// z_ ends the float2 group: (1, 2, 3).z_ is (3, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(z, 0); }   // Generated float2 swizzle property.
		/// <summary>
		/// The float3 group follows the same naming with three characters, the first varying
		/// fastest: sixty-three members, every combination except ___. (1, 2, 3).xxx is (1, 1, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, x); } // Generated float3 swizzle property.
		/// <summary>
		/// zyx reverses the order: (1, 2, 3).zyx is (3, 2, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, y, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, y, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, z, x); } // Generated float3 swizzle property.
		/// <summary>
		/// yzx rotates the components one place left: (1, 2, 3).yzx is (2, 3, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, z, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, z, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, z, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0, x); } // Generated float3 swizzle property.
		/// <summary>
		/// y_x puts y first, 0 in the middle and x last: (1, 2, 3).y_x is (2, 0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, 0, x); } // Generated float3 swizzle property.
		/// <summary>
		/// __x moves x into the z slot and zeroes the rest: (1, 2, 3).__x is (0, 0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, 0, x); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, y); } // Generated float3 swizzle property.
		/// <summary>
		/// zxy rotates one place right, undoing yzx: (1, 2, 3).zxy is (3, 1, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, y, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, y, y); } // Generated float3 swizzle property.
		/// <summary>
		/// xzy swaps y and z: (1, 2, 3).xzy is (1, 3, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, z, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, z, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, z, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, z, y); } // Generated float3 swizzle property.
		/// <summary>
		/// x_y keeps x, zeroes the middle and moves y to the end: (1, 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, 0, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, 0, y); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, z); } // Generated float3 swizzle property.
		/// <summary>
		/// yxz swaps x and y: (1, 2, 3).yxz is (2, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, z); } // Generated float3 swizzle property.
		/// <summary>
		/// xyz returns a new vector with the same components, equal to this one under == unless a
		/// component is NaN.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, y, z); } // Generated float3 swizzle property.
		/// <summary>
		/// _yz zeroes x and keeps y and z: (1, 2, 3)._yz is (0, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, y, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, z, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, z, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, z, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, z, z); } // Generated float3 swizzle property.
		/// <summary>
		/// x_z zeroes y, which flattens the vector onto the x-z plane: (1, 2, 3).x_z is (1, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, 0, z); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, 0, z); } // Generated float3 swizzle property.
		/// <summary>
		/// xx_ repeats x and zeroes z: (1, 2, 3).xx_ is (1, 1, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, 0); } // Generated float3 swizzle property.
		/// <summary>
		/// xy_ zeroes z and keeps x and y: (1, 2, 3).xy_ is (1, 2, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, y, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, y, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, z, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, z, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, z, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, z, 0); } // Generated float3 swizzle property.
		/// <summary>
		/// x__ keeps only x: (1, 0, 0). y__ and z__ below move the chosen component into the x
		/// slot.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0, 0); } // Generated float3 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0, 0); } // Generated float3 swizzle property.
		/// <summary>
		/// z__ is the last float3 swizzle: (1, 2, 3).z__ is (3, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, 0, 0); } // Generated float3 swizzle property.
		/// <summary>
		/// The float4 group repeats the scheme with four characters, the first varying fastest: two
		/// hundred fifty-five members, every combination except ____. (1, 2, 3).xxxx is (1, 1, 1,
		/// 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, x); } // Generated float4 swizzle property.
		/// <summary>
		/// zyxx reverses the components and repeats x in the fourth slot: (3, 2, 1, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, x, x); } // Generated float4 swizzle property.
		/// <summary>
		/// __xx puts x into the last two slots: (0, 0, 1, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, x, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, y, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, z, x); } // Generated float4 swizzle property.
		/// <summary>
		/// xyzx keeps the order and wraps x into the fourth slot: (1, 2, 3, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, z, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, 0, x); } // Generated float4 swizzle property.
		/// <summary>
		/// ___x places x alone in the fourth slot: (0, 0, 0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, 0, x); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, x, y); } // Generated float4 swizzle property.
		/// <summary>
		/// xyxy repeats the x-y pair: (1, 2, 1, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, x, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, x, y); } // Generated float4 swizzle property.
		/// <summary>
		/// xxyy doubles each of x and y: (1, 1, 2, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, y, y); } // Generated float4 swizzle property.
		/// <summary>
		/// yyyy broadcasts y into all four slots: (2, 2, 2, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, y, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, z, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, 0, y); } // Generated float4 swizzle property.
		/// <summary>
		/// ___y places y alone in the fourth slot: (0, 0, 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, 0, y); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, x, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, x, z); } // Generated float4 swizzle property.
		/// <summary>
		/// xxyz repeats x and then keeps y and z: (1, 1, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, y, z); } // Generated float4 swizzle property.
		/// <summary>
		/// _xyz shifts all three components one slot right behind a 0: (0, 1, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, y, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, z, z); } // Generated float4 swizzle property.
		/// <summary>
		/// xyzz copies z into the fourth slot: (1, 2, 3, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, z, z); } // Generated float4 swizzle property.
		/// <summary>
		/// zzzz broadcasts z into all four slots: (3, 3, 3, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, z, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, 0, z); } // Generated float4 swizzle property.
		/// <summary>
		/// xy_z zeroes the third slot and moves z to the fourth: (1, 2, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, 0, z); } // Generated float4 swizzle property.
		/// <summary>
		/// ___z places z alone in the fourth slot: (0, 0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, 0, z); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, x, 0); } // Generated float4 swizzle property.
		/// <summary>
		/// x_x_ alternates x with zeros: (1, 0, 1, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, x, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, y, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, z, 0); } // Generated float4 swizzle property.
		/// <summary>
		/// xyz_ gives the same result as the implicit conversion to float4, which also sets the
		/// fourth component to 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, z, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, z, 0); } // Generated float4 swizzle property.
		/// <summary>
		/// xx__ repeats x in the first two slots: (1, 1, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, 0, 0); } // Generated float4 swizzle property.
		/// <summary>
		/// _x__ puts x in the second slot only: (0, 1, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, 0, 0); } // Generated float4 swizzle property.
		/// <summary>
		/// x___ keeps x in the first slot and zeroes the rest: (1, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, 0, 0); } // Generated float4 swizzle property.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, 0, 0); } // Generated float4 swizzle property.
		/// <summary>
		/// z___ closes the float4 group: (1, 2, 3).z___ is (3, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, 0, 0); } // Generated float4 swizzle property.
	}
}
