using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using Elements.Core;
using Newtonsoft.Json;
using JsonIgnoreAttribute = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonConstructorAttribute = System.Text.Json.Serialization.JsonConstructorAttribute;

#pragma warning disable 0660, 0661
#pragma warning disable CS0108 // member hides inherited member; missing new keyword
#pragma warning disable CS0659 // overrides Object.Equals(object o) but does not override Object.GetHashcode()

namespace Elements.Core
{
    [JsonObject(MemberSerialization.OptIn)]
    public readonly partial struct sbyte4 : IVector<sbyte>, IEquatable<sbyte4>, IFormattable, INumericVector
    {
        /// <summary>
        /// 4
        /// </summary>
        public const int DIMENSIONS = 4;
        /// <summary>
        /// "System.SByte"
        /// </summary>
        public const string BASE_TYPENAME = "System.SByte";
        /// <summary>
        /// 0
        /// </summary>
        public const sbyte COMPONENT_RATIO = default(sbyte);

        /// <summary>
        /// These fields are not themselves marked for Newtonsoft's opt-in serialization. JSON reads
        /// and writes go through the X, Y, Z and W properties, whose names must stay in step with
        /// the constructor parameters.
        /// </summary>
        public readonly sbyte x;
        public readonly sbyte y;
        public readonly sbyte z;
        public readonly sbyte w;

        /// <summary>
        /// sbyte4(0, 0, 0, 0)
        /// </summary>
        /// <returns></returns>
        public static sbyte4 Zero { get { return new sbyte4(0, 0, 0, 0); } }
        /// <summary>
        /// sbyte4(1, 1, 1, 1)
        /// </summary>
        /// <returns></returns>
        public static sbyte4 One { get { return new sbyte4(1, 1, 1, 1); } }
        /// <summary>
        /// sbyte4(-128, -128, -128, -128)
        /// </summary>
        /// <returns></returns>
        public static sbyte4 MinValue { get { return new sbyte4(-128, -128, -128, -128); } }
        /// <summary>
        /// sbyte4(127, 127, 127, 127)
        /// </summary>
        /// <returns></returns>
        public static sbyte4 MaxValue { get { return new sbyte4(127, 127, 127, 127); } }

        /// <summary>
        /// The x-coordinate. Used when the vector represents a point in space.
        /// </summary>
        [JsonPropertyName("x"), JsonProperty(PropertyName = "x")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte X => x;
        /// <summary>
        /// The y-coordinate. Used when the vector represents a point in space.
        /// </summary>
        [JsonPropertyName("y"), JsonProperty(PropertyName = "y")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte Y => y;
        /// <summary>
        /// The z-coordinate. Used when the vector represents a point in space.
        /// </summary>
        [JsonPropertyName("z"), JsonProperty(PropertyName = "z")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte Z => z;
        /// <summary>
        /// The w-coordinate. Used when the vector represents a point in space.
        /// </summary>
        [JsonPropertyName("w"), JsonProperty(PropertyName = "w")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte W => w;

        /// <summary>
        /// Returns 4.
        /// </summary>
        [JsonIgnore]
        public int Dimensions => DIMENSIONS;

        /// <summary>
        /// Component with given index.
        /// With invalid index, returns 0.
        /// </summary>
        /// <value>
        /// x, y, z or w when index 0, 1, 2 or 3. 0 when index invalid.
        /// </value>
        public sbyte this[int n]
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // An index outside 0..3 returns 0 rather than throwing. GetElement,
                // GetBoxedElement and GetWithAllElementsSetTo inherit this silently.
                switch (n)
                {
                    case 0: return x;
                    case 1: return y;
                    case 2: return z;
                    case 3: return w;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Component of given index.
        /// </summary>
        public sbyte GetElement(int index) => this[index];

        /// <summary>
        /// Component of given axis.
        /// </summary>
        public sbyte GetElement(Axis4D axis) => this[(byte)axis];

        /// <summary>
        /// Unlike the indexer, an index outside 0..3 throws here. The vector is readonly, so a new
        /// vector is returned and the original is left unchanged.
        /// </summary>
        public sbyte4 SetComponent(sbyte value, int index) => index switch
        {
            0 => new sbyte4(value, y, z, w),
            1 => new sbyte4(x, value, z, w),
            2 => new sbyte4(x, y, value, w),
            3 => new sbyte4(x, y, z, value),
            _ => throw new Exception("Invalid vector element index")
        };

        /// <summary>
        /// Each setter returns a modified copy, so the result must be assigned; calling
        /// `v.SetX(1);` alone has no effect on v.
        /// </summary>
        public sbyte4 SetX(sbyte value) => SetComponent(value, 0);
        public sbyte4 SetY(sbyte value) => SetComponent(value, 1);
        public sbyte4 SetZ(sbyte value) => SetComponent(value, 2);
        public sbyte4 SetW(sbyte value) => SetComponent(value, 3);

        /// <summary>
        /// The value is boxed as an sbyte, not an int. An invalid n yields a boxed 0.
        /// </summary>
        public object GetBoxedElement(int n) => this[n];
        /// <summary>
        /// The float result of MathX.AvgComponent is truncated toward zero by the (sbyte) cast. For
        /// example 1.75 becomes 1 and -1.75 becomes -1, never rounding to the nearer value.
        /// </summary>
        public object GetWithElementsAveraged() { var f = (float4)this; var b = (sbyte)(MathX.AvgComponent(f)); return new sbyte4(b, b, b, b); }
        /// <summary>
        /// An invalid n reads as 0 through the indexer, so the result is then the zero vector
        /// rather than an error.
        /// </summary>
        public object GetWithAllElementsSetTo(int n) { var b = this[n]; return new sbyte4(b, b, b, b); }

        /// <returns>
        /// System.SByte
        /// </returns>
        [JsonIgnore]
        public Type ElementType => typeof(sbyte);
        /// <summary>
        /// The interface version returns the Normalized result boxed as object.
        /// </summary>
        [JsonIgnore]
        object INumericVector.Normalized => Normalized;

        /// <summary>
        /// Sum of squares.
        /// x * x + y * y + z * z + w * w.
        /// </summary>
        [JsonIgnore]
        public float SqrMagnitude
        {
            // Casting the first factor of each product to float makes the whole sum float. The
            // largest result is MinValue: 4 * (-128 * -128) = 65536, which float holds exactly.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return (float)x * x + (float)y * y + (float)z * z + (float)w * w; }
        }
        /// <summary>
        /// The vector as float4 scaled to unit length; integer components cannot hold it.
        /// </summary>
        [JsonIgnore]
        public float4 Normalized => ((float4)this).Normalized;

        /// <summary>
        /// Since scaling the vector is useful more often than normalizing it, compute the magnitude.
        /// </summary>
        [JsonIgnore]
        public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return MathX.Sqrt(SqrMagnitude); } }




        /// <summary>
        /// Both serializers build the vector through this constructor, matching the parameter names
        /// x, y, z and w to the JSON names of the X, Y, Z and W properties. Renaming either side
        /// breaks deserialization. A component missing from the JSON comes out as 0 because of the
        /// parameter defaults.
        /// </summary>
        [JsonConstructor, Newtonsoft.Json.JsonConstructor]
        public sbyte4(sbyte x = 0, sbyte y = 0, sbyte z = 0, sbyte w = 0)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public sbyte4(sbyte4 xyzw)
        {
            // Inside a struct constructor `this` is writable, so one assignment copies all four
            // fields at once.
            this = xyzw;
        }

        /// <summary>
        /// The `in` parameters pass the smaller vectors by readonly reference; their components are
        /// copied into place in order.
        /// </summary>
        public sbyte4(in sbyte2 xy, sbyte z, sbyte w) : this(xy.x, xy.y, z, w)
        {
        }

        public sbyte4(sbyte x, in sbyte2 yz, sbyte w) : this(x, yz.x, yz.y, w)
        {
        }

        public sbyte4(sbyte x, sbyte y, in sbyte2 zw) : this(x, y, zw.x, zw.y)
        {
        }

        public sbyte4(in sbyte2 xy, in sbyte2 zw) : this(xy.x, xy.y, zw.x, zw.y)
        {
        }

        public sbyte4(in sbyte3 xyz, sbyte w) : this(xyz.x, xyz.y, xyz.z, w)
        {
        }

        public sbyte4(sbyte x, in sbyte3 yzw) : this(x, yzw.x, yzw.y, yzw.z)
        {
        }



        /// <summary>
        /// Uses invariant culture, so the output does not change with the machine's settings. For
        /// example (1, -2, 3, 4) gives "[1; -2; 3; 4]".
        /// </summary>
        public override string ToString() => ToString(CultureInfo.InvariantCulture);
        public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider, ";") + "]";

        /// <summary>
        /// A space is always appended after the separator, and no brackets are added here. With
        /// separator "," the result is "1, 2, 3, 4".
        /// </summary>
        public string ToStringBase(IFormatProvider provider, string separator = ";") =>
            x.ToString(provider) + separator + " " + y.ToString(provider) + separator + " " + z.ToString(provider) + separator + " " + w.ToString(provider);

        /// <summary>
        /// No provider is passed here, so each element is formatted with the current culture. This
        /// differs from ToString(), which is fixed to invariant culture.
        /// </summary>
        public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat, ";") + "]";

        public string ToStringBase(string elementFormat, string separator = ";") =>
            x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat) + separator + " " + z.ToString(elementFormat) + separator + " " + w.ToString(elementFormat);

        /// <summary>
        /// Both the format and the provider are applied to every element. The brackets and the "; "
        /// separator are added regardless of culture.
        /// </summary>
        public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider, ";") + "]";

        public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") =>
            x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider) + separator + " " + z.ToString(elementFormat, provider) + separator + " " + w.ToString(elementFormat, provider);

        /// <summary>
        /// Return string that can be used to construct same object.
        /// For example: new sbyte4(x, y, z, w)
        /// </summary>
        public string ToStringConstructor(string overrideType = null) => $"new {overrideType ?? "sbyte4"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + PrimitiveCodeHelper.ToCodeLiteral(w)})";

        /// <summary>
        /// Parse from string.
        /// Throws if anything goes wrong.
        /// </summary>
        public static sbyte4 Parse(string s)
        {
            // sbyte.Parse without a provider reads each element using the current culture. A
            // component outside -128..127, such as "200", throws rather than wrapping. Any failure
            // throws, including a null result from ExtractElements, which TryParse below treats as
            // possible.
            string[] elems = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new sbyte4(sbyte.Parse(elems[0]), sbyte.Parse(elems[1]), sbyte.Parse(elems[2]), sbyte.Parse(elems[3]));
        }

        /// <summary>
        /// Same as Parse(string), but each element is read with the given provider. Every component
        /// must parse or the call throws.
        /// </summary>
        public static sbyte4 Parse(string s, IFormatProvider provider)
        {
            string[] elems = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new sbyte4(sbyte.Parse(elems[0], provider), sbyte.Parse(elems[1], provider), sbyte.Parse(elems[2], provider), sbyte.Parse(elems[3], provider));
        }

        /// <summary>
        /// The given number styles apply to every element, while the current culture is still used
        /// for symbols.
        /// </summary>
        public static sbyte4 Parse(string s, NumberStyles style)
        {
            string[] elems = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new sbyte4(sbyte.Parse(elems[0], style), sbyte.Parse(elems[1], style), sbyte.Parse(elems[2], style), sbyte.Parse(elems[3], style));
        }

        /// <summary>
        /// Styles and provider are both applied to every element.
        /// </summary>
        public static sbyte4 Parse(string s, NumberStyles style, IFormatProvider provider)
        {
            string[] elems = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new sbyte4(sbyte.Parse(elems[0], style, provider), sbyte.Parse(elems[1], style, provider), sbyte.Parse(elems[2], style, provider), sbyte.Parse(elems[3], style, provider));
        }

        /// <summary>
        /// Parse from string.
        /// Returns false if something goes wrong.
        /// </summary>
        public static bool TryParse(string s, out sbyte4 val)
        {
            string[] elems = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // ExtractElements may return null when the text cannot be split into four elements.
            // That case reports failure without attempting any number parsing.
            if (elems == null) { val = default(sbyte4); return false; }
            bool success;
            // `&=` is used instead of `&&` so all four TryParse calls always run. That way x, y, z
            // and w are definitely assigned before the constructor uses them. With
            // short-circuiting the later out variables would stay unassigned and the code would
            // not compile.
            success = sbyte.TryParse(elems[0], out var x);
            success &= sbyte.TryParse(elems[1], out var y);
            success &= sbyte.TryParse(elems[2], out var z);
            success &= sbyte.TryParse(elems[3], out var w);
            // On failure val is reset to default, so components that did parse are never handed
            // back in a partial result.
            if (success) { val = new sbyte4(x, y, z, w); return true; }
            val = default(sbyte4);
            return false;
        }

        /// <summary>
        /// Same rules as the two-argument TryParse, with the styles and provider applied to each of
        /// the four elements.
        /// </summary>
        public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out sbyte4 val)
        {
            string[] elems = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (elems == null) { val = default(sbyte4); return false; }
            bool success;
            success = sbyte.TryParse(elems[0], numberStyles, formatProvider, out var x);
            success &= sbyte.TryParse(elems[1], numberStyles, formatProvider, out var y);
            success &= sbyte.TryParse(elems[2], numberStyles, formatProvider, out var z);
            success &= sbyte.TryParse(elems[3], numberStyles, formatProvider, out var w);
            if (success) { val = new sbyte4(x, y, z, w); return true; }
            val = default(sbyte4);
            return false;
        }


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public sbyte4 Mask(bool4 mask, sbyte masked = 0)
        {
            // A false mask flag replaces that component with `masked`, and a true flag keeps it.
            // For example (1, 2, 3, 4) with mask (true, false, true, false) gives (1, 0, 3, 0).
            return new sbyte4(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked, mask.w ? w : masked);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public sbyte4 Mask(bool4 mask, in sbyte4 masked)
        {
            // This overload takes the replacement per component from `masked`, so a false flag at
            // index i copies masked's component i.
            return new sbyte4(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z, mask.w ? w : masked.w);
        }

        public override bool Equals(object other)
        {
            // Only a boxed sbyte4 can compare equal. Null or any other type, including other
            // vector types with the same values, returns false.
            return other is sbyte4 && Equals((sbyte4)other);
        }

        public bool Equals(sbyte4 other)
        {
            // Equality is exact per component, which is what GetHashCode relies on: equal vectors
            // always produce equal hashes.
            return x == other.x && y == other.y && z == other.z && w == other.w;
        }
        public override int GetHashCode()
        {
            // The multiplications may overflow int. `unchecked` lets them wrap instead of throwing
            // when the project is compiled with overflow checking.
            unchecked
            {
                // Multiplying by 397 before each XOR makes component order matter, so (1, 2, 0, 0)
                // and (2, 1, 0, 0) are not forced to collide.
                return ((((x.GetHashCode() * 397) ^ y.GetHashCode()) * 397) ^ z.GetHashCode()) * 397 ^ w.GetHashCode();
            }
        }

        #region Operators



        

        #region SIMD type operators

        /// <summary>
        /// Vector-to-vector equality returns a single bool that is true only when all four
        /// components match. The scalar overloads below return a per-component bool4 instead, so `v
        /// == w` and `v == n` have different result types.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(in sbyte4 a, in sbyte4 b) { return ((a.x == b.x) && (a.y == b.y)) && (a.z == b.z) && (a.w == b.w); }
        
        /// <summary>
        /// True as soon as any one component differs, which makes it the exact negation of the
        /// operator above.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(in sbyte4 a, in sbyte4 b) { return ((a.x != b.x) || (a.y != b.y)) || (a.z != b.z) || (a.w != b.w); }
        
        #endregion

        #region Scalar type operators

        /// <summary>
        /// Compares every component against the same scalar and returns one flag per component,
        /// e.g. (1, 2, 1, 0) == 1 gives (true, false, true, false).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator ==(sbyte4 v, sbyte n) { return new bool4(v.x == n, v.y == n, v.z == n, v.w == n); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator !=(sbyte4 v, sbyte n) { return new bool4(v.x != n, v.y != n, v.z != n, v.w != n); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator >(sbyte4 v, sbyte n) { return new bool4(v.x > n, v.y > n, v.z > n, v.w > n); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator <(sbyte4 v, sbyte n) { return new bool4(v.x < n, v.y < n, v.z < n, v.w < n); }
        
        #endregion

        #region Vector type operators

        /// <summary>
        /// These are per-component tests, not an ordering of vectors. (1, 5, 0, 0) &gt; (2, 0, 0,
        /// 0) gives (false, true, false, false), so neither vector is "greater".
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator >(sbyte4 a, sbyte4 b) { return new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator <(sbyte4 a, sbyte4 b) { return new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w); }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator >=(sbyte4 v, sbyte n) { return new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator <=(sbyte4 v, sbyte n) { return new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n); }


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator >=(sbyte4 a, sbyte4 b) { return new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool4 operator <=(sbyte4 a, sbyte4 b) { return new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w); }
        #endregion

        #endregion

        #region Casting operators

        /// <summary>
        /// The (sbyte) cast from a floating value truncates toward zero, so 2.9 becomes 2 and -2.9
        /// becomes -2.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in float4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in double4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        /// <summary>
        /// Byte values above 127 wrap to negatives, e.g. 255 becomes -1 and 128 becomes -128.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in byte4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        /// <summary>
        /// Integer narrowing keeps only the low 8 bits, so values outside -128..127 wrap unless
        /// compiled in a checked context. For example 200 becomes -56, 128 becomes -128 and 255
        /// becomes -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in ushort4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in short4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in int4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in uint4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in long4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte4(in ulong4 v) { return new sbyte4((sbyte)v.x, (sbyte)v.y, (sbyte)v.z, (sbyte)v.w); }
        

        

        /// <summary>
        /// Narrowing drops the trailing components. For example (1, 2, 3, 4) becomes (1, 2) here
        /// and (1, 2, 3) in the next cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte2(in sbyte4 v) { return new sbyte2(v.x, v.y); }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator sbyte3(in sbyte4 v) { return new sbyte3(v.x, v.y, v.z); }
        #endregion

        #region Swizzle

        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's first and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(x, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's second and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(y, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's third and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(z, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's fourth and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(w, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of 0, and the vector's first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(0, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's first and second component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(x, y); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's second and second component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(y, y); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's third and second component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(z, y); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's fourth and second component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(w, y); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of 0, and the vector's second component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(0, y); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's first and third component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(x, z); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's second and third component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(y, z); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's third and third component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(z, z); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's fourth and third component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(w, z); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of 0, and the vector's third component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 _z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(0, z); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's first and fourth component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(x, w); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's second and fourth component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(y, w); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's third and fourth component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(z, w); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's fourth and fourth component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(w, w); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of 0, and the vector's fourth component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 _w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(0, w); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's first component, and 0 in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(x, 0); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's second component, and 0 in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(y, 0); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's third component, and 0 in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(z, 0); } }
        /// <summary>
        /// Returns the <see cref="sbyte2"/> consisting of the vector's fourth component, and 0 in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte2 w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte2(w, 0); } }
        /// <summary>
        /// Returns the <see cref="sbyte3"/> consisting of the vector's first, first and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte3(x, x, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte3"/> consisting of the vector's second, first and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte3(y, x, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte3"/> consisting of the vector's third, first and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte3(z, x, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte3"/> consisting of the vector's fourth, first and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte3 wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte3(w, x, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte3"/> consisting of 0, the vector's first and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte3(0, x, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte3"/> consisting of the vector's first, second and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte3(x, y, x); } }
        /// <summary>
        /// Returns the <see cref="sbyte3"/> consisting of the vector's second, second and first component in specified order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new sbyte3(y, y, x); } }
        #endregion
    }
}

#pragma warning restore 0660, 0661
#pragma warning restore CS0108 // member hides inherited member; missing new keyword
#pragma warning restore CS0659 // overrides Object.Equals(object o) but does not override Object.GetHashcode()
