using System;
using System.Globalization;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonConstructorAttribute = System.Text.Json.Serialization.JsonConstructorAttribute;
namespace Elements.Core
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public readonly partial struct byte2 : IVector<byte>, IEquatable<byte2>, IFormattable, INumericVector
    {
        /// <summary>
        /// The number of dimensions of the vector.
        /// </summary>
        public const int DIMENSIONS = 2;

        /// <summary>
        /// The name of the element type of this vertor.
        /// </summary>
        public const string BASE_TYPENAME = "System.Byte";

        /// <summary>
        /// The ratio between the two types of vector components.
        /// </summary>
        public const byte COMPONENT_RATIO = 0;

        /// <summary>
        /// The first component.
        /// </summary>
        public readonly byte x;

        /// <summary>
        /// The second component.
        /// </summary>
        public readonly byte y;
        
        /// <inheritdoc/>
        [JsonIgnore]
        public int Dimensions => DIMENSIONS;

        /// <summary>
        /// The zero vector where all components are equal to zero.
        /// </summary>
        public static byte2 Zero => new byte2(0, 0);
        
        /// <summary>
        /// The vector with all components equal to one.
        /// </summary>
        public static byte2 One => new byte2(1, 1);
        
        /// <summary>
        /// The vector with all components equal to byte.MinValue.
        /// </summary>
        public static byte2 MinValue => new byte2(byte.MinValue, byte.MinValue);
        
        /// <summary>
        /// The vector with all components equal to byte.MaxValue.
        /// </summary>
        public static byte2 MaxValue => new byte2(byte.MaxValue, byte.MaxValue);
        
        /// <summary>
        /// The value of the first component.
        /// </summary>
        [JsonProperty(PropertyName = "x"), JsonPropertyName("x")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public byte X => x;

        /// <summary>
        /// The value of the second component.
        /// </summary>
        [JsonProperty(PropertyName = "y"), JsonPropertyName("y")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public byte Y => y;
        
        /// <summary>
        /// Array-style accessor.
        /// </summary>
        public byte this[int n]
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Index 0 is x and index 1 is y, the same numbering SetComponent uses.
                switch (n)
                {
                    case 0: return x;
                    case 1: return y;
                    // Any index other than 0 or 1, negative ones included, reads as 0 and never
                    // throws. GetElement(int), GetElement(Axis2D), GetBoxedElement and
                    // GetWithAllElementsSetTo all go through this getter, so they share that rule.
                    // SetComponent throws for the same indices, so reads and writes disagree on
                    // what a bad index does.
                    default: return 0;
                }
            }
        }
        
        /// <inheritdoc/>
        public byte GetElement(int index) => this[index];
        
        /// <summary>
        /// Accessor based on an Axis2D enum value.
        /// </summary>
        public byte GetElement(Axis2D axis) => this[(int)axis];
        
        /// <summary>
        /// Sets the value of a component at a given index.
        /// </summary>
        public byte2 SetComponent(byte value, int index)
        {
            // The struct is readonly, so this returns a new vector and leaves the receiver
            // unchanged. SetX and SetY are just indices 0 and 1 of this switch.
            switch (index)
            {
                case 0: return new byte2(value, y);
                case 1: return new byte2(x, value);
                // This path throws, unlike the indexer. The thrown type is the base
                // System.Exception, so a catch for ArgumentOutOfRangeException or
                // IndexOutOfRangeException will not see it. Callers must catch Exception itself or
                // check the index first.
                default: throw new Exception("Invalid vector element index");
            }
        }
        
        /// <summary>
        /// Sets the value of the x component.
        /// </summary>
        public byte2 SetX(byte value) => SetComponent(value, 0);
        
        /// <summary>
        /// Sets the value of the y component.
        /// </summary>
        public byte2 SetY(byte value) => SetComponent(value, 1);
        
        /// <inheritdoc/>
        public object GetBoxedElement(int n) => (object)this[n];
        
        /// <inheritdoc/>
        public object GetWithElementsAveraged()
        {
            var f2 = (float2)this;
            // The components are widened to float first, so combining them cannot wrap the way
            // byte-sized arithmetic could. The cast back to byte truncates toward zero instead of
            // rounding: a float result of 3.5 becomes 3, and 3.99 also becomes 3. Two bytes cannot
            // combine into anything outside 0..255 here.
            var avg = (byte)MathX.AvgComponent(f2);
            // Both components get the same truncated value. The struct is boxed on return because
            // the interface method returns object.
            return new byte2(avg, avg);
        }
        
        /// <inheritdoc/>
        public object GetWithAllElementsSetTo(int n)
        {
            // Goes through the indexer, so an n outside 0..1 yields (0, 0) rather than an
            // exception. The result is boxed because the interface returns object.
            var value = this[n];
            return new byte2(value, value);
        }
        
        /// <inheritdoc/>
        [JsonIgnore]
        public Type ElementType => typeof(byte);
        /// <summary>
        /// Both JSON libraries build the value through this constructor, because the fields are
        /// readonly and X and Y have no setters. The parameter names x and y match the property
        /// names "x" and "y", which is how each library pairs JSON values with arguments. Renaming
        /// a parameter breaks that pairing. The defaults of 0 mean a JSON object that omits a key
        /// gets 0 for that component. The struct is opt-in for Newtonsoft.Json, so only the two
        /// tagged properties are written.
        /// </summary>
        [JsonConstructor, Newtonsoft.Json.JsonConstructor]
        public byte2(byte x = 0, byte y = 0)
        {
            // The fields are readonly and can only be set in a constructor. Every method that
            // "changes" a component, such as SetComponent or Mask, builds a new byte2 instead.
            this.x = x;
            this.y = y;
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public byte2(byte2 xy)
        {
            // Assigning the whole struct copies both fields in one step, so the new value matches
            // xy component for component.
            this = xy;
        }
        
        /// <inheritdoc/>
        [JsonIgnore]
        object INumericVector.Normalized => this.Normalized;
        
        /// <summary>
        /// Gets the square of the magnitude of the vector.
        /// </summary>
        [JsonIgnore]
        public float SqrMagnitude
        {
            // Each factor is cast to float before multiplying, so the math is done in float from
            // the start. The largest possible result, 255*255 + 255*255 = 130050, is far below
            // 2^24 = 16777216. Every possible value is therefore exact in float. Example: (3, 4)
            // gives 9 + 16 = 25.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return (float)x*(float)x + (float)y*(float)y; }
        }

        /// <summary>
        /// The vector as float2 scaled to unit length; integer components cannot hold it.
        /// </summary>
        [JsonIgnore]
        public float2 Normalized => ((float2)this).Normalized;

        /// <summary>
        /// Gets the magnitude of the vector.
        /// </summary>
        [JsonIgnore]
        public float Magnitude
        {
            // The result stays a float and is not rounded back to byte. (3, 4) gives sqrt(25) = 5,
            // while (1, 1) gives about 1.4142.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return MathX.Sqrt(SqrMagnitude); }
        }
        
        /// <summary>
        /// The string representation of the vector.
        /// </summary>
        public override string ToString()
            => ToString(CultureInfo.InvariantCulture);

        /// <inheritdoc/>
        public string ToString(IFormatProvider provider)
        {
            // The output has the shape "[1; 2]": brackets around the elements, and a semicolon
            // plus one space between them. The parameterless ToString passes the invariant culture
            // here, so its text does not change with the thread culture. Parse with its default
            // culture reads plain digits written this way.
            return $"[{ToStringBase(provider)}]";
        }
        
        /// <inheritdoc/>
        public string ToStringBase(IFormatProvider provider, string separator = ";")
            => x.ToString(provider) + separator + " " + y.ToString(provider);

        /// <inheritdoc/>
        public string ToString(string elementFormat)
        {
            // Without a provider, byte.ToString(format) uses the current culture, unlike the
            // parameterless ToString, which is invariant. The format applies to each element only;
            // the brackets and "; " are fixed. Example: "X2" on (255, 16) gives "[FF; 10]".
            return $"[{ToStringBase(elementFormat)}]";
        }
        
        /// <inheritdoc/>
        public string ToStringBase(string elementFormat, string separator = ";")
            => x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat);

        /// <inheritdoc/>
        public string ToString(string elementFormat, IFormatProvider provider)
        {
            // The format and provider both reach each component. The "[" "; " "]" framing is
            // always the same, because the separator parameter is left at its default.
            return $"[{ToStringBase(elementFormat, provider)}]";
        }
        
        /// <inheritdoc/>
        public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";")
            => x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider);

        /// <summary>
        /// Returns the string version of a constructor that could be used to initialize this value.
        /// E.g., a string that can be directly copy and pasted into a program. This method is useful for editor interfaces.
        /// </summary>
        /// <param name="overrideType">If you want to replace the typename with something else (e.g., "var"), the new typename that should be used.</param>
        public string ToStringConstructor(string overrideType = null)
        {
            // A null overrideType keeps the name "byte2"; any other string replaces the type name
            // exactly as given. Each component is written by PrimitiveCodeHelper.ToCodeLiteral,
            // and the two are joined by ", ".
            return $"new {overrideType ?? "byte2"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y)})";
        }
        
        /// <summary>
        /// Returns the parsed vector from a string.
        /// </summary>
        public static byte2 Parse(string s)
        {
            // ExtractElements is asked for DIMENSIONS (2) elements, and only entries 0 and 1 are
            // read. byte.Parse(string) uses the current culture and NumberStyles.Integer. A
            // component such as "256" throws OverflowException rather than wrapping. All failures
            // surface as exceptions here; TryParse is the non-throwing path.
            var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // x is parsed before y. When both components are bad, the exception comes from the x
            // component.
            return new byte2(byte.Parse(components[0]), byte.Parse(components[1]));
        }
        
        /// <summary>
        /// Returns the parsed vector from a string using a specified culture.
        /// </summary>
        public static byte2 Parse(string s, IFormatProvider provider)
        {
            // The provider only affects how each component's digits are read. ExtractElements
            // receives no provider, so splitting the string into elements does not follow the
            // culture.
            var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new byte2(byte.Parse(components[0], provider), byte.Parse(components[1], provider));
        }
        
        /// <summary>
        /// Returns the parsed vector from a string using a specified culture.
        /// </summary>
        public static byte2 Parse(string s, NumberStyles style)
        {
            // With no provider, the style is applied under the current culture, and the same style
            // is used for both components. Example: with NumberStyles.HexNumber, components "ff"
            // and "10" become 255 and 16.
            var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new byte2(
                byte.Parse(components[0], style),
                byte.Parse(components[1], style));
        }
        
        /// <summary>
        /// Returns the parsed vector from a string using a specified culture.
        /// </summary>
        public static byte2 Parse(string s, NumberStyles style, IFormatProvider provider)
        {
            // Style and provider both reach each component. The element splitting before that
            // ignores both.
            var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            return new byte2(
                byte.Parse(components[0], style, provider),
                byte.Parse(components[1], style, provider));
        }
        
        /// <summary>
        /// Tries parse a string into a byte2.
        /// On failure "val" equals default(byte2).
        /// </summary>
        public static bool TryParse(string s, out byte2 val)
        {
            var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            // A null result is the only failure from ExtractElements handled here. A non-null
            // result is indexed at 0 and 1 directly, so it must hold at least DIMENSIONS (2)
            // entries.
            if (components == null)
            {
                // val is an out parameter and must be assigned on every return path.
                // default(byte2) is (0, 0), the same as Zero.
                val = default(byte2);
                return false;
            }
            // Both components are always parsed, even when x already failed; success is decided
            // only after both attempts. This overload uses the current culture and
            // NumberStyles.Integer, so a component like "256" makes the parse fail instead of
            // wrapping to 0.
            bool tryX = byte.TryParse(components[0], out var x);
            bool tryY = byte.TryParse(components[1], out var y);
            if (tryX && tryY)
            {
                val = new byte2(x, y);
                return true;
            }

            // A half-successful parse is thrown away. If only x parsed, val is still reset to (0,
            // 0) instead of keeping x. A real zero vector also ends up as (0, 0), so callers must
            // read the returned bool, not val, to tell success from failure.
            val = default(byte2);
            return false;
        }

        /// <summary>
        /// Tries parse a string into a byte2.
        /// On failure "val" equals default(byte2).
        /// </summary>
        public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out byte2 val)
        {
            // This follows the same steps as TryParse(string, out byte2), except that numberStyles
            // and formatProvider are passed to each component.
            var components = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
            if (components == null)
            {
                val = default(byte2);
                return false;
            }
            // byte.TryParse still validates numberStyles. It throws ArgumentException for an
            // invalid combination instead of returning false, so this overload can throw despite
            // its name. A null formatProvider makes each component parse with the current culture.
            bool tryX = byte.TryParse(components[0], numberStyles, formatProvider, out var x);
            bool tryY = byte.TryParse(components[1], numberStyles, formatProvider, out var y);
            if (tryX && tryY)
            {
                val = new byte2(x, y);
                return true;
            }

            // As in the other overload, a partial result is dropped and val becomes (0, 0). Read
            // the returned bool to tell a failure from a zero vector.
            val = default(byte2);
            return false;
        }
        
        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public byte2 Mask(bool2 mask, byte masked = default(byte))
            => new byte2(mask.x ? x : masked, mask.y ? y : masked);

        /// <inheritdoc/>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public byte2 Mask(bool2 mask, in byte2 masked)
            => new byte2(mask.x ? x : masked.x, mask.y ? y : masked.y);

        /// <summary>
        /// Only a boxed byte2 can compare equal. Null returns false, and so does any other type,
        /// including another vector type holding the same numbers, such as a byte3.
        /// </summary>
        public override bool Equals(object other) => other is byte2 && Equals((byte2)other);
        
        /// <summary>
        /// This must stay in step with ==, != and GetHashCode. All of them use exactly x and y and
        /// nothing else.
        /// </summary>
        public bool Equals(byte2 other) => x == other.x && y == other.y;
        
        /// <summary>
        /// Equal vectors must give equal hashes, or dictionary and set lookups miss. That holds
        /// because the hash is built from the same two fields Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // byte.GetHashCode returns the byte value itself. So (1, 2) hashes to 1*397 ^ 2 =
                // 399, and (2, 1) hashes to 2*397 ^ 1 = 795; the multiplier keeps swapped
                // components apart. The product peaks at 255*397 = 101235, well inside int. Only x
                // and y feed in, matching Equals, so equal vectors always hash alike.
                return (x.GetHashCode()*397)^y.GetHashCode();
            }
        }
        
        /// <summary>
        /// Returns whether vector 1 is equal to vector 2, with element-wise comparison.
        /// Both vectors must be of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator ==(in byte2 a, in byte2 b) => a.x == b.x && a.y == b.y;

        /// <summary>
        /// Returns whether vector 1 is not equal to vector 2, with element-wise comparison.
        /// Both vectors must be of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool operator !=(in byte2 a, in byte2 b) => a.x != b.x || a.y != b.y;
        
        /// <summary>
        /// Returns whether vector elements are equal to a specific value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator ==(byte2 v, byte n) => new bool2(v.x == n, v.y == n);

        /// <summary>
        /// Returns whether vector elements are not equal to a specific value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator !=(byte2 v, byte n) => new bool2(v.x != n, v.y != n);
        
        /// <summary>
        /// Returns whether vector elements are greater than a specific value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >(byte2 v, byte n) => new bool2(v.x > n, v.y > n);

        /// <summary>
        /// Returns whether vector elements are smaller than a specific value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <(byte2 v, byte n) => new bool2(v.x < n, v.y < n);
        
        /// <summary>
        /// Element-wise greater-than comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >(byte2 a, byte2 b) => new bool2(a.x > b.x, a.y > b.y);

        /// <summary>
        /// Element-wise smaller-than comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <(byte2 a, byte2 b) => new bool2(a.x < b.x, a.y < b.y);
        
        /// <summary>
        /// Returns whether vector elements are greater or equal than a specific value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >=(byte2 v, byte n) => new bool2(v.x >= n, v.y >= n);

        /// <summary>
        /// Returns whether vector elements are smaller or equal than a specific value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <=(byte2 v, byte n) => new bool2(v.x <= n, v.y <= n);
        
        /// <summary>
        /// Element-wise greater-or-equal comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator >=(byte2 a, byte2 b) => new bool2(a.x >= b.x, a.y >= b.y);

        /// <summary>
        /// Element-wise smaller-or-equal comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool2 operator <=(byte2 a, byte2 b) => new bool2(a.x <= b.x, a.y <= b.y);

        /// <summary>
        /// Casts from float2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in float2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from double2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in double2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from sbyte2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in sbyte2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from ushort2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in ushort2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from short2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in short2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from int2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in int2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from uint2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in uint2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from long2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in long2 v) => new byte2((byte)v.x, (byte)v.y);

        /// <summary>
        /// Casts from ulong2 to this vector type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static explicit operator byte2(in ulong2 v) => new byte2((byte)v.x, (byte)v.y);
        
        /// <summary>
        /// Converts this type to the next higher dimensionality.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator byte3(in byte2 v) => new byte3(v.x, v.y, 0);

        /// <summary>
        /// Converts this type to the next higher dimensionality.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static implicit operator byte4(in byte2 v) => new byte4(v.x, v.y, 0, 0);
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte2(y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(0, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(x, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte3(y, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, x, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, y, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, 0, x); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, x, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, y, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, 0, y); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, x, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, y, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, 0, 0); }
        
        /// <summary>
        /// Gets a swizzled vector with the listed components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public byte4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, 0, 0); }
        
        /// <summary>
        /// The base type of the vector.
        /// </summary>
        public static readonly Type BASE_TYPE = typeof(byte);
    }
}
