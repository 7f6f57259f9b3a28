/*
 * Adds read-only swizzle properties to sbyte4, each building a new sbyte3 from three of the
 * vector's x, y, z and w components in the order spelled by its name. An underscore in a name puts
 * the constant 0 in that slot. Each getter only reads the struct's own components, so the
 * properties can be used in any order and never change the source vector. Every property is hidden
 * from the debugger and ignored by System.Text.Json, so inspecting or serializing an sbyte4 does
 * not list dozens of derived triples.
 */
using System;
using System.Diagnostics;
using System.Text.Json.Serialization;
using static Elements.Core.MathX;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace Elements.Core {
public readonly partial struct sbyte4 : IVector<sbyte>, IVector, IEquatable<sbyte4>, IFormattable, INumericVector
{
/// <summary>
/// The letters, read left to right, fill the result's first, second and third slots, so zyx
/// reverses the first three components: with x=1, y=2, z=3, w=4 it returns (3, 2, 1). The getter is
/// expression-bodied and marked AggressiveInlining, which asks the JIT to inline it at call sites.
/// Because the struct is readonly, the getter cannot assign to x, y or z.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, y, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, y, x); }
/// <summary>
/// A leading underscore stands for the literal 0, so _yx on (1, 2, 3, 4) yields (0, 2, 1). This
/// pads a two-component pick out to three slots in one property access.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, y, x); }
/// <summary>
/// Components may repeat. xzx puts x in both the first and the last slot, giving (1, 3, 1) for (1,
/// 2, 3, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, z, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, z, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, z, x); }
/// <summary>
/// w can lead the result even though sbyte3 has only three slots: wzx on (1, 2, 3, 4) gives (4, 3,
/// 1), and y is left out.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, z, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, z, x); }
/// <summary>
/// With w in the middle slot, xwx on (1, 2, 3, 4) returns (1, 4, 1).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, w, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, w, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, w, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, w, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, w, x); }
/// <summary>
/// An underscore in the middle zeroes only that slot: x_x on (1, 2, 3, 4) gives (1, 0, 1), keeping
/// both outer values.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, 0, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, 0, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, 0, x); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, 0, x); }
/// <summary>
/// __x keeps only x, in the last slot, so (5, 6, 7, 8) gives (0, 0, 5). It closes the run of
/// properties whose final letter is x.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, 0, x); }
/// <summary>
/// From here the final slot reads y. Within each run, the first letter cycles through x, y, z, w
/// and underscore while the middle letter stays fixed, then the middle letter moves on. xxy on (1,
/// 2, 3, 4) returns (1, 1, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, x, y); }
/// <summary>
/// _xy on (1, 2, 3, 4) gives (0, 1, 2), shifting x and y one slot to the right behind a zero.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, x, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, y, y); }
/// <summary>
/// yyy repeats y in all three slots. For example, (1, -2, 3, 4) gives (-2, -2, -2); the negative
/// sign is kept because the component is passed straight to the constructor with no arithmetic.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, y, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, y, y); }
/// <summary>
/// xzy on (1, 2, 3, 4) returns (1, 3, 2), swapping y and z while x stays first.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, z, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, z, y); }
/// <summary>
/// xwy on (1, 2, 3, 4) returns (1, 4, 2), with w placed between x and y.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, w, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, w, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, w, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, w, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, w, y); }
/// <summary>
/// The middle zero again: x_y on (1, 2, 3, 4) gives (1, 0, 2).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, 0, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, 0, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, 0, y); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, 0, y); }
/// <summary>
/// __y on (1, 2, 3, 4) gives (0, 0, 2) and closes the run whose final letter is y.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, 0, y); }
/// <summary>
/// The final slot now reads z: xxz on (1, 2, 3, 4) returns (1, 1, 3).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, x, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, x, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, x, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, x, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, x, z); }
/// <summary>
/// xyz returns the first three components in their stored order, so (1, 2, 3, 4) gives (1, 2, 3).
/// It drops w without reordering anything.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, y, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, y, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, y, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, y, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, y, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, z, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, z, z); }
/// <summary>
/// zzz repeats z in every slot: (1, 2, 3, 4) becomes (3, 3, 3).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, z, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, z, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, z, z); }
/// <summary>
/// xwz on (1, 2, 3, 4) gives (1, 4, 3).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, w, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, w, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, w, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, w, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, w, z); }
/// <summary>
/// x_z on (1, 2, 3, 4) gives (1, 0, 3), zeroing the middle slot between x and z.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, 0, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, 0, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, 0, z); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, 0, z); }
/// <summary>
/// __z on (1, 2, 3, 4) gives (0, 0, 3) and closes the run whose final letter is z.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, 0, z); }
/// <summary>
/// The last run puts w in the final slot: xxw on (1, 2, 3, 4) returns (1, 1, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, x, w); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, x, w); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, x, w); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, x, w); }
/// <summary>
/// _xw on (1, 2, 3, 4) gives (0, 1, 4).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 _xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(0, x, w); }
/// <summary>
/// xyw on (1, 2, 3, 4) gives (1, 2, 4), skipping z.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(x, y, w); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(y, y, w); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(z, y, w); }
/// <summary>
/// wyw on (1, 2, 3, 4) gives (4, 2, 4), with w in both outer slots. It ends the run whose middle
/// letter is y; each property above follows the same single-expression pattern, so a further one
/// needs only its name and its constructor arguments changed.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public Core.sbyte3 wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new Core.sbyte3(w, y, w); }
}
}
