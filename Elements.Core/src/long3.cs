using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using JsonIgnoreAttribute = System.Text.Json.Serialization.JsonIgnoreAttribute;
using Newtonsoft.Json;

namespace Elements.Core {
/// <summary>A 3D vector composed of components of type long.</summary>
[JsonObject(MemberSerialization.OptIn)]
public readonly partial struct long3 : IVector<long>, IVector, System.IEquatable<long3>, System.IFormattable, INumericVector {
  /// <summary>
  /// The number of dimensions of this vector type.
  /// </summary>
  public const int DIMENSIONS = 3;

  /// <summary>
  /// The output type name expected for the base type of this vector.
  /// </summary>
  public const string BASE_TYPENAME = "System.Int64";

  /// <summary>
  /// The vector with all components set to 0.
  /// </summary>
  public static long3 Zero {
    // A new value is built on each read and equals default(long3).
    get {
      return new long3(0L, 0L, 0L);
    }
  }

  /// <summary>
  /// The vector with all components set to 1.
  /// </summary>
  public static long3 One {
    get {
      return new long3(1L, 1L, 1L);
    }
  }

  public const long COMPONENT_RATIO = 0L;

  /// <summary>
  /// The vector with all components set to the minimum value.
  /// </summary>
  public static long3 MinValue {
    get {
      // Arithmetic on this value wraps outside a checked context; for example, negating it returns
      // it unchanged.
      return new long3(long.MinValue, long.MinValue, long.MinValue);
    }
  }

  /// <summary>
  /// The vector with all components set to the maximum value.
  /// </summary>
  public static long3 MaxValue {
    get {
      // Adding One to this value wraps every component to long.MinValue.
      return new long3(long.MaxValue, long.MaxValue, long.MaxValue);
    }
  }

  /// <summary>
  /// The number of dimensions of this vector type.
  /// </summary>
  [JsonIgnore]
  public int Dimensions {
    get {
      // This reports DIMENSIONS, and [JsonIgnore] keeps it out of serialized output.
      return DIMENSIONS;
    }
  }

  /// <summary>
  /// The x element.
  /// </summary>
  public readonly long x;

  /// <summary>
  /// The y element.
  /// </summary>
  public readonly long y;

  /// <summary>
  /// The z element.
  /// </summary>
  public readonly long z;

  /// <summary>
  /// The x element.
  /// </summary>
  [JsonPropertyName("x")]
  [JsonProperty(PropertyName = "x")]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public long X {
    // X, Y and Z are the only members written to JSON. Newtonsoft.Json uses opt-in mode and
    // serializes only [JsonProperty] members. System.Text.Json skips the public fields by default,
    // and [JsonIgnore], aliased to System.Text.Json's attribute, keeps the other instance
    // properties out.
    get {
      return this.x;
    }
  }

  /// <summary>
  /// The y element.
  /// </summary>
  [JsonPropertyName("y")]
  [JsonProperty(PropertyName = "y")]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public long Y {
    get {
      return this.y;
    }
  }

  /// <summary>
  /// The z element.
  /// </summary>
  [JsonPropertyName("z")]
  [JsonProperty(PropertyName = "z")]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public long Z {
    get {
      return this.z;
    }
  }

  /// <summary>
  /// Get a vector element by index.
  /// </summary>
  /// <param name="n">The element index.</param>
  /// <returns>The indexed element's value.</returns>
  public long this[int n] {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      // Any index outside 0..2, including negatives, reads as 0 and does not throw. GetElement,
      // GetWithAllElementsSetTo and GetBoxedElement all go through here and keep this rule.
      // SetComponent throws for the same indexes.
      switch (n) {
        case 0:
          return x;
        case 1:
          return y;
        case 2:
          return z;
        default:
          return 0L;
      }
    }
  }

  /// <summary>
  /// Get the vector element with the given index (x=0, y=1, z=2)
  /// </summary>
  /// <param name="index">The index of the element to retrieve.</param>
  /// <returns>The element value.</returns>
  public long GetElement(int index) {
    return this[index];
  }

  /// <summary>
  /// Get the vector element with the given axis (x=0, y=1, z=2)
  /// </summary>
  /// <param name="axis">The axis of the element to retrieve.</param>
  /// <returns>The element value.</returns>
  public long GetElement(Axis3D axis) {
    // The axis is cast to its underlying int and used as the index. An axis value outside 0..2
    // reads as 0 through the indexer.
    return this[(int)axis];
  }

  /// <summary>
  /// Set a single vector component.
  /// </summary>
  /// <param name="value">The value to set.</param>
  /// <param name="index">The vector component to set. This is a value from 0 to 2, expressed in code as 0, 1, or 2.</param>
  /// <returns>A vector with the new value applied at the specified index.</returns>
  public long3 SetComponent(long value, int index) {
    // Only indexes 0, 1 and 2 are accepted and any other index throws. The indexer returns 0 for
    // those indexes instead. A new vector is returned and this one is unchanged, since the struct
    // is readonly.
    switch (index) {
      case 0:
      return new long3(value, this.y, this.z);
      case 1:
      return new long3(this.x, value, this.z);
      case 2:
      return new long3(this.x, this.y, value);
      default:
      throw new Exception("Invalid vector element index");
    }
  }
  /// <summary>
  /// Set the x element.
  /// </summary>
  /// <param name="value">The value to set.</param>
  /// <returns>A vector with the new value applied at the x element.</returns>
  public long3 SetX(long value) {
    return SetComponent(value, 0);
  }

  /// <summary>
  /// Set the y element.
  /// </summary>
  /// <param name="value">The value to set.</param>
  /// <returns>A vector with the new value applied at the y element.</returns>
  public long3 SetY(long value) {
    return SetComponent(value, 1);
  }

  /// <summary>
  /// Set the z element.
  /// </summary>
  /// <param name="value">The value to set.</param>
  /// <returns>A vector with the new value applied at the z element.</returns>
  public long3 SetZ(long value) {
    return SetComponent(value, 2);
  }

  /// <summary>
  /// Get the vector element with the given index (x=0, y=1, z=2). This method boxes value type and can only be used for reflection or '.ToString()' purposes.
  /// </summary>
  /// <param name="n">The index of the element to retrieve.</param>
  /// <returns>The element value.</returns>
  public object GetBoxedElement(int n) {
    // The long is boxed on every call.
    return this[n];
  }

  /// <summary>
  /// Get a new vector with all elements set to the average of the components.
  /// </summary>
  /// <returns>The vector with elements as the average of all component values.</returns>
  public object GetWithElementsAveraged() {
    // The average goes through float3, so components above 16,777,216 in magnitude lose precision
    // before averaging. The cast back to long truncates toward zero. The result is returned boxed
    // as object.
    var v = (float3) this;
    long average = (long)MathX.AvgComponent(v);
    return new long3(average, average, average);
  }

  /// <summary>
  /// Get a new vector with all elements set to the same value.
  /// </summary>
  /// <param name="n">The element number from which to get the value.</param>
  /// <returns>The vector with all elements set to the indexed value.</returns>
  public object GetWithAllElementsSetTo(int n) {
    // An index outside 0..2 reads as 0 through the indexer, so it yields the zero vector and does
    // not throw.
    long value = this[n];
    return new long3(value, value, value);
  }

  /// <summary>The base element type.</summary>
  [JsonIgnore]
  public System.Type ElementType {
    get {
      // This must name the same type as BASE_TYPE and BASE_TYPENAME.
      return typeof(long);
    }
  }

  /// <summary>
  /// Construct a 3D vector of long values.
  /// <param name="x">The x element.</param>
  /// <param name="y">The y element.</param>
  /// <param name="z">The z element.</param>
  /// </summary>
  [System.Text.Json.Serialization.JsonConstructor]
  [Newtonsoft.Json.JsonConstructor]
  public long3(long x = 0L, long y = 0L, long z = 0L) {
    // Both JSON libraries build the vector through this constructor because the fields are
    // readonly. The parameters x, y and z bind to the JSON names "x", "y" and "z", so renaming
    // either side breaks reading. A missing component arrives as 0.
    this.x = x;
    this.y = y;
    this.z = z;
  }

  /// <summary>
    /// Construct a 3D vector of long values.
    /// <param name="xyz">Use the given 3D vector.</param>
    /// </summary>
  public long3(long3 xyz) : this() {
    // Assigning this copies all three fields of xyz in one step.
    this = xyz;
  }

  /// <summary>
  /// Construct a 3D vector of Long values. Assign the 2D components to the X and Y elements.
  /// <param name="z">z value of 3D vector</param>
  /// <param name="xy">The 2D vector components.</param>
  /// </summary>
  public long3(in long2 xy,
               long z) : this(xy[0], xy[1], z) {
  }

  /// <summary>
  /// Construct a 3D vector of long values. Assign the 2D components to the Y and Z elements.
  /// <param name="x">x value of 3D vector</param>
  /// <param name="yz">The 2D vector components.</param>
  /// </summary>
  public long3(long x,
               in long2 yz) : this(x, yz[0], yz[1]) {
  }

  /// <summary>
  /// The explicit interface member returns Normalized as object, and [JsonIgnore] keeps it out of
  /// System.Text.Json output.
  /// </summary>
  [JsonIgnore] object INumericVector.Normalized => this.Normalized;

  [JsonIgnore]
  public float SqrMagnitude {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      // Each component is converted to float before squaring, so the products cannot overflow
      // long. Even at the extremes the sum stays finite: |long.MinValue| ≈ 9.22e18, squared ≈
      // 8.51e37, three of those ≈ 2.55e38, which is below float.MaxValue ≈ 3.40e38. Float keeps a
      // 24-bit mantissa, so components above 16,777,216 in magnitude lose low bits. Example: (3,
      // 4, 0) gives 25.
      return (float)x * (float)x + (float)y * (float)y + (float)z * (float)z;
    }
  }

  [JsonIgnore]
  public float Magnitude {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      // This is computed in float from SqrMagnitude, so it has the same precision limits and stays
      // finite for every long3.
      return MathX.Sqrt(SqrMagnitude);
    }
  }

  /// <summary>
  /// The vector as float3 scaled to unit length; integer components cannot hold it.
  /// </summary>
  [JsonIgnore]
  public float3 Normalized => ((float3)this).Normalized;

  /// <summary>
  /// Convert the vector to a string, using invariant number formatting.
  /// </summary>
  /// <returns>The vector converted to a string.</returns>
  public override string ToString() {
    // Invariant culture makes the text the same on every machine, e.g. "[1; 2; -3]".
    return ToString(CultureInfo.InvariantCulture);
  }

  /// <summary>
  /// Convert the vector to a string.
  /// </summary>
  /// <param name="provider">The format provider.</param>
  /// <returns>The vector converted to a string.</returns>
  public string ToString(IFormatProvider provider) {
    // The brackets wrap the ToStringBase text, so ToStringBase is the form without them.
    return $"[{ToStringBase(provider)}]";
  }

  /// <summary>
  /// Convert the vector to a string.
  /// </summary>
  public string ToStringBase(IFormatProvider provider, string separator = ";") {
    // A space follows each separator, so separator "," gives "1, 2, 3" and the default gives "1;
    // 2; 3".
    return $"{x.ToString(provider)}{separator} {y.ToString(provider)}{separator} {z.ToString(provider)}";
  }

  /// <summary>
  /// Convert the vector to a string.
  /// </summary>
  /// <param name="elementFormat">The element format string.</param>
  /// <returns>The string representation of the vector.</returns>
  public string ToString(string elementFormat) {
    // With no provider, long.ToString(format) uses the current culture. Example: "D3" gives "[001;
    // 002; 003]".
    return $"[{ToStringBase(elementFormat)}]";
  }

  /// <summary>
  /// Convert the vector to a string.
  /// </summary>
  public string ToStringBase(string elementFormat, string separator = ";") {
    // Each component is formatted with the current culture, and each separator is followed by a
    // space.
    return $"{x.ToString(elementFormat)}{separator} {y.ToString(elementFormat)}{separator} {z.ToString(elementFormat)}";
  }

  /// <summary>
  /// Convert the vector to a string.
  /// </summary>
  /// <param name="elementFormat">The element format string.</param>
  /// <param name="provider">The format provider.</param>
  /// <returns>The string representation of the vector.</returns>
  public string ToString(string elementFormat, IFormatProvider provider) {
    // The format and provider apply to each component separately.
    return $"[{ToStringBase(elementFormat, provider)}]";
  }

  /// <summary>
  /// Convert the vector to a string.
  /// </summary>
  public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") {
    return $"{x.ToString(elementFormat, provider)}{separator} {y.ToString(elementFormat, provider)}{separator} {z.ToString(elementFormat, provider)}";
  }

  public string ToStringConstructor(string overrideType = null) {
    // The type name is "long3" unless overrideType is given. Each component's text comes from
    // PrimitiveCodeHelper.ToCodeLiteral, joined by ", ".
    return $"new {overrideType ?? "long3"}({PrimitiveCodeHelper.ToCodeLiteral(x)+", "+PrimitiveCodeHelper.ToCodeLiteral(y)+", "+PrimitiveCodeHelper.ToCodeLiteral(z)})";
  }

  /// <summary>
  /// Parse the vector from the string representation
  /// </summary>
  /// <returns>The vector parsed from the given string.</returns>
  public static long3 Parse(string s) {
    var tokens = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    // long.Parse(string) uses the current culture and integer style. A bad token throws
    // FormatException, and a value beyond the long range throws OverflowException.
    long x = long.Parse(tokens[0]);
    long y = long.Parse(tokens[1]);
    long z = long.Parse(tokens[2]);
    return new long3(x, y, z);
  }
  /// <summary>
  /// Parse the vector from the string representation
  /// </summary>
  /// <param name="provider">The culture info provider.</param>
  /// <returns>The vector parsed from the given string.</returns>
  public static long3 Parse(string s, System.IFormatProvider provider) {
    var tokens = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    // The provider decides culture-specific signs. The integer style still applies.
    long x = long.Parse(tokens[0], provider);
    long y = long.Parse(tokens[1], provider);
    long z = long.Parse(tokens[2], provider);
    return new long3(x, y, z);
  }
  /// <summary>
  /// Parse the vector from the string representation
  /// </summary>
  /// <param name="style">The numeric style.</param>
  /// <returns>The vector parsed from the given string.</returns>
  public static long3 Parse(string s, System.Globalization.NumberStyles style) {
    var tokens = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    // The style decides what each token may contain, such as hex digits or surrounding white
    // space. The culture is the current one.
    long x = long.Parse(tokens[0], style);
    long y = long.Parse(tokens[1], style);
    long z = long.Parse(tokens[2], style);
    return new long3(x, y, z);
  }
  /// <summary>
  /// Parse the vector from the string representation
  /// </summary>
  /// <param name="style">The numeric style.</param>
  /// <param name="provider">The culture info provider.</param>
  /// <returns>The vector parsed from the given string.</returns>
  public static long3 Parse(string s, System.Globalization.NumberStyles style, System.IFormatProvider provider) {
    var tokens = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    // Both style and provider apply to each of the three tokens.
    long x = long.Parse(tokens[0], style, provider);
    long y = long.Parse(tokens[1], style, provider);
    long z = long.Parse(tokens[2], style, provider);
    return new long3(x, y, z);
  }
  /// <summary>
  /// Parse the vector from the string representation.
  /// </summary>
  /// <param name="s">The input string.</param>
  /// <param name="val">The output result, if parsing is successful.</param>
  /// <returns>True if vector could be parsed, false otherwise.</returns>
  public static bool TryParse(string s, out long3 val) {
    // A null token array means ExtractElements could not split the text into three elements, so
    // the call fails at once. Every failure path sets val to Zero, never to partly parsed
    // components.
    var tokens = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    if (tokens == null) {
      val = Zero;
      return false;
    }
    bool success = true;
    long x;
    // The non-short-circuit & makes every TryParse run even after one has failed, so x, y and z
    // are all definitely assigned before the constructor call below. With && the later out
    // variables would not be definitely assigned and the success branch would not compile.
    // long.TryParse(string, out long) uses the current culture and integer number style.
    success = success & long.TryParse(tokens[0], out x);
    long y;
    success = success & long.TryParse(tokens[1], out y);
    long z;
    success = success & long.TryParse(tokens[2], out z);
    if (success) {
      val = new long3(x, y, z);
      return true;
    } else {
      val = Zero;
      return false;
    }
  }
/// <summary>
  /// Parse the vector from the string representation.
  /// </summary>
  /// <param name="s">The input string.</param>
  /// <param name="numberStyles">The style in which to parse the number.</param>
  /// <param name="formatProvider">The format provider to use.</param>
  /// <param name="val">The output result, if parsing is successful.</param>
  /// <returns>True if vector could be parsed, false otherwise.</returns>
  public static bool TryParse(string s, System.Globalization.NumberStyles numberStyles, System.IFormatProvider formatProvider, out long3 val) {
    var tokens = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    if (tokens == null) {
      val = Zero;
      return false;
    }
    bool success = true;
    long x;
    // The & keeps all three parses running so x, y and z are definitely assigned, as in the
    // overload above. Here numberStyles and formatProvider decide which signs, separators and
    // digits each token may contain.
    success = success & long.TryParse(tokens[0], numberStyles, formatProvider, out x);
    long y;
    success = success & long.TryParse(tokens[1], numberStyles, formatProvider, out y);
    long z;
    success = success & long.TryParse(tokens[2], numberStyles, formatProvider, out z);
    if (success) {
      val = new long3(x, y, z);
      return true;
    } else {
      val = Zero;
      return false;
    }
  }

  /// <summary>
  /// Mask components of this vector with a bool-vector
  /// </summary>
  /// <param name="mask">The masking vector where true components will be included and false components will be masked.</param>
  /// <param name="masked">Default element value to use for masked components</param>
  /// <returns>The masked vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public long3 Mask(bool3 mask, long masked = 0L) {
    // A true mask component keeps the value and false puts masked in its place. Example: (5, 6,
    // 7).Mask(bool3(true, false, true)) gives (5, 0, 7).
    return new long3(mask[0] ? x : masked,
                      mask[1] ? y : masked,
                      mask[2] ? z : masked);
  }

  /// <summary>
  /// Mask components of this vector with a bool-vector
  /// </summary>
  /// <param name="mask">The masking vector where true components will be included and false components will be masked.</param>
  /// <param name="masked">The masked element values to use for masked components.</param>
  /// <returns>The masked vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public long3 Mask(bool3 mask, in long3 masked) {
    // Each false mask component takes the matching component of masked, e.g. mask (false, true,
    // false) with masked (1, 2, 3) on (5, 6, 7) gives (1, 6, 3).
    return new long3(mask[0] ? x : masked[0],
                      mask[1] ? y : masked[1],
                      mask[2] ? z : masked[2]);
  }

  /// <summary>
  /// Negate the vector.
  /// </summary>
  /// <param name="v">The vector to negate.</param>
  /// <returns>The negated vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator - (in long3 v) {
    // Outside a checked context, negating long.MinValue wraps back to long.MinValue, so that
    // component keeps its sign.
    return new long3(-v.x, -v.y, -v.z);
  }

  /// <summary>
  /// Return the bitwise NOT of the vector.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <returns>The vector with bits NOT'ed.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator ~(in long3 v) {
    // In two's complement ~a equals -a - 1, e.g. ~(5, 0, -1) gives (-6, -1, 0).
    return new long3(~v.x, ~v.y, ~v.z);
  }

  /// <summary>
  /// Vector/Vector addition operator.
  /// </summary>
  /// <param name="a">The left-hand side of the addition.</param>
  /// <param name="b">The right-hand side of the addition.</param>
  /// <returns>The sum of the input vectors.</returns>	
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 a, in long3 b) {
    // Sums wrap on overflow outside a checked context, e.g. long.MaxValue + 1 becomes
    // long.MinValue.
    return new long3(a.x + b.x, a.y + b.y, a.z + b.z);
  }

  /// <summary>
  /// Vector/Vector addition.
  /// </summary>
  /// <param name="a">The left-hand side of the addition.</param>
  /// <param name="b">The right-hand side of the addition.</param>
  /// <returns>The sum of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 Add(ref long3 a, ref long3 b) {
    // This gives the same result as operator +. The ref parameters need assignable variables and
    // cannot take temporaries.
    return new long3(a.x + b.x, a.y + b.y, a.z + b.z);
  }

  /// <summary>
  /// Vector/Vector+float addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator +(in long3 v, float n) {
    // Each long is converted to float before adding, so the result is a float3 and components
    // above 16,777,216 in magnitude may round. Example: 16,777,217 + 0f gives 16,777,216.
    return new float3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/float addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator +(float n, in long3 v) {
    return new float3(n + v.x, n + v.y, n + v.z);
  }


  /// <summary>
  /// Vector/double addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator +(in long3 v, double n) {
    // The result is a double3. Components stay exact only up to 2^53 in magnitude.
    return new double3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/double addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator +(double n, in long3 v) {
    return new double3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/byte addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, byte n) {
    // The byte is widened to long, so the result stays long3 and wraps only at the 64-bit range.
    // The other small-integer overloads below do the same.
    return new long3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/byte addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(byte n, in long3 v) {
    return new long3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/sbyte addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, sbyte n) {
    return new long3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/sbyte addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(sbyte n, in long3 v) {
    return new long3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/ushort addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, ushort n) {
    return new long3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/ushort addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(ushort n, in long3 v) {
    return new long3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/short addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, short n) {
    return new long3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/short addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(short n, in long3 v) {
    return new long3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/int addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, int n) {
    // The int is widened to long before adding, so a negative n lowers each component and no
    // 32-bit wrap occurs.
    return new long3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/int addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(int n, in long3 v) {
    return new long3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/uint addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, uint n) {
    // The uint is widened to long, so even uint.MaxValue adds 4,294,967,295 and never a negative
    // amount.
    return new long3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/uint addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(uint n, in long3 v) {
    return new long3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/long addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, long n) {
    return new long3(v.x + n, v.y + n, v.z + n);
  }

  /// <summary>
  /// +Vector/long addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(long n, in long3 v) {
    return new long3(n + v.x, n + v.y, n + v.z);
  }

  /// <summary>
  /// Vector/ulong addition.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to add.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(in long3 v, ulong n) {
    // Casting ulong to long outside a checked context keeps the bits, so values above
    // long.MaxValue become negative. Adding ulong.MaxValue therefore acts as adding -1, e.g. (5,
    // 6, 7) + ulong.MaxValue gives (4, 5, 6). Sums wrap on overflow.
    return new long3(v.x + (long)n, v.y + (long)n, v.z + (long)n);
  }

  /// <summary>
  /// +Vector/ulong addition.
  /// </summary>
  /// <param name="n">The constant to add.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The sum of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator +(ulong n, in long3 v) {
    // The same bit-preserving cast applies here, so n above long.MaxValue contributes a negative
    // value.
    return new long3((long)n + v.x, (long)n + v.y, (long)n + v.z);
  }

  /// <summary>
  /// Vector/Vector subtraction operator.
  /// </summary>
  /// <param name="a">The left-hand side of the subtraction.</param>
  /// <param name="b">The right-hand side of the subtraction.</param>
  /// <returns>The difference of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 a, in long3 b) {
    // Differences wrap on overflow outside a checked context, e.g. long.MinValue - 1 becomes
    // long.MaxValue.
    return new long3(a.x - b.x, a.y - b.y, a.z - b.z);
  }

  /// <summary>
  /// Vector/Vector subtraction.
  /// </summary>
  /// <param name="a">The left-hand side of the subtraction.</param>
  /// <param name="b">The right-hand side of the subtraction.</param>
  /// <returns>The difference of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 Subtract(ref long3 a, ref long3 b) {
    return new long3(a.x - b.x, a.y - b.y, a.z - b.z);
  }

  /// <summary>
  /// Vector/Vector+float subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator -(in long3 v, float n) {
    return new float3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/float subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator -(float n, in long3 v) {
    // Each component is subtracted from n, not n from the component: 10f - (1, 2, 3) gives (9, 8,
    // 7) as float3.
    return new float3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/double subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator -(in long3 v, double n) {
    return new double3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/double subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator -(double n, in long3 v) {
    return new double3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/byte subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, byte n) {
    return new long3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/byte subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(byte n, in long3 v) {
    // The byte is widened to long, so the result can be negative: 1 - (3, 0, 1) gives (-2, 1, 0).
    return new long3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/sbyte subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, sbyte n) {
    return new long3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/sbyte subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(sbyte n, in long3 v) {
    return new long3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/ushort subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, ushort n) {
    return new long3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/ushort subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(ushort n, in long3 v) {
    return new long3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/short subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, short n) {
    return new long3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/short subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(short n, in long3 v) {
    return new long3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/int subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, int n) {
    return new long3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/int subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(int n, in long3 v) {
    return new long3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/uint subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, uint n) {
    // The uint is widened to long before subtracting, so a large n lowers components without
    // 32-bit wrap.
    return new long3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/uint subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(uint n, in long3 v) {
    // The uint is widened to long, so 0u - (1, 1, 1) gives (-1, -1, -1) and not a wrapped unsigned
    // value.
    return new long3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/long subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, long n) {
    return new long3(v.x - n, v.y - n, v.z - n);
  }

  /// <summary>
  /// -Vector/long subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(long n, in long3 v) {
    return new long3(n - v.x, n - v.y, n - v.z);
  }

  /// <summary>
  /// Vector/ulong subtraction.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to subtract.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(in long3 v, ulong n) {
    // Because of the bit-preserving cast, subtracting ulong.MaxValue subtracts -1, e.g. (5, 6, 7)
    // - ulong.MaxValue gives (6, 7, 8).
    return new long3(v.x - (long)n, v.y - (long)n, v.z - (long)n);
  }

  /// <summary>
  /// -Vector/ulong subtraction.
  /// </summary>
  /// <param name="n">The constant to subtract.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The difference of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator -(ulong n, in long3 v) {
    // n is cast to long first, so n above long.MaxValue starts from a negative value.
    return new long3((long)n - v.x, (long)n - v.y, (long)n - v.z);
  }

  /// <summary>
  /// Vector/Vector multiplication operator
  /// </summary>
  /// <param name="a">The left-hand side of the multiplication operation.</param>
  /// <param name="b">The right-hand side of the multiplication operation.</param>
  /// <returns>The product of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 a, in long3 b) {
    // This is the componentwise product, not a dot or cross product: (2, 3, 4) * (5, 6, 7) gives
    // (10, 18, 28). Products wrap on overflow.
    return new long3(a.x * b.x, a.y * b.y, a.z * b.z);
  }

  /// <summary>
  /// Vector/Vector multiplication.
  /// </summary>
  /// <param name="a">The left-hand side of the multiplication operation.</param>
  /// <param name="b">The right-hand side of the multiplication operation.</param>
  /// <returns>The product of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 Multiply(ref long3 a, ref long3 b) {
    // This gives the same componentwise product as operator *.
    return new long3(a.x * b.x, a.y * b.y, a.z * b.z);
  }

  /// <summary>
  /// Vector/Vector*float multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator *(in long3 v, float n) {
    // Each long is converted to float before multiplying, so the result is a float3 with float
    // precision.
    return new float3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/float multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator *(float n, in long3 v) {
    return new float3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/double multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator *(in long3 v, double n) {
    // The result is a double3. Components above 2^53 in magnitude are rounded first.
    return new double3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/double multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator *(double n, in long3 v) {
    return new double3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/byte multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, byte n) {
    return new long3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/byte multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(byte n, in long3 v) {
    return new long3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/sbyte multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, sbyte n) {
    return new long3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/sbyte multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(sbyte n, in long3 v) {
    return new long3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/ushort multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, ushort n) {
    return new long3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/ushort multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(ushort n, in long3 v) {
    return new long3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/short multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, short n) {
    return new long3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/short multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(short n, in long3 v) {
    return new long3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/int multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, int n) {
    // The int is widened to long before multiplying, so the product is 64-bit and wraps only past
    // the long range.
    return new long3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/int multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(int n, in long3 v) {
    return new long3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/uint multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, uint n) {
    // The uint is widened to long, so n is always a non-negative factor.
    return new long3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/uint multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(uint n, in long3 v) {
    return new long3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/long multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, long n) {
    return new long3(v.x * n, v.y * n, v.z * n);
  }

  /// <summary>
  /// *Vector/long multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(long n, in long3 v) {
    return new long3(n * v.x, n * v.y, n * v.z);
  }

  /// <summary>
  /// Vector/ulong multiplication.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to multiply by.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(in long3 v, ulong n) {
    // Because of the bit-preserving cast, multiplying by ulong.MaxValue multiplies by -1, e.g. (2,
    // -3, 0) gives (-2, 3, 0). Products wrap on overflow.
    return new long3(v.x * (long)n, v.y * (long)n, v.z * (long)n);
  }

  /// <summary>
  /// *Vector/ulong multiplication.
  /// </summary>
  /// <param name="n">The constant to multiply by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The product of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator *(ulong n, in long3 v) {
    // n is cast to long before multiplying, with the same bit-preserving rule.
    return new long3((long)n * v.x, (long)n * v.y, (long)n * v.z);
  }

  /// <summary>
  /// Vector/Vector division operator
  /// </summary>
  /// <param name="a">The dividend of the division operation.</param>
  /// <param name="b">The divisor of the division operation.</param>
  /// <returns>The quotient of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 a, in long3 b) {
    // Integer division truncates toward zero, e.g. (7, -7, 9) / (2, 2, 4) gives (3, -3, 2). A zero
    // component in b throws DivideByZeroException. long.MinValue divided by -1 throws
    // OverflowException.
    return new long3(a.x / b.x, a.y / b.y, a.z / b.z);
  }

  /// <summary>
  /// Vector/Vector division.
  /// </summary>
  /// <param name="a">The dividend of the division operation.</param>
  /// <param name="b">The divisor of the division operation.</param>
  /// <returns>The quotient of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 Divide(ref long3 a, ref long3 b) {
    // This gives the same result as operator /, with the same exceptions. The ref parameters need
    // assignable variables.
    return new long3(a.x / b.x, a.y / b.y, a.z / b.z);
  }

  /// <summary>
  /// Vector/Vector/float division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator /(in long3 v, float n) {
    // Each long is converted to float before dividing, so the result is a float3 and nothing
    // throws. n = 0 gives infinities, or NaN where the component is 0. Example: (1, 2, 3) / 2f
    // gives (0.5, 1, 1.5).
    return new float3(v.x / n, v.y / n, v.z / n);
  }

  /// <summary>
  /// /Vector/float division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator /(float n, in long3 v) {
    // A zero component in v gives an infinity (NaN if n is 0) and does not throw.
    return new float3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/double division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator /(in long3 v, double n) {
    // Double keeps integers exact up to 9,007,199,254,740,992 (2^53). Larger components are
    // rounded before dividing. n = 0 gives infinities or NaN and does not throw.
    return new double3(v.x / n, v.y / n, v.z / n);
  }

  /// <summary>
  /// /Vector/double division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator /(double n, in long3 v) {
    // A zero component in v gives an infinity or NaN and does not throw.
    return new double3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/byte division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, byte n) {
    // The divisor is widened to long, so this is 64-bit integer division truncating toward zero. n
    // = 0 throws DivideByZeroException. The other integral-divisor overloads below follow the same
    // rule.
    return new long3(v.x / (long)n, v.y / (long)n, v.z / (long)n);
  }

  /// <summary>
  /// /Vector/byte division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(byte n, in long3 v) {
    // The byte dividend is widened to long. A zero component in v throws DivideByZeroException.
    // Example: 7 / (2, -3, 8) gives (3, -2, 0).
    return new long3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/sbyte division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, sbyte n) {
    // A negative sbyte divisor flips signs. -1 applied to a long.MinValue component throws
    // OverflowException.
    return new long3(v.x / n, v.y / n, v.z / n);
  }

  /// <summary>
  /// /Vector/sbyte division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(sbyte n, in long3 v) {
    return new long3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/ushort division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, ushort n) {
    return new long3(v.x / (long)n, v.y / (long)n, v.z / (long)n);
  }

  /// <summary>
  /// /Vector/ushort division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(ushort n, in long3 v) {
    return new long3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/short division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, short n) {
    return new long3(v.x / n, v.y / n, v.z / n);
  }

  /// <summary>
  /// /Vector/short division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(short n, in long3 v) {
    return new long3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/int division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, int n) {
    return new long3(v.x / n, v.y / n, v.z / n);
  }

  /// <summary>
  /// /Vector/int division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(int n, in long3 v) {
    return new long3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/uint division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, uint n) {
    return new long3(v.x / (long)n, v.y / (long)n, v.z / (long)n);
  }

  /// <summary>
  /// /Vector/uint division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(uint n, in long3 v) {
    return new long3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/long division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, long n) {
    return new long3(v.x / n, v.y / n, v.z / n);
  }

  /// <summary>
  /// /Vector/long division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(long n, in long3 v) {
    // A zero component in v throws. long.MinValue divided by a -1 component throws
    // OverflowException.
    return new long3(n / v.x, n / v.y, n / v.z);
  }

  /// <summary>
  /// Vector/ulong division.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to divide by.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(in long3 v, ulong n) {
    // n = 0 throws DivideByZeroException. n above long.MaxValue divides by a negative number after
    // the cast, e.g. ulong.MaxValue divides by -1, so (6, -4, 0) gives (-6, 4, 0).
    return new long3(v.x / (long)n, v.y / (long)n, v.z / (long)n);
  }

  /// <summary>
  /// /Vector/ulong division.
  /// </summary>
  /// <param name="n">The constant to divide by.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The quotient of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator /(ulong n, in long3 v) {
    // A zero component in v throws DivideByZeroException. n above long.MaxValue becomes a negative
    // dividend after the cast.
    return new long3((long)n / v.x, (long)n / v.y, (long)n / v.z);
  }

  /// <summary>
  /// Vector/Vector modulo operator
  /// </summary>
  /// <param name="a">The dividend of the modulus operation.</param>
  /// <param name="b">The divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 a, in long3 b) {
    // The remainder takes the sign of the dividend: (-7, 7, 5) % (3, -3, 5) gives (-1, 1, 0). A
    // zero component in b throws DivideByZeroException.
    return new long3(a.x % b.x, a.y % b.y, a.z % b.z);
  }

  /// <summary>
  /// Vector/Vector modulo.
  /// </summary>
  /// <param name="a">The dividend of the modulus operation.</param>
  /// <param name="b">The divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 Modulo(ref long3 a, ref long3 b) {
    // This gives the same result as operator %, with the same exceptions.
    return new long3(a.x % b.x, a.y % b.y, a.z % b.z);
  }

  /// <summary>
  /// Vector/Vector%float modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator %(in long3 v, float n) {
    // This is a float remainder with the dividend's sign. n = 0 gives NaN and does not throw.
    // Example: (7, -7, 3) % 2.5f gives (2, -2, 0.5).
    return new float3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/float modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static float3 operator %(float n, in long3 v) {
    // A zero component in v gives NaN and does not throw.
    return new float3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/double modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator %(in long3 v, double n) {
    // This is a double remainder. n = 0 gives NaN.
    return new double3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/double modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static double3 operator %(double n, in long3 v) {
    return new double3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/byte modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, byte n) {
    // The byte divisor is widened to long. n = 0 throws DivideByZeroException. The other
    // integral-divisor remainders below behave the same way.
    return new long3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/byte modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(byte n, in long3 v) {
    // A zero component in v throws DivideByZeroException.
    return new long3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/sbyte modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, sbyte n) {
    return new long3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/sbyte modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(sbyte n, in long3 v) {
    return new long3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/ushort modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, ushort n) {
    return new long3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/ushort modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(ushort n, in long3 v) {
    return new long3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/short modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, short n) {
    return new long3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/short modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(short n, in long3 v) {
    return new long3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/int modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, int n) {
    return new long3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/int modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(int n, in long3 v) {
    return new long3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/uint modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, uint n) {
    return new long3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/uint modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(uint n, in long3 v) {
    return new long3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/long modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, long n) {
    return new long3(v.x % n, v.y % n, v.z % n);
  }

  /// <summary>
  /// %Vector/long modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(long n, in long3 v) {
    return new long3(n % v.x, n % v.y, n % v.z);
  }

  /// <summary>
  /// Vector/ulong modulo operator
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant divisor of the modulus operation.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(in long3 v, ulong n) {
    // n = 0 throws DivideByZeroException. n above long.MaxValue is used as a negative divisor
    // after the cast.
    return new long3(v.x % (long)n, v.y % (long)n, v.z % (long)n);
  }

  /// <summary>
  /// %Vector/ulong modulo operator
  /// </summary>
  /// <param name="n">The constant dividend of the modulus operation.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The remainder of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator %(ulong n, in long3 v) {
    // A zero component in v throws DivideByZeroException. The cast of n follows the same
    // bit-preserving rule.
    return new long3((long)n % v.x, (long)n % v.y, (long)n % v.z);
  }

  /// <summary>
  /// Vector/Vector bitwise AND operator
  /// </summary>
  /// <param name="a">The left-hand side of the AND operation.</param>
  /// <param name="b">The right-hand side of the AND operation.</param>
  /// <returns>The bitwise AND of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator &(in long3 a, in long3 b) {
    // The operation is applied per component on all 64 bits.
    return new long3(a.x & b.x, a.y & b.y, a.z & b.z);
  }

  /// <summary>
  /// Vector/Vector bitwise AND.
  /// </summary>
  /// <param name="a">The left-hand side of the AND operation.</param>
  /// <param name="b">The right-hand side of the AND operation.</param>
  /// <returns>The bitwise AND of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 And(ref long3 a, ref long3 b) {
    // This gives the same result as operator &.
    return new long3(a.x & b.x, a.y & b.y, a.z & b.z);
  }

  /// <summary>
  /// Vector/long AND.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to bitwise AND with.</param>
  /// <returns>The bitwise AND of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator &(in long3 v, long n) {
    // This is the only scalar overload. Smaller integer arguments convert to long with sign
    // extension, so v & -1 keeps every bit and v & 0xFF keeps only the lowest byte.
    return new long3(v.x & n, v.y & n, v.z & n);
  }

  /// <summary>
  /// &Vector/long AND.
  /// </summary>
  /// <param name="n">The constant to bitwise AND with.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The bitwise AND of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator &(long n, in long3 v) {
    return new long3(n & v.x, n & v.y, n & v.z);
  }
  /// <summary>
  /// Vector/Vector bitwise OR operator
  /// </summary>
  /// <param name="a">The left-hand side of the OR operation.</param>
  /// <param name="b">The right-hand side of the OR operation.</param>
  /// <returns>The bitwise OR of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator |(in long3 a, in long3 b) {
    return new long3(a.x | b.x, a.y | b.y, a.z | b.z);
  }

  /// <summary>
  /// Vector/Vector bitwise OR.
  /// </summary>
  /// <param name="a">The left-hand side of the OR operation.</param>
  /// <param name="b">The right-hand side of the OR operation.</param>
  /// <returns>The bitwise OR of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 Or(ref long3 a, ref long3 b) {
    return new long3(a.x | b.x, a.y | b.y, a.z | b.z);
  }

  /// <summary>
  /// Vector/long OR.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to bitwise OR with.</param>
  /// <returns>The bitwise OR of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator |(in long3 v, long n) {
    // Smaller integer arguments are sign-extended to long, so a negative int sets all upper 32
    // bits of every component.
    return new long3(v.x | n, v.y | n, v.z | n);
  }

  /// <summary>
  /// |Vector/long OR.
  /// </summary>
  /// <param name="n">The constant to bitwise OR with.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The bitwise OR of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator |(long n, in long3 v) {
    return new long3(n | v.x, n | v.y, n | v.z);
  }
  /// <summary>
  /// Vector/Vector bitwise XOR operator
  /// </summary>
  /// <param name="a">The left-hand side of the XOR operation.</param>
  /// <param name="b">The right-hand side of the XOR operation.</param>
  /// <returns>The bitwise XOR of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator ^(in long3 a, in long3 b) {
    return new long3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
  }

  /// <summary>
  /// Vector/Vector bitwise XOR.
  /// </summary>
  /// <param name="a">The left-hand side of the XOR operation.</param>
  /// <param name="b">The right-hand side of the XOR operation.</param>
  /// <returns>The bitwise XOR of the input vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 Xor(ref long3 a, ref long3 b) {
    return new long3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
  }

  /// <summary>
  /// Vector/long XOR.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant to bitwise XOR with.</param>
  /// <returns>The bitwise XOR of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator ^(in long3 v, long n) {
    // XOR with -1 flips every bit, matching operator ~. XOR with 0 leaves the vector unchanged.
    return new long3(v.x ^ n, v.y ^ n, v.z ^ n);
  }

  /// <summary>
  /// ^Vector/long XOR.
  /// </summary>
  /// <param name="n">The constant to bitwise XOR with.</param>
  /// <param name="v">The vector.</param>
  /// <returns>The bitwise XOR of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator ^(long n, in long3 v) {
    return new long3(n ^ v.x, n ^ v.y, n ^ v.z);
  }
  /// <summary>
  /// Vector/long bitshift right operator.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant number of bits to shift.</param>
  /// <returns>The bitwise shifted result of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator >>(in long3 v, int n) {
    // The shift count is masked to its low 6 bits, so n = 64 leaves the vector unchanged and n =
    // -1 shifts by 63. The right shift is arithmetic and keeps the sign: -8 >> 1 gives -4.
    return new long3(v.x >> n, v.y >> n, v.z >> n);
  }

  /// <summary>
  /// Vector/long bitshift left operator.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The constant number of bits to shift.</param>
  /// <returns>The bitwise shifted result of the input vector and constant.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static long3 operator <<(in long3 v, int n) {
    // The count is masked to 6 bits as for >>. Bits shifted past bit 63 are lost, e.g. 1L << 63
    // gives long.MinValue.
    return new long3(v.x << n, v.y << n, v.z << n);
  }

  /// <summary>
  /// Compare the current instance to a generic object.
  /// </summary>
  /// <param name="other">The object to compare with.</param>
  /// <returns>True if they are equal, false otherwise.</returns>
  public override bool Equals(object other) {
    // Only a boxed long3 can compare equal. null, long4, int3 and other types give false even if a
    // conversion exists.
    return other is long3 && Equals((long3)other);
  }

  /// <summary>
  /// Compare the current instance to another vector.
  /// </summary>
  /// <param name="other">The other vector.</param>
  /// <returns>True if they are equal, false otherwise.</returns>
  public bool Equals(long3 other) {
    // This is exact componentwise equality and the same test as operator ==.
    return x == other.x && y == other.y && z == other.z;
  }

  /// <summary>
  /// Get a hash code for the current instance.
  /// </summary>
  /// <returns>The vector's hashcode.</returns>
  public override int GetHashCode() {
    unchecked {
      // unchecked lets the multiplications wrap even where overflow checking is enabled. Equal
      // vectors hash equally because Equals compares the same three fields. Component order
      // matters, so (1, 2, 3) and (3, 2, 1) are mixed differently.
      return (x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode();
    }
  }

  /// <summary>
  /// Compare two vectors for equality. This operator is useful for comparing two vectors for their exact componentwise equality.
  /// </summary>
  /// <param name="a">The left-hand side of the comparison.</param>
  /// <param name="b">The right-hand side of the comparison.</param>
  /// <returns>True if they are exactly equal, false otherwise.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool operator ==(in long3 a, in long3 b) {
    // This returns one bool for the whole vector. The scalar overloads of == below return a bool3
    // instead.
    return a.x == b.x && a.y == b.y && a.z == b.z;
  }

  /// <summary>
  /// Compare two vectors for inequality.
  /// </summary>
  /// <param name="a">The left-hand side of the comparison.</param>
  /// <param name="b">The right-hand side of the comparison.</param>
  /// <returns>True if they are inequal, false otherwise.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool operator !=(in long3 a, in long3 b) {
    // This is true when any one component differs, the exact negation of operator ==.
    return a.x != b.x || a.y != b.y || a.z != b.z;
  }

  /// <summary>
  /// EQ comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The scalar.</param>
  /// <returns>The result of an equality comparison between the input vector and scalar.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator ==(long3 v, long n) {
    // Comparing with a scalar gives a per-component bool3, not a bool, so v == 0 cannot be used
    // directly as a condition. v == Zero uses the vector overload and yields a single bool.
    return new bool3(
                    v.x == n,
                    v.y == n,
                    v.z == n);
  }

  /// <summary>
  /// NEQ comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The scalar.</param>
  /// <returns>The result of an inequality comparison between the input vector and scalar.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator !=(long3 v, long n) {
    // Each component is the negation of the matching component of v == n.
    return new bool3(
                    v.x != n,
                    v.y != n,
                    v.z != n);
  }

  /// <summary>
  /// GT comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The scalar.</param>
  /// <returns>The result of a GT comparison between the input vector and scalar.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator >(long3 v, long n) {
    // Each component is tested on its own. Example: (1, 5, 9) > 4 gives (false, true, true).
    return new bool3(
                    v.x > n,
                    v.y > n,
                    v.z > n);
  }

  /// <summary>
  /// LT comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The scalar.</param>
  /// <returns>The result of an LT comparison between the input vector and scalar.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator <(long3 v, long n) {
    return new bool3(
                    v.x < n,
                    v.y < n,
                    v.z < n);
  }

  /// <summary>
  /// GT comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="a">The left-hand side of the GT comparison.</param>
  /// <param name="b">The right-hand side of the GT comparison.</param>
  /// <returns>The result of a GT comparison between the two vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator >(long3 a, long3 b) {
    // Componentwise results give no single ordering: (1, 5, 0) > (2, 3, 0) gives (false, true,
    // false), and a > b and a <= b can both be partly true.
    return new bool3(
                    a.x > b.x,
                    a.y > b.y,
                    a.z > b.z);
  }

  /// <summary>
  /// LT comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="a">The left-hand side of the LT comparison.</param>
  /// <param name="b">The right-hand side of the LT comparison.</param>
  /// <returns>The result of an LT comparison between the two vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator <(long3 a, long3 b) {
    return new bool3(
                    a.x < b.x,
                    a.y < b.y,
                    a.z < b.z);
  }

  /// <summary>
  /// GTE comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The scalar.</param>
  /// <returns>The result of a GTE comparison between the input vector and scalar.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator >=(long3 v, long n) {
    return new bool3(
                    v.x >= n,
                    v.y >= n,
                    v.z >= n);
  }

  /// <summary>
  /// LTE comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="v">The vector.</param>
  /// <param name="n">The scalar.</param>
  /// <returns>The result of an LTE comparison between the input vector and scalar.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator <=(long3 v, long n) {
    return new bool3(
                    v.x <= n,
                    v.y <= n,
                    v.z <= n);
  }

  /// <summary>
  /// GTE comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="a">The left-hand side of the GTE comparison.</param>
  /// <param name="b">The right-hand side of the GTE comparison.</param>
  /// <returns>The result of a GTE comparison between the two vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator >=(long3 a, long3 b) {
    // Example: (1, 5, 0) >= (1, 3, 2) gives (true, true, false).
    return new bool3(
                    a.x >= b.x,
                    a.y >= b.y,
                    a.z >= b.z);
  }

  /// <summary>
  /// LTE comparison operator. Generates componentwise bool comparison result.
  /// </summary>
  /// <param name="a">The left-hand side of the LTE comparison.</param>
  /// <param name="b">The right-hand side of the LTE comparison.</param>
  /// <returns>The result of an LTE comparison between the two vectors.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool3 operator <=(long3 a, long3 b) {
    return new bool3(
                    a.x <= b.x,
                    a.y <= b.y,
                    a.z <= b.z);
  }

  /// <summary>
  /// Convert a vector of base type float to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static explicit operator long3(in float3 v) {
    // The cast truncates toward zero, so (1.9, -1.9, 0.5) gives (1, -1, 0). It is explicit because
    // fractions are lost.
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type double to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static explicit operator long3(in double3 v) {
    // This truncates toward zero like the float3 conversion. Doubles beyond the long range cannot
    // be represented.
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type byte to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator long3(in byte3 v) {
    // This is implicit because every byte value fits in long exactly.
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type sbyte to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator long3(in sbyte3 v) {
    // sbyte is sign-extended, so -1 stays -1.
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type ushort to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator long3(in ushort3 v) {
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type short to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator long3(in short3 v) {
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type int to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator long3(in int3 v) {
    // This is implicit because every int value fits in long exactly.
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type uint to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator long3(in uint3 v) {
    // This is implicit because uint.MaxValue (4,294,967,295) is below long.MaxValue, so no value
    // changes.
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Convert a vector of base type ulong to a vector of type long.
  /// </summary>
  /// <param name="v">The vector to convert.</param>
  /// <returns>The converted vector.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static explicit operator long3(in ulong3 v) {
    // This is explicit because outside a checked context values above long.MaxValue keep their
    // bits and turn negative, e.g. 2^63 becomes long.MinValue.
    return new long3((long)v.x, (long)v.y, (long)v.z);
  }

  /// <summary>
  /// Explicitly convert a 3D vector to a 2D vector by dropping specified components.
  /// </summary>
  /// <param name="v">The 3D vector to convert.</param>
  /// <returns>A 2D vector of the drop result.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static explicit operator long2(in long3 v) {
    // z is dropped, so converting back through long3(long2, long) with z = 0 restores only x and
    // y.
    return new long2(v.x, v.y);
  }

  /// <summary>
  /// Implicitly convert a 3D vector to a 4D vector by setting the W component to zero.
  /// </summary>
  /// <param name="v">The 3D vector to convert.</param>
  /// <returns>A 4D vector of 3D vector expanded with unspecified components w.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator long4(in long3 v) {
    // w is set to 0. The conversion is implicit because x, y and z carry over unchanged.
    return new long4(v.x, v.y, v.z, 0L);
  }

  /// <summary>
  /// Get a 2 vector consisting of this vector's x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 xx {
    // Each swizzle builds a new vector on every read. [JsonIgnore] keeps swizzles out of
    // serialized output, and DebuggerBrowsable hides them from the debugger.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(x, x);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 yx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(y, x);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 zx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(z, x);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 _x {
    // An underscore position is a literal 0, not a component: (5, 6, 7)._x gives (0, 5).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(0L, x);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 xy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(x, y);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 yy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(y, y);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 zy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(z, y);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 _y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(0L, y);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 xz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(x, z);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 yz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(y, z);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 zz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(z, z);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 _z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(0L, z);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 x_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(x, 0L);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 y_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(y, 0L);
    }
  }
  /// <summary>
  /// Get a 2 vector consisting of this vector's z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long2 z_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long2(z, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xxx {
    // Components may repeat in any order: (5, 6, 7).zyx gives (7, 6, 5).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, x, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, x, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, x, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _xx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, x, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, y, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, y, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, y, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _yx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, y, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, z, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, z, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, z, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _zx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, z, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 x_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, 0L, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 y_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, 0L, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 z_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, 0L, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 __x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      // Example: (5, 6, 7).__x gives (0, 0, 5).
      return new long3(0L, 0L, x);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, x, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, x, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, x, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _xy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, x, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, y, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, y, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, y, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _yy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, y, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, z, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, z, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, z, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _zy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, z, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 x_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, 0L, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 y_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, 0L, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 z_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, 0L, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 __y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, 0L, y);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, x, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, x, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, x, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _xz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, x, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, y, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, y, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, y, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _yz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, y, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, z, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, z, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, z, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _zz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, z, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 x_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, 0L, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 y_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, 0L, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 z_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, 0L, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 __z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, 0L, z);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, x, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, x, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, x, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _x_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, x, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, y, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, y, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, y, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _y_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, y, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 xz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, z, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 yz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, z, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 zz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, z, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's 0, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 _z_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(0L, z, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's x, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 x__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(x, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's y, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 y__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(y, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 3 vector consisting of this vector's z, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long3 z__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long3(z, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxxx {
    // Four-component swizzles return long4 and use the same rules: (5, 6, 7).xyz_ gives (5, 6, 7,
    // 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zxx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_xx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_xx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_xx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, x, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __xx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, x, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zyx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_yx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_yx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_yx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, y, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __yx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, y, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zzx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_zx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_zx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_zx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, z, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __zx {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, z, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xx_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yx_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zx_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _x_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xy_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yy_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zy_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _y_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xz_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yz_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zz_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _z_x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x__x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y__x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z__x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, 0, x components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 ___x {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, 0L, x);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zxy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_xy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_xy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_xy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, x, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __xy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, x, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zyy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_yy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_yy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_yy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, y, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __yy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, y, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zzy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_zy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_zy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_zy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, z, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __zy {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, z, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xx_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yx_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zx_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _x_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xy_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yy_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zy_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _y_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xz_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yz_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zz_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _z_y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x__y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y__y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z__y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, 0, y components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 ___y {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, 0L, y);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zxz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_xz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_xz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_xz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, x, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __xz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, x, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zyz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_yz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_yz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_yz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, y, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __yz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, y, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zzz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_zz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_zz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_zz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, z, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __zz {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, z, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xx_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yx_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zx_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _x_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xy_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yy_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zy_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _y_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xz_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yz_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zz_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _z_z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x__z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y__z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z__z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, 0, z components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 ___z {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, 0L, z);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zx_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_x_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_x_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_x_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, x, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __x_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, x, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zy_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_y_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_y_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_y_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, y, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __y_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, y, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xxz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yxz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zxz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _xz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xyz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yyz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zyz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _yz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xzz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yzz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zzz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _zz_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x_z_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y_z_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z_z_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, 0, z, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 __z_ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, 0L, z, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, x, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xx__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, x, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, x, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yx__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, x, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, x, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zx__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, x, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, x, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _x__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, x, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, y, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xy__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, y, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, y, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yy__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, y, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, y, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zy__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, y, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, y, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _y__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, y, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, z, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 xz__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, z, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, z, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 yz__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, z, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, z, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 zz__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, z, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's 0, z, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 _z__ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(0L, z, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's x, 0, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 x___ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(x, 0L, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's y, 0, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 y___ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(y, 0L, 0L, 0L);
    }
  }
  /// <summary>
  /// Get a 4 vector consisting of this vector's z, 0, 0, 0 components.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public long4 z___ {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get {
      return new long4(z, 0L, 0L, 0L);
    }
  }
  /// <summary>
  /// This must match BASE_TYPENAME and ElementType, which both describe long.
  /// </summary>
  public static readonly System.Type BASE_TYPE = typeof(long);
}
} // namespace
