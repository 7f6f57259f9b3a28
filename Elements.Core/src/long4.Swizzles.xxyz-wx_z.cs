/*
 * Adds read-only swizzle properties to the long4 struct. Each one builds a new long4 whose four
 * components are picked, in name order, from the receiver's x, y, z and w, or set to the constant
 * zero where the name has an underscore. Every property shown here has z as its fourth component.
 * The getters only read fields and call the four-argument constructor, so they share no state,
 * have no call order and leave the receiver unchanged. The same attributes sit on each property:
 * they keep the properties out of JSON and out of debugger views, and ask the JIT to inline the
 * getter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Numerics;

namespace Elements.Core
{
    public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable, INumericVector
    {
        /// <summary>
        /// The name is read left to right, and each letter chooses the source of the matching
        /// output component. For v = (1, 2, 3, 4), v.xxyz gives (1, 1, 2, 3). No arithmetic
        /// happens, only copying, so extreme values such as long.MinValue pass through unchanged.
        /// JsonIgnore keeps System.Text.Json from writing these computed views when a long4 is
        /// serialized. DebuggerBrowsable(Never) hides them from watch windows, so the many
        /// permutations don't crowd the debugger.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, y, z); }
        /// <summary>
        /// An underscore in the name becomes the literal 0 in that slot, not a component. For v =
        /// (1, 2, 3, 4), v._xyz gives (0, 1, 2, 3), which moves xyz up one place and puts zero in
        /// front.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, y, z); }
        /// <summary>
        /// The properties are ordered so that the first letter cycles fastest through x, y, z, w,
        /// _. Here the second letter has moved on from x to y, and the first letter starts again at
        /// x.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, y, z); }
        /// <summary>
        /// A component may appear more than once and another may be left out. For v = (1, 2, 3, 4),
        /// v.yzyz gives (2, 3, 2, 3) and drops x and w completely.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 ywyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, y, z); }
        /// <summary>
        /// Both the original w and the zero can feed any slot. For v = (1, 2, 3, 4), v._wyz gives
        /// (0, 4, 2, 3).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, y, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, y, z); }
        /// <summary>
        /// This is the last of the 25 properties whose third letter is y, five first letters times
        /// five second letters. With two underscores it keeps only y and z in the upper slots: for
        /// v = (1, 2, 3, 4), v.__yz gives (0, 0, 2, 3).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, y, z); }
        /// <summary>
        /// The third letter now moves from y to z, and the same 5 × 5 walk over the first two
        /// letters starts again. Slots three and four both take z from here to the end of this
        /// block.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, z, z); }
        /// <summary>
        /// With all four letters the same, z is broadcast into every component. For v = (1, 2, 3,
        /// 4), v.zzzz gives (3, 3, 3, 3).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 ywzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, z, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, z, z); }
        /// <summary>
        /// This closes the block with third letter z. For v = (1, 2, 3, 4), v.__zz gives (0, 0, 3,
        /// 3).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, z, z); }
        /// <summary>
        /// In the third block the third component comes from w, and the fourth is still z. For v =
        /// (1, 2, 3, 4), v.xxwz gives (1, 1, 4, 3).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, w, z); }
        /// <summary>
        /// This keeps x and y where they are and swaps the last two components. For v = (1, 2, 3,
        /// 4), v.xywz gives (1, 2, 4, 3). Applying it twice gets back the original vector.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 ywwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, w, z); }
        /// <summary>
        /// For v = (1, 2, 3, 4), v.wwwz gives (4, 4, 4, 3): w fills the first three slots and z
        /// stays last.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, w, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, w, z); }
        /// <summary>
        /// This closes the block with third letter w. For v = (1, 2, 3, 4), v.__wz gives (0, 0, 4,
        /// 3).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 __wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, w, z); }
        /// <summary>
        /// In this block the third slot takes the zero constant. Only the four properties with
        /// second letter x appear, with the first letter cycling through x, y, z and w. For v = (1,
        /// 2, 3, 4), v.xx_z gives (1, 1, 0, 3).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, 0, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, 0, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, 0, z); }
        /// <summary>
        /// For v = (1, 2, 3, 4), v.wx_z gives (4, 1, 0, 3). Like every getter here, it returns a
        /// new value and leaves the receiver as it was, which the readonly struct requires.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, 0, z); }
    }
}
