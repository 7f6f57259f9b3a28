/*
 * Adds read-only swizzle properties to uint4, each building a new vector by filling its four
 * slots, in order, with one of the source components x, y, z or w or the constant 0. A property
 * name spells the result from left to right, and an underscore marks a slot filled with 0, so _wwz
 * on (1, 2, 3, 4) yields (0, 4, 4, 3). The getters only read this and share no state, so they can
 * be called in any order, and because uint4 is a readonly struct, none of them can change the
 * source vector. Every property carries the same attributes: they keep it out of debugger windows
 * and JSON output, and they ask the JIT to inline the getter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;



using System.Diagnostics;

namespace Elements.Core
{
    public readonly partial struct uint4 : IVector<uint>, IEquatable<uint4>, IFormattable, INumericVector
    {
        /// <summary>
        /// DebuggerBrowsable Never keeps this computed property out of debugger variable windows,
        /// and JsonIgnore stops System.Text.Json from writing it when a uint4 is serialized, so the
        /// output holds only the real components. A component may fill several slots, and with (5,
        /// 6, 7, 8) this getter returns (0, 8, 8, 7).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.w, this.w, this.z); }
        /// <summary>
        /// In this group the second slot is always 0 and the tail is w then z, while the first slot
        /// steps through x, y, z, w and then 0; x_wz on (1, 2, 3, 4) gives (1, 0, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 x_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, 0, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 y_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, 0, this.w, this.z); }
        /// <summary>
        /// z fills both the first and the last slot, so (1, 2, 3, 4) maps to (3, 0, 4, 3);
        /// repeating a component is only a second copy of the same value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 z_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, 0, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 w_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, 0, this.w, this.z); }
        /// <summary>
        /// With two zero slots only w and z come from the source, so (9, 8, 7, 6) becomes (0, 0, 6,
        /// 7).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 __wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, this.w, this.z); }
        /// <summary>
        /// From here the third slot is always 0 and the fourth is z. The second slot holds x, then
        /// y, z, w and finally 0 across successive groups of five, and within each group the first
        /// slot runs x, y, z, w, 0; xx_z on (1, 2, 3, 4) gives (1, 1, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.x, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.x, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.x, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.x, 0, this.z); }
        /// <summary>
        /// Only x and z survive, landing in slots two and four, so (1, 2, 3, 4) gives (0, 1, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.x, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.y, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.y, 0, this.z); }
        /// <summary>
        /// Keeps y in place, copies z into both the first and last slots and zeroes the third, so
        /// (1, 2, 3, 4) maps to (3, 2, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.y, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.y, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.y, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.z, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.z, 0, this.z); }
        /// <summary>
        /// z is read three times, so (1, 2, 3, 4) becomes (3, 3, 0, 3); no arithmetic is done, so
        /// even a z of uint.MaxValue is copied unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.z, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.z, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.z, 0, this.z); }
        /// <summary>
        /// The second slot now takes w, so xw_z on (1, 2, 3, 4) gives (1, 4, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.w, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.w, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.w, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 ww_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.w, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.w, 0, this.z); }
        /// <summary>
        /// Slots two and three are both 0 in this group, so x__z on (1, 2, 3, 4) yields (1, 0, 0,
        /// 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, 0, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, 0, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, 0, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 w__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, 0, 0, this.z); }
        /// <summary>
        /// Only z survives, in the last slot, so (1, 2, 3, 4) gives (0, 0, 0, 3), and a source
        /// whose z is 0 produces the zero vector.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, 0, this.z); }
        /// <summary>
        /// No slot is forced to 0 by the tail here: the third slot is x and the fourth is w, while
        /// the first two slots repeat the earlier cycling order; xxxw on (1, 2, 3, 4) gives (1, 1,
        /// 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.y, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.y, this.x, this.w); }
        /// <summary>
        /// Reverses the first three components and keeps w last, so (1, 2, 3, 4) becomes (3, 2, 1,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.y, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.y, this.x, this.w); }
        /// <summary>
        /// The leading 0 pushes y and x into slots two and three, so (1, 2, 3, 4) gives (0, 2, 1,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.y, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.z, this.x, this.w); }
        /// <summary>
        /// Repeats the x, w pair twice, so (1, 2, 3, 4) becomes (1, 4, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.w, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 ywxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.w, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.w, this.x, this.w); }
        /// <summary>
        /// w fills three of the four slots, giving (4, 4, 1, 4) from (1, 2, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.w, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.w, this.x, this.w); }
        /// <summary>
        /// The second slot is 0 again in this group, so x_xw on (1, 2, 3, 4) is (1, 0, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 x_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, 0, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 y_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, 0, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 z_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, 0, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 w_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, 0, this.x, this.w); }
        /// <summary>
        /// Keeps only x and w in the last two slots, so (7, 8, 9, 10) gives (0, 0, 7, 10).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 __xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, this.x, this.w); }
        /// <summary>
        /// The third slot now takes y, with w still last, and the cycling resumes; xxyw on (1, 2,
        /// 3, 4) gives (1, 1, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.x, this.y, this.w); }
        /// <summary>
        /// Rotates the first three components one place right, so (1, 2, 3, 4) becomes (3, 1, 2,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.y, this.y, this.w); }
        /// <summary>
        /// Swaps y and z and leaves x and w in place, turning (1, 2, 3, 4) into (1, 3, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 yzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 xwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.w, this.y, this.w); }
        /// <summary>
        /// Repeats the y, w pair, so (1, 2, 3, 4) becomes (2, 4, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 ywyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.w, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 zwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.w, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 wwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.w, this.y, this.w); }
        /// <summary>
        /// The leading 0 is followed by w, y, w, giving (0, 4, 2, 4) from (1, 2, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 _wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, this.w, this.y, this.w); }
        /// <summary>
        /// Slot two is 0 again, so x_yw on (1, 2, 3, 4) yields (1, 0, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 x_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, 0, this.y, this.w); }
        /// <summary>
        /// The last property in this declaration: y fills the first and third slots around a 0, so
        /// (1, 2, 3, 4) gives (2, 0, 2, 4). Each call returns a new value-type copy, so changing
        /// the result never reaches the source.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint4 y_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, 0, this.y, this.w); }
    }
}
