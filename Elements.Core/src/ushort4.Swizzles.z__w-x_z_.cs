/*
 * Adds read-only swizzle properties to the ushort4 vector. Each one builds and returns a new
 * ushort4 whose four slots are filled, in order, from the component named by the matching
 * character of the property name, and an underscore puts a zero in that slot. Nothing is stored or
 * shared. Each getter reads x, y, z and w of the receiving value and passes them straight to the
 * four-argument constructor, so the properties can be read in any order and the source vector
 * stays as it was. The properties are listed in a fixed order: the first name character cycles
 * fastest through x, y, z, w and underscore, then the second character, then the third, while the
 * fourth stays fixed within each run.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Elements.Core;
#pragma warning disable CS1591

namespace Elements.Core
{
  /// <summary>
  /// 4-dimensional vector made out of <see cref="ushort"/> components.
  /// </summary>
  public readonly partial struct ushort4 : IVector<ushort>, IEquatable<ushort4>, INumericVector
  {
    /// <summary>
    /// For a vector (1, 2, 3, 4) this yields (3, 0, 0, 4): z moves into the first slot, the two
    /// underscores give zeros, and w stays last. The explicit (ushort)0 casts give each zero
    /// argument the ushort type, so it matches the component arguments beside it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, (ushort)0, (ushort)0, w); }
    /// <summary>
    /// A source component may appear in more than one slot, because its value is simply passed
    /// again. Here (1, 2, 3, 4) gives (4, 0, 0, 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, (ushort)0, (ushort)0, w); }
    /// <summary>
    /// With a leading underscore only w remains, so (1, 2, 3, 4) becomes (0, 0, 0, 4) and the
    /// fourth component is isolated in place. No arithmetic is done in any getter, so no value can
    /// overflow or wrap; each component passes through unchanged.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, (ushort)0, (ushort)0, w); }
    /// <summary>
    /// In every property from here on the fourth character is an underscore, so the last slot is
    /// always zero. xxx_ on (1, 2, 3, 4) gives (1, 1, 1, 0), copying x into the first three slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, x, (ushort)0); }
    /// <summary>
    /// zxx_ on (1, 2, 3, 4) gives (3, 1, 1, 0). Only the first slot differs from xxx_ and yxx_
    /// above, because the first character is the one that changes fastest.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, x, (ushort)0); }
    /// <summary>
    /// Ends the group whose second character is x. Underscore comes after w in the cycle, so (1, 2,
    /// 3, 4) yields (0, 1, 1, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, x, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, x, (ushort)0); }
    /// <summary>
    /// zyx_ reverses the first three components, so (1, 2, 3, 4) becomes (3, 2, 1, 0). The w
    /// component is dropped rather than carried into the last slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, x, (ushort)0); }
    /// <summary>
    /// Even with the first slot zeroed, the order of the rest is kept: (1, 2, 3, 4) gives (0, 2, 1,
    /// 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, y, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, z, x, (ushort)0); }
    /// <summary>
    /// A w can be placed in any slot, not only the last: xwx_ on (1, 2, 3, 4) gives (1, 4, 1, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, w, x, (ushort)0); }
    /// <summary>
    /// Here the second character is an underscore, so the second slot is zeroed while the third
    /// still takes x: (1, 2, 3, 4) gives (1, 0, 1, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, (ushort)0, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, (ushort)0, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, (ushort)0, x, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, (ushort)0, x, (ushort)0); }
    /// <summary>
    /// The last property with x in the third slot. __x_ on (1, 2, 3, 4) yields (0, 0, 1, 0),
    /// leaving x alone in the third position.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, (ushort)0, x, (ushort)0); }
    /// <summary>
    /// The third character is now y, and the first and second cycles repeat in the same order. xxy_
    /// on (1, 2, 3, 4) is (1, 1, 2, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, x, y, (ushort)0); }
    /// <summary>
    /// xyy_ keeps x and y in their own slots and copies y into the third: (1, 2, 3, 4) becomes (1,
    /// 2, 2, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, y, (ushort)0); }
    /// <summary>
    /// wyy_ on (1, 2, 3, 4) gives (4, 2, 2, 0), which brings w forward to the first slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, y, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, y, (ushort)0); }
    /// <summary>
    /// zzy_ on (1, 2, 3, 4) gives (3, 3, 2, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, z, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, w, y, (ushort)0); }
    /// <summary>
    /// Same zeroed second slot as x_x_ above, but with y in the third: (1, 2, 3, 4) gives (1, 0, 2,
    /// 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, (ushort)0, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, (ushort)0, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, (ushort)0, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, (ushort)0, y, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, (ushort)0, y, (ushort)0); }
    /// <summary>
    /// The third character becomes z, and the cycles start over. xxz_ on (1, 2, 3, 4) gives (1, 1,
    /// 3, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, x, z, (ushort)0); }
    /// <summary>
    /// xyz_ keeps the first three components where they are and clears the fourth, so (1, 2, 3, 4)
    /// becomes (1, 2, 3, 0). Since the getter builds a new value, the receiver itself still holds 4
    /// in w.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, z, (ushort)0); }
    /// <summary>
    /// _yz_ on (1, 2, 3, 4) gives (0, 2, 3, 0), keeping only the middle two components in place.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, y, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, z, (ushort)0); }
    /// <summary>
    /// zzz_ on (1, 2, 3, 4) gives (3, 3, 3, 0), copying z into all three leading slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, z, z, (ushort)0); }
    /// <summary>
    /// xwz_ on (1, 2, 3, 4) gives (1, 4, 3, 0): w moves into the second slot and z stays third.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, z, (ushort)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4((ushort)0, w, z, (ushort)0); }
    /// <summary>
    /// Ends the listing at x_z_: (1, 2, 3, 4) yields (1, 0, 3, 0), with the second and fourth slots
    /// zeroed. Like the others, it is a get-only, expression-bodied property marked for aggressive
    /// inlining, which asks the JIT to fold the call into the caller. It is also hidden from the
    /// debugger and skipped by System.Text.Json, so it never appears in the variable view or in
    /// serialized output.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public ushort4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, (ushort)0, z, (ushort)0); }
  }
}
