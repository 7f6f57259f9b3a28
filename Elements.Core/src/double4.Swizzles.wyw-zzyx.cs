/*
 * Adds read-only swizzle properties to the double-precision 4D vector, each building a new double3
 * or double4 by copying chosen components into the order its name spells. Each letter x, y, z or w
 * in a property name picks that component for the matching result slot, and each underscore puts
 * the literal 0.0 there instead. The getters read only the vector's own components and change
 * nothing, so they can be called in any order and any number of times. The attributes hide every
 * one of these members from the debugger's variable view and from System.Text.Json, so none of
 * these derived copies appears in serialized output. Members are grouped with the three-component
 * results first and the four-component results after, and the leftmost letter changes fastest.
 */
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>A double-precision 4D vector.</summary>
    public readonly partial struct double4 : IVector<double>
    {
        /// <summary>
        /// Reads w twice, once for the first slot and once for the last. With components (1, 2, 3,
        /// 4), wyw gives (4, 2, 4). The result is a separate value, so changing it later leaves the
        /// source vector as it was.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, y, w); }
        /// <summary>
        /// The leading underscore is a zero literal, not a component, so the first slot is 0.0
        /// whatever x holds. With (1, 2, 3, 4) this gives (0, 2, 4): x is dropped while y and w
        /// keep their positions.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, y, w); }
        /// <summary>
        /// After the first letter has run through x, y, z, w and underscore, the middle letter
        /// moves from y to z and the first letter starts again at x. With (1, 2, 3, 4), xzw gives
        /// (1, 3, 4). A member added here must follow the same order to keep the block consistent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, z, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, z, w); }
        /// <summary>
        /// Repeats z in the first two slots. With (1, 2, 3, 4) the result is (3, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, z, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, z, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, z, w); }
        /// <summary>
        /// The middle letter now reaches w, so the last two slots both copy w. With (1, 2, 3, 4),
        /// xww gives (1, 4, 4), and www further down gives (4, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, w, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, w, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, w, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, w, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, w, w); }
        /// <summary>
        /// An underscore in the middle slot writes 0.0 there while the outer slots still copy
        /// components. With (1, 2, 3, 4), x_w gives (1, 0, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, 0.0, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, 0.0, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, 0.0, w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, 0.0, w); }
        /// <summary>
        /// Two underscores leave w as the only copied value, placed in the third slot. With (1, 2,
        /// 3, 4) the result is (0, 0, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 __w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, 0.0, w); }
        /// <summary>
        /// From here on the last slot is an underscore, so every result in this run ends in 0.0
        /// instead of w. With (1, 2, 3, 4), xx_ gives (1, 1, 0). The first two letters cycle in the
        /// same order as in the w-ending run above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, x, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, x, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, x, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, x, 0.0); }
        /// <summary>
        /// Only x is copied, and it goes into the middle slot, so (1, 2, 3, 4) gives (0, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, x, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, y, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, y, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, y, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, y, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, y, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, z, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, z, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, z, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, z, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, z, 0.0); }
        /// <summary>
        /// Moves w into the second slot and zeroes the last. With (1, 2, 3, 4), xw_ gives (1, 4,
        /// 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, w, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, w, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, w, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, w, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(0.0, w, 0.0); }
        /// <summary>
        /// The middle slot is now an underscore as well, so each of these last four three-component
        /// members keeps one component in the first slot. With (1, 2, 3, 4), x__ gives (1, 0, 0)
        /// and w__ gives (4, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(x, 0.0, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(y, 0.0, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(z, 0.0, 0.0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double3(w, 0.0, 0.0); }
        /// <summary>
        /// The four-component block begins here, and every member shown below ends in x. Reading x
        /// four times broadcasts it, so (1, 2, 3, 4) gives (1, 1, 1, 1). The constructor receives
        /// the arguments in the order the name spells, left to right.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 wxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, x, x); }
        /// <summary>
        /// The underscore zeroes the first slot and x fills the other three. With (1, 2, 3, 4) the
        /// result is (0, 1, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, x, x, x); }
        /// <summary>
        /// The second letter moves on to y and the first letter starts its cycle again. With (1, 2,
        /// 3, 4), xyxx gives (1, 2, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 wyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 wzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, z, x, x); }
        /// <summary>
        /// Places w second while x fills the first, third and fourth slots. With (1, 2, 3, 4) the
        /// result is (1, 4, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, w, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 ywxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, w, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 zwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, w, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 wwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, w, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, w, x, x); }
        /// <summary>
        /// The second slot becomes an underscore, so it holds 0.0 while the first slot still
        /// cycles. With (1, 2, 3, 4), x_xx gives (1, 0, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, 0.0, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0.0, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0.0, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 w_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0.0, x, x); }
        /// <summary>
        /// Both leading slots are zero, leaving x in the last two. With (1, 2, 3, 4) the result is
        /// (0, 0, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, x, x); }
        /// <summary>
        /// The third letter moves from x to y, and the first two letters restart from x. With (1,
        /// 2, 3, 4), xxyx gives (1, 1, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, y, x); }
        /// <summary>
        /// Alternates y and x through the four slots. With (1, 2, 3, 4) the result is (2, 1, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 wxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, x, y, x); }
        /// <summary>
        /// y fills the middle two slots and x fills both ends. With (1, 2, 3, 4) this gives (1, 2,
        /// 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 wyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, y, x); }
        /// <summary>
        /// The zero goes in the first slot, and y, y, x follow. With (1, 2, 3, 4) the result is (0,
        /// 2, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, y, y, x); }
        /// <summary>
        /// The second letter moves to z. With (1, 2, 3, 4), xzyx gives (1, 3, 2, 1), which reverses
        /// the first three components and repeats x at the end.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, y, x); }
        /// <summary>
        /// z fills the first two slots and y and x follow. With (1, 2, 3, 4) the result is (3, 3,
        /// 2, 1). As with every getter here, the source vector is only read, never changed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, y, x); }
    }
}
