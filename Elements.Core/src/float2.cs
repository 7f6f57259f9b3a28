/*
 * A two-component single-precision vector that holds x and y in readonly fields and never changes
 * after construction, so every setter, operator and swizzle returns a new value. Arithmetic works
 * component by component against another float2 or any built-in numeric scalar, and switches to
 * double2 only when a double takes part. Comparisons against a scalar or with ordering operators
 * give a bool2 flag per component, while whole-vector == and != give one bool. Text is written as
 * "[x; y]" and read back by splitting with PrimitivesUtility.ExtractElements and parsing each
 * element as a float. JSON carries only the "x" and "y" members.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using System.Globalization;
using System.Numerics;
using System;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using Renderite.Shared;

namespace Elements.Core
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public readonly partial struct float2 : IVector<float>, IVector, IEquatable<float2>, IFormattable, INumericVector
    {
        /// <summary>
        /// Count of elements that every Parse and TryParse overload asks
        /// PrimitivesUtility.ExtractElements to split the text into; elements 0 and 1 are then read
        /// as x and y.
        /// </summary>
        public const int DIMENSIONS = 2;
        /// <summary>
        /// Full name of the component type as a string; it matches typeof(float).FullName, the type
        /// also held by BASE_TYPE and returned by ElementType.
        /// </summary>
        public const string BASE_TYPENAME = "System.Single";
        /// <summary>
        /// Share of the whole that one component carries: 1 divided by the two components.
        /// </summary>
        public const float COMPONENT_RATIO = 0.5f;

        /// <summary>
        /// Stored components, set once in a constructor; because the struct is readonly, methods
        /// that change a value build a new float2 instead. Under Newtonsoft.Json's opt-in mode
        /// these fields carry no attribute and are skipped, so serialized data passes through X and
        /// Y.
        /// </summary>
        public readonly float x;
        /// <summary>
        /// Second component, read by index 1 and Axis2D values that cast to 1.
        /// </summary>
        public readonly float y;

        /// <summary>
        /// Instance form of DIMENSIONS for callers that hold the vector through an interface; the
        /// JsonIgnore keeps System.Text.Json from writing it as a member.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public int Dimensions => 2;

        /// <summary>
        /// Each static value below is built fresh on every read instead of being cached in a field;
        /// since the struct is immutable, every read gives an equal result.
        /// </summary>
        public static float2 Zero => new float2(0f, 0f);
        /// <summary>
        /// (1, 1) in both slots; normalizing it produces UnitDiagonal.
        /// </summary>
        public static float2 One => new float2(1f, 1f);
        /// <summary>
        /// float.MinValue is the most negative finite float, not the smallest positive one, so this
        /// is the lower corner of the finite range, about (-3.4e38, -3.4e38).
        /// </summary>
        public static float2 MinValue => new float2(float.MinValue, float.MinValue);
        /// <summary>
        /// Largest finite float in both slots; squaring these components in SqrMagnitude overflows
        /// to infinity.
        /// </summary>
        public static float2 MaxValue => new float2(float.MaxValue, float.MaxValue);
        /// <summary>
        /// Every comparison involving NaN is false, so this value is not == to itself and Equals on
        /// it returns false; detect it with IsNaN instead.
        /// </summary>
        public static float2 NaN => new float2(float.NaN, float.NaN);
        /// <summary>
        /// IsInfinity is true for this value and for NegativeInfinity, while IsNaN is false for
        /// both.
        /// </summary>
        public static float2 PositiveInfinity => new float2(float.PositiveInfinity, float.PositiveInfinity);
        /// <summary>
        /// Negative infinity in both slots; any ordering test against a finite scalar, such as &lt;
        /// 0, is true for both components.
        /// </summary>
        public static float2 NegativeInfinity => new float2(float.NegativeInfinity, float.NegativeInfinity);

        /// <summary>
        /// Public face of x for serializers. Newtonsoft.Json includes it through JsonProperty under
        /// opt-in mode, and System.Text.Json through JsonPropertyName, both under the name "x".
        /// DebuggerBrowsable hides it so the debugger shows the value once, through the field.
        /// </summary>
        [JsonPropertyName("x")]
        [JsonProperty(PropertyName = "x")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float X => x;

        /// <summary>
        /// Same role for y. With every other instance property marked JsonIgnore, X and Y are the
        /// only members either serializer writes, so (1.5, -2) becomes {"x":1.5,"y":-2}.
        /// </summary>
        [JsonPropertyName("y")]
        [JsonProperty(PropertyName = "y")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float Y => y;

        /// <summary>
        /// Read-only index access where 0 gives x and 1 gives y. Any other index, negative or above
        /// 1, returns 0 instead of throwing, so this[5] on (3, 4) is 0. SetComponent, by contrast,
        /// throws on an index outside 0..1.
        /// </summary>
        public float this[int n]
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
                    // Fall-through for every index other than 0 and 1; callers that must tell a
                    // bad index from a real zero component need to check the index themselves.
                    default:
                        return 0f;
                }
            }
        }

        /// <summary>
        /// Same lookup as the indexer, including the 0 result for an index outside 0..1.
        /// </summary>
        public float GetElement(int index) => this[index];

        /// <summary>
        /// Casts the Axis2D value to its underlying integer and indexes with it. The result
        /// therefore depends on that enum's numeric values lining up with 0 for x and 1 for y, and
        /// any other value yields 0.
        /// </summary>
        public float GetElement(Axis2D axis) => this[(int)axis];

        /// <summary>
        /// Returns a copy with one component replaced and leaves the receiver as it was. For (3,
        /// 4), SetComponent(9, 1) gives (3, 9).
        /// </summary>
        public float2 SetComponent(float value, int index)
        {
            switch (index)
            {
                case 0:
                    return new float2(value, y);
                case 1:
                    return new float2(x, value);
                default:
                    // Unlike the indexer, an index outside 0..1 raises a plain Exception here.
                    // SetX and SetY pass 0 and 1, so they never reach this branch.
                    throw new Exception("Invalid vector element index");
            }
        }

        /// <summary>
        /// Shorthand for SetComponent(value, 0): keeps y and returns a new vector, so (3,
        /// 4).SetX(7) is (7, 4).
        /// </summary>
        public float2 SetX(float value) => SetComponent(value, 0);

        /// <summary>
        /// Shorthand for SetComponent(value, 1): keeps x, so (3, 4).SetY(7) is (3, 7).
        /// </summary>
        public float2 SetY(float value) => SetComponent(value, 1);

        /// <summary>
        /// Boxes the indexer result as object, so an out-of-range n gives a boxed 0f rather than an
        /// error.
        /// </summary>
        public object GetBoxedElement(int n) => this[n];

        /// <summary>
        /// Computes MathX.AvgComponent over this vector once, puts that value in both slots and
        /// returns the new float2 boxed as object. The object return type lets callers working
        /// through the vector interfaces use it without knowing the element type.
        /// </summary>
        public object GetWithElementsAveraged()
        {
            // The receiver is passed with in, as a readonly reference, so the helper reads the
            // components without a writable handle to them.
            float average = MathX.AvgComponent(in this);
            return new float2(average, average);
        }

        /// <summary>
        /// Reads component n through the indexer and copies it into both slots, then boxes the
        /// result. For (3, 4) and n = 1 this is (4, 4). For an n outside 0..1 the indexer yields 0,
        /// giving (0, 0).
        /// </summary>
        public object GetWithAllElementsSetTo(int n)
        {
            float value = this[n];
            return new float2(value, value);
        }

        /// <summary>
        /// Element type for generic or reflective callers; it matches BASE_TYPE and BASE_TYPENAME.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public Type ElementType => typeof(float);

        /// <summary>
        /// Both serializers build values through this constructor, which carries the
        /// JsonConstructor attribute of each library. Its parameters x and y line up with the
        /// serialized "x" and "y" names, and that is how JSON values reach the readonly fields,
        /// since X and Y have no setters. The default arguments of 0 let callers pass x alone.
        /// </summary>
        [System.Text.Json.Serialization.JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public float2(float x = 0f, float y = 0f)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Copy constructor. Assigning the whole struct to this inside a struct constructor copies
        /// both components in one step.
        /// </summary>
        public float2(float2 xy)
        {
            this = xy;
        }

        /// <summary>
        /// Explicit INumericVector member that returns Normalized boxed as object, so interface
        /// callers get the same zero-vector handling as direct callers.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        object INumericVector.Normalized => Normalized;

        /// <summary>
        /// Sum of the squared components with no square root, which makes it cheaper than Magnitude
        /// when only relative lengths matter. For (3, 4) it is 25. A component larger than about
        /// 1.8e19 in size squares past float.MaxValue, and the sum becomes infinity. Components
        /// smaller than about 2e-23 square to 0.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public float SqrMagnitude
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => x * x + y * y;
        }

        /// <summary>
        /// Square root of SqrMagnitude, so (3, 4) gives 5. It inherits the squared sum's overflow
        /// to infinity for very large components and its underflow to 0 for very small ones.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public float Magnitude
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => MathX.Sqrt(SqrMagnitude);
        }

        /// <summary>
        /// This vector divided by its Magnitude. A zero vector has no direction and gives Zero
        /// instead of NaN components.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 Normalized
        {
            get
            {
                // Magnitude is read once and used for both the zero test and the division, so the
                // square root runs only once.
                var m = Magnitude;
                // Worked case: (3, 4) has magnitude 5 and becomes (0.6, 0.8). Only an exact 0
                // takes the Zero branch. A NaN component makes m NaN, the comparison false, and
                // the division then spreads NaN to both components.
                return m == 0 ? Zero : this / m;
            }
        }

        /// <summary>
        /// True if either component is NaN. This check is needed because NaN cannot be found with
        /// == or Equals, which both return false for NaN.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public bool IsNaN
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => float.IsNaN(x) || float.IsNaN(y);
        }

        /// <summary>
        /// True if either component is positive or negative infinity. NaN does not count as
        /// infinite, so a NaN vector needs IsNaN.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public bool IsInfinity
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => float.IsInfinity(x) || float.IsInfinity(y);
        }

        /// <summary>
        /// Checks whether x and y agree within a relative allowance: the tolerance is scaled by the
        /// size of the component MathX.Min picks. For (100, 100.0005) with the default 1e-5, the
        /// allowance is 100 × 1e-5 = 0.001, and the 0.0005 gap passes.
        /// </summary>
        public bool IsUniform(float tolerance = 1e-05f)
        {
            // When the component picked is 0, the allowance is 0, so only an exact match such as
            // (0, 0) counts as uniform and (0, 1e-9) does not.
            float allowed = MathX.Abs(MathX.Min(x, y)) * tolerance;
            // Using <= rather than < keeps exact equality passing even when the allowance is 0.
            return MathX.Abs(x - y) <= allowed;
        }

        /// <summary>
        /// Absolute test applied to each component: both differences must be strictly below
        /// tolerance. (1, 2) against (1.05, 2) with tolerance 0.1 passes. A difference exactly
        /// equal to tolerance fails, so a tolerance of 0 never passes, not even for identical
        /// vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Approximately(in float2 v, float tolerance)
        {
            // && stops after x when the x difference is already too large. A NaN on either side
            // makes its comparison false, so the result is false.
            return MathX.Abs(x - v.x) < tolerance && MathX.Abs(y - v.y) < tolerance;
        }

        /// <summary>
        /// The default text form uses InvariantCulture, so the decimal point is '.' whatever the
        /// machine's culture; (1.5, -2) prints as "[1.5; -2]".
        /// </summary>
        public override string ToString() => ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Wraps ToStringBase in square brackets and always uses the ";" separator.
        /// </summary>
        public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider, ";") + "]";

        /// <summary>
        /// Writes x, the separator, one space, then y. The space is added after whatever separator
        /// is given, so "," turns (1.5, -2) into "1.5, -2".
        /// </summary>
        public string ToStringBase(IFormatProvider provider, string separator = ";")
        {
            return x.ToString(provider) + separator + " " + y.ToString(provider);
        }

        /// <summary>
        /// Applies one numeric format string to both components. With "F2", (1, 2.5) becomes
        /// "[1.00; 2.50]" under a culture whose decimal mark is '.'.
        /// </summary>
        public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat, ";") + "]";

        /// <summary>
        /// No provider is passed, so each component is formatted with the current thread culture;
        /// under a culture with a comma decimal mark, 1.5 prints as "1,5".
        /// </summary>
        public string ToStringBase(string elementFormat, string separator = ";")
        {
            return x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat);
        }

        /// <summary>
        /// Format string and provider together, the pair IFormattable callers supply, still inside
        /// "[...]" with the ";" separator.
        /// </summary>
        public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider, ";") + "]";

        /// <summary>
        /// Each component is formatted on its own, so the format string shapes each number and not
        /// the pair as a whole.
        /// </summary>
        public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
        {
            return x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider);
        }

        /// <summary>
        /// Builds C# source text that recreates this value, in the form new float2(a, b), with each
        /// component turned into a literal by PrimitiveCodeHelper.ToCodeLiteral. overrideType
        /// replaces the type name in that text; null keeps "float2".
        /// </summary>
        public string ToStringConstructor(string overrideType = null)
        {
            return $"new {overrideType ?? "float2"}({PrimitiveCodeHelper.ToCodeLiteral(x)}, {PrimitiveCodeHelper.ToCodeLiteral(y)})";
        }

        /// <summary>
        /// Splits the text into DIMENSIONS element strings with PrimitivesUtility.ExtractElements,
        /// then parses element 0 as x and element 1 as y using the current culture. float.Parse
        /// throws when an element is not a valid number, so this overload reports bad input by
        /// exception.
        /// </summary>
        public static float2 Parse(string s)
        {
            string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float2(float.Parse(elements[0]), float.Parse(elements[1]));
        }

        /// <summary>
        /// Same splitting, but the provider decides the decimal mark and group separator used when
        /// each element is parsed.
        /// </summary>
        public static float2 Parse(string s, IFormatProvider provider)
        {
            string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float2(float.Parse(elements[0], provider), float.Parse(elements[1], provider));
        }

        /// <summary>
        /// NumberStyles controls what each element may contain, such as a leading sign, an exponent
        /// or thousands separators, and the current culture supplies the symbols.
        /// </summary>
        public static float2 Parse(string s, NumberStyles style)
        {
            string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float2(float.Parse(elements[0], style), float.Parse(elements[1], style));
        }

        /// <summary>
        /// Style and provider both apply to each element on its own; each component is parsed in
        /// isolation.
        /// </summary>
        public static float2 Parse(string s, NumberStyles style, IFormatProvider provider)
        {
            string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float2(float.Parse(elements[0], style, provider), float.Parse(elements[1], style, provider));
        }

        /// <summary>
        /// Non-throwing form of Parse(string). Two things give false with val set to default, which
        /// is (0, 0): a null from ExtractElements, or either element failing float.TryParse with
        /// the current culture. When the elements exist, both are parsed before the results are
        /// checked.
        /// </summary>
        public static bool TryParse(string s, out float2 val)
        {
            string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // ExtractElements returns null for text it cannot split; returning here avoids
            // indexing into a null array.
            if (elements == null)
            {
                val = default(float2);
                return false;
            }
            // Each element is parsed into its own out variable, so a failure on x does not stop
            // the attempt on y.
            bool parsedX = float.TryParse(elements[0], out float parsedXValue);
            bool parsedY = float.TryParse(elements[1], out float parsedYValue);
            // Both parses must succeed. If x parses but y does not, the parsed x is discarded and
            // val is still default, never a half-filled vector.
            if (parsedX & parsedY)
            {
                val = new float2(parsedXValue, parsedYValue);
                return true;
            }
            val = default(float2);
            return false;
        }

        /// <summary>
        /// Same flow as the two-argument TryParse, with the caller's NumberStyles and provider
        /// applied to both elements.
        /// </summary>
        public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out float2 val)
        {
            string[] elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (elements == null)
            {
                val = default(float2);
                return false;
            }
            bool parsedX = float.TryParse(elements[0], numberStyles, formatProvider, out float parsedXValue);
            bool parsedY = float.TryParse(elements[1], numberStyles, formatProvider, out float parsedYValue);
            // As above, one failed element makes the whole result false and leaves val at (0, 0).
            if (parsedX & parsedY)
            {
                val = new float2(parsedXValue, parsedYValue);
                return true;
            }
            val = default(float2);
            return false;
        }

        /// <summary>
        /// Keeps each component whose mask flag is true and replaces the others with masked. For
        /// (3, 4) and mask (true, false) the result is (3, 0) with the default, or (3, 7) with
        /// masked = 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public float2 Mask(bool2 mask, float masked = 0f) => new float2(mask.x ? x : masked, mask.y ? y : masked);

        /// <summary>
        /// Fallback per component: a rejected slot takes the matching component of masked instead
        /// of one shared value, so (3, 4) with mask (false, true) and masked (8, 9) gives (8, 4).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public float2 Mask(bool2 mask, in float2 masked) => new float2(mask.x ? x : masked.x, mask.y ? y : masked.y);

        /// <summary>
        /// Negates each component, so -(1, -2) is (-1, 2). A zero becomes negative zero, which
        /// still compares equal to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v) => new float2(-v.x, -v.y);

        // Addition

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 a, in float2 b) => new float2(a.x + b.x, a.y + b.y);

        /// <summary>
        /// Named counterpart of float2 + float2, taking both operands by ref; it only reads them
        /// and returns the sum, e.g. (1, 2) and (3, 5) give (4, 7).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 Add(ref float2 a, ref float2 b) => new float2(a.x + b.x, a.y + b.y);

        /// <summary>
        /// Adds the scalar to both components, so (1, 2) + 0.5 is (1.5, 2.5); the reversed overload
        /// gives the same result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, float n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(float n, in float2 v) => new float2(n + v.x, n + v.y);

        /// <summary>
        /// Mixing in a double promotes each component to double and returns a double2, so the sum
        /// is not rounded back to float precision. (1, 2) + 0.1 gives double2 components computed
        /// in double, about 1.1 and 2.1.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator +(in float2 v, double n) => new double2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator +(double n, in float2 v) => new double2(n + v.x, n + v.y);

        /// <summary>
        /// The integer scalar overloads (byte, sbyte, ushort, short, int, uint, long and ulong)
        /// convert n to float before adding and return a float2, never an integer vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, byte n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(byte n, in float2 v) => new float2(n + v.x, n + v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, sbyte n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(sbyte n, in float2 v) => new float2(n + v.x, n + v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, ushort n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(ushort n, in float2 v) => new float2(n + v.x, n + v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, short n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(short n, in float2 v) => new float2(n + v.x, n + v.y);

        /// <summary>
        /// n becomes a float first, so integers beyond 16777216 (2^24) can round: (0, 0) + 16777217
        /// gives 16777216 in each component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, int n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(int n, in float2 v) => new float2(n + v.x, n + v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, uint n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(uint n, in float2 v) => new float2(n + v.x, n + v.y);

        /// <summary>
        /// long and ulong values round to the nearest float before the addition, so very large
        /// values lose their low digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, long n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(long n, in float2 v) => new float2(n + v.x, n + v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(in float2 v, ulong n) => new float2(v.x + n, v.y + n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator +(ulong n, in float2 v) => new float2(n + v.x, n + v.y);

        // Subtraction

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 a, in float2 b) => new float2(a.x - b.x, a.y - b.y);

        /// <summary>
        /// Named counterpart of float2 - float2 taking ref operands; it only reads them. (5, 5)
        /// minus (1, 2) gives (4, 3).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 Subtract(ref float2 a, ref float2 b) => new float2(a.x - b.x, a.y - b.y);

        /// <summary>
        /// Subtracts the scalar from both components: (5, 6) - 1 is (4, 5).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, float n) => new float2(v.x - n, v.y - n);

        /// <summary>
        /// Reversed operand order subtracts each component from n: 10 - (3, 4) is (7, 6), not (-7,
        /// -6).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(float n, in float2 v) => new float2(n - v.x, n - v.y);

        /// <summary>
        /// A double operand makes the difference a double2 computed at double precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator -(in float2 v, double n) => new double2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator -(double n, in float2 v) => new double2(n - v.x, n - v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, byte n) => new float2(v.x - n, v.y - n);

        /// <summary>
        /// The reversed integer forms also compute n minus each component. With byte 0 and (3, 4)
        /// the result is (-3, -4), because the arithmetic happens in float and not in the unsigned
        /// byte type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(byte n, in float2 v) => new float2(n - v.x, n - v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, sbyte n) => new float2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(sbyte n, in float2 v) => new float2(n - v.x, n - v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, ushort n) => new float2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(ushort n, in float2 v) => new float2(n - v.x, n - v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, short n) => new float2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(short n, in float2 v) => new float2(n - v.x, n - v.y);

        /// <summary>
        /// int n is converted to float before subtracting, so the same 2^24 rounding limit as
        /// addition applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, int n) => new float2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(int n, in float2 v) => new float2(n - v.x, n - v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, uint n) => new float2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(uint n, in float2 v) => new float2(n - v.x, n - v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, long n) => new float2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(long n, in float2 v) => new float2(n - v.x, n - v.y);

        /// <summary>
        /// ulong n is rounded to the nearest float first; the result is a float2.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(in float2 v, ulong n) => new float2(v.x - n, v.y - n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator -(ulong n, in float2 v) => new float2(n - v.x, n - v.y);

        // Multiplication

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 a, in float2 b) => new float2(a.x * b.x, a.y * b.y);

        /// <summary>
        /// Multiplies component by component, not a dot product: (2, 3) and (4, 5) give (8, 15),
        /// not the scalar 23.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 Multiply(ref float2 a, ref float2 b) => new float2(a.x * b.x, a.y * b.y);

        /// <summary>
        /// Scales both components: (2, 3) * 2 is (4, 6). Multiplying by 0 gives zeros for finite
        /// components but NaN for infinite ones, since infinity × 0 is NaN.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, float n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(float n, in float2 v) => new float2(n * v.x, n * v.y);

        /// <summary>
        /// A double factor yields a double2, keeping the product at double precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator *(in float2 v, double n) => new double2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator *(double n, in float2 v) => new double2(n * v.x, n * v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, byte n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(byte n, in float2 v) => new float2(n * v.x, n * v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, sbyte n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(sbyte n, in float2 v) => new float2(n * v.x, n * v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, ushort n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(ushort n, in float2 v) => new float2(n * v.x, n * v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, short n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(short n, in float2 v) => new float2(n * v.x, n * v.y);

        /// <summary>
        /// int factors are converted to float first; (2, 3) * 4 is (8, 12) as floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, int n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(int n, in float2 v) => new float2(n * v.x, n * v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, uint n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(uint n, in float2 v) => new float2(n * v.x, n * v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, long n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(long n, in float2 v) => new float2(n * v.x, n * v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(in float2 v, ulong n) => new float2(v.x * n, v.y * n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator *(ulong n, in float2 v) => new float2(n * v.x, n * v.y);

        // Division

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 a, in float2 b) => new float2(a.x / b.x, a.y / b.y);

        /// <summary>
        /// Divides component by component and follows IEEE rules instead of throwing: (1, 0) / (0,
        /// 0) is (+infinity, NaN).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 Divide(ref float2 a, ref float2 b) => new float2(a.x / b.x, a.y / b.y);

        /// <summary>
        /// Divides both components by n. Dividing by 0 gives infinities, or NaN for a component
        /// that is itself 0. Normalized relies on this overload after ruling out a zero magnitude.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, float n) => new float2(v.x / n, v.y / n);

        /// <summary>
        /// Divides n by each component: 1 / (2, 4) is (0.5, 0.25).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(float n, in float2 v) => new float2(n / v.x, n / v.y);

        /// <summary>
        /// A double divisor produces a double2 quotient at double precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator /(in float2 v, double n) => new double2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator /(double n, in float2 v) => new double2(n / v.x, n / v.y);

        /// <summary>
        /// Integer divisors are converted to float first, so this is float division. (7, 8) / 2 is
        /// (3.5, 4) and is never truncated. Dividing by an integer 0 gives infinities instead of a
        /// DivideByZeroException.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, byte n) => new float2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(byte n, in float2 v) => new float2(n / v.x, n / v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, sbyte n) => new float2(v.x / n, v.y / n);

        /// <summary>
        /// Reversed integer division also runs in float: (sbyte)-1 / (0, 2) gives (-infinity,
        /// -0.5).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(sbyte n, in float2 v) => new float2(n / v.x, n / v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, ushort n) => new float2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(ushort n, in float2 v) => new float2(n / v.x, n / v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, short n) => new float2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(short n, in float2 v) => new float2(n / v.x, n / v.y);

        /// <summary>
        /// int n is converted to float; (9, 3) / 2 is (4.5, 1.5).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, int n) => new float2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(int n, in float2 v) => new float2(n / v.x, n / v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, uint n) => new float2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(uint n, in float2 v) => new float2(n / v.x, n / v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, long n) => new float2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(long n, in float2 v) => new float2(n / v.x, n / v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(in float2 v, ulong n) => new float2(v.x / n, v.y / n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator /(ulong n, in float2 v) => new float2(n / v.x, n / v.y);

        // Modulo

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 a, in float2 b) => new float2(a.x % b.x, a.y % b.y);

        /// <summary>
        /// Float remainder per component, where the result takes the sign of the dividend: (-5.5,
        /// 5.5) % (2, 2) is (-1.5, 1.5). A zero divisor gives NaN rather than an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 Modulo(ref float2 a, ref float2 b) => new float2(a.x % b.x, a.y % b.y);

        /// <summary>
        /// Same remainder against one scalar: (7, 8) % 3 is (1, 2).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, float n) => new float2(v.x % n, v.y % n);

        /// <summary>
        /// Reversed order takes the remainder of n by each component: 10 % (3, 4) is (1, 2).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(float n, in float2 v) => new float2(n % v.x, n % v.y);

        /// <summary>
        /// A double operand makes the remainder a double2.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator %(in float2 v, double n) => new double2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2 operator %(double n, in float2 v) => new double2(n % v.x, n % v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, byte n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(byte n, in float2 v) => new float2(n % v.x, n % v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, sbyte n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(sbyte n, in float2 v) => new float2(n % v.x, n % v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, ushort n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(ushort n, in float2 v) => new float2(n % v.x, n % v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, short n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(short n, in float2 v) => new float2(n % v.x, n % v.y);

        /// <summary>
        /// int n is converted to float, so (7.5, 9) % 2 is (1.5, 1), keeping the fractional part.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, int n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(int n, in float2 v) => new float2(n % v.x, n % v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, uint n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(uint n, in float2 v) => new float2(n % v.x, n % v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, long n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(long n, in float2 v) => new float2(n % v.x, n % v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(in float2 v, ulong n) => new float2(v.x % n, v.y % n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2 operator %(ulong n, in float2 v) => new float2(n % v.x, n % v.y);

        // Equality and comparison

        public override bool Equals(object other) => other is float2 v && Equals(v);

        /// <summary>
        /// Exact comparison with == and no tolerance: 0 equals -0, and NaN never equals itself, so
        /// float2.NaN.Equals(float2.NaN) is false. The object overload above unboxes only a float2,
        /// so any other type, and null, gives false.
        /// </summary>
        public bool Equals(float2 other) => x == other.x && y == other.y;

        /// <summary>
        /// Multiplication binds tighter than ^, so this is (hash of x × 397) XOR hash of y. The
        /// factor keeps swapped pairs such as (1, 2) and (2, 1) from always colliding, which a
        /// plain XOR would guarantee.
        /// </summary>
        public override int GetHashCode() => x.GetHashCode() * 397 ^ y.GetHashCode();

        /// <summary>
        /// Whole-vector equality returning one bool, using the same rule as Equals(float2).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(in float2 a, in float2 b) => a.x == b.x && a.y == b.y;

        /// <summary>
        /// The exact negation of ==, NaN included: a NaN component makes != true.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(in float2 a, in float2 b) => a.x != b.x || a.y != b.y;

        /// <summary>
        /// Comparing with a scalar returns a bool2 with one flag per component, not a bool: (1, 2)
        /// == 2f is (false, true). Such a result can feed Mask.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator ==(float2 v, float n) => new bool2(v.x == n, v.y == n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator !=(float2 v, float n) => new bool2(v.x != n, v.y != n);

        /// <summary>
        /// Each ordering test against a scalar looks at components separately: (1, 5) &gt; 3 is
        /// (false, true).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >(float2 v, float n) => new bool2(v.x > n, v.y > n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <(float2 v, float n) => new bool2(v.x < n, v.y < n);

        /// <summary>
        /// Vector against vector, also per component: (1, 5) &gt; (2, 2) is (false, true).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >(float2 a, float2 b) => new bool2(a.x > b.x, a.y > b.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <(float2 a, float2 b) => new bool2(a.x < b.x, a.y < b.y);

        /// <summary>
        /// &gt;= and &lt; are not complements when NaN is present. A NaN component is false under
        /// every ordering test, so neither flag is set for that slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >=(float2 v, float n) => new bool2(v.x >= n, v.y >= n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <=(float2 v, float n) => new bool2(v.x <= n, v.y <= n);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >=(float2 a, float2 b) => new bool2(a.x >= b.x, a.y >= b.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <=(float2 a, float2 b) => new bool2(a.x <= b.x, a.y <= b.y);

        // Conversions

        public static implicit operator Vector2(in float2 v) => new Vector2(v.x, v.y);

        /// <summary>
        /// Conversions both ways with System.Numerics.Vector2 are implicit and copy the two floats
        /// as they are, so values pass between the types without change.
        /// </summary>
        public static implicit operator float2(in Vector2 v) => new float2(v.X, v.Y);

        /// <summary>
        /// Implicit both ways with RenderVector2 as well, copying x and y directly.
        /// </summary>
        public static implicit operator RenderVector2(in float2 v) => new RenderVector2(v.x, v.y);

        public static implicit operator float2(in RenderVector2 v) => new float2(v.x, v.y);

        /// <summary>
        /// Narrowing from double2 is explicit because each component is cast to float. Digits
        /// beyond float precision are rounded off, and magnitudes above float.MaxValue become
        /// infinity.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator float2(in double2 v) => new float2((float)v.x, (float)v.y);

        /// <summary>
        /// The small integer vectors (byte2, sbyte2, ushort2 and short2) convert implicitly, and
        /// every value of these types fits exactly in a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in byte2 v) => new float2(v.x, v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in sbyte2 v) => new float2(v.x, v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in ushort2 v) => new float2(v.x, v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in short2 v) => new float2(v.x, v.y);

        /// <summary>
        /// int2, uint2, long2 and ulong2 also convert implicitly, though components beyond 2^24 in
        /// size round to the nearest float; for example 16777217 becomes 16777216.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in int2 v) => new float2(v.x, v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in uint2 v) => new float2(v.x, v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in long2 v) => new float2(v.x, v.y);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float2(in ulong2 v) => new float2(v.x, v.y);

        /// <summary>
        /// Widening to float3 puts 0 in z, so (3, 4) becomes (3, 4, 0) on the z = 0 plane.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float3(in float2 v) => new float3(v.x, v.y, 0f);

        /// <summary>
        /// Widening to float4 fills both z and w with 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator float4(in float2 v) => new float4(v.x, v.y, 0f, 0f);

        // Two-component swizzles

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(x, x); }

        /// <summary>
        /// The name of each swizzle, read left to right, lists its output components; yx swaps
        /// them, so (3, 4).yx is (4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(y, x); }

        /// <summary>
        /// An underscore places 0 in that slot: (3, 4)._x is (0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(0f, x); }

        /// <summary>
        /// xy returns the components in their own order, as a new value equal to this one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(0f, y); }

        /// <summary>
        /// (3, 4).x_ is (3, 0): y is replaced by zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(y, 0f); }

        // Three-component swizzles

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, x); }

        /// <summary>
        /// The three-component swizzles are listed with the first letter changing fastest through
        /// x, y and _, then the second, then the third. For (3, 4), yxx is (4, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0f, x); }

        /// <summary>
        /// (3, 4).__x is (0, 0, 3), which moves x onto the z axis.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, x, 0f); }

        /// <summary>
        /// xy_ gives the same float3 as the implicit float3 conversion, (x, y, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0f, y, 0f); }

        /// <summary>
        /// (3, 4).x__ is (3, 0, 0), which keeps only x, on the first axis.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0f, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0f, 0f); }

        // Four-component swizzles

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, x); }

        /// <summary>
        /// The four-component swizzles follow the same order, with the first letter changing
        /// fastest; for (3, 4), yxxx is (4, 3, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, 0f, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, x, y); }

        /// <summary>
        /// xyxy repeats the pair, so (3, 4) gives (3, 4, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, 0f, y); }

        /// <summary>
        /// (3, 4).___y is (0, 0, 0, 4), which puts y in w.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, 0f, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, x, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, y, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0f, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0f, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, x, 0f, 0f); }

        /// <summary>
        /// xy__ gives the same float4 as the implicit float4 conversion, (x, y, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0f, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0f, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, y, 0f, 0f); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0f, 0f, 0f); }

        /// <summary>
        /// (3, 4).y___ is (4, 0, 0, 0), which puts y in the first slot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public float4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0f, 0f, 0f); }

        /// <summary>
        /// Runtime type of each component, the same type returned by ElementType and named by
        /// BASE_TYPENAME.
        /// </summary>
        public static readonly Type BASE_TYPE = typeof(float);
        /// <summary>
        /// One normalized: (1, 1) divided by its magnitude √2, about (0.7071068, 0.7071068), a
        /// unit-length vector along the diagonal. It is computed once when the type's static fields
        /// initialize. One is a property rather than a field, so the order of static fields does
        /// not affect this value.
        /// </summary>
        public static readonly float2 UnitDiagonal = One.Normalized;
    }
}
