/*
 * Adds swizzle properties to the four-component signed byte vector. Each one builds a new vector
 * by choosing, for each output lane in order, one of the current components x, y, z or w, or a
 * literal zero, which the property name writes as an underscore. In every property here w stays in
 * the last lane, and the third lane reads y, then z, then w, then zero. The first two lanes step
 * through the combinations, with the first lane changing fastest. The getters only read the four
 * components and construct a fresh value, so they share no state, can be called in any order and
 * leave the source vector as it was.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// A structure encapsulating four <see cref="sbyte"/> values.
    /// </summary>
    public readonly partial struct sbyte4 : IVector<sbyte>, IEquatable<sbyte4>, IFormattable, INumericVector
    {
		/// <summary>
		/// The first lane reads y, the second z, and the third reads y again. A component may fill
		/// several lanes, so with the vector (1, -2, 3, 4) used in these examples the result is
		/// (-2, 3, -2, 4). JsonIgnore keeps every one of these derived properties out of
		/// System.Text.Json reading and writing. DebuggerBrowsable Never hides them from debugger
		/// variable views, which would otherwise list each combination beside the real components.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yzyw
        {
            // AggressiveInlining asks the JIT to inline the getter, so a swizzle can reduce to the
            // constructor call at the call site. It is only a hint and never changes the result.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, z, y, w);
        }

		/// <summary>
		/// z fills both of the first two lanes, so (1, -2, 3, 4) gives (3, 3, -2, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zzyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, z, y, w);
        }

		/// <summary>
		/// w is read into the first and last lanes, giving (4, 3, -2, 4). Components are copied
		/// without arithmetic, so extreme values such as -128 and 127 pass through unchanged and
		/// nothing can overflow.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wzyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, z, y, w);
        }

		/// <summary>
		/// The leading underscore puts a constant zero in the first lane instead of reading a
		/// component, so (1, -2, 3, 4) becomes (0, 3, -2, 4) whatever x holds.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _zyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, z, y, w);
        }

		/// <summary>
		/// The second lane now reads w, and the first lane runs through x, y, z, w and zero again.
		/// Here x leads, giving (1, 4, -2, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xwyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, w, y, w);
        }

		/// <summary>
		/// The pair (y, w) is repeated twice, so (1, -2, 3, 4) gives (-2, 4, -2, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 ywyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, w, y, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zwyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, w, y, w);
        }

		/// <summary>
		/// w appears in three lanes, giving (4, 4, -2, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wwyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, w, y, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _wyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, w, y, w);
        }

		/// <summary>
		/// The underscore in the second lane zeroes that lane, giving (1, 0, -2, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 x_yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, 0, y, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 y_yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, 0, y, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 z_yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, 0, y, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 w_yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, 0, y, w);
        }

		/// <summary>
		/// Both leading lanes are zero, so only y and w survive, as in (0, 0, -2, 4). This is the
		/// last combination that has y in the third lane.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 __yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, 0, y, w);
        }

		/// <summary>
		/// From here on the third lane reads z instead of y, and the first two lanes repeat the
		/// same cycle as before. With x in both leading lanes the result is (1, 1, 3, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xxzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, x, z, w);
        }

		/// <summary>
		/// x and y trade places while z and w stay put, giving (-2, 1, 3, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yxzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, x, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zxzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, x, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wxzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, x, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _xzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, x, z, w);
        }

		/// <summary>
		/// Each component is taken from its own lane, so the result is a new value equal to the
		/// source: (1, -2, 3, 4) stays (1, -2, 3, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xyzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, y, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yyzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, y, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zyzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, y, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wyzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, y, z, w);
        }

		/// <summary>
		/// Zero replaces x in the first lane and the rest stay in place, giving (0, -2, 3, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _yzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, y, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xzzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, z, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yzzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, z, z, w);
        }

		/// <summary>
		/// z is broadcast to the first three lanes, giving (3, 3, 3, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zzzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, z, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wzzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, z, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _zzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, z, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xwzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, w, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 ywzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, w, z, w);
        }

		/// <summary>
		/// The pair (z, w) is repeated, giving (3, 4, 3, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zwzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, w, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wwzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, w, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _wzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, w, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 x_zw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, 0, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 y_zw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, 0, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 z_zw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, 0, z, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 w_zw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, 0, z, w);
        }

		/// <summary>
		/// The first two lanes are zero, leaving only the upper pair, as in (0, 0, 3, 4). This
		/// closes the combinations with z in the third lane.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 __zw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, 0, z, w);
        }

		/// <summary>
		/// From here on the third lane reads w, so every result holds w in at least its last two
		/// lanes. With x twice the result is (1, 1, 4, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xxww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, x, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yxww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, x, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zxww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, x, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wxww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, x, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _xww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, x, w, w);
        }

		/// <summary>
		/// x and y keep their lanes and w overwrites z, giving (1, -2, 4, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xyww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, y, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yyww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, y, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zyww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, y, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wyww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, y, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _yww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, y, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xzww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, z, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yzww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, z, w, w);
        }

		/// <summary>
		/// z is doubled in the lower half and w in the upper half, giving (3, 3, 4, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zzww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, z, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wzww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, z, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _zww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, z, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xwww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, w, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 ywww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, w, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zwww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, w, w, w);
        }

		/// <summary>
		/// w is broadcast to every lane, so (1, -2, 3, 4) gives (4, 4, 4, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wwww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, w, w, w);
        }

		/// <summary>
		/// Zero leads and w fills the other three lanes, giving (0, 4, 4, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _www
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, w, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 x_ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, 0, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 y_ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, 0, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 z_ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, 0, w, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 w_ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, 0, w, w);
        }

		/// <summary>
		/// Zeroes fill the lower half and w fills the upper half, giving (0, 0, 4, 4). This is the
		/// last combination with w in the third lane.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 __ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, 0, w, w);
        }

		/// <summary>
		/// From here on the third lane is a constant zero, so x, y and z can appear only in the
		/// first two lanes. With x twice the result is (1, 1, 0, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xx_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, x, 0, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yx_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, x, 0, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zx_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, x, 0, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wx_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, x, 0, w);
        }

		/// <summary>
		/// Zeroes fill lanes one and three around x and w, giving (0, 1, 0, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _x_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, x, 0, w);
        }

		/// <summary>
		/// Only z is replaced by zero, giving (1, -2, 0, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xy_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, y, 0, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 yy_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(y, y, 0, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 zy_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(z, y, 0, w);
        }

		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 wy_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(w, y, 0, w);
        }

		/// <summary>
		/// The same zero pattern holds y instead of x, giving (0, -2, 0, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 _y_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(0, y, 0, w);
        }

		/// <summary>
		/// z moves into the second lane, the third lane is zeroed and w keeps its place, so (1, -2,
		/// 3, 4) gives (1, 3, 0, 4).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public sbyte4 xz_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new sbyte4(x, z, 0, w);
        }
    }
}
