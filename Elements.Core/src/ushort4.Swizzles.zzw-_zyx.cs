using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Numerics;

namespace Elements.Core
{
	/// <summary>
	///   A type representing a vector composed of c0, c1, c2, and c3 positioned along their component axes.
	/// </summary>
	public readonly partial struct ushort4
	{
/// <summary>
/// Gets the .zzw property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 zzw
{
    // Every swizzle only reads the stored fields and builds a new vector. Because the struct is
    // readonly, no getter can alter the source. [JsonIgnore] stops System.Text.Json from writing
    // each computed swizzle as an extra member beside the stored components.
    // DebuggerBrowsable(Never) keeps the long list out of the debugger view. AggressiveInlining is
    // a hint to the JIT, not a guarantee. For (1, 2, 3, 4) this returns (3, 3, 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, z, w);
}
/// <summary>
/// Gets the .wzw property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 wzw
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, z, w);
}
/// <summary>
/// Gets the ._zw property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 _zw
{
    // An underscore in a name marks a slot filled with zero, not a component. The (ushort)0 cast
    // keeps every argument a ushort. A bare 0 is an int literal, and the constructor it binds to
    // would then depend on which overloads ushort3 declares. For (1, 2, 3, 4) this returns (0, 3,
    // 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3((ushort)0, z, w);
}
/// <summary>
/// Gets the .xww property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 xww
{
    // Keeps x first, then w twice, so (1, 2, 3, 4) gives (1, 4, 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(x, w, w);
}
/// <summary>
/// Gets the .yww property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 yww
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(y, w, w);
}
/// <summary>
/// Gets the .zww property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 zww
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, w, w);
}
/// <summary>
/// Gets the .www property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 www
{
    // Broadcasts w to all three slots, so (1, 2, 3, 4) gives (4, 4, 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, w, w);
}
/// <summary>
/// Gets the ._ww property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 _ww
{
    // Zero first, then w twice, so (1, 2, 3, 4) gives (0, 4, 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3((ushort)0, w, w);
}
/// <summary>
/// Gets the .x_w property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 x_w
{
    // The middle slot is zero, so (1, 2, 3, 4) gives (1, 0, 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(x, (ushort)0, w);
}
/// <summary>
/// Gets the .y_w property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 y_w
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(y, (ushort)0, w);
}
/// <summary>
/// Gets the .z_w property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 z_w
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, (ushort)0, w);
}
/// <summary>
/// Gets the .w_w property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 w_w
{
    // Places w at both ends around a zero, so (1, 2, 3, 4) gives (4, 0, 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, (ushort)0, w);
}
/// <summary>
/// Gets the .__w property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 __w
{
    // Only w survives, in the last slot, so (1, 2, 3, 4) gives (0, 0, 4).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3((ushort)0, (ushort)0, w);
}
/// <summary>
/// Gets the .xx_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 xx_
{
    // Here the zero sits in the last slot, so (1, 2, 3, 4) gives (1, 1, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(x, x, (ushort)0);
}
/// <summary>
/// Gets the .yx_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 yx_
{
    // Swaps x and y and zeros the last slot, so (1, 2, 3, 4) gives (2, 1, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(y, x, (ushort)0);
}
/// <summary>
/// Gets the .zx_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 zx_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, x, (ushort)0);
}
/// <summary>
/// Gets the .wx_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 wx_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, x, (ushort)0);
}
/// <summary>
/// Gets the ._x_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 _x_
{
    // Only the middle slot carries a component, so (1, 2, 3, 4) gives (0, 1, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3((ushort)0, x, (ushort)0);
}
/// <summary>
/// Gets the .xy_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 xy_
{
    // Components are copied with no arithmetic, so nothing can overflow. Any value in the ushort
    // range 0 to 65535 comes through unchanged. For (1, 2, 3, 4) this returns (1, 2, 0), a
    // three-component view that replaces z with zero.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(x, y, (ushort)0);
}
/// <summary>
/// Gets the .yy_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 yy_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(y, y, (ushort)0);
}
/// <summary>
/// Gets the .zy_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 zy_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, y, (ushort)0);
}
/// <summary>
/// Gets the .wy_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 wy_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, y, (ushort)0);
}
/// <summary>
/// Gets the ._y_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 _y_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3((ushort)0, y, (ushort)0);
}
/// <summary>
/// Gets the .xz_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 xz_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(x, z, (ushort)0);
}
/// <summary>
/// Gets the .yz_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 yz_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(y, z, (ushort)0);
}
/// <summary>
/// Gets the .zz_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 zz_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, z, (ushort)0);
}
/// <summary>
/// Gets the .wz_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 wz_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, z, (ushort)0);
}
/// <summary>
/// Gets the ._z_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 _z_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3((ushort)0, z, (ushort)0);
}
/// <summary>
/// Gets the .xw_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 xw_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(x, w, (ushort)0);
}
/// <summary>
/// Gets the .yw_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 yw_
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(y, w, (ushort)0);
}
/// <summary>
/// Gets the .zw_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 zw_
{
    // Takes the last two components into the first two slots, so (1, 2, 3, 4) gives (3, 4, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, w, (ushort)0);
}
/// <summary>
/// Gets the .ww_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 ww_
{
    // Repeats w twice and zeros the last slot, so (1, 2, 3, 4) gives (4, 4, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, w, (ushort)0);
}
/// <summary>
/// Gets the ._w_ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 _w_
{
    // w sits between two zeros, so (1, 2, 3, 4) gives (0, 4, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3((ushort)0, w, (ushort)0);
}
/// <summary>
/// Gets the .x__ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 x__
{
    // Keeps x alone in the first slot, so (1, 2, 3, 4) gives (1, 0, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(x, (ushort)0, (ushort)0);
}
/// <summary>
/// Gets the .y__ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 y__
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(y, (ushort)0, (ushort)0);
}
/// <summary>
/// Gets the .z__ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 z__
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(z, (ushort)0, (ushort)0);
}
/// <summary>
/// Gets the .w__ property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort3 w__
{
    // Moves w into the first slot and zeros the others, so (1, 2, 3, 4) gives (4, 0, 0).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort3(w, (ushort)0, (ushort)0);
}
/// <summary>
/// Gets the .xxxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 xxxx
{
    // Broadcasts x to all four slots, so (1, 2, 3, 4) gives (1, 1, 1, 1). The result is ushort4
    // itself, so swizzles chain. For example, v.wzyx.wzyx yields v again.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, x, x, x);
}
/// <summary>
/// Gets the .yxxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 yxxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, x, x, x);
}
/// <summary>
/// Gets the .zxxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 zxxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, x, x, x);
}
/// <summary>
/// Gets the .wxxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 wxxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, x, x, x);
}
/// <summary>
/// Gets the ._xxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 _xxx
{
    // Zero first, then x repeated, so (1, 2, 3, 4) gives (0, 1, 1, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, x, x, x);
}
/// <summary>
/// Gets the .xyxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 xyxx
{
    // For (1, 2, 3, 4) this returns (1, 2, 1, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, y, x, x);
}
/// <summary>
/// Gets the .yyxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 yyxx
{
    // Pairs y then x, so (1, 2, 3, 4) gives (2, 2, 1, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, y, x, x);
}
/// <summary>
/// Gets the .zyxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 zyxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, y, x, x);
}
/// <summary>
/// Gets the .wyxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 wyxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, y, x, x);
}
/// <summary>
/// Gets the ._yxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 _yxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, y, x, x);
}
/// <summary>
/// Gets the .xzxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 xzxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, z, x, x);
}
/// <summary>
/// Gets the .yzxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 yzxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, z, x, x);
}
/// <summary>
/// Gets the .zzxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 zzxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, z, x, x);
}
/// <summary>
/// Gets the .wzxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 wzxx
{
    // For (1, 2, 3, 4) this returns (4, 3, 1, 1). The first two slots read w and z in reverse,
    // then x fills both remaining slots.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, z, x, x);
}
/// <summary>
/// Gets the ._zxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 _zxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, z, x, x);
}
/// <summary>
/// Gets the .xwxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 xwxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, w, x, x);
}
/// <summary>
/// Gets the .ywxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 ywxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, w, x, x);
}
/// <summary>
/// Gets the .zwxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 zwxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, w, x, x);
}
/// <summary>
/// Gets the .wwxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 wwxx
{
    // For (1, 2, 3, 4) this returns (4, 4, 1, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, w, x, x);
}
/// <summary>
/// Gets the ._wxx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 _wxx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, w, x, x);
}
/// <summary>
/// Gets the .x_xx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 x_xx
{
    // The second slot is zero and x fills the other three, so (1, 2, 3, 4) gives (1, 0, 1, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, (ushort)0, x, x);
}
/// <summary>
/// Gets the .y_xx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 y_xx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, (ushort)0, x, x);
}
/// <summary>
/// Gets the .z_xx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 z_xx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, (ushort)0, x, x);
}
/// <summary>
/// Gets the .w_xx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 w_xx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, (ushort)0, x, x);
}
/// <summary>
/// Gets the .__xx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 __xx
{
    // Both leading slots are zero and x fills the rest, so (1, 2, 3, 4) gives (0, 0, 1, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, (ushort)0, x, x);
}
/// <summary>
/// Gets the .xxyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 xxyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, x, y, x);
}
/// <summary>
/// Gets the .yxyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 yxyx
{
    // Swaps within each pair, so (1, 2, 3, 4) gives (2, 1, 2, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, x, y, x);
}
/// <summary>
/// Gets the .zxyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 zxyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, x, y, x);
}
/// <summary>
/// Gets the .wxyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 wxyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, x, y, x);
}
/// <summary>
/// Gets the ._xyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 _xyx
{
    // For (1, 2, 3, 4) this returns (0, 1, 2, 1). This is the same as xyx shifted right by one,
    // with a zero leading.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, x, y, x);
}
/// <summary>
/// Gets the .xyyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 xyyx
{
    // Mirrors x and y, so (1, 2, 3, 4) gives (1, 2, 2, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, y, y, x);
}
/// <summary>
/// Gets the .yyyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 yyyx
{
    // For (1, 2, 3, 4) this returns (2, 2, 2, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, y, y, x);
}
/// <summary>
/// Gets the .zyyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 zyyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, y, y, x);
}
/// <summary>
/// Gets the .wyyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 wyyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, y, y, x);
}
/// <summary>
/// Gets the ._yyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 _yyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, y, y, x);
}
/// <summary>
/// Gets the .xzyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 xzyx
{
    // For (1, 2, 3, 4) this returns (1, 3, 2, 1). The x value appears at both ends with z and y
    // between them.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(x, z, y, x);
}
/// <summary>
/// Gets the .yzyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 yzyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(y, z, y, x);
}
/// <summary>
/// Gets the .zzyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 zzyx
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(z, z, y, x);
}
/// <summary>
/// Gets the .wzyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 wzyx
{
    // Reverses the component order, so (x, y, z, w) = (1, 2, 3, 4) gives (4, 3, 2, 1). The letters
    // of each name map left to right onto the output slots, so the name is the only statement of
    // intent. Every argument is a ushort, so swapping two arguments still compiles and silently
    // changes results.
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4(w, z, y, x);
}
/// <summary>
/// Gets the ._zyx property
/// </summary>
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public ushort4 _zyx
{
    // Same reversal as wzyx except that the first slot is zero instead of w. For (1, 2, 3, 4) this
    // gives (0, 3, 2, 1).
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    get => new ushort4((ushort)0, z, y, x);
}
	}
}
