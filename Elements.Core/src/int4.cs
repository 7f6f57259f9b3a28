using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core {
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]public readonly partial struct int4 :
IFormattable, IVector<int>, INumericVector, IEquatable<int4> { public const int DIMENSIONS = 4;/*!
Dimensionality of this vector.*/ public const string BASE_TYPENAME = "System.Int32";/*!
C# name of the components' type.*/ public const int COMPONENT_RATIO = 0;/*!
Ratio between the size of the type of the vector's component and the system's pointer size.*/

#region Components
public readonly int x;
public readonly int y;
public readonly int z;
public readonly int w;
/// <summary>
/// The public read-only properties carry the JSON names and constructor binding, so the serialized
/// shape is the four lowercase keys "x", "y", "z" and "w". Renaming them breaks the link with the
/// constructor parameters.
/// </summary>
[JsonPropertyName("x"), Newtonsoft.Json.JsonProperty(PropertyName = "x"), DebuggerBrowsable(DebuggerBrowsableState.Never)] public int X => x;
[JsonPropertyName("y"), Newtonsoft.Json.JsonProperty(PropertyName = "y"), DebuggerBrowsable(DebuggerBrowsableState.Never)] public int Y => y;
[JsonPropertyName("z"), Newtonsoft.Json.JsonProperty(PropertyName = "z"), DebuggerBrowsable(DebuggerBrowsableState.Never)] public int Z => z;
[JsonPropertyName("w"), Newtonsoft.Json.JsonProperty(PropertyName = "w"), DebuggerBrowsable(DebuggerBrowsableState.Never)] public int W => w;
#endregion //Components

#region Static fields and properties
/// <summary>
/// This is excluded from JSON. A serialized int4 holds only its four components, so a round trip
/// through the constructor needs no extra keys.
/// </summary>
[JsonIgnore]  public int Dimensions => DIMENSIONS;
public static int4 Zero => new int4(0, 0, 0, 0);
public static int4 One => new int4(1, 1, 1, 1);
/// <summary>
/// Negating this value leaves every component at Int32.MinValue, because int negation wraps in an
/// unchecked context.
/// </summary>
public static int4 MinValue => new int4(Int32.MinValue, Int32.MinValue, Int32.MinValue, Int32.MinValue);
public static int4 MaxValue => new int4(Int32.MaxValue, Int32.MaxValue, Int32.MaxValue, Int32.MaxValue);
#endregion //Static fields and properties
#region Constructors
/// <summary>Создание вектора из компонентов.
/// </summary>
/// 
/// <param name="x">Элемент 0.</param>
/// <param name="y">Элемент 1.</param>
/// <param name="z">Элемент 2.</param>
/// <param name="w">Элемент 3.</param>
[JsonConstructor, Newtonsoft.Json.JsonConstructor] public int4(int x = 0, int y = 0, int z = 0, int w = 0) {
    // The parameters default to 0, so new int4(7) gives (7, 0, 0, 0). A JSON object that lacks a
    // key also gets 0 in that slot.
    this.x = x;
    this.y = y;
    this.z = z;
    this.w = w;
}
/// <summary>Создание вектора из вектора того же типа (копирование).
/// </summary>
/// 
/// <param name="xyzw">Вектор компонентов.</param>
public int4(int4 xyzw) { this = xyzw; }
/// <summary>Создание смешанного вектора из вектора и числа.
/// </summary>
/// 
/// <param name="xy">Вектор компонентов 0 и 1.</param>
/// <param name="z">Элемент 2.</param>
/// <param name="w">Элемент 3.</param>
public int4(in int2 xy, int z, int w) : this(xy.x, xy.y, z, w) { }
/// <summary>Создание смешанного вектора из числа и вектора.
/// </summary>
/// 
/// <param name="x">Элемент 0.</param>
/// <param name="yz">Вектор компонентов 1 и 2.</param>
/// <param name="w">Элемент 3.</param>
public int4(int x, in int2 yz, int w) : this(x, yz.x, yz.y, w) { }
/// <summary>Создание смешанного вектора из чисел и вектора.
/// </summary>
/// 
/// <param name="x">Элемент 0.</param>
/// <param name="y">Элемент 1.</param>
/// <param name="zw">Вектор компонентов 2 и 3.</param>
public int4(int x, int y, in int2 zw) : this(x, y, zw.x, zw.y) { }
/// <summary>Создание смешанного вектора из двух векторов.
/// </summary>
/// 
/// <param name="xy">Вектор компонентов 0 и 1.</param>
/// <param name="zw">Вектор компонентов 2 и 3.</param>
public int4(in int2 xy, in int2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
/// <summary>Создание смешанного вектора из вектора и числа.
/// </summary>
/// 
/// <param name="xyz">Вектор компонентов 0, 1 и 2.</param>
/// <param name="w">Элемент 3.</param>
public int4(in int3 xyz, int w) : this(xyz.x, xyz.y, xyz.z, w) { }
/// <summary>Создание смешанного вектора из числа и вектора.
/// </summary>
/// 
/// <param name="x">Элемент 0.</param>
/// <param name="yzw">Вектор компонентов 1, 2 и 3.</param>
public int4(int x, in int3 yzw) : this(x, yzw.x, yzw.y, yzw.z) { }
#endregion //Constructors
#region Properties
/// <summary>
/// This explicit interface member returns the result boxed as object, so callers that only know
/// INumericVector can still read it.
/// </summary>
[JsonIgnore] object INumericVector.Normalized => Normalized;

/// <inheritdoc cref="INumericVector.SqrMagnitude"/>
[JsonIgnore]
public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => (float)x*x + (float)y*y + (float)z*z + (float)w*w; }
/// <inheritdoc cref="INumericVector.Magnitude"/>
[JsonIgnore]
public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => MathX.Sqrt(SqrMagnitude); }
#endregion //Properties
#region Indexing
/// <summary>
/// An index outside 0..3 reads as 0 and does not throw. Note that SetComponent throws for the same
/// indices.
/// </summary>
public int this[int n] {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => n switch {
    0 => x,
    1 => y,
    2 => z,
    3 => w,
    _ => 0
    };
}
public int GetElement(int index) => this[index];
/// <summary>
/// The enum value is cast to byte and used as the index, so its numeric values must line up with
/// 0..3.
/// </summary>
public int GetElement(Axis4D axis) => this[(byte)axis];
/// <summary>
/// The struct is readonly, so this returns a new vector with one slot replaced. For example, (1, 2,
/// 3, 4).SetComponent(9, 2) gives (1, 2, 9, 4). An index outside 0..3 throws.
/// </summary>
public int4 SetComponent(int value, int index) {
    return index switch {
    0 => new int4(value, y, z, w),
    1 => new int4(x, value, z, w),
    2 => new int4(x, y, value, w),
    3 => new int4(x, y, z, value),
    _ => throw new Exception("Invalid vector element index")
    };
}
public int4 SetX(int value) => SetComponent(value, 0);
public int4 SetY(int value) => SetComponent(value, 1);
public int4 SetZ(int value) => SetComponent(value, 2);
public int4 SetW(int value) => SetComponent(value, 3);
#endregion //Indexing
#region Boxed
/// <summary>
/// The element is boxed as an int. An out-of-range index boxes 0, as the indexer does.
/// </summary>
public object GetBoxedElement(int n) => this[n];
/// <summary>
/// The components are converted to float to form the average. The (int) cast then truncates toward
/// zero, so a fractional average such as 1.75 becomes 1 and -1.75 becomes -1.
/// </summary>
public object GetWithElementsAveraged() {
    var vec = (float4)this;
    var val = (int)MathX.AvgComponent(vec);
    return new int4(val, val, val, val);
}
/// <summary>
/// Component n is copied into all four slots. An out-of-range n fills the vector with 0.
/// </summary>
public object GetWithAllElementsSetTo(int n) { var val = this[n]; return new int4(val, val, val, val); }
[JsonIgnore] public Type ElementType => typeof(int);
#endregion //Boxed
/// <summary>
/// The invariant culture keeps the text independent of the machine's locale, so Parse can read it
/// back the same way anywhere.
/// </summary>
public override string ToString() => ToString(CultureInfo.InvariantCulture);
#region Object conversion
/// <summary>
/// The elements are wrapped in brackets. For example, (1, -2, 3, 4) gives "[1; -2; 3; 4]".
/// </summary>
public string ToString(IFormatProvider provider) => $"[{ToStringBase(provider)}]";
/// <summary>
/// Each separator is followed by one space. With separator "," the result is "1, -2, 3, 4".
/// </summary>
public string ToStringBase(IFormatProvider provider, string separator = ";") =>
    x.ToString(provider) + separator + " " + y.ToString(provider) + separator + " " + z.ToString(provider) + separator + " " + w.ToString(provider);
public string ToString(string elementFormat) => $"[{ToStringBase(elementFormat)}]";
/// <summary>
/// This overload passes no provider, so the current culture is used for the element format.
/// </summary>
public string ToStringBase(string elementFormat, string separator = ";") =>
    x.ToString(elementFormat) + separator + " " + y.ToString(elementFormat) + separator + " " + z.ToString(elementFormat) + separator + " " + w.ToString(elementFormat);
public string ToString(string elementFormat, IFormatProvider provider) => $"[{ToStringBase(elementFormat, provider)}]";
public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") =>
    x.ToString(elementFormat, provider) + separator + " " + y.ToString(elementFormat, provider) + separator + " " + z.ToString(elementFormat, provider) + separator + " " + w.ToString(elementFormat, provider);
/// <summary>
/// This builds C# source text such as "new int4(1, 2, 3, 4)". overrideType replaces only the type
/// name, and null keeps "int4".
/// </summary>
public string ToStringConstructor(string overrideType = null) =>
    $"new {overrideType ?? "int4"}({
        PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z) + ", " + PrimitiveCodeHelper.ToCodeLiteral(w)
    })";

/// <summary>
/// The text is split into exactly four elements. Each element goes through Int32.Parse, so a
/// malformed or out-of-range element throws.
/// </summary>
public static int4 Parse(string s) {
	var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
	return new int4(Int32.Parse(elements[0]), Int32.Parse(elements[1]), Int32.Parse(elements[2]), Int32.Parse(elements[3]));
}
public static int4 Parse(string s, IFormatProvider provider) {
	var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
	return new int4(Int32.Parse(elements[0], provider), Int32.Parse(elements[1], provider), Int32.Parse(elements[2], provider), Int32.Parse(elements[3], provider));
}
public static int4 Parse(string s, NumberStyles style) {
	var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
	return new int4(Int32.Parse(elements[0], style), Int32.Parse(elements[1], style), Int32.Parse(elements[2], style), Int32.Parse(elements[3], style));
}
public static int4 Parse(string s, NumberStyles style, IFormatProvider provider) {
	var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
	return new int4(Int32.Parse(elements[0], style, provider), Int32.Parse(elements[1], style, provider), Int32.Parse(elements[2], style, provider), Int32.Parse(elements[3], style, provider));
}
/// <summary>
/// When ExtractElements returns null, the method fails straight away. All four elements are parsed
/// before the results are checked, and val is default (all zero) whenever any element fails.
/// </summary>
public static bool TryParse(string s, out int4 val) {
	var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
	// The null result from ExtractElements is the signal that the string did not split into four
	// elements.
	if (elements is null) { val = default; return false; }
	bool parsedX, parsedY, parsedZ, parsedW;
	parsedX = Int32.TryParse(elements[0], out int x);
	parsedY = Int32.TryParse(elements[1], out int y);
	parsedZ = Int32.TryParse(elements[2], out int z);
	parsedW = Int32.TryParse(elements[3], out int w);
    // The vector is built only when every component parsed, so no partially filled vector escapes.
    if (parsedX && parsedY && parsedZ && parsedW) { val = new int4(x, y, z, w); return true; }
    val = default; return false;
}
/// <summary>
/// The style and provider are applied to each element in the same way.
/// </summary>
public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out int4 val) {
	var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
	if (elements is null) { val = default; return false; }
	bool parsedX, parsedY, parsedZ, parsedW;
	parsedX = Int32.TryParse(elements[0], numberStyles, formatProvider, out int x);
	parsedY = Int32.TryParse(elements[1], numberStyles, formatProvider, out int y);
	parsedZ = Int32.TryParse(elements[2], numberStyles, formatProvider, out int z);
	parsedW = Int32.TryParse(elements[3], numberStyles, formatProvider, out int w);
    if (parsedX && parsedY && parsedZ && parsedW) { val = new int4(x, y, z, w); return true; }
    val = default; return false;
}
#endregion //Object conversion
#region Fundamental operations
/// <summary>Векторная функция смешивания (выбора).</summary>
/// 
/// <param name="mask">Маска.</param>
/// <param name="masked">Возвращаемый компонент, если маска ложна для индекса.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)]
public int4 Mask(bool4 mask, int masked = 0) => new(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked, mask.w ? w : masked);
/// <summary>Векторная функция смешивания (выбора).</summary>
/// 
/// <param name="mask">Маска.</param>
/// <param name="masked">Возвращаемый компонент, если маска ложна для индекса.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)]
public int4 Mask(bool4 mask, in int4 masked) => new(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z, mask.w ? w : masked.w);
#endregion //Fundamental operations

#region Operators
/// <summary>Унарный минус (обратное значение).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(in int4 v) => new int4(-v.x, -v.y, -v.z, -v.w);
/// <summary>Побитовое отрицание.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator ~(in int4 v) => new int4(~v.x, ~v.y, ~v.z, ~v.w);

#region Addition
/// <summary>Операция сложения для векторов одного и того же типа. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator +(in int4 a, in int4 b) => new int4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
/// <summary>Операция сложения для векторов одного и того же типа, переданных по ссылке. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Add(ref int4 a, ref int4 b) => new int4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

#region Floating point operand
/// <summary>Операция сложения вектора и скаляра с плавающей запятой. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator +(in int4 v, float n) { return new float4(v.x + n, v.y + n, v.z + n, v.w + n); }
/// <summary>Операция сложения скаляра с плавающей запятой и вектора. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator +(float n, in int4 v) { return new float4(n + v.x, n + v.y, n + v.z, n + v.w); }
/// <summary>Операция сложения вектора и скаляра с плавающей запятой двойной точности. О точности арифметических вычислений см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator +(in int4 v, double n) { return new double4(v.x + n, v.y + n, v.z + n, v.w + n); }
/// <summary>Операция сложения скаляра с плавающей запятой двойной точности и вектора. О точности арифметических вычислений см. замечание в описании класса.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator +(double n, in int4 v) { return new double4(n + v.x, n + v.y, n + v.z, n + v.w); }
#endregion //Floating point operand

#region Integer operand
/// <summary>Операция сложения вектора и скаляра (тип <c>byte</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in int4 v, byte n) { return new long4(v.x + (long)n, v.y + (long)n, v.z + (long)n, v.w + (long)n); }
/// <summary>Операция сложения скаляра (тип <c>byte</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(byte n, in int4 v) { return new long4(n + (long)v.x, n + (long)v.y, n + (long)v.z, n + (long)v.w); }
/// <summary>Операция сложения вектора и скаляра (тип <c>sbyte</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator +(in int4 v, sbyte n) { return new int4(v.x + n, v.y + n, v.z + n, v.w + n); }
/// <summary>Операция сложения скаляра (тип <c>sbyte</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator +(sbyte n, in int4 v) { return new int4(n + v.x, n + v.y, n + v.z, n + v.w); }
/// <summary>Операция сложения вектора и скаляра (тип <c>ushort</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in int4 v, ushort n) { return new long4(v.x + (long)n, v.y + (long)n, v.z + (long)n, v.w + (long)n); }
/// <summary>Операция сложения скаляра (тип <c>ushort</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(ushort n, in int4 v) { return new long4(n + (long)v.x, n + (long)v.y, n + (long)v.z, n + (long)v.w); }
/// <summary>Операция сложения вектора и скаляра (тип <c>short</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator +(in int4 v, short n) { return new int4(v.x + n, v.y + n, v.z + n, v.w + n); }
/// <summary>Операция сложения скаляра (тип <c>short</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator +(short n, in int4 v) { return new int4(n + v.x, n + v.y, n + v.z, n + v.w); }
/// <summary>Операция сложения вектора и скаляра (тип <c>int</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator +(in int4 v, int n) { return new int4(v.x + n, v.y + n, v.z + n, v.w + n); }
/// <summary>Операция сложения скаляра (тип <c>int</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator +(int n, in int4 v) { return new int4(n + v.x, n + v.y, n + v.z, n + v.w); }
/// <summary>Операция сложения вектора и скаляра (тип <c>uint</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in int4 v, uint n) { return new long4(v.x + n, v.y + n, v.z + n, v.w + n); }
/// <summary>Операция сложения скаляра (тип <c>uint</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(uint n, in int4 v) { return new long4(n + v.x, n + v.y, n + v.z, n + v.w); }
/// <summary>Операция сложения вектора и скаляра (тип <c>long</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in int4 v, long n) { return new long4(v.x + n, v.y + n, v.z + n, v.w + n); }
/// <summary>Операция сложения скаляра (тип <c>long</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(long n, in int4 v) { return new long4(n + v.x, n + v.y, n + v.z, n + v.w); }
/// <summary>Операция сложения вектора и скаляра (тип <c>ulong</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(in int4 v, ulong n) { return new long4(v.x + (long)n, v.y + (long)n, v.z + (long)n, v.w + (long)n); }
/// <summary>Операция сложения скаляра (тип <c>ulong</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator +(ulong n, in int4 v) { return new long4((long)n + v.x, (long)n + v.y, (long)n + v.z, (long)n + v.w); }
#endregion //Integer operand
#endregion //Addition

#region Subtraction
/// <summary>Операция вычитания для векторов одного и того же типа. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(in int4 a, in int4 b) => new int4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
/// <summary>Операция вычитания для векторов одного и того же типа, переданных по ссылке. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Subtract(ref int4 a, ref int4 b) => new int4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

#region Floating point operand
/// <summary>Операция вычитания вектора и скаляра с плавающей запятой. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator -(in int4 v, float n) { return new float4(v.x - n, v.y - n, v.z - n, v.w - n); }
/// <summary>Операция вычитания скаляра с плавающей запятой и вектора. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator -(float n, in int4 v) { return new float4(n - v.x, n - v.y, n - v.z, n - v.w); }
/// <summary>Операция вычитания вектора и скаляра с плавающей запятой двойной точности. О точности арифметических вычислений см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator -(in int4 v, double n) { return new double4(v.x - n, v.y - n, v.z - n, v.w - n); }
/// <summary>Операция вычитания скаляра с плавающей запятой двойной точности и вектора. О точности арифметических вычислений см. замечание в описании класса.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator -(double n, in int4 v) { return new double4(n - v.x, n - v.y, n - v.z, n - v.w); }
#endregion //Floating point operand

#region Integer operand
/// <summary>Операция вычитания вектора и скаляра (тип <c>byte</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in int4 v, byte n) { return new long4(v.x - (long)n, v.y - (long)n, v.z - (long)n, v.w - (long)n); }
/// <summary>Операция вычитания скаляра (тип <c>byte</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(byte n, in int4 v) { return new long4(n - (long)v.x, n - (long)v.y, n - (long)v.z, n - (long)v.w); }
/// <summary>Операция вычитания вектора и скаляра (тип <c>sbyte</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(in int4 v, sbyte n) { return new int4(v.x - n, v.y - n, v.z - n, v.w - n); }
/// <summary>Операция вычитания скаляра (тип <c>sbyte</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(sbyte n, in int4 v) { return new int4(n - v.x, n - v.y, n - v.z, n - v.w); }
/// <summary>Операция вычитания вектора и скаляра (тип <c>ushort</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in int4 v, ushort n) { return new long4(v.x - (long)n, v.y - (long)n, v.z - (long)n, v.w - (long)n); }
/// <summary>Операция вычитания скаляра (тип <c>ushort</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(ushort n, in int4 v) { return new long4(n - (long)v.x, n - (long)v.y, n - (long)v.z, n - (long)v.w); }
/// <summary>Операция вычитания вектора и скаляра (тип <c>short</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(in int4 v, short n) { return new int4(v.x - n, v.y - n, v.z - n, v.w - n); }
/// <summary>Операция вычитания скаляра (тип <c>short</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(short n, in int4 v) { return new int4(n - v.x, n - v.y, n - v.z, n - v.w); }
/// <summary>Операция вычитания вектора и скаляра (тип <c>int</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(in int4 v, int n) { return new int4(v.x - n, v.y - n, v.z - n, v.w - n); }
/// <summary>Операция вычитания скаляра (тип <c>int</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator -(int n, in int4 v) { return new int4(n - v.x, n - v.y, n - v.z, n - v.w); }
/// <summary>Операция вычитания вектора и скаляра (тип <c>uint</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in int4 v, uint n) { return new long4(v.x - n, v.y - n, v.z - n, v.w - n); }
/// <summary>Операция вычитания скаляра (тип <c>uint</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(uint n, in int4 v) { return new long4(n - v.x, n - v.y, n - v.z, n - v.w); }
/// <summary>Операция вычитания вектора и скаляра (тип <c>long</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in int4 v, long n) { return new long4(v.x - n, v.y - n, v.z - n, v.w - n); }
/// <summary>Операция вычитания скаляра (тип <c>long</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(long n, in int4 v) { return new long4(n - v.x, n - v.y, n - v.z, n - v.w); }
/// <summary>Операция вычитания вектора и скаляра (тип <c>ulong</c>).
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(in int4 v, ulong n) { return new long4(v.x - (long)n, v.y - (long)n, v.z - (long)n, v.w - (long)n); }
/// <summary>Операция вычитания скаляра (тип <c>ulong</c>) и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator -(ulong n, in int4 v) { return new long4((long)n - v.x, (long)n - v.y, (long)n - v.z, (long)n - v.w); }
#endregion //Integer operand
#endregion //Subtraction

#region Multiplication
/// <summary>Операция умножения для векторов одного и того же типа. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator *(in int4 a, in int4 b) => new int4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
/// <summary>Операция умножения для векторов одного и того же типа, переданных по ссылке. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Multiply(ref int4 a, ref int4 b) => new int4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);

#region Floating point operand
/// <summary>Операция умножения вектора и скаляра типа <c>float</c>. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(in int4 v, float n) { return new float4(v.x * n, v.y * n, v.z * n, v.w * n); }
/// <summary>Операция умножения скаляра типа <c>float</c> и вектора. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator *(float n, in int4 v) { return new float4(n * v.x, n * v.y, n * v.z, n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>double</c>. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(in int4 v, double n) { return new double4(v.x * n, v.y * n, v.z * n, v.w * n); }
/// <summary>Операция умножения скаляра типа <c>double</c> и вектора. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator *(double n, in int4 v) { return new double4(n * v.x, n * v.y, n * v.z, n * v.w); }
#endregion //Floating point operand

#region Integer operand
/// <summary>Операция умножения вектора и скаляра типа <c>byte</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in int4 v, byte n) { return new long4(v.x * (long)n, v.y * (long)n, v.z * (long)n, v.w * (long)n); }
/// <summary>Операция умножения скаляра типа <c>byte</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(byte n, in int4 v) { return new long4((long)n * v.x, (long)n * v.y, (long)n * v.z, (long)n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>sbyte</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator *(in int4 v, sbyte n) { return new int4(v.x * n, v.y * n, v.z * n, v.w * n); }
/// <summary>Операция умножения скаляра типа <c>sbyte</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator *(sbyte n, in int4 v) { return new int4(n * v.x, n * v.y, n * v.z, n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>ushort</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in int4 v, ushort n) { return new long4(v.x * (long)n, v.y * (long)n, v.z * (long)n, v.w * (long)n); }
/// <summary>Операция умножения скаляра типа <c>ushort</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(ushort n, in int4 v) { return new long4((long)n * v.x, (long)n * v.y, (long)n * v.z, (long)n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>short</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator *(in int4 v, short n) { return new int4(v.x * n, v.y * n, v.z * n, v.w * n); }
/// <summary>Операция умножения скаляра типа <c>short</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator *(short n, in int4 v) { return new int4(n * v.x, n * v.y, n * v.z, n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>int</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator *(in int4 v, int n) { return new int4(v.x * n, v.y * n, v.z * n, v.w * n); }
/// <summary>Операция умножения скаляра типа <c>int</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator *(int n, in int4 v) { return new int4(n * v.x, n * v.y, n * v.z, n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>uint</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in int4 v, uint n) { return new long4(v.x * n, v.y * n, v.z * n, v.w * n); }
/// <summary>Операция умножения скаляра типа <c>uint</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(uint n, in int4 v) { return new long4(n * v.x, n * v.y, n * v.z, n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>long</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in int4 v, long n) { return new long4(v.x * n, v.y * n, v.z * n, v.w * n); }
/// <summary>Операция умножения скаляра типа <c>long</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(long n, in int4 v) { return new long4(n * v.x, n * v.y, n * v.z, n * v.w); }
/// <summary>Операция умножения вектора и скаляра типа <c>ulong</c>.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(in int4 v, ulong n) { return new long4(v.x * (long)n, v.y * (long)n, v.z * (long)n, v.w * (long)n); }
/// <summary>Операция умножения скаляра типа <c>ulong</c> и вектора.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long4 operator *(ulong n, in int4 v) { return new long4((long)n * v.x, (long)n * v.y, (long)n * v.z, (long)n * v.w); }
#endregion //Integer operand
#endregion //Multiplication

#region Division
/// <summary>Операция деления для векторов одного и того же типа. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 operator /(in int4 a, in int4 b) => new int4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
/// <summary>Операция деления для векторов одного и того же типа, переданных по ссылке. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="a">Левый аргумент.</param>
/// <param name="b">Правый аргумент.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Divide(ref int4 a, ref int4 b) => new int4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);

#region Floating point operand
/// <summary>Операция деления вектора на скаляр с плавающей запятой. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(in int4 v, float n) { return new float4(v.x / n, v.y / n, v.z / n, v.w / n); }
/// <summary>Операция деления скаляра с плавающей запятой на вектор. О точности арифметических действий см. замечание в описании класса.
/// </summary>
/// 
/// <param name="n">Скаляр.</param>
/// <param name="v">Вектор.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float4 operator /(float n, in int4 v) { return new float4(n / v.x, n / v.y, n / v.z, n / v.w); }
/// <summary>Операция деления вектора на скаляр с плавающей запятой двойной точности. О точности арифметических вычислений см. замечание в описании класса.
/// </summary>
/// 
/// <param name="v">Вектор.</param>
/// <param name="n">Скаляр.</param>
[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double4 operator /(in int4 v, double n) { return new double4(v.x / n, v.y / n, v.z / n, v.w / n); }
#endregion //Floating point operand

#endregion //Division
#endregion //Operators
}}
