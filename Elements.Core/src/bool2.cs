using System;
using System.Linq;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace Elements.Core {
/// <summary>
/// Weakly-typed permutated two-dimensional boolean vector (SIMD).
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public readonly struct bool2 : IVector<bool>, IVector, IEquatable<bool2>, IFormattable {

  /// <summary>The amount of dimensions in <c>this</c> vector.</summary>
  public const int DIMENSIONS = 2;
  /// <summary>The base/primary type of <c>this</c> vector.</summary>
  public const string BASE_TYPENAME = "System.Boolean";
  /// <summary>
  /// This is the runtime Type matching BASE_TYPENAME. It is the same type that ElementType reports
  /// for each instance.
  /// </summary>
  public static readonly Type BASE_TYPE = typeof(bool);

  /// <summary>Bitwise representation of the components of <c>this</c> vector.</summary>
  readonly public byte flags;

  /// <summary>The amount of dimensions in <c>this</c> vector instance.</summary>
  [System.Text.Json.Serialization.JsonIgnore]
  public int Dimensions { get { return DIMENSIONS; } }

  /// <summary>Gets the vector with all components assigned to <c>false</c>.</summary>
  public static bool2 False { get { return new bool2(false, false); } }
  /// <summary>Gets the vector with all components assigned to <c>true</c>.</summary>
  ///
  /// <remarks><para>
  /// You may use the <see cref="Any"/>, <see cref="All"/> and <see cref="None"/> instance methods
  /// to conditionally branch program flow on collections of components.
  /// </para>
  /// </remarks>
  public static bool2 True { get { return new bool2(true, true); } }

  /// <summary>Returns the "x" component.</summary>
  public bool x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return (flags & 1 << 0) != 0; } }
  /// <summary>Returns the "y" component.</summary>
  public bool y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return (flags & 1 << 1) != 0; } }

  /// <summary>Gets a specified component of the current <see cref="bool2"/> vector instance.</summary>
  ///
  /// <returns>The specified component, or <c>false</c> if <paramref name="n"/> is out of range.</returns>
  public bool this[int n] {
    // The getter is a plain switch over the two valid indices. GetElement and GetBoxedElement
    // route through it, so they share its out-of-range behaviour.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get { switch (n) {
      // Index 0 maps to bit 0 of flags.
      case 0: return x;
      // Index 1 maps to bit 1 of flags.
      case 1: return y;
      // Any index other than 0 or 1, including negatives, lands here and reads as false instead of
      // throwing. A caller cannot tell an out-of-range read from a false component. SetComponent
      // does the opposite and throws.
      default: return default(bool);
    } }
  }

  /// <summary>Gets a specified component of the current <see cref="bool2"/> vector instance.</summary>
  /// <param name="index">Any index of the vector. Will return default if out of range.</param>
  /// <returns>The specified component of the vector.</returns>
  public bool GetElement(int index) {
    // Shares the indexer's rule: an out-of-range index returns false and never throws.
    return this[index];
  }

  /// <summary>Gets a specified component of the current <see cref="bool2"/> vector instance.</summary>
  /// <param name="axis">A valid axis of the vector. Will return default if out of range.</param>
  /// <returns><see cref="GetElement(int)"/></returns>
  public bool GetElement(Axis2D axis) {
    // The enum's underlying value is used directly as the index. Only members equal to 0 or 1
    // select a component, and any other value reads false through the indexer.
    return this[(int)axis];
  }

  /// <summary>Sets a specified component of the current <see cref="bool2"/> vector instance.</summary>
  /// <param name="value">The to-be-assigned value of the component.</param>
  /// <param name="index">Any valid index of the vector.</param>
  /// <returns>The vector with the specified component set to the given value.</returns>
  /// <exception cref="Exception">Thrown when the index is out of bounds.</exception>
  public bool2 SetComponent(bool value, int index) {
    // The struct is readonly, so this never changes the receiver. The caller must use the returned
    // vector, or the assignment is lost.
    switch (index) {
      // y is carried over from the current vector, so only bit 0 can differ in the result.
      case 0: return new bool2(value, y);
      // x is carried over from the current vector, so only bit 1 can differ in the result.
      case 1: return new bool2(x, value);
    }
    // Unlike every getter, the setter rejects an out-of-range index. It is reached for any value
    // other than 0 or 1, and it throws the base Exception type rather than a more specific one.
    throw new Exception("Invalid vector element index");
  }

  /// <summary>Sets the value of the current <see cref="bool2"/>'s x-component.</summary>
  /// <param name="value">The value to set.</param>
  /// <returns>The modified vector.</returns>
  public bool2 SetX(bool value) {
    // Returns a new vector with x replaced and y kept. The receiver is unchanged, so the result
    // must be assigned.
    return SetComponent(value, 0);
  }

  /// <summary>Sets the value of the current <see cref="bool2"/>'s y-component.</summary>
  /// <param name="value">The value to set.</param>
  /// <returns>The modified vector.</returns>
  public bool2 SetY(bool value) {
    // Returns a new vector with y replaced and x kept. The receiver is unchanged, so the result
    // must be assigned.
    return SetComponent(value, 1);
  }

  /// <summary>Gets a specified component of the current <see cref="bool2"/> vector instance, boxed.</summary>
  ///
  /// <returns>The specified component, or <c>false</c> if <paramref name="n"/> is out of range.</returns>
  public object GetBoxedElement(int n) { return this[n]; }

  /// <summary>
  /// Evaluates the average between the components of this vector and
  /// creates a new instance with the calculated value assigned to all components.
  /// If evenly distributed, defaults to <see cref="True"/>.
  /// </summary>
  /// <returns>A new vector instance with it's components set to the average between "x" and "y".</returns>
  public object GetWithElementsAveraged() {
    // v counts true components and c counts false ones. Their sum is always 2, so the comparison
    // below is a plain majority vote.
    int v = 0;
    int c = 0;
    // The bound of 2 matches DIMENSIONS. Every index in the loop is valid, so the indexer's
    // out-of-range fallback is never hit here.
    for( int i = 0; i < 2; i++ ) {
      if( this[i] )
        v++;
      else
        c++;
    }
    // A tie counts as a majority of true, matching the summary. For (true, false), v = 1 and c =
    // 1, so the result is True. Only (false, false), with v = 0 and c = 2, produces False.
    if( v >= c )
      return new bool2( true, true );

    return new bool2( false, false );
  }

  /// <summary>
  /// Broadcasts one component into both slots and returns the result boxed as object. An
  /// out-of-range n reads false through the indexer, so it yields (false, false) rather than an
  /// error.
  /// </summary>
  public object GetWithAllElementsSetTo(int n) {
    // Read once so both components receive the same value.
    bool v = this[n];
    // For example, (false, true) with n = 1 gives (true, true), and with n = 0 gives (false,
    // false).
    return new bool2(v, v);
  }

  /// <summary>Gets the type of the current <see cref="bool2"/> vector's elements.</summary>
  ///
  /// <value>An instance of <see cref="System.Type"/> representing the <see cref="System.Boolean"/> type.</value>
  [System.Text.Json.Serialization.JsonIgnore]
  public Type ElementType { get { return typeof(bool); } }

  /// <summary>Returns a string that represents the current <see cref="bool2"/>.</summary>
  public override string ToString() { return ToString(CultureInfo.InvariantCulture); }

  /// <summary>Constructs a new <see cref="bool2"/> vector instance from its bitwise representation.</summary>
  /// <param name="flags">A bitwise representation of the vector for SIMD access.</param>
  internal bool2(byte flags) {
    // Stores the byte exactly as given, with no masking. Only bit 0 (x) and bit 1 (y) are ever
    // read by x, y, Equals and GetHashCode. Any, All and None compare the whole byte, so they
    // agree with the components only when the value is within 0 to 3. The shift operators mask
    // with 3 before calling this constructor, which keeps their results in that range.
    this.flags = flags;
  }

  /// <summary>Constructs a new <see cref="bool2"/> vector instance with the specified (x, y) values.</summary>
  [System.Text.Json.Serialization.JsonConstructor]
  [JsonConstructor]
  public bool2(bool x = false, bool y = false) {
    // The |= steps below read the field before writing it, so it is cleared first. Each component
    // then contributes only its own bit. For example, (true, false) gives 1, (false, true) gives 2
    // and (true, true) gives 3.
    this.flags = 0;
    // Sets bit 0 when x is true. This is the same bit the x getter tests with 1 << 0.
    this.flags |= (byte)((x == false ? 0 : (1 << 0)));
    // Sets bit 1 (value 2) when y is true. This is the same bit the y getter tests with 1 << 1.
    this.flags |= (byte)((y ? 2 : 0));
  }

  /// <summary>Constructs a new <see cref="bool2"/> vector instance with the specified value.</summary>
  public bool2(bool2 xy) { this = xy; }

  /// <summary>The current vector instance as a string, with a specified culture format.</summary>
  public string ToString(IFormatProvider provider) { return "[" + ToStringBase(provider, ";") + "]"; }

  /// <summary>The components of the current vector instance as a string, joined by the specified separator.</summary>
  public string ToStringBase(IFormatProvider provider, string separator = ";") {
    // A space always follows the separator. The component text is "True" or "False" whatever the
    // provider, so (true, false) with the default separator gives "True; False". ToString wraps
    // this as "[True; False]".
    return x.ToString(provider) + separator + " " + y.ToString(provider);
  }

  /// <summary>The current vector instance as a string, with a specified data format and culture format.</summary>
  public string ToString(string elementFormat, IFormatProvider provider) { return ToString(provider); }

  /// <summary>Converts a string to an instance of a <see cref="bool2"/>.</summary>
  /// <param name="s">The string to convert.</param>
  /// <returns>An instance of <see cref="bool2"/> that matches the string, if valid.</returns>
  public static bool2 Parse(string s) {
    // No null check is made on the extracted elements here, unlike in TryParse. Malformed input
    // surfaces as an exception rather than a default vector.
    var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    // bool.Parse accepts "true" or "false" in any letter case and ignores leading and trailing
    // white space. Any other text throws FormatException, and null throws ArgumentNullException.
    return new bool2(bool.Parse(e[0]), bool.Parse(e[1]));
  }

  /// <summary>Attempts to convert a string representing a vector into its vector representation.</summary>
  /// <param name="s">The <see cref="String"/> to parse.</param>
  /// <param name="val">Outputs the vector representation.</param>
  /// <returns><see cref="Boolean"/> value indicating the success of this operation.</returns>
  public static bool TryParse(string s, out bool2 val) {
    // The element count of 2 matches DIMENSIONS. A null result is treated as failure on the next
    // line.
    var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
    // On failure the output is always (false, false), the same value new bool2() produces. Callers
    // should branch on the return value, not on val.
    if (e == null) { val = new bool2(); return false; }
    // These hold the out results of the two TryParse calls. Their values are used only when both
    // calls report success.
    bool x, y;
    // Both elements are parsed even if the first fails, since the results are combined only
    // afterwards. Once e is non-null, e[0] and e[1] are both read, so the array is expected to
    // hold at least two entries.
    var xp = bool.TryParse(e[0], out x);
    var yp = bool.TryParse(e[1], out y);
    // val is only built from parsed values when both succeed. Text such as "true" and "yes" fails
    // as a whole instead of yielding a partial vector.
    if (xp && yp) { val = new bool2(x, y); return true; }
    else { val = new bool2(); return false; }
  }

  /// <summary>
  ///  Evaluates whether "any" components of a vector (the current <see cref="bool2"/>) are true.
  ///  This condition would yield the following result:
  /// <code>result = x == true || y == true</code>
  /// </summary>
  /// <returns>True if any components are true and false if no components are true.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public bool Any() { return flags != 0; }

  /// <summary>
  ///  Evaluates whether "every" components of a vector (the current <see cref="bool2"/>) are true.
  ///  This condition would yield the following result:
  /// <code>result = x == true &amp;&amp; y == true</code>
  /// </summary>
  /// <returns>True if all components are true and false if not all components are true.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public bool All() { return flags == 3; }

  /// <summary>
  ///  Evaluates whether "no" components of a vector (the current <see cref="bool2"/>) are true.
  ///  This condition would yield the following result:
  /// <code>result = x == false &amp;&amp; y == false</code>
  /// </summary>
  /// <returns>True if no components are true and false if any components are true.</returns>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public bool None() { return flags == 0; }

  /// <summary>Returns a true if there is an odd number of true components in the vector.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public bool XOR() { return x ^ y; }

  /// <summary>Returns the "logical not" of a <see cref="bool2"/>.</summary>
  /// <param name="v">The vector.</param>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator !(bool2 v) { return new bool2(
    !v.x, !v.y
  ); }

  /// <summary>Returns the componentwise logical AND of two <see cref="bool2"/>s.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator &(in bool2 a, in bool2 b) { return new bool2(
    a.x & b.x,
    a.y & b.y
  ); }

  /// <summary>
  /// Returns the componentwise logical AND of two bool2s, the same result as the &amp; operator.
  /// The ref parameters require assignable variables rather than values. Neither argument is
  /// written. For example, (true, true) and (true, false) give (true, false).
  /// </summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 And(ref bool2 a, ref bool2 b) { return new bool2(
    a.x & b.x,
    a.y & b.y
  ); }

  /// <summary>
  /// Returns the componentwise logical AND of a bool2 and a value. When n is false, both components
  /// are cleared to (false, false). When n is true, the vector comes back unchanged.
  /// </summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator &(in bool2 v, bool n) { return new bool2(
    v.x & n,
    v.y & n
  ); }

  /// <summary>Returns the componentwise logical AND of a value and a <see cref="bool2"/>.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator &(bool n, in bool2 v) { return new bool2(
    n & v.x,
    n & v.y
  ); }

  /// <summary>Returns the componentwise logical OR of two <see cref="bool2"/>s.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator |(in bool2 a, in bool2 b) { return new bool2(
    a.x | b.x,
    a.y | b.y
  ); }

  /// <summary>Returns the componentwise logical OR of two <see cref="bool2"/>s.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 Or(ref bool2 a, ref bool2 b) { return new bool2(
    a.x | b.x,
    a.y | b.y
  ); }

  /// <summary>Returns the componentwise logical OR of a <see cref="bool2"/> and a value.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator |(in bool2 v, bool n) { return new bool2(
    v.x | n,
    v.y | n
  ); }

  /// <summary>Returns the componentwise logical OR of a value and a <see cref="bool2"/>.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator |(bool n, in bool2 v) { return new bool2(
    n | v.x,
    n | v.y
  ); }

  /// <summary>Returns the componentwise logical XOR of two <see cref="bool2"/>s.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator ^(in bool2 a, in bool2 b) { return new bool2(
    a.x ^ b.x,
    a.y ^ b.y
  ); }

  /// <summary>Returns the componentwise logical XOR of two <see cref="bool2"/>s.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 Xor(ref bool2 a, ref bool2 b) { return new bool2(
    a.x ^ b.x,
    a.y ^ b.y
  ); }

  /// <summary>Returns the componentwise logical XOR of a <see cref="bool2"/> and a value.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator ^(in bool2 v, bool n) { return new bool2(
    v.x ^ n,
    v.y ^ n
  ); }

  /// <summary>Returns the componentwise logical XOR of a value and a <see cref="bool2"/>.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator ^(bool n, in bool2 v) { return new bool2(
    n ^ v.x,
    n ^ v.y
  ); }

  /// <summary>Evaluates the equality of a <see cref="bool2"/> against another.</summary>
  /// <param name="other">The object to test against.</param>
  /// <returns>True if the value of <c>other</c> is equal to this vector instance.</returns>
  public override bool Equals(object other) { return (other is bool2) && this.Equals((bool2)other); }

  /// <summary>Evaluates the equality of a <see cref="bool2"/> against another.</summary>
  /// <param name="other">The vector to test against.</param>
  /// <returns>True if the value of <c>other</c> is equal to this vector instance.</returns>
  public bool Equals(bool2 other) { return (x == other.x && y == other.y); }

  /// <summary>Returns the computed hashcode of the current <see cref="bool2"/> vector instance.</summary>
  /// <returns>A signed integer combining the hashcodes of the components.</returns>
  public override int GetHashCode() {
    // The multiply cannot overflow with these inputs. The unchecked block keeps the expression
    // from ever throwing if the project is built with overflow checking on.
    unchecked {
      // Boolean hash codes are 1 for true and 0 for false, so the four possible vectors hash to 0,
      // 397, 1 and 396 for (false, false), (true, false), (false, true) and (true, true). Each
      // value is distinct. Equal vectors always share a hash, because the result depends only on x
      // and y.
      return (x.GetHashCode() * 397) ^ y.GetHashCode();
    }
  }

  /// <summary>Evaluates the equality of two <c>bool2</c>s.</summary>
  /// <param name="a">Vector A</param>
  /// <param name="b">Vector B</param>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool operator ==(in bool2 a, in bool2 b) { return (a.x == b.x && a.y == b.y); }
  /// <summary>Evaluates the inequality of two <c>bool2</c>s.</summary>
  /// <param name="a">Vector A</param>
  /// <param name="b">Vector B</param>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool operator !=(in bool2 a, in bool2 b) { return (a.x != b.x || a.y != b.y); }

  /// <summary>Evaluates the componentwise equality of a <c>bool2</c> and a value.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator ==(bool2 v, bool n) { return new bool2(v.x == n, v.y == n);  }

  /// <summary>Evaluates the componentwise inequality of a <c>bool2</c> and a value.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator !=(bool2 v, bool n) { return new bool2(v.x != n, v.y != n); }
  /// <remarks>This operation is non-standard.</remarks>
  /// <summary>
  ///  Shifts the components of the given <see cref="bool2"/> by the specified amount.
  /// </summary>
  /// <param name="n">The amount to move the components by.</param>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator >>(bool2 v, int n) { return new bool2((byte)((v.flags << n) & 3)); }

  /// <remarks>This operation is non-standard.</remarks>
  /// <summary>
  ///  Shifts the components of the given <see cref="bool2"/> by the specified amount.
  /// </summary>
  /// <param name="n">The amount to move the components by.</param>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static bool2 operator <<(bool2 v, int n) { return new bool2((byte)((v.flags >> n) & 3)); }

  /// <summary>Casts a <see cref="bool2"/> vector into a <see cref="bool3"/>vector.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator bool3(in bool2 v) {
    // The widening pads the new z component with false, so x and y keep their values and no
    // information is lost. This is why the conversion can be implicit. For example, (true, false)
    // becomes (true, false, false).
    return new bool3(v.x, v.y, false);
  }
  /// <summary>Casts a <see cref="bool2"/> vector into a <see cref="bool4"/>vector.</summary>
  [MethodImpl(MethodImplOptions.AggressiveInlining)]
  public static implicit operator bool4(in bool2 v) {
    // Both new components, z and w, are padded with false, so x and y survive unchanged. For
    // example, (false, true) becomes (false, true, false, false).
    return new bool4(v.x, v.y, false, false);
  }

  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, x, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, y, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, false, x); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, x, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, y, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, false, y); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, x, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, y, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, false, false); } }
  /// <value>Gets the components of the current <c>bool2</c> instance with the specified order and multiplicity.</value>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
  public bool4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, false, false); } }
}

}
