/*
 * Provides read-only swizzle properties for the four-component unsigned 16-bit vector. Each
 * property returns a fresh ushort4 built by placing components of the current value into new
 * positions. A property's name spells its result from left to right: each letter x, y, z or w
 * copies that component into the matching argument slot of the ushort4 constructor, and an
 * underscore puts a literal zero there. Components can repeat, so results need not be
 * permutations. Values are only moved and never combined, so no arithmetic or overflow is
 * involved, and the getters never change the struct, so they can be chained in any order.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Elements.Core {

public readonly partial struct ushort4 : IVector<ushort>, IVector, System.IEquatable<ushort4>, System.IFormattable, INumericVector {

/// <summary>
/// Every property carries the same three attributes. DebuggerBrowsable Never keeps the many
/// swizzles out of debugger views, where each would otherwise be listed and evaluated. JsonIgnore
/// matters more: each swizzle returns another ushort4 with swizzles of its own, so without it
/// System.Text.Json would keep descending and fail at its maximum depth. AggressiveInlining asks
/// the JIT to inline the getter, so a swizzle costs about as much as reading components directly.
/// With the sample vector x=1, y=2, z=3, w=4, yw_x gives (2, 4, 0, 1).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, 0, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, 0, x); }
/// <summary>
/// Only the first slot differs from yw_x, so ww_x reads w twice and gives (4, 4, 0, 1) for the
/// sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ww_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, 0, x); }
/// <summary>
/// An underscore in the first slot adds a second zero, so _w_x gives (0, 4, 0, 1), and only the
/// second and fourth slots carry data.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, 0, x); }
/// <summary>
/// From here the second slot is zero as well; x__x reads x twice and gives (1, 0, 0, 1) for the
/// sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, 0, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, 0, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 z__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, 0, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 w__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, 0, x); }
/// <summary>
/// ___x keeps only x, moved to the last slot: (0, 0, 0, 1) for the sample vector, which isolates x
/// in the fourth position.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, 0, x); }
/// <summary>
/// Every property from here ends in y, so the source y always lands in the fourth slot. They are
/// ordered so the first letter varies fastest through x, y, z, w and underscore, then the second
/// letter, then the third. This run has x third, and xxxy gives (1, 1, 1, 2) for the sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, x, y); }
/// <summary>
/// xyxy repeats the leading pair, giving (1, 2, 1, 2), so the front and back halves hold the same
/// values.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, x, y); }
/// <summary>
/// wzxy is one of the full reorderings with no repeats and no zeros: it gives (4, 3, 1, 2), so each
/// source component appears exactly once.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ywxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, x, y); }
/// <summary>
/// An underscore in the second slot closes the run with x third; x_xy gives (1, 0, 1, 2) for the
/// sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 w_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, x, y); }
/// <summary>
/// __xy zeroes the front half and moves the source x and y into the back half, giving (0, 0, 1, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, x, y); }
/// <summary>
/// The third letter is now y, so the third and fourth slots both hold y; xxyy gives (1, 1, 2, 2)
/// for the sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, y, y); }
/// <summary>
/// yyyy broadcasts y into every slot, giving (2, 2, 2, 2) for the sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, y, y); }
/// <summary>
/// _yyy differs from yyyy only in the first slot, which is zero: (0, 2, 2, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ywyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, y, y); }
/// <summary>
/// wwyy pairs two copies of w with two of y, giving (4, 4, 2, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 w_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, y, y); }
/// <summary>
/// __yy closes the run with y third and gives (0, 0, 2, 2) for the sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, y, y); }
/// <summary>
/// The third letter becomes z while the fourth stays y; xxzy gives (1, 1, 3, 2) for the sample
/// vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, z, y); }
/// <summary>
/// zyzy alternates z and y, giving (3, 2, 3, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, z, y); }
/// <summary>
/// zzzy gives (3, 3, 3, 2), three copies of z followed by y.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, z, y); }
/// <summary>
/// xwzy is a full reordering without repeats, giving (1, 4, 3, 2) for the sample vector.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, z, y); }
/// <summary>
/// ywzy reads y into both the first and last slots, with w and z between them, giving (2, 4, 3, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ywzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, z, y); }
}

}
