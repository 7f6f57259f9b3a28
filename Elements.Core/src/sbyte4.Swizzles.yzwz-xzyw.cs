/*
 * Builds rearranged copies of a four-component signed-byte vector. Each read-only property returns
 * a new vector whose four slots are filled in the order its name spells, taking x, y, z or w from
 * the current instance, or zero for each underscore. The getters share no state and need no call
 * order. They only read the components, and the struct is readonly, so the source vector never
 * changes. Every property here is hidden from the debugger, ignored by JSON serialization and
 * marked for aggressive inlining.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// A 4-dimensional vector (x, y, z, w).
    /// </summary>
    public readonly partial struct sbyte4 : IVector<sbyte>, IVector, IEquatable<sbyte4>, IFormattable, INumericVector
    {
        #region Swizzles

        /// <summary>
        /// DebuggerBrowsable Never keeps this swizzle out of debugger variable views, where dozens
        /// of derived vectors would bury the stored x, y, z, w. JsonIgnore keeps it out of
        /// System.Text.Json reading and writing, so a serialized vector carries its components and
        /// not every rearrangement of them. The same pair of attributes sits on each swizzle below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yzwz {
            // Inlining is only a hint to the JIT. When it is honored, reading a swizzle costs the
            // same as calling the constructor directly. The getters do no arithmetic of their own,
            // so values at the ends of the sbyte range, -128 and 127, need no overflow handling
            // here.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, z, w, z);
        }

        /// <summary>
        /// A letter may repeat, since each slot is filled on its own from the source. With (x, y,
        /// z, w) = (1, 2, 3, 4), zzwz yields (3, 3, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zzwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, z, w, z);
        }

        /// <summary>
        /// wzwz repeats the pair w, z twice, so (1, 2, 3, 4) gives (4, 3, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wzwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, z, w, z);
        }

        /// <summary>
        /// A leading underscore puts a literal zero in the first slot, so (1, 2, 3, 4) gives (0, 3,
        /// 4, 3). The source's x is dropped, not copied.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _zwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, z, w, z);
        }

        /// <summary>
        /// x stays in its own slot while w fills both middle slots, so (1, 2, 3, 4) gives (1, 4, 4,
        /// 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xwwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, w, w, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 ywwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, w, w, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zwwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, w, w, z);
        }

        /// <summary>
        /// w is broadcast into the first three slots and z moves to the last, so (1, 2, 3, 4) gives
        /// (4, 4, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wwwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, w, w, z);
        }

        /// <summary>
        /// Same as wwwz but with the first slot cleared: (1, 2, 3, 4) gives (0, 4, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _wwz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, w, w, z);
        }

        /// <summary>
        /// An underscore in the second slot clears whatever y held, so x_wz turns (1, 2, 3, 4) into
        /// (1, 0, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 x_wz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, 0, w, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 y_wz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, 0, w, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 z_wz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, 0, w, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 w_wz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, 0, w, z);
        }

        /// <summary>
        /// Only the upper pair survives, swapped and kept in the upper slots: (1, 2, 3, 4) gives
        /// (0, 0, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 __wz {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, 0, w, z);
        }

        /// <summary>
        /// From here the third slot is always zero and z sits in the last slot, so xx_z turns (1,
        /// 2, 3, 4) into (1, 1, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xx_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, x, 0, z);
        }

        /// <summary>
        /// x and y trade places in the first two slots, so (1, 2, 3, 4) gives (2, 1, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yx_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, x, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zx_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, x, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wx_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, x, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _x_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, x, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xy_z {
            // The first two slots keep x and y in place, the third is cleared and z replaces w, so
            // (1, 2, 3, 4) gives (1, 2, 0, 3).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, y, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yy_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, y, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zy_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, y, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wy_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, y, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _y_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, y, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xz_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, z, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yz_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, z, 0, z);
        }

        /// <summary>
        /// z fills every slot except the cleared third one: (1, 2, 3, 4) gives (3, 3, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zz_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, z, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wz_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, z, 0, z);
        }

        /// <summary>
        /// Zeros alternate with z: (1, 2, 3, 4) gives (0, 3, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _z_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, z, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xw_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, w, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yw_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, w, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zw_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, w, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 ww_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, w, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _w_z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, w, 0, z);
        }

        /// <summary>
        /// Only x and z survive, at the two ends, so (1, 2, 3, 4) gives (1, 0, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 x__z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, 0, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 y__z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, 0, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 z__z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, 0, 0, z);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 w__z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, 0, 0, z);
        }

        /// <summary>
        /// z is isolated in the last slot and every other slot is zero, so (1, 2, 3, 4) gives (0,
        /// 0, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 ___z {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, 0, 0, z);
        }

        /// <summary>
        /// Names now end in w, so the last slot keeps w where it was and only the first three slots
        /// vary. xxxw turns (1, 2, 3, 4) into (1, 1, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xxxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, x, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yxxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, x, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zxxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, x, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wxxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, x, x, w);
        }

        /// <summary>
        /// A zero followed by x twice, with w kept: (1, 2, 3, 4) gives (0, 1, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _xxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, x, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xyxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, y, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yyxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, y, x, w);
        }

        /// <summary>
        /// The first three components are reversed and w is kept, so (1, 2, 3, 4) gives (3, 2, 1,
        /// 4). Reading zyxw of that result gives back (1, 2, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zyxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, y, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wyxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, y, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _yxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, y, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xzxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, z, x, w);
        }

        /// <summary>
        /// The first three components rotate left, so (1, 2, 3, 4) gives (2, 3, 1, 4). Taking zxyw
        /// of that result gives (1, 2, 3, 4) again, so these two swizzles undo each other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yzxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, z, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zzxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, z, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wzxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, z, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _zxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, z, x, w);
        }

        /// <summary>
        /// The pair x, w is repeated: (1, 2, 3, 4) gives (1, 4, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xwxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, w, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 ywxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, w, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zwxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, w, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wwxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, w, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _wxw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, w, x, w);
        }

        /// <summary>
        /// x is copied to the third slot and the second slot is cleared, so (1, 2, 3, 4) gives (1,
        /// 0, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 x_xw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, 0, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 y_xw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, 0, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 z_xw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, 0, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 w_xw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, 0, x, w);
        }

        /// <summary>
        /// x moves into the third slot and both leading slots are zero: (1, 2, 3, 4) gives (0, 0,
        /// 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 __xw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, 0, x, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xxyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, x, y, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yxyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, x, y, w);
        }

        /// <summary>
        /// The first three components rotate right, so (1, 2, 3, 4) gives (3, 1, 2, 4). This is the
        /// inverse of yzxw.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zxyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, x, y, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wxyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, x, y, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _xyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, x, y, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xyyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, y, y, w);
        }

        /// <summary>
        /// y is broadcast into the first three slots and w is kept, so (1, 2, 3, 4) gives (2, 2, 2,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 yyyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, y, y, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 zyyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, y, y, w);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 wyyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, y, y, w);
        }

        /// <summary>
        /// A zero followed by y twice, with w kept: (1, 2, 3, 4) gives (0, 2, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 _yyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, y, y, w);
        }

        /// <summary>
        /// Only y and z trade places, while x and w stay put, so (1, 2, 3, 4) gives (1, 3, 2, 4).
        /// Applying it twice returns the original vector.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public sbyte4 xzyw {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, z, y, w);
        }
        #endregion
    }
}
