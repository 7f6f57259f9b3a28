using System;
using System.Linq;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Globalization;
using JsonIgnoreAttribute = System.Text.Json.Serialization.JsonIgnoreAttribute;

namespace Elements.Core
{
    /// <inheritdoc cref="IVector{T}"/>
    [JsonObject(MemberSerialization.OptIn)]
    public readonly partial struct ulong3 : IVector<ulong>, IEquatable<ulong3>, IFormattable, INumericVector
    {
        /// <summary>
        /// Number of components. Dimensions reports it, and every Parse and TryParse overload
        /// passes it to PrimitivesUtility.ExtractElements before reading elements 0, 1 and 2.
        /// </summary>
        public const int DIMENSIONS = 3;

        /// <summary>
        /// Full name of the component type, the same text as typeof(ulong).FullName; BASE_TYPE at
        /// the end of the struct holds the matching Type object.
        /// </summary>
        public const string BASE_TYPENAME = "System.UInt64";

        /// <summary>
        /// default(ulong) is 0, so this constant is zero.
        /// </summary>
        public const ulong COMPONENT_RATIO = default(ulong);

        /// <summary>
        /// The X component of the vector.
        /// </summary>
        public readonly ulong x;

        /// <summary>
        /// The Y component of the vector.
        /// </summary>
        public readonly ulong y;

        /// <summary>
        /// The Z component of the vector.
        /// </summary>
        public readonly ulong z;

        /// <inheritdoc cref="IVector"/>
        [JsonIgnore]
        public int Dimensions => DIMENSIONS;
        /// <summary>
        /// ulong3(0,0,0)
        /// </summary>
        public static ulong3 Zero => new ulong3(0,0,0);

        /// <summary>
        /// ulong3(1,1,1)
        /// </summary>
        public static ulong3 One => new ulong3(1,1,1);

        /// <summary>
        /// ulong3(ulong.MinValue,ulong.MinValue,ulong.MinValue)
        /// </summary>
        public static ulong3 MinValue => new ulong3(ulong.MinValue,ulong.MinValue,ulong.MinValue);

        /// <summary>
        /// ulong3(ulong.MaxValue,ulong.MaxValue,ulong.MaxValue)
        /// </summary>
        public static ulong3 MaxValue => new ulong3(ulong.MaxValue,ulong.MaxValue,ulong.MaxValue);

        /// <summary>
        /// Read-only mirror of field x under the JSON name "x". Both attributes are needed: the
        /// struct opts in to Newtonsoft members one at a time, and System.Text.Json does not write
        /// public fields by default. Hiding it in the debugger keeps the value from being listed
        /// twice beside the field.
        /// </summary>
        [JsonProperty("x")]
        [JsonPropertyName("x")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong X => x;

        /// <summary>
        /// Same pattern as X for y; the JSON name "y" lines up with the y parameter of the
        /// attributed constructor, and deserialization uses that match to put the value back.
        /// </summary>
        [JsonProperty("y")]
        [JsonPropertyName("y")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong Y => y;

        /// <summary>
        /// Mirror of z under "z"; if any of these three JSON names is renamed, it no longer lines
        /// up with the constructor parameters x, y and z that deserialization binds to.
        /// </summary>
        [JsonProperty("z")]
        [JsonPropertyName("z")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong Z => z;

        /// <summary>
        /// Returns the vector component at index `n`,
        /// where n = { 0 => x, 1 => y, 2 => z, else => 0 }
        /// </summary>
        public ulong this[int n]
        {
            // Inlining hint for the getter, which GetElement, GetBoxedElement and
            // GetWithAllElementsSetTo all call.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Maps 0, 1 and 2 to x, y and z; any other index, negative or too large, falls to
                // the default branch instead of throwing.
                switch (n)
                {
                    case 0:
                        return x;
                    case 1:
                        return y;
                    case 2:
                        return z;
                    default:
                        // Out-of-range reads return 0 rather than failing, so this[3] and this[-1]
                        // both give 0. SetComponent throws for the same indices, so a read and a
                        // write with a bad index behave differently.
                        return 0UL;
                }
            }
        }

        /// <inheritdoc cref="IVector"/>
        public ulong GetElement(int index) => this[index];

        /// <inheritdoc cref="IVector"/>
        public ulong GetElement(Axis3D axis) => this[(byte)axis];

        /// <inheritdoc cref="IVector{T}"/>
        public ulong3 SetComponent(ulong value, int index)
        {
            // Builds a new vector with one component replaced. The receiver is readonly and stays
            // unchanged, so callers must use the return value; for example, (1, 2,
            // 3).SetComponent(9, 1) returns (1, 9, 3).
            switch (index)
            {
                case 0:
                    return new ulong3(value, y, z);
                case 1:
                    return new ulong3(x, value, z);
                case 2:
                    return new ulong3(x, y, value);
                default:
                    // Any index outside 0 to 2 throws a plain System.Exception, not
                    // ArgumentOutOfRangeException, so a catch block for the more specific type
                    // will not see it.
                    throw new Exception("Invalid vector element index");
            }
        }
        /// <summary>
        /// Shortcut for SetComponent with index 0. Like the other setters it returns a copy, so the
        /// statement v.SetX(5); without assignment leaves v as it was.
        /// </summary>
        public ulong3 SetX(ulong value) => SetComponent(value, 0);
        /// <summary>
        /// Index 1 variant; (1, 2, 3).SetY(0) returns (1, 0, 3).
        /// </summary>
        public ulong3 SetY(ulong value) => SetComponent(value, 1);
        /// <summary>
        /// Index 2 variant; chained calls such as v.SetX(1).SetZ(3) work because each call returns
        /// a fresh vector for the next call to act on.
        /// </summary>
        public ulong3 SetZ(ulong value) => SetComponent(value, 2);

        /// <inheritdoc cref="IVector"/>
        public object GetBoxedElement(int n) => this[n];

        /// <inheritdoc cref="IVector"/>
        public object GetWithElementsAveraged()
        {
            // The averaging runs on a float3 copy made by the explicit conversion, so
            // MathX.AvgComponent works in float arithmetic rather than integer arithmetic.
            var f3 = (float3)this;
            // The cast to ulong truncates any fraction toward zero, so a float average of 1.67 is
            // stored as 1 and 2.99 as 2.
            var amean = (ulong)MathX.AvgComponent(f3);
            // All three components receive the same value; the result is boxed to object because
            // the interface method returns object.
            return new ulong3(amean, amean, amean);
        }

        /// <inheritdoc cref="IVector"/>
        public object GetWithAllElementsSetTo(int n)
        {
            // Reads through the indexer, so an index outside 0 to 2 yields 0 and the method
            // returns a zero vector instead of failing; for (4, 5, 6), n = 2 gives (6, 6, 6).
            var el = this[n];
            // Boxed on return, like the result of GetWithElementsAveraged.
            return new ulong3(el, el, el);
        }

        /// <summary>
        /// JsonIgnore here resolves to the System.Text.Json attribute through the using alias at
        /// the top, so it only affects that serializer; Newtonsoft already skips this member
        /// because of MemberSerialization.OptIn.
        /// </summary>
        [JsonIgnore]
        public Type ElementType => typeof(ulong);
        /// <summary>
        /// Creates a vector from the given components.
        /// </summary>
        /// <param name="x">Specifies the x-component of the vector.</param>
        /// <param name="y">Specifies the y-component of the vector.</param>
        /// <param name="z">Specifies the z-component of the vector.</param>
        [System.Text.Json.Serialization.JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public ulong3(ulong x = 0, ulong y = 0, ulong z = 0) 
        {
            // Readonly fields may only be assigned here or in another constructor, which is why
            // every operation builds a new vector; omitted arguments default to 0, so new
            // ulong3(5) is (5, 0, 0).
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Creates a copy of the given vector.
        /// </summary>
        /// <param name="xyz">The XYZ vector.</param>
        public ulong3(ulong3 xyz) => this = xyz;

        /// <summary>
        /// Creates a vector from an XY vector and a z component.
        /// </summary>
        /// <param name="xy">The XY vector.</param>
        /// <param name="z">The z component.</param>
        public ulong3(in ulong2 xy, ulong z) : this(xy.x, xy.y, z) { }

        /// <summary>
        /// Creates a vector from an x component and a YZ vector.
        /// </summary>
        /// <param name="x">The x component.</param>
        /// <param name="yz">The YZ vector.</param>
        public ulong3(ulong x, in ulong2 yz) : this(x, yz.x, yz.y) { }

        /// <summary>
        /// Explicit interface implementation that boxes the float3 from Normalized; it is reached
        /// only through an INumericVector reference.
        /// </summary>
        [JsonIgnore]
        object INumericVector.Normalized => Normalized;

        /// <summary>
        /// Each component is converted to float before squaring, so no ulong product can wrap: (3,
        /// 4, 0) gives 9 + 16 + 0 = 25. The float range still limits it. ulong.MaxValue rounds to
        /// 2^64 as a float, and its square, 2^128, is larger than float.MaxValue, so that component
        /// turns the sum into positive infinity.
        /// </summary>
        [JsonIgnore]
        public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => (float)x * (float)x +
                   (float)y * (float)y +
                   (float)z * (float)z; }

        /// <summary>
        /// Passes SqrMagnitude to MathX.Sqrt; for (3, 4, 0) the input is 25. Because SqrMagnitude
        /// is a float, vectors such as (16777216, 0, 0) and (16777217, 0, 0) already give the same
        /// input here.
        /// </summary>
        [JsonIgnore]
        public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get=> MathX.Sqrt(SqrMagnitude); }

        /// <summary>
        /// The vector as float3 scaled to unit length; integer components cannot hold it.
        /// </summary>
        [JsonIgnore]
        public float3 Normalized => ((float3)this).Normalized;

        /// <summary>
        /// With no arguments, ToString formats with the invariant culture, so the output does not
        /// change with the current thread's culture.
        /// </summary>
        public override string ToString()
        {
            // For (1, 2, 3) the result is "[1; 2; 3]": ToString(provider) adds the brackets and
            // ToStringBase adds the "; " between components.
            return ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Culture-specific overload: the provider controls how each ulong is formatted, while the
        /// brackets and the separator stay fixed.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            // Brackets are added only here; ToStringBase returns the bare component list for
            // callers that supply their own framing.
            return $"[{ToStringBase(provider)}]";
        }

        /// <summary>
        /// The separator defaults to ";" and is always followed by a space, so passing "," gives
        /// "1, 2, 3" and passing "" gives "1 2 3".
        /// </summary>
        public string ToStringBase(IFormatProvider provider, string separator = ";")
        {
            // Components appear in x, y, z order, and each is formatted by ulong.ToString with the
            // given provider.
            return $"{x.ToString(provider)}{separator} {y.ToString(provider)}{separator} {z.ToString(provider)}";
        }

        /// <summary>
        /// Format-string overload; without a provider, ulong.ToString(string) uses the current
        /// culture, unlike the parameterless ToString.
        /// </summary>
        public string ToString(string elementFormat)
        {
            return $"[{ToStringBase(elementFormat)}]";
        }

        /// <summary>
        /// The element format applies to all three components; for example, "D3" turns (1, 2, 3)
        /// into "001; 002; 003".
        /// </summary>
        public string ToStringBase(string elementFormat, string separator = ";")
        {
            return $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}{separator} {z.ToString(elementFormat)}";
        }

        /// <summary>
        /// Takes both an element format and an explicit provider, the signature that IFormattable
        /// requires.
        /// </summary>
        public string ToString(string elementFormat, IFormatProvider provider)
        {
            return $"[{ToStringBase(elementFormat, provider)}]";
        }

        /// <summary>
        /// Most general formatter, used by ToString(string, IFormatProvider); a null format falls
        /// back to ulong's general format.
        /// </summary>
        public string ToStringBase(string elementFormat, IFormatProvider provider, string separator=";")
        {
            return $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}{separator} {z.ToString(elementFormat, provider)}";
        }

        /// <summary>
        /// Produces C# source text. A null overrideType writes "ulong3"; any other value replaces
        /// the type name, so "Vec" gives "new Vec(...)".
        /// </summary>
        public string ToStringConstructor(string overrideType = null)
        {
            // Each component's text comes from the ToCodeLiteral extension on ulong, so that
            // extension decides the exact literal form.
            return $"new {(overrideType ?? "ulong3")}({x.ToCodeLiteral()}, {y.ToCodeLiteral()}, {z.ToCodeLiteral()})";
        }

        /// <summary>
        /// Splits the input into DIMENSIONS parts with PrimitivesUtility.ExtractElements, then
        /// parses each part with the current culture; bad text in any part makes ulong.Parse throw.
        /// </summary>
        public static ulong3 Parse(string s)
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // ulong.Parse throws FormatException for text that is not a number, and
            // OverflowException for a negative value such as "-1" or one above
            // 18446744073709551615.
            return new ulong3(ulong.Parse(elements[0]), ulong.Parse(elements[1]), ulong.Parse(elements[2]));
        }

        /// <summary>
        /// Splits the text the same way as Parse(string), but parses each element with the given
        /// provider's number format.
        /// </summary>
        public static ulong3 Parse(string s, IFormatProvider provider)
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new ulong3(ulong.Parse(elements[0], provider), ulong.Parse(elements[1], provider), ulong.Parse(elements[2], provider));
        }

        /// <summary>
        /// Lets the caller control NumberStyles; for example, NumberStyles.HexNumber makes the
        /// element "ff" parse as 255, with the current culture still applied.
        /// </summary>
        public static ulong3 Parse(string s, NumberStyles style)
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new ulong3(ulong.Parse(elements[0], style), ulong.Parse(elements[1], style), ulong.Parse(elements[2], style));
        }

        /// <summary>
        /// Full overload: both the style and the provider go to ulong.Parse for each of the three
        /// elements.
        /// </summary>
        public static ulong3 Parse(string s, NumberStyles style, IFormatProvider provider)
        {
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new ulong3(ulong.Parse(elements[0], style, provider), ulong.Parse(elements[1], style, provider), ulong.Parse(elements[2], style, provider));
        }

        /// <summary>
        /// Non-throwing parse. ulong.TryParse runs with its default integer style and the current
        /// culture; on any failure, val is the zero vector and the result is false.
        /// </summary>
        public static bool TryParse(string s, out ulong3 val)
        {
            // Uses the same splitter as Parse, so both accept the same overall text shape.
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // A null result from the splitter counts as unparseable input.
            if (elements == null)
            {
                // default(ulong3) is (0, 0, 0); the out parameter must be assigned before
                // returning.
                val = default(ulong3);
                return false;
            }

            // All three elements are tried even when an earlier one fails, because the three
            // results are combined only afterward.
            var parseX = ulong.TryParse(elements[0], out var x);
            var parseY = ulong.TryParse(elements[1], out var y);
            var parseZ = ulong.TryParse(elements[2], out var z);
            // Success needs all three; the elements "1", "x", "3" fail as a whole even though x
            // and z parse.
            if (parseX && parseY && parseZ)
            {
                // Reached only when all three values are valid, so partial results never escape.
                val = new ulong3(x, y, z);
                return true;
            }

            // Values that did parse are discarded here; val is zeroed instead of keeping them.
            val = default(ulong3);
            return false;
        }

        /// <summary>
        /// Same flow as TryParse(string, out ulong3), but the caller's style and provider go to
        /// every ulong.TryParse call.
        /// </summary>
        public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out ulong3 val)
        {
            // Splitting ignores numberStyles and formatProvider; they affect only the parsing of
            // each element below.
            var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (elements == null)
            {
                val = default(ulong3);
                return false;
            }

            // As in the simpler overload, each element is tried regardless of the others; with
            // NumberStyles.HexNumber, "ff" would give 255.
            var parseX = ulong.TryParse(elements[0], numberStyles, formatProvider, out var x);
            var parseY = ulong.TryParse(elements[1], numberStyles, formatProvider, out var y);
            var parseZ = ulong.TryParse(elements[2], numberStyles, formatProvider, out var z);
            if (parseX && parseY && parseZ)
            {
                val = new ulong3(x, y, z);
                return true;
            }

            // The failure result is the zero vector, so a caller that ignores the return value
            // cannot tell a failure from input that parsed to three zeros.
            val = default(ulong3);
            return false;
        }

        /// <inheritdoc cref="IPrimitiveVectorMask"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ulong3 Mask(bool3 mask, ulong masked = 0)
        {
            // Where a mask flag is true the component keeps its own value; elsewhere it takes the
            // single masked value. (1, 2, 3) with mask (true, false, true) and masked 9 gives (1,
            // 9, 3), and the default masked value of 0 clears the unselected components.
            return new ulong3(
                mask.x ? x : masked,
                mask.y ? y : masked,
                mask.z ? z : masked);
        }

        /// <inheritdoc cref="IPrimitiveVectorMask"/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ulong3 Mask(bool3 mask, in ulong3 masked)
        {
            // Per-component variant: each unselected component comes from the same position of
            // masked, so (1, 2, 3) with mask (false, true, false) and masked (7, 8, 9) gives (7,
            // 2, 9).
            return new ulong3(
                mask.x ? x : masked.x,
                mask.y ? y : masked.y,
                mask.z ? z : masked.z);
        }

        /// <summary>
        /// NOT operator
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator ~(in ulong3 v)
        {
            // Bitwise complement of each component: ~0 is ulong.MaxValue, so ~Zero equals
            // MaxValue, and ~5 is 18446744073709551610.
            return new ulong3(
                ~v.x,
                ~v.y,
                ~v.z);
        }

        /// <summary>
        /// Add two vectors component-wise
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(in ulong3 a, in ulong3 b)
        {
            // Plain ulong addition per component. In an unchecked context a carry past 64 bits
            // wraps, so MaxValue + One gives Zero; a checked context throws OverflowException
            // instead.
            return new ulong3(
                a.x + b.x,
                a.y + b.y,
                a.z + b.z);
        }


        /// <summary>
        /// Add two vectors component-wise
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 Add(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same result as operator +; the ref parameters pass the vectors by
            // reference, but the method only reads them, so neither argument changes.
            return new ulong3(
                a.x + b.x,
                a.y + b.y,
                a.z + b.z);
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator +(in ulong3 v, float n)
        {
            // Each component is converted to float first, which rounds large values: float holds
            // integers exactly only up to 2^24, so 16777217 becomes 16777216 before n is added.
            return new float3(
                (float)v.x + n,
                (float)v.y + n,
                (float)v.z + n);
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator +(float n, in ulong3 v)
        {
            // Mirror of the previous overload with the scalar on the left; each ulong component
            // converts implicitly to float, with the same rounding above 2^24.
            return new float3(
                n + v.x,
                n + v.y,
                n + v.z);
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator +(in ulong3 v, double n)
        {
            // Double holds integers exactly only up to 2^53, so 9007199254740993 becomes
            // 9007199254740992 before n is added; smaller components convert exactly.
            return new double3(
                (double)v.x + n,
                (double)v.y + n,
                (double)v.z + n);
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator +(double n, in ulong3 v)
        {
            // Scalar-first double addition; n + v.x converts the component implicitly to double,
            // and because the addition is commutative the values match v + n.
            return new double3(
                n + v.x,
                n + v.y,
                n + v.z);
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(in ulong3 v, byte n)
        {
            // Each component is reinterpreted as long, the byte is added, and the sum is
            // reinterpreted as ulong. In an unchecked context this two's-complement detour leaves
            // the same bits as direct ulong addition: (5, 10, 15) + (byte)3 gives (8, 13, 18), and
            // a MaxValue component wraps to 2. In a checked context a component of 2^63 or more
            // makes the first cast throw.
            return new ulong3(
                (ulong)((long)v.x + n),
                (ulong)((long)v.y + n),
                (ulong)((long)v.z + n));
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(byte n, in ulong3 v)
        {
            // Scalar-first form of the byte addition; n + (long)v.x is computed in long, so the
            // result and its wrapping match the vector-first overload.
            return new ulong3(
                (ulong)(n + (long)v.x),
                (ulong)(n + (long)v.y),
                (ulong)(n + (long)v.z));
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(in ulong3 v, sbyte n)
        {
            // Returns long3, not ulong3: each component is reinterpreted as long before the signed
            // scalar is added, so (10, 20, 30) + (sbyte)-5 gives (5, 15, 25). In an unchecked
            // context a component of 2^63 or more becomes negative in the cast; 2^63 itself turns
            // into long.MinValue.
            return new long3(
                (long)v.x + n,
                (long)v.y + n,
                (long)v.z + n);
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(sbyte n, in ulong3 v)
        {
            // Scalar on the left with the same long3 result; (sbyte)-20 + (10, 0, 5) gives (-10,
            // -20, -15), values a ulong3 could not hold.
            return new long3(
                n + (long)v.x,
                n + (long)v.y,
                n + (long)v.z);
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(in ulong3 v, ushort n)
        {
            // A ushort scalar follows the byte rule: in an unchecked context the long detour gives
            // the same ulong results as direct wrapping addition, so (1, 2, 3) + (ushort)65535
            // gives (65536, 65537, 65538).
            return new ulong3(
                (ulong)((long)v.x + n),
                (ulong)((long)v.y + n),
                (ulong)((long)v.z + n));
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(ushort n, in ulong3 v)
        {
            // Scalar-first ushort addition; the results match the vector-first form because long
            // addition is commutative.
            return new ulong3(
                (ulong)(n + (long)v.x),
                (ulong)(n + (long)v.y),
                (ulong)(n + (long)v.z));
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(in ulong3 v, short n)
        {
            // A short scalar gives long3; (100, 200, 300) + (short)-150 gives (-50, 50, 150),
            // keeping the negative first component as a signed value.
            return new long3(
                (long)v.x + n,
                (long)v.y + n,
                (long)v.z + n);
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(short n, in ulong3 v)
        {
            // Scalar-first short addition, also returning long3, so a negative sum stays negative.
            return new long3(
                n + (long)v.x,
                n + (long)v.y,
                n + (long)v.z);
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(in ulong3 v, int n)
        {
            // An int scalar gives long3, so (0, 5, 10) + (-1) gives (-1, 4, 9) instead of wrapping
            // the first component to ulong.MaxValue.
            return new long3(
                (long)v.x + n,
                (long)v.y + n,
                (long)v.z + n);
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(int n, in ulong3 v)
        {
            // Scalar on the left; the int widens to long before the addition, so the results match
            // the vector-first int overload.
            return new long3(
                n + (long)v.x,
                n + (long)v.y,
                n + (long)v.z);
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(in ulong3 v, uint n)
        {
            // A uint scalar keeps a ulong3 result through the long detour; (1, 0, 7) + 4294967295u
            // gives (4294967296, 4294967295, 4294967302), keeping sums beyond the uint range in
            // full.
            return new ulong3(
                (ulong)((long)v.x + n),
                (ulong)((long)v.y + n),
                (ulong)((long)v.z + n));
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(uint n, in ulong3 v)
        {
            // Scalar-first uint addition, with the same results and wrapping as the vector-first
            // form.
            return new ulong3(
                (ulong)(n + (long)v.x),
                (ulong)(n + (long)v.y),
                (ulong)(n + (long)v.z));
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(in ulong3 v, long n)
        {
            // Even a positive long scalar gives long3. Components of 2^63 or more are negative
            // after the cast, so in an unchecked context ulong.MaxValue + 1L gives 0, because
            // MaxValue reads as -1.
            return new long3(
                (long)v.x + n,
                (long)v.y + n,
                (long)v.z + n);
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator +(long n, in ulong3 v)
        {
            // Scalar-first long addition; long addition is commutative, so each component matches
            // v + n.
            return new long3(
                n + (long)v.x,
                n + (long)v.y,
                n + (long)v.z);
        }

        /// <summary>
        /// Add a scalar to a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(in ulong3 v, ulong n)
        {
            // Direct ulong addition with no cast; in an unchecked context the result wraps past
            // ulong.MaxValue, so MaxValue + 2 gives 1 in each component.
            return new ulong3(
                v.x + n,
                v.y + n,
                v.z + n);
        }
        /// <summary>
        /// Add a vector to a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator +(ulong n, in ulong3 v)
        {
            // Scalar-first ulong addition, with the same values as v + n.
            return new ulong3(
                n + v.x,
                n + v.y,
                n + v.z);
        }


        /// <summary>
        /// Subtract two vectors component-wise
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(in ulong3 a, in ulong3 b)
        {
            // Component-wise ulong subtraction: (5, 5, 5) - (1, 2, 3) gives (4, 3, 2). A larger
            // right component wraps in an unchecked context, so (2, 0, 0) - (3, 0, 0) has
            // ulong.MaxValue as x.
            return new ulong3(
                a.x - b.x,
                a.y - b.y,
                a.z - b.z);
        }


        /// <summary>
        /// Subtract two vectors component-wise
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 Subtract(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same result as operator -; the ref arguments are only read.
            return new ulong3(
                a.x - b.x,
                a.y - b.y,
                a.z - b.z);
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator -(in ulong3 v, float n)
        {
            // Floating subtraction after each component is converted to float; (10, 20, 30) -
            // 0.25f gives (9.75, 19.75, 29.75), and negative results are allowed because the type
            // is float3.
            return new float3(
                (float)v.x - n,
                (float)v.y - n,
                (float)v.z - n);
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator -(float n, in ulong3 v)
        {
            // Subtracts each component from the scalar in float: 1f - (1, 2, 3) gives (0, -1, -2).
            // Unlike addition, operand order changes the result.
            return new float3(
                n - (float)v.x,
                n - (float)v.y,
                n - (float)v.z);
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator -(in ulong3 v, double n)
        {
            // Double subtraction; the conversion rounds components above 2^53 before n is
            // subtracted.
            return new double3(
                (double)v.x - n,
                (double)v.y - n,
                (double)v.z - n);
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator -(double n, in ulong3 v)
        {
            // Subtracts each component from n in double, so 0.5 - (1, 2, 3) gives (-0.5, -1.5,
            // -2.5).
            return new double3(
                n - (double)v.x,
                n - (double)v.y,
                n - (double)v.z);
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(in ulong3 v, byte n)
        {
            // Byte subtraction through long: (10, 5, 3) - (byte)5 gives (5, 0,
            // 18446744073709551614), because 3 - 5 is -2 as a long and reinterprets as 2^64 - 2 in
            // an unchecked context.
            return new ulong3(
                (ulong)((long)v.x - n),
                (ulong)((long)v.y - n),
                (ulong)((long)v.z - n));
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(byte n, in ulong3 v)
        {
            // Subtracts each component from the byte: (byte)5 - (1, 2, 3) gives (4, 3, 2), while 5
            // - 7 gives -2 as a long and becomes 18446744073709551614 in the ulong3 result.
            return new ulong3(
                (ulong)(n - (long)v.x),
                (ulong)(n - (long)v.y),
                (ulong)(n - (long)v.z));
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(in ulong3 v, sbyte n)
        {
            // A signed scalar gives long3, and subtracting a negative value adds, so (10, 20, 30)
            // - (sbyte)-3 gives (13, 23, 33).
            return new long3(
                (long)v.x - n,
                (long)v.y - n,
                (long)v.z - n);
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(sbyte n, in ulong3 v)
        {
            // Subtracts each component, as long, from the scalar: (sbyte)-3 - (10, 0, 1) gives
            // (-13, -3, -4).
            return new long3(
                n - (long)v.x,
                n - (long)v.y,
                n - (long)v.z);
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(in ulong3 v, ushort n)
        {
            // ushort subtraction wraps like the byte form: (100, 50, 0) - (ushort)60 gives (40,
            // 18446744073709551606, 18446744073709551556) in an unchecked context.
            return new ulong3(
                (ulong)((long)v.x - n),
                (ulong)((long)v.y - n),
                (ulong)((long)v.z - n));
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(ushort n, in ulong3 v)
        {
            // Subtracts each component from the ushort and reinterprets the result as ulong;
            // (ushort)1000 - (1, 10, 100) gives (999, 990, 900).
            return new ulong3(
                (ulong)(n - (long)v.x),
                (ulong)(n - (long)v.y),
                (ulong)(n - (long)v.z));
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(in ulong3 v, short n)
        {
            // A short scalar gives long3: (100, 0, 5) - (short)10 gives (90, -10, -5).
            return new long3(
                (long)v.x - n,
                (long)v.y - n,
                (long)v.z - n);
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(short n, in ulong3 v)
        {
            // Subtracts each component from the short, keeping signed results: (short)10 - (3, 20,
            // 10) gives (7, -10, 0).
            return new long3(
                n - (long)v.x,
                n - (long)v.y,
                n - (long)v.z);
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(in ulong3 v, int n)
        {
            // An int scalar gives long3, so results below zero stay negative instead of wrapping:
            // (1, 2, 3) - 5 gives (-4, -3, -2).
            return new long3(
                (long)v.x - n,
                (long)v.y - n,
                (long)v.z - n);
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(int n, in ulong3 v)
        {
            // Subtracts each component from the int in long arithmetic; a component of 2^63 or
            // more is negative after the cast, and because (long)ulong.MaxValue is -1, 5 -
            // MaxValue gives 6.
            return new long3(
                n - (long)v.x,
                n - (long)v.y,
                n - (long)v.z);
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(in ulong3 v, uint n)
        {
            // uint subtraction through long with a ulong3 result; in an unchecked context,
            // (5000000000, 1, 0) - 1u gives (4999999999, 0, ulong.MaxValue).
            return new ulong3(
                (ulong)((long)v.x - n),
                (ulong)((long)v.y - n),
                (ulong)((long)v.z - n));
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(uint n, in ulong3 v)
        {
            // Subtracts each component from the uint: 10u - (3, 10, 11) gives (7, 0,
            // ulong.MaxValue), the last wrapping from -1.
            return new ulong3(
                (ulong)(n - (long)v.x),
                (ulong)(n - (long)v.y),
                (ulong)(n - (long)v.z));
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(in ulong3 v, long n)
        {
            // A long scalar gives long3; (long)ulong.MaxValue is -1, so MaxValue - 1L gives -2 in
            // that component.
            return new long3(
                (long)v.x - n,
                (long)v.y - n,
                (long)v.z - n);
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator -(long n, in ulong3 v)
        {
            // Subtracts each component from the long in long arithmetic: 100L - (1, 50, 200) gives
            // (99, 50, -100).
            return new long3(
                n - (long)v.x,
                n - (long)v.y,
                n - (long)v.z);
        }

        /// <summary>
        /// Subtract a scalar from a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(in ulong3 v, ulong n)
        {
            // Direct ulong subtraction; a scalar larger than a component wraps in an unchecked
            // context, so (3, 10, 20) - 5UL gives (18446744073709551614, 5, 15).
            return new ulong3(
                v.x - n,
                v.y - n,
                v.z - n);
        }
        /// <summary>
        /// Subtract a vector from a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator -(ulong n, in ulong3 v)
        {
            // Subtracts each component from the scalar: 10UL - (3, 4, 5) gives (7, 6, 5), and 0UL
            // - One gives MaxValue.
            return new ulong3(
                n - v.x,
                n - v.y,
                n - v.z);
        }


        /// <summary>
        /// Multiply each component of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(in ulong3 a, in ulong3 b)
        {
            // Component-wise ulong product keeping only the low 64 bits in an unchecked context:
            // (2, 3, 4) * (5, 6, 7) gives (10, 18, 28), while 2^32 * 2^32 is 2^64 and wraps to 0.
            return new ulong3(
                a.x * b.x,
                a.y * b.y,
                a.z * b.z);
        }


        /// <summary>
        /// Multiplies each component of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 Multiply(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same product as operator *; the ref arguments are read, never written.
            return new ulong3(
                a.x * b.x,
                a.y * b.y,
                a.z * b.z);
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator *(in ulong3 v, float n)
        {
            // Float product after each component is converted, keeping fractions: (3, 4, 5) * 0.5f
            // gives (1.5, 2, 2.5).
            return new float3(
                (float)v.x * n,
                (float)v.y * n,
                (float)v.z * n);
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator *(float n, in ulong3 v)
        {
            // Scalar-first float product; float multiplication is commutative, so the values match
            // v * n.
            return new float3(
                n * (float)v.x,
                n * (float)v.y,
                n * (float)v.z);
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator *(in ulong3 v, double n)
        {
            // Double product with fractions kept; (1, 2, 3) * 1.5 gives (1.5, 3, 4.5).
            return new double3(
                (double)v.x * n,
                (double)v.y * n,
                (double)v.z * n);
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator *(double n, in ulong3 v)
        {
            // Scalar-first double product, with the same values as v * n.
            return new double3(
                n * (double)v.x,
                n * (double)v.y,
                n * (double)v.z);
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(in ulong3 v, byte n)
        {
            // Byte product through long; in an unchecked context the low 64 bits equal those of
            // direct ulong multiplication, so (1, 2, 3) * (byte)200 gives (200, 400, 600) and
            // products that overflow wrap.
            return new ulong3(
                (ulong)((long)v.x * n),
                (ulong)((long)v.y * n),
                (ulong)((long)v.z * n));
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(byte n, in ulong3 v)
        {
            // Scalar-first byte product, with the same results as the vector-first form.
            return new ulong3(
                (ulong)(n * (long)v.x),
                (ulong)(n * (long)v.y),
                (ulong)(n * (long)v.z));
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(in ulong3 v, sbyte n)
        {
            // An sbyte scalar gives long3: (10, 20, 30) * (sbyte)-3 gives (-30, -60, -90).
            return new long3(
                (long)v.x * n,
                (long)v.y * n,
                (long)v.z * n);
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(sbyte n, in ulong3 v)
        {
            // Scalar-first sbyte product. A component of 2^63 or more is negative after the cast,
            // so its product with a negative scalar is positive; MaxValue, read as -1, times -2
            // gives 2.
            return new long3(
                n * (long)v.x,
                n * (long)v.y,
                n * (long)v.z);
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(in ulong3 v, ushort n)
        {
            // ushort product through long with a ulong3 result; (1000, 0, 7) * (ushort)65535 gives
            // (65535000, 0, 458745).
            return new ulong3(
                (ulong)((long)v.x * n),
                (ulong)((long)v.y * n),
                (ulong)((long)v.z * n));
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(ushort n, in ulong3 v)
        {
            // Scalar-first ushort product, with the same results.
            return new ulong3(
                (ulong)(n * (long)v.x),
                (ulong)(n * (long)v.y),
                (ulong)(n * (long)v.z));
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(in ulong3 v, short n)
        {
            // A short scalar gives long3; (4, 5, 6) * (short)-1 gives (-4, -5, -6).
            return new long3(
                (long)v.x * n,
                (long)v.y * n,
                (long)v.z * n);
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(short n, in ulong3 v)
        {
            // Scalar-first short product, also long3.
            return new long3(
                n * (long)v.x,
                n * (long)v.y,
                n * (long)v.z);
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(in ulong3 v, int n)
        {
            // An int scalar gives long3; (100000, 2, 0) * -100000 gives (-10000000000, -200000,
            // 0), which fits because the arithmetic is in long.
            return new long3(
                (long)v.x * n,
                (long)v.y * n,
                (long)v.z * n);
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(int n, in ulong3 v)
        {
            // Scalar-first int product; the int widens to long before the multiplication.
            return new long3(
                n * (long)v.x,
                n * (long)v.y,
                n * (long)v.z);
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(in ulong3 v, uint n)
        {
            // uint product through long with a ulong3 result. In an unchecked context, 4294967296
            // * 4294967295u gives 18446744069414584320, the exact product, since it stays below
            // 2^64 even though it passes long.MaxValue on the way.
            return new ulong3(
                (ulong)((long)v.x * n),
                (ulong)((long)v.y * n),
                (ulong)((long)v.z * n));
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(uint n, in ulong3 v)
        {
            // Scalar-first uint product, with the same values.
            return new ulong3(
                (ulong)(n * (long)v.x),
                (ulong)(n * (long)v.y),
                (ulong)(n * (long)v.z));
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(in ulong3 v, long n)
        {
            // A long scalar gives long3; a product beyond the long range wraps in an unchecked
            // context, so 2^62 * 4L gives 0.
            return new long3(
                (long)v.x * n,
                (long)v.y * n,
                (long)v.z * n);
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator *(long n, in ulong3 v)
        {
            // Scalar-first long product, matching v * n.
            return new long3(
                n * (long)v.x,
                n * (long)v.y,
                n * (long)v.z);
        }

        /// <summary>
        /// Multiply a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(in ulong3 v, ulong n)
        {
            // Direct ulong product: (1, 2, 3) * 2^63 gives (2^63, 0, 2^63), because the doubled
            // and tripled values lose their high bits in an unchecked context.
            return new ulong3(
                v.x * n,
                v.y * n,
                v.z * n);
        }
        /// <summary>
        /// Multiply a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator *(ulong n, in ulong3 v)
        {
            // Scalar-first ulong product, with the same results.
            return new ulong3(
                n * v.x,
                n * v.y,
                n * v.z);
        }


        /// <summary>
        /// Divide each component of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(in ulong3 a, in ulong3 b)
        {
            // Truncating integer division per component: (7, 9, 10) / (2, 3, 4) gives (3, 3, 2). A
            // zero component in b throws DivideByZeroException.
            return new ulong3(
                a.x / b.x,
                a.y / b.y,
                a.z / b.z);
        }


        /// <summary>
        /// Divides each component of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 Divide(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same quotient and throws the same exception as operator /; the ref
            // arguments are only read.
            return new ulong3(
                a.x / b.x,
                a.y / b.y,
                a.z / b.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator /(in ulong3 v, float n)
        {
            // Float division keeps fractions: (7, 8, 9) / 2f gives (3.5, 4, 4.5). With n = 0,
            // non-zero components become infinity and zero components become NaN, without an
            // exception.
            return new float3(
                (float)v.x / n,
                (float)v.y / n,
                (float)v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator /(float n, in ulong3 v)
        {
            // Divides n by each converted component: 1f / (1, 2, 4) gives (1, 0.5, 0.25), and a
            // zero component gives infinity or NaN rather than an exception.
            return new float3(
                n / (float)v.x,
                n / (float)v.y,
                n / (float)v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator /(in ulong3 v, double n)
        {
            // Double division, with the same IEEE rules for zero as the float form; (1, 2, 3) /
            // 4.0 gives (0.25, 0.5, 0.75).
            return new double3(
                (double)v.x / n,
                (double)v.y / n,
                (double)v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator /(double n, in ulong3 v)
        {
            // Divides n by each component in double; 3.0 / (1, 2, 0) gives (3, 1.5, positive
            // infinity).
            return new double3(
                n / (double)v.x,
                n / (double)v.y,
                n / (double)v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(in ulong3 v, byte n)
        {
            // Unlike +, - and *, there is no long detour: the byte widens to ulong and the
            // division truncates, so (255, 10, 3) / (byte)4 gives (63, 2, 0). A zero byte throws
            // DivideByZeroException.
            return new ulong3(
                v.x / n,
                v.y / n,
                v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(byte n, in ulong3 v)
        {
            // Divides the byte by each component with ulong division: (byte)200 / (3, 7, 300)
            // gives (66, 28, 0), and a zero component throws.
            return new ulong3(
                n / v.x,
                n / v.y,
                n / v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(in ulong3 v, sbyte n)
        {
            // Signed division in long, truncating toward zero, with a long3 result: (7, 8, 9) /
            // (sbyte)-2 gives (-3, -4, -4). A component of exactly 2^63 becomes long.MinValue, and
            // dividing that by -1 throws OverflowException.
            return new long3(
                (long)v.x / n,
                (long)v.y / n,
                (long)v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(sbyte n, in ulong3 v)
        {
            // Divides the scalar by each component as long: (sbyte)-7 / (2, 7, 10) gives (-3, -1,
            // 0). A zero component throws DivideByZeroException.
            return new long3(
                n / (long)v.x,
                n / (long)v.y,
                n / (long)v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(in ulong3 v, ushort n)
        {
            // The ushort divisor widens to ulong: (65535, 100, 0) / (ushort)100 gives (655, 1, 0).
            return new ulong3(
                v.x / n,
                v.y / n,
                v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(ushort n, in ulong3 v)
        {
            // Divides the ushort by each component: (ushort)1000 / (3, 1000, 2000) gives (333, 1,
            // 0).
            return new ulong3(
                n / v.x,
                n / v.y,
                n / v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(in ulong3 v, short n)
        {
            // A short divisor gives long3 with signed truncation: (10, 11, 12) / (short)-4 gives
            // (-2, -2, -3).
            return new long3(
                (long)v.x / n,
                (long)v.y / n,
                (long)v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(short n, in ulong3 v)
        {
            // Divides the short by each component: (short)-100 / (3, 30, 300) gives (-33, -3, 0).
            return new long3(
                n / (long)v.x,
                n / (long)v.y,
                n / (long)v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(in ulong3 v, int n)
        {
            // An int divisor gives long3; (5, 6, 7) / -5 gives (-1, -1, -1). A component of 2^63
            // with n = -1 also throws OverflowException here.
            return new long3(
                (long)v.x / n,
                (long)v.y / n,
                (long)v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(int n, in ulong3 v)
        {
            // Divides the int by each component in long: 100 / (7, 50, 101) gives (14, 2, 0).
            return new long3(
                n / (long)v.x,
                n / (long)v.y,
                n / (long)v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(in ulong3 v, uint n)
        {
            // The uint divisor widens to ulong and the result stays ulong3: (4294967296, 9, 1) /
            // 2u gives (2147483648, 4, 0).
            return new ulong3(
                v.x / n,
                v.y / n,
                v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(uint n, in ulong3 v)
        {
            // Divides the uint by each component: 4000000000u / (2, 3, 5000000000) gives
            // (2000000000, 1333333333, 0).
            return new ulong3(
                n / v.x,
                n / v.y,
                n / v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(in ulong3 v, long n)
        {
            // A long divisor gives long3; large components are negative after the cast, so
            // ulong.MaxValue / 1L gives -1 in that component.
            return new long3(
                (long)v.x / n,
                (long)v.y / n,
                (long)v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator /(long n, in ulong3 v)
        {
            // Divides the long by each component in signed arithmetic: -9L / (2, 3, 10) gives (-4,
            // -3, 0).
            return new long3(
                n / (long)v.x,
                n / (long)v.y,
                n / (long)v.z);
        }

        /// <summary>
        /// Divide a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(in ulong3 v, ulong n)
        {
            // Unsigned division throughout: (100, 99, 1) / 10UL gives (10, 9, 0). n = 0 throws
            // DivideByZeroException.
            return new ulong3(
                v.x / n,
                v.y / n,
                v.z / n);
        }
        /// <summary>
        /// Divide a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator /(ulong n, in ulong3 v)
        {
            // Divides the scalar by each component: 100UL / (3, 100, 101) gives (33, 1, 0).
            return new ulong3(
                n / v.x,
                n / v.y,
                n / v.z);
        }


        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(in ulong3 a, in ulong3 b)
        {
            // Remainder of unsigned division per component: (7, 10, 4) % (3, 4, 5) gives (1, 2,
            // 4). A zero component in b throws DivideByZeroException.
            return new ulong3(
                a.x % b.x,
                a.y % b.y,
                a.z % b.z);
        }


        /// <summary>
        /// Computes the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 Modulo(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same remainders and throws the same exception as operator %; the ref
            // arguments are left unchanged.
            return new ulong3(
                a.x % b.x,
                a.y % b.y,
                a.z % b.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator %(in ulong3 v, float n)
        {
            // Floating remainder that takes the sign of the dividend: (7, 8, 9) % 2.5f gives (2,
            // 0.5, 1.5). n = 0 gives NaN instead of throwing.
            return new float3(
                (float)v.x % n,
                (float)v.y % n,
                (float)v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3 operator %(float n, in ulong3 v)
        {
            // Takes n modulo each converted component: 7.5f % (2, 4, 0) gives (1.5, 3.5, NaN).
            return new float3(
                n % (float)v.x,
                n % (float)v.y,
                n % (float)v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator %(in ulong3 v, double n)
        {
            // Double remainder with the same sign rule; (10, 11, 12) % 4.5 gives (1, 2, 3).
            return new double3(
                (double)v.x % n,
                (double)v.y % n,
                (double)v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3 operator %(double n, in ulong3 v)
        {
            // Takes n modulo each component in double: 5.5 % (2, 3, 6) gives (1.5, 2.5, 5.5).
            return new double3(
                n % (double)v.x,
                n % (double)v.y,
                n % (double)v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(in ulong3 v, byte n)
        {
            // The byte widens to ulong, so there is no long detour: (1000, 14, 5) % (byte)7 gives
            // (6, 0, 5). A zero byte throws.
            return new ulong3(
                v.x % n,
                v.y % n,
                v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(byte n, in ulong3 v)
        {
            // Takes the byte modulo each component: (byte)10 % (3, 4, 20) gives (1, 2, 10).
            return new ulong3(
                n % v.x,
                n % v.y,
                n % v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(in ulong3 v, sbyte n)
        {
            // Signed remainder in long with a long3 result, taking the sign of the dividend: (7,
            // 8, 9) % (sbyte)-3 gives (1, 2, 0). A component of 2^63 becomes long.MinValue, and
            // long.MinValue % 3 is -2.
            return new long3(
                (long)v.x % n,
                (long)v.y % n,
                (long)v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(sbyte n, in ulong3 v)
        {
            // Takes the scalar modulo each component as long: (sbyte)-7 % (3, 4, 10) gives (-1,
            // -3, -7).
            return new long3(
                n % (long)v.x,
                n % (long)v.y,
                n % (long)v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(in ulong3 v, ushort n)
        {
            // The ushort divisor widens to ulong: (70000, 65535, 1) % (ushort)65535 gives (4465,
            // 0, 1).
            return new ulong3(
                v.x % n,
                v.y % n,
                v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(ushort n, in ulong3 v)
        {
            // Takes the ushort modulo each component: (ushort)100 % (7, 50, 300) gives (2, 0,
            // 100).
            return new ulong3(
                n % v.x,
                n % v.y,
                n % v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(in ulong3 v, short n)
        {
            // A short divisor gives long3; (10, 11, 12) % (short)-4 gives (2, 3, 0).
            return new long3(
                (long)v.x % n,
                (long)v.y % n,
                (long)v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(short n, in ulong3 v)
        {
            // Takes the short modulo each component: (short)-10 % (3, 4, 20) gives (-1, -2, -10).
            return new long3(
                n % (long)v.x,
                n % (long)v.y,
                n % (long)v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(in ulong3 v, int n)
        {
            // An int divisor gives long3. The divisor's sign does not affect the result's sign, so
            // (9, 9, 9) % 4 and (9, 9, 9) % -4 both give (1, 1, 1).
            return new long3(
                (long)v.x % n,
                (long)v.y % n,
                (long)v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(int n, in ulong3 v)
        {
            // Takes the int modulo each component in long: 100 % (7, 33, 101) gives (2, 1, 100).
            return new long3(
                n % (long)v.x,
                n % (long)v.y,
                n % (long)v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(in ulong3 v, uint n)
        {
            // The uint divisor widens to ulong: (10000000000, 7, 0) % 3u gives (1, 1, 0).
            return new ulong3(
                v.x % n,
                v.y % n,
                v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(uint n, in ulong3 v)
        {
            // Takes the uint modulo each component: 4000000000u % (3, 7, 5000000000) gives (1, 3,
            // 4000000000).
            return new ulong3(
                n % v.x,
                n % v.y,
                n % v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(in ulong3 v, long n)
        {
            // A long divisor gives long3; (long)ulong.MaxValue is -1, so MaxValue % 10L gives -1
            // in that component.
            return new long3(
                (long)v.x % n,
                (long)v.y % n,
                (long)v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long3 operator %(long n, in ulong3 v)
        {
            // Takes the long modulo each component: -25L % (4, 5, 30) gives (-1, 0, -25).
            return new long3(
                n % (long)v.x,
                n % (long)v.y,
                n % (long)v.z);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(in ulong3 v, ulong n)
        {
            // Unsigned remainder throughout: (25, 26, 27) % 5UL gives (0, 1, 2). n = 0 throws.
            return new ulong3(
                v.x % n,
                v.y % n,
                v.z % n);
        }

        /// <summary>
        /// Compute the remainder for each vector component when divided by a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator %(ulong n, in ulong3 v)
        {
            // Takes the scalar modulo each component: 25UL % (4, 5, 30) gives (1, 0, 25).
            return new ulong3(
                n % v.x,
                n % v.y,
                n % v.z);
        }


        /// <summary>
        /// Bitwise AND component-wise of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator &(in ulong3 a, in ulong3 b)
        {
            // Bitwise AND per component: (12, 10, 6) & (10, 10, 10) gives (8, 10, 2).
            return new ulong3(
                a.x & b.x,
                a.y & b.y,
                a.z & b.z);
        }


        /// <summary>
        /// Bitwise AND component-wise of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 And(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same result as operator &; the ref arguments are only read.
            return new ulong3(
                a.x & b.x,
                a.y & b.y,
                a.z & b.z);
        }

        /// <summary>
        /// Bitwise AND of a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator &(in ulong3 v, ulong n)
        {
            // The bitwise scalar overloads take only ulong; (13, 14, 15) & 1UL gives (1, 0, 1),
            // the low bit of each component.
            return new ulong3(
                v.x & n,
                v.y & n,
                v.z & n);
        }
        /// <summary>
        /// Bitwise AND of a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator &(ulong n, in ulong3 v)
        {
            // Scalar-first AND; AND is commutative, so n & v equals v & n.
            return new ulong3(
                n & v.x,
                n & v.y,
                n & v.z);
        }

        /// <summary>
        /// Bitwise OR component-wise of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator |(in ulong3 a, in ulong3 b)
        {
            // Bitwise OR per component: (1, 2, 4) | (2, 2, 1) gives (3, 2, 5).
            return new ulong3(
                a.x | b.x,
                a.y | b.y,
                a.z | b.z);
        }


        /// <summary>
        /// Bitwise OR component-wise of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 Or(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same result as operator |.
            return new ulong3(
                a.x | b.x,
                a.y | b.y,
                a.z | b.z);
        }

        /// <summary>
        /// Bitwise OR of a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator |(in ulong3 v, ulong n)
        {
            // ORs the same scalar into every component: (1, 2, 4) | 8UL gives (9, 10, 12).
            return new ulong3(
                v.x | n,
                v.y | n,
                v.z | n);
        }
        /// <summary>
        /// Bitwise OR of a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator |(ulong n, in ulong3 v)
        {
            // Scalar-first OR, equal to v | n.
            return new ulong3(
                n | v.x,
                n | v.y,
                n | v.z);
        }

        /// <summary>
        /// Bitwise XOR component-wise of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator ^(in ulong3 a, in ulong3 b)
        {
            // Bitwise XOR per component: (5, 6, 7) ^ (3, 3, 3) gives (6, 5, 4), and v ^ v is Zero.
            return new ulong3(
                a.x ^ b.x,
                a.y ^ b.y,
                a.z ^ b.z);
        }


        /// <summary>
        /// Bitwise XOR component-wise of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 Xor(ref ulong3 a, ref ulong3 b)
        {
            // Gives the same result as operator ^.
            return new ulong3(
                a.x ^ b.x,
                a.y ^ b.y,
                a.z ^ b.z);
        }

        /// <summary>
        /// Bitwise XOR of a vector by a scalar
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator ^(in ulong3 v, ulong n)
        {
            // XOR with ulong.MaxValue flips every bit and equals ~v; XOR with 0 leaves v
            // unchanged.
            return new ulong3(
                v.x ^ n,
                v.y ^ n,
                v.z ^ n);
        }
        /// <summary>
        /// Bitwise XOR of a scalar by a vector
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator ^(ulong n, in ulong3 v)
        {
            // Scalar-first XOR, equal to v ^ n.
            return new ulong3(
                n ^ v.x,
                n ^ v.y,
                n ^ v.z);
        }


        /// <summary>
        /// Shift all vector elements right by n bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator >> (in ulong3 v, int n)
        {
            // Logical right shift on ulong, so zeros enter from the left: (8, 16, 33) >> 2 gives
            // (2, 4, 8). C# uses only the low six bits of n, so n = 64 shifts by 0 and n = 65
            // shifts by 1.
            return new ulong3(
                v.x >> n,
                v.y >> n,
                v.z >> n);
        }

        /// <summary>
        /// Shift all vector elements left by n bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong3 operator << (in ulong3 v, int n)
        {
            // Left shift drops bits pushed past bit 63: (3, 1, 2) << 63 gives (2^63, 2^63, 0). The
            // shift count is taken modulo 64, as for >>.
            return new ulong3(
                v.x << n,
                v.y << n,
                v.z << n);
        }


        /// <inheritdoc />
        public override bool Equals(object other) => other is ulong3 && Equals((ulong3)other);
        /// <inheritdoc />
        public bool Equals(ulong3 other) => x == other.x &&
                                              y == other.y &&
                                              z == other.z;

        /// <inheritdoc />
        public override int GetHashCode() => ((x.GetHashCode() * 397 ^ y.GetHashCode()) * 397) ^ z.GetHashCode();

        /// <summary>
        /// Equal operator
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(in ulong3 a, in ulong3 b) => a.x == b.x &&
                                                                    a.y == b.y &&
                                                                    a.z == b.z;

        /// <summary>
        /// Not equal operator
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(in ulong3 a, in ulong3 b) => !(a == b);


        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(vec, component, Compare.EQ)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator ==(ulong3 v, ulong n) => new bool3(v.x == n, v.y == n, v.z == n);


        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(vec, component, Compare.NE)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator !=(ulong3 v, ulong n) => new bool3(v.x != n, v.y != n, v.z != n);


        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(vec, component, Compare.GT)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator >(ulong3 v, ulong n) => new bool3(v.x > n, v.y > n, v.z > n);


        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(vec, component, Compare.LT)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator <(ulong3 v, ulong n) => new bool3(v.x < n, v.y < n, v.z < n);


        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(a, b, Compare.GT)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator >(ulong3 a, ulong3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);

        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(a, b, Compare.LT)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator <(ulong3 a, ulong3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);



        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(vec, component, Compare.GE)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator >=(ulong3 v, ulong n) => new bool3(v.x >= n, v.y >= n, v.z >= n);


        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(vec, component, Compare.LE)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator <=(ulong3 v, ulong n) => new bool3(v.x <= n, v.y <= n, v.z <= n);


        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(a, b, Compare.GE)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator >=(ulong3 a, ulong3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);

        /// <summary>
        /// Returns a bool3 vector which is equal to Compare(a, b, Compare.LE)
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool3 operator <=(ulong3 a, ulong3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator ulong3(in float3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator ulong3(in double3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ulong3(in byte3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator ulong3(in sbyte3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ulong3(in ushort3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator ulong3(in short3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator ulong3(in int3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ulong3(in uint3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

        /// <summary>
        /// Cast the vector to a ulong3
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator ulong3(in long3 v) => 
            new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);
            
        /// <summary>
        /// Cast the vector to a ulong2
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator ulong2(in ulong3 v) => 
            new ulong2(v.x, v.y);

        /// <summary>
        /// Cast the vector to a ulong4
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator ulong4(in ulong3 v) => 
            new ulong4(v.x, v.y, v.z, default);

        /// <summary>
        /// Two-component swizzles: each letter names the source component for its position, so on
        /// (1, 2, 3) xx gives (1, 1) and zx gives (3, 1). They are hidden from the debugger and
        /// from System.Text.Json output, and Newtonsoft skips them because they have no
        /// JsonProperty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(z, x); }
        /// <summary>
        /// An underscore stands for a literal 0 in that position, so _x on (1, 2, 3) gives (0, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(0UL, x); }
        /// <summary>
        /// xy gives the same value as the explicit conversion to ulong2.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 _z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(0UL, z); }
        /// <summary>
        /// With the underscore last, x_ gives (x, 0), for example (1, 0) on (1, 2, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong2 z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong2(z, 0UL); }

        /// <summary>
        /// Three-component swizzles follow the same letter and underscore rule and return ulong3.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, x, x); }
        /// <summary>
        /// _xx on (1, 2, 3) gives (0, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, y, x); }
        /// <summary>
        /// zyx reverses the order, turning (1, 2, 3) into (3, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, 0UL, x); }
        /// <summary>
        /// __x moves x to the last position behind two zeros: (1, 2, 3) gives (0, 0, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, x, z); }
        /// <summary>
        /// xyz returns an unchanged copy of the vector.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(0UL, z, 0UL); }
        /// <summary>
        /// x__ keeps only x: (1, 2, 3) gives (1, 0, 0), the same as Mask with mask (true, false,
        /// false) and the default masked value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(x, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(y, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong3(z, 0UL, 0UL); }

        /// <summary>
        /// Four-component swizzles return ulong4; positions may repeat a component or hold 0,
        /// because the source has only three components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, x, x); }
        /// <summary>
        /// _xxx on (1, 2, 3) gives (0, 1, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, 0UL, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, 0UL, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, y, z); }
        /// <summary>
        /// _xyz shifts the components one place right behind a zero: (1, 2, 3) gives (0, 1, 2, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, z, z); }
        /// <summary>
        /// zzzz copies z into all four positions: (1, 2, 3) gives (3, 3, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, 0UL, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, x, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, y, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, z, 0UL); }
        /// <summary>
        /// xyz_ gives the same value as the implicit conversion to ulong4, which also sets the
        /// fourth component to 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, 0UL, z, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, x, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, y, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0UL, z, 0UL, 0UL); }
        /// <summary>
        /// x___ keeps x alone in the first position: (1, 2, 3) gives (1, 0, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0UL, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0UL, 0UL, 0UL); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0UL, 0UL, 0UL); }

        /// <summary>
        /// Type object for the component type, set once when the type is initialized; it matches
        /// BASE_TYPENAME and ElementType.
        /// </summary>
        public static readonly Type BASE_TYPE = typeof(ulong);
    }
}
