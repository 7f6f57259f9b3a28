/*
 * An immutable four-component single-precision vector value type. The components live in readonly
 * fields x, y, z and w. Serializers reach them through the lowercase-named X, Y, Z and W
 * properties and the attributed constructor. Every operation returns a new float4 or a widened
 * double4 and never mutates the receiver. Text is written as "[x; y; z; w]" and read back by
 * splitting it with PrimitivesUtility.ExtractElements before parsing each element as a float.
 * Arithmetic works component by component. A double scalar widens the result to double4, while the
 * integer scalar types are converted to float first.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Number of vector components
        /// </summary>
        public const int DIMENSIONS = 4;

        /// <summary>
        /// Numeric base type (as a string) of the vector components
        /// </summary>
        public const string BASE_TYPENAME = "System.Single";

        /// <summary>
        /// Equals 0.25f: the share of the whole that one component represents when four are
        /// combined evenly.
        /// </summary>
        public const float COMPONENT_RATIO = 1f / DIMENSIONS;

        /// <summary>
        /// Public readonly fields give direct, copy-free access. For JSON, Newtonsoft runs in
        /// opt-in mode and only the attributed properties below are marked. System.Text.Json skips
        /// fields unless IncludeFields is enabled, so the properties are what get written.
        /// </summary>
        public readonly float x;
        public readonly float y;
        public readonly float z;
        public readonly float w;

        /// <summary>
        /// Excluded from System.Text.Json output. Newtonsoft already skips it because it carries no
        /// JsonProperty under opt-in serialization.
        /// </summary>
        [JsonIgnore]
        public int Dimensions => DIMENSIONS;
        /// <summary>
        /// Each static accessor constructs a fresh value on every read. No shared instance exists
        /// that could be altered.
        /// </summary>
        public static float4 Zero => new float4(0f, 0f, 0f, 0f); 
        public static float4 One => new float4(1f, 1f, 1f, 1f); 
        public static float4 MinValue => new float4(float.MinValue, float.MinValue, float.MinValue, float.MinValue);
        public static float4 MaxValue => new float4(float.MaxValue, float.MaxValue, float.MaxValue, float.MaxValue);
        /// <summary>
        /// float.NaN never compares equal to itself, so check a result with IsNaN rather than
        /// comparing its components to this value.
        /// </summary>
        public static float4 NaN => new float4(float.NaN, float.NaN, float.NaN, float.NaN);
        public static float4 PositiveInfinity => new float4(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
        public static float4 NegativeInfinity => new float4(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity);

        /// <summary>
        /// Serialized under the lowercase name "x" to match the constructor parameter name. It is
        /// hidden in the debugger because the field x already shows the same value.
        /// </summary>
        [JsonPropertyName("x"), Newtonsoft.Json.JsonProperty(PropertyName = "x"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float X => x;
        [JsonPropertyName("y"), Newtonsoft.Json.JsonProperty(PropertyName = "y"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float Y => y;
        [JsonPropertyName("z"), Newtonsoft.Json.JsonProperty(PropertyName = "z"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float Z => z;
        [JsonPropertyName("w"), Newtonsoft.Json.JsonProperty(PropertyName = "w"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float W => w;

        /// <summary>
        /// Maps index 0..3 to x, y, z, w. Any other index, negative or above 3, returns 0f instead
        /// of throwing. For example, this[7] on (1,2,3,4) yields 0. SetComponent, by contrast,
        /// throws for the same indices.
        /// </summary>
        public float this[int n]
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
                    default: return 0f;
                }
            }
        }

        /// <summary>
        /// Forwards to the indexer, so an out-of-range index also reads as 0f.
        /// </summary>
        public float GetElement(int index) => this[index];
        /// <summary>
        /// Uses the enum's numeric value as the index. An Axis4D value outside 0..3 reads as 0f,
        /// like any other out-of-range index.
        /// </summary>
        public float GetElement(Axis4D axis) => this[(byte)axis];

        /// <summary>
        /// Construct new vector by replacing value at specified index 
        /// </summary>
        public float4 SetComponent(float value, int index)
        {
            // Copies the three untouched components into a new vector and puts value in the chosen
            // slot. An index outside 0..3 throws a plain System.Exception rather than returning a
            // default.
            switch (index)
            {
                case 0: return new float4(value, y, z, w);
                case 1: return new float4(x, value, z, w);
                case 2: return new float4(x, y, value, w);
                case 3: return new float4(x, y, z, value);
                default: throw new Exception("Invalid vector element index");
            }
        }

        /// <summary>
        /// Construct new vector by replacing x value 
        /// </summary>
        public float4 SetX(float value)
        {
            // Index 0 selects x. The other setters pass 1, 2 and 3 in the same way, so all four
            // share SetComponent's behaviour.
            return SetComponent(value, 0);
        }

        /// <summary>
        /// Construct new vector by replacing y value 
        /// </summary>
        public float4 SetY(float value)
        {
            return SetComponent(value, 1);
        }

        /// <summary>
        /// Construct new vector by replacing z value 
        /// </summary>
        public float4 SetZ(float value)
        {
            return SetComponent(value, 2);
        }

        /// <summary>
        /// Construct new vector by replacing w value 
        /// </summary>
        public float4 SetW(float value)
        {
            return SetComponent(value, 3);
        }

        /// <summary>
        /// Boxes the component as an object for callers that only know the vector through IVector.
        /// An out-of-range index yields a boxed 0f.
        /// </summary>
        public object GetBoxedElement(int n) => this[n];
        /// <summary>
        /// Fills all four slots with the single value MathX.AvgComponent computes from this vector,
        /// and returns the result boxed.
        /// </summary>
        public object GetWithElementsAveraged()
        {
            var avg = MathX.AvgComponent(in this);
            return new float4(avg, avg, avg, avg);
        }
        /// <summary>
        /// n is a component index, not the value to store. For example, (1,2,3,4) with n = 2 gives
        /// (3,3,3,3). An index outside 0..3 reads 0f and so gives the zero vector.
        /// </summary>
        public object GetWithAllElementsSetTo(int n)
        {
            var val = this[n];
            return new float4(val, val, val, val);
        }

        [JsonIgnore]
        public Type ElementType => typeof(float);
        
        /// <summary>
        /// Both serializers use this constructor. They bind the JSON names x, y, z, w to the
        /// parameters of the same names. A component missing from the input falls back to the
        /// parameter default of 0.
        /// </summary>
        [JsonConstructor, Newtonsoft.Json.JsonConstructor]
        public float4(float x = default, 
                     float y = default, 
                     float z = default, 
                     float w = default)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        /// <summary>
        /// Assigning this copies all four fields at once.
        /// </summary>
        public float4(float4 xyzw)
        {
            this = xyzw;
        }
        /// <summary>
        /// These overloads splice float2 or float3 parts into consecutive slots in argument order.
        /// For example, (float2(1,2), 3, 4) gives (1,2,3,4). The in parameters pass the smaller
        /// vectors by reference instead of copying them.
        /// </summary>
        public float4(in float2 xy, float z, float w) : this(xy.x, xy.y, z, w) {}
        public float4(float x, in float2 yz, float w) : this(x, yz.x, yz.y, w) {}
        public float4(float x, float y, in float2 zw) : this(x, y, zw.x, zw.y) {}
        public float4(in float2 xy, in float2 zw) : this(xy.x, xy.y, zw.x, zw.y) {}
        public float4(in float3 xyz, float w) : this(xyz.x, xyz.y, xyz.z, w) {}
        public float4(float x, in float3 yzw) : this(x, yzw.x, yzw.y, yzw.z) {}

        /// <summary>
        /// Boxes the Normalized vector for callers working through the non-generic INumericVector
        /// interface.
        /// </summary>
        [JsonIgnore]
        object INumericVector.Normalized => Normalized;
        /// <summary>
        /// Sum of squared components without a square root, which is cheaper when only comparing
        /// lengths. For example, (1,2,2,4) gives 1+4+4+16 = 25. A component whose magnitude exceeds
        /// about 1.8e19 squares to infinity.
        /// </summary>
        [JsonIgnore]
        public float SqrMagnitude
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => x * x + y * y + z * z + w * w;
        }
        /// <summary>
        /// Square root of SqrMagnitude. For (1,2,2,4) this is sqrt(25) = 5. It inherits the same
        /// overflow to infinity for very large components.
        /// </summary>
        [JsonIgnore]
        public float Magnitude
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => MathX.Sqrt(SqrMagnitude);
        }

        /// <summary>
        /// True as soon as any single component is NaN, not only when all four are.
        /// </summary>
        [JsonIgnore]
        public bool IsNaN
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => float.IsNaN(x) || float.IsNaN(y) || float.IsNaN(z) || float.IsNaN(w);
        }
    
        /// <summary>
        /// True if any component is positive or negative infinity. NaN does not count as infinity.
        /// </summary>
        [JsonIgnore]
        public bool IsInfinity
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => float.IsInfinity(x) || float.IsInfinity(y) || float.IsInfinity(z) || float.IsInfinity(w);
        }

        /// <summary>
        /// The allowed difference scales with the absolute value of the smallest component, and
        /// only neighbouring pairs x-y, y-z and z-w are compared. For example, (100, 100.0005, 100,
        /// 100) with tolerance 1e-5 gives an epsilon of 0.001, and every gap of at most 0.0005
        /// passes. When the smallest component is 0, the epsilon is 0 and exact equality is
        /// required.
        /// </summary>
        public bool IsUniform(float tolerance = 1e-05f)
        {
            var scaledEpsilon = MathX.Abs(MathX.Min(x, y, z, w)) * tolerance;
            return MathX.Abs(x - y) <= scaledEpsilon && MathX.Abs(y - z) <= scaledEpsilon && MathX.Abs(z - w) <= scaledEpsilon;
        }
        /// <summary>
        /// An absolute tolerance applied per component with a strict less-than. A tolerance of 0
        /// therefore never matches, and any NaN component makes the result false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Approximately(in float4 v, float tolerance) => MathX.Abs(x - v.x) < tolerance && MathX.Abs(y - v.y) < tolerance && MathX.Abs(z - v.z) < tolerance && MathX.Abs(w - v.w) < tolerance;

        /// <summary>
        /// Invariant culture makes the text independent of the thread's culture. For example, (1,
        /// 2.5, 3, 4) becomes "[1; 2.5; 3; 4]".
        /// </summary>
        public override string ToString() => ToString(CultureInfo.InvariantCulture);
        public string ToString(IFormatProvider provider)
        {
            return '[' + ToStringBase(provider) + ']';
        }
        /// <summary>
        /// Each separator is followed by a space. Passing "," turns (1,2.5,3,4) into "1, 2.5, 3,
        /// 4", with no surrounding brackets.
        /// </summary>
        public string ToStringBase(IFormatProvider provider, string separator = ";")
        {
            return x.ToString(provider) + separator + ' ' + y.ToString(provider) + separator + ' ' + z.ToString(provider) + separator + ' ' + w.ToString(provider);
        }

        /// <summary>
        /// float.ToString(string) formats with the current culture, not the invariant one. The
        /// decimal mark can therefore differ from the parameterless ToString. For example, "F2"
        /// gives "[1.00; 2.50; 3.00; 4.00]" under an invariant-like culture.
        /// </summary>
        public string ToString(string elementFormat)
        {
            return '[' + ToStringBase(elementFormat) + ']';
        }
        public string ToStringBase(string elementFormat, string separator = ";")
        {
            return x.ToString(elementFormat) + separator + ' ' + y.ToString(elementFormat) + separator + ' ' + z.ToString(elementFormat) + separator + ' ' + w.ToString(elementFormat);
        }

        /// <summary>
        /// Applies the same element format and provider to all four components before adding the
        /// brackets.
        /// </summary>
        public string ToString(string elementFormat, IFormatProvider provider)
        {
            return '[' + ToStringBase(elementFormat, provider) + ']';
        }
        public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
        {
            return x.ToString(elementFormat, provider) + separator + ' ' + y.ToString(elementFormat, provider) + separator + ' ' + z.ToString(elementFormat, provider) + separator + ' ' + w.ToString(elementFormat, provider);
        }

        /// <remarks>Used in code literal generation</remarks>
        public string ToStringConstructor(string overrideType = null)
        {
            // Emits C# source text such as "new float4(a, b, c, d)". Each component is rendered by
            // PrimitiveCodeHelper.ToCodeLiteral. A non-null overrideType replaces the type name;
            // otherwise nameof supplies "float4".
            return $"new {overrideType ?? nameof(float4)}({
                PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + 
                PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + 
                PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + 
                PrimitiveCodeHelper.ToCodeLiteral(w)
                })";
        }

        /// <summary>
        /// float.Parse without a provider uses the current culture. Text written by the invariant
        /// ToString may not read back under a culture with a different decimal mark; pass
        /// CultureInfo.InvariantCulture to the provider overload in that case. Any element
        /// float.Parse rejects throws.
        /// </summary>
        public static float4 Parse(string s)
        {
            var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float4(float.Parse(e[0]), float.Parse(e[1]), float.Parse(e[2]), float.Parse(e[3]));
        }
        /// <summary>
        /// Same splitting as Parse(string). The given provider controls the decimal mark and other
        /// culture-dependent symbols for each element.
        /// </summary>
        public static float4 Parse(string s, IFormatProvider provider)
        {
            var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float4(float.Parse(e[0], provider), float.Parse(e[1], provider), float.Parse(e[2], provider), float.Parse(e[3], provider));
        }
        /// <summary>
        /// The NumberStyles value restricts which forms, such as exponents or thousands separators,
        /// each element may take. The current culture is still used.
        /// </summary>
        public static float4 Parse(string s, NumberStyles style)
        {
            var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float4(float.Parse(e[0], style), float.Parse(e[1], style), float.Parse(e[2], style), float.Parse(e[3], style));
        }
        /// <summary>
        /// Combines an explicit NumberStyles and provider. This is the fully specified form for
        /// reading back text produced with a known format and culture.
        /// </summary>
        public static float4 Parse(string s, NumberStyles style, IFormatProvider provider)
        {
            var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new float4(float.Parse(e[0], style, provider), float.Parse(e[1], style, provider), float.Parse(e[2], style, provider), float.Parse(e[3], style, provider));
        }
        /// <summary>
        /// A null result from ExtractElements means the string could not be split, so false is
        /// returned with the zero vector. All four elements are parsed before checking, under the
        /// current culture. If any one fails, val is reset to default even though the others
        /// parsed.
        /// </summary>
        public static bool TryParse(string s, out float4 val)
        {
            var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (e == null)
            {
                val = default;
                return false;
            }
            var parsedX = float.TryParse(e[0], out var x);
            var parsedY = float.TryParse(e[1], out var y);
            var parsedZ = float.TryParse(e[2], out var z);
            var parsedW = float.TryParse(e[3], out var w);
            if (parsedX && parsedY && parsedZ && parsedW)
            {
                val = new float4(x, y, z, w);
                return true;
            }
            val = default;
            return false;
        }
        /// <summary>
        /// Same control flow as the simpler TryParse, but each element honours the given styles and
        /// provider. A failure still yields false and the zero vector.
        /// </summary>
        public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out float4 val)
        {
            var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (e == null)
            {
                val = default;
                return false;
            }
            var parsedX = float.TryParse(e[0], numberStyles, formatProvider, out var x);
            var parsedY = float.TryParse(e[1], numberStyles, formatProvider, out var y);
            var parsedZ = float.TryParse(e[2], numberStyles, formatProvider, out var z);
            var parsedW = float.TryParse(e[3], numberStyles, formatProvider, out var w);
            if (parsedX && parsedY && parsedZ && parsedW)
            {
                val = new float4(x, y, z, w);
                return true;
            }
            val = default;
            return false;
        }

        /// <summary>
        /// Keeps a component where the matching mask flag is true and substitutes masked elsewhere.
        /// For example, (1,2,3,4) with mask (true,false,true,false) gives (1,0,3,0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public float4 Mask(bool4 mask, float masked = 0) => new float4(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked, mask.w ? w : masked);
        /// <summary>
        /// Same selection, but each cleared slot takes the matching component of masked rather than
        /// a single shared value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public float4 Mask(bool4 mask, in float4 masked) => new float4(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z, mask.w ? w : masked.w);

        /// <summary>
        /// Unary negation flips every sign. Zero becomes negative zero, and NaN stays NaN.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator -(in float4 v)
        {
			return new float4(-v.x, -v.y, -v.z, -v.w);
		}

        /// <summary>
        /// Component-wise addition. The in parameters avoid copying the 16-byte operands.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator +(in float4 a, in float4 b)
        {
			return new float4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
        }

        /// <summary>
        /// Gives the same result as operator +. The ref parameters require assignable variables
        /// from the caller, not temporaries.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 Add(ref float4 a, ref float4 b)
        {
			return new float4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
        }

        /// <summary>
        /// Broadcast addition: the scalar is added to every component. For example, (1,2,3,4) + 1
        /// gives (2,3,4,5).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator +(in float4 v, float n)
        {
			return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator +(float n, in float4 v) 
        {
			return new float4(n + v.x, n + v.y, n + v.z, n + v.w);
        }

        /// <summary>
        /// A double scalar promotes each component to double, so the result is a double4 and n
        /// keeps its full precision. Cast back explicitly if a float4 is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(in float4 v, double n)
        {
            return new double4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator +(double n, in float4 v)
        {
            return new double4(n + v.x, n + v.y, n + v.z, n + v.w);
        }

        /// <summary>
        /// The integer scalar is implicitly converted to float before the addition, so the result
        /// stays float4. Integers above 2^24 may round. For example, int 16777217 is added as
        /// 16777216.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, byte n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        /// <summary>
        /// The explicit cast gives the same value as the implicit conversion in the mirrored
        /// overload. Operand order does not change an addition result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(byte n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, sbyte n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(sbyte n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, ushort n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(ushort n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, short n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(short n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        /// <summary>
        /// An int beyond 2^24 loses its low bits when converted to float, so the sum can differ
        /// from exact integer arithmetic.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, int n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(int n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, uint n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(uint n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        /// <summary>
        /// long and ulong scalars convert to float with rounding, so large values keep only about
        /// seven significant digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, long n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(long n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(in float4 v, ulong n)
        {
            return new float4(v.x + n, v.y + n, v.z + n, v.w + n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator +(ulong n, in float4 v)
        {
            return new float4((float) n + v.x, (float) n + v.y, (float) n + v.z, (float) n + v.w);
        }

        /// <summary>
        /// Component-wise difference a minus b. Swapping the operands negates the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator -(in float4 a, in float4 b)
        {
			return new float4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
        }

        /// <summary>
        /// Gives the same result as operator -, taking its operands by ref instead of in.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 Subtract(ref float4 a, ref float4 b)
        {
			return new float4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
        }

        /// <summary>
        /// Subtracts the scalar from every component. For example, (5,6,7,8) - 1 gives (4,5,6,7).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator -(in float4 v, float n)
        {
			return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        /// <summary>
        /// The scalar is the minuend here. For example, 10 - (1,2,3,4) gives (9,8,7,6), not
        /// (-9,-8,-7,-6).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator -(float n, in float4 v) 
        {
			return new float4(n - v.x, n - v.y, n - v.z, n - v.w);
        }

        /// <summary>
        /// Widens to double4, mirroring the double addition overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(in float4 v, double n)
        {
            return new double4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator -(double n, in float4 v)
        {
            return new double4(n - v.x, n - v.y, n - v.z, n - v.w);
        }

        /// <summary>
        /// Integer scalars convert to float before subtracting, with the same rounding above 2^24
        /// as in addition.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, byte n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        /// <summary>
        /// Scalar minus each component. For example, byte 5 - (1,2,3,4) gives (4,3,2,1).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(byte n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, sbyte n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(sbyte n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, ushort n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(ushort n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, short n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(short n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, int n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(int n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, uint n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(uint n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, long n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(long n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(in float4 v, ulong n)
        {
            return new float4(v.x - n, v.y - n, v.z - n, v.w - n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator -(ulong n, in float4 v)
        {
            return new float4((float) n - v.x, (float) n - v.y, (float) n - v.z, (float) n - v.w);
        }

        /// <summary>
        /// An element-wise (Hadamard) product, not a dot product. For example, (1,2,3,4) *
        /// (2,2,2,2) gives (2,4,6,8).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator *(in float4 a, in float4 b)
        {
			return new float4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
        }

        /// <summary>
        /// Gives the same result as operator *, taking its operands by ref instead of in.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 Multiply(ref float4 a, ref float4 b)
        {
			return new float4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
        }

        /// <summary>
        /// Scales every component by n. For example, (1,2,3,4) * 0.5 gives (0.5,1,1.5,2).
        /// Multiplying by 0 turns infinite components into NaN.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator *(in float4 v, float n)
        {
			return new float4(v.x * n, v.y * n, v.z * n, v.w * n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float4 operator *(float n, in float4 v) 
        {
			return new float4(n * v.x, n * v.y, n * v.z, n * v.w);
        }

        /// <summary>
        /// Promotes to double before multiplying, so the double4 result does not round n to float
        /// precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(in float4 v, double n)
        {
            return new double4(v.x * n, v.y * n, v.z * n, v.w * n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4 operator *(double n, in float4 v)
        {
            return new double4(n * v.x, n * v.y, n * v.z, n * v.w);
        }

        /// <summary>
        /// The integer factor converts to float first. The product can overflow to infinity when
        /// the result exceeds float.MaxValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(in float4 v, byte n)
        {
            return new float4(v.x * n, v.y * n, v.z * n, v.w * n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(byte n, in float4 v)
        {
            return new float4((float) n * v.x, (float) n * v.y, (float) n * v.z, (float) n * v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(in float4 v, sbyte n)
        {
            return new float4(v.x * n, v.y * n, v.z * n, v.w * n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(sbyte n, in float4 v)
        {
            return new float4((float) n * v.x, (float) n * v.y, (float) n * v.z, (float) n * v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(in float4 v, ushort n)
        {
            return new float4(v.x * n, v.y * n, v.z * n, v.w * n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(ushort n, in float4 v)
        {
            return new float4((float) n * v.x, (float) n * v.y, (float) n * v.z, (float) n * v.w);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(in float4 v, short n)
        {
            return new float4(v.x * n, v.y * n, v.z * n, v.w * n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(short n, in float4 v)
        {
            return new float4((float) n * v.x, (float) n * v.y, (float) n * v.z, (float) n * v.w);
        }

        /// <summary>
        /// An int factor beyond 2^24 is rounded on conversion to float before scaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(in float4 v, int n)
        {
            return new float4(v.x * n, v.y * n, v.z * n, v.w * n);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(int n, in float4 v)
        {
            return new float4((float) n * v.x, (float) n * v.y, (float) n * v.z, (float) n * v.w);
        }

        /// <summary>
        /// A uint factor is converted to float in the same way, so values above 2^24 round before
        /// the multiplication.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4 operator *(in float4 v, uint n)
        {
            return new float4(v.x * n, v.y * n, v.z * n, v.w * n);
        }
    }
}
