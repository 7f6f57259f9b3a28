/*
 * Provides read-only swizzle properties on ushort4, each of which builds a new ushort4 by copying
 * the current x, y, z and w components into a chosen order. An underscore in a property name puts
 * the literal 0 in that slot. Every property here ends with x, so the source x always lands in the
 * fourth constructor argument. The getters read only the struct's own components, share no state
 * and do no arithmetic. Any component value from 0 to 65535 therefore passes through unchanged,
 * and the properties can be read in any order.
 */
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
    /// <summary>
    /// A 4 dimensional unsigned short vector
    /// </summary>
    public readonly partial struct ushort4 : IVector<ushort>, INumericVector
	{
		/// <summary>
		/// Read the name left to right to get the source of each constructor argument. xwyx passes
		/// (x, w, y, x), so a vector with x=1, y=2, z=3, w=4 yields the arguments (1, 4, 2, 1).
		/// DebuggerBrowsable Never keeps this property and its siblings out of the debugger's
		/// member list. JsonIgnore stops System.Text.Json from writing them, so serialized output
		/// does not include these derived values. AggressiveInlining asks the JIT to inline the
		/// getter at call sites.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, y, x); }

		/// <summary>
		/// A component may appear more than once because each letter is only a read. With y=2, w=4,
		/// x=1 the arguments are (2, 4, 2, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 ywyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, y, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, y, x); }

		/// <summary>
		/// Repeating w in the first two slots gives (4, 4, 2, 1) for the sample values; z is not
		/// read at all.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, y, x); }

		/// <summary>
		/// An underscore slot gets the literal 0 instead of a component. With w=4, y=2, x=1 the
		/// arguments are (0, 4, 2, 1), so the result differs from xwyx only in the first slot.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, y, x); }

		/// <summary>
		/// The zero sits in the second slot here, so the sample values give (1, 0, 2, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, y, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, y, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, y, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 w_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, y, x); }

		/// <summary>
		/// Two underscores zero both leading slots, giving (0, 0, 2, 1) whatever z and w hold.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, y, x); }

		/// <summary>
		/// From here on the third slot takes z. The first letter cycles fastest through x, y, z, w
		/// and _, then the second letter advances, matching the ordering of the y group above. xxzx
		/// with x=1, z=3 passes (1, 1, 3, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, z, x); }

		/// <summary>
		/// Keeps x, y and z in place and copies x into the last slot. The sample (1, 2, 3, 4)
		/// becomes arguments (1, 2, 3, 1), and w is dropped.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, z, x); }

		/// <summary>
		/// Three copies of z followed by x give (3, 3, 3, 1) for z=3, x=1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 ywzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, z, x); }

		/// <summary>
		/// The zero in the second slot splits x from z, so the sample values give (1, 0, 3, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, z, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 w_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, z, x); }

		/// <summary>
		/// Only z and x survive, as (0, 0, 3, 1); changing y or w does not alter the result.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, z, x); }

		/// <summary>
		/// From here on the third slot takes w, in the same letter order as before. xxwx with x=1,
		/// w=4 passes (1, 1, 4, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, w, x); }

		/// <summary>
		/// Alternates w and x, giving (4, 1, 4, 1) for the sample values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, w, x); }

		/// <summary>
		/// The order x, w, w, x reads the same both ways, giving (1, 4, 4, 1) for x=1, w=4.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 ywwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, w, x); }

		/// <summary>
		/// Three copies of w then x give (4, 4, 4, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 x_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 y_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 z_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, w, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 w_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, w, x); }

		/// <summary>
		/// Keeps only w and x in the last two slots, as (0, 0, 4, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 __wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, w, x); }

		/// <summary>
		/// From here on the third slot is the literal 0 rather than a component, in the same letter
		/// order. xx_x with x=1 passes (1, 1, 0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, 0, x); }

		/// <summary>
		/// Zeros fill the first and third slots and x fills the others, so x=1 gives (0, 1, 0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, 0, x); }

		/// <summary>
		/// Only y and x are read, giving (0, 2, 0, 1) for the sample values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 wz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, 0, x); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, 0, x); }

		/// <summary>
		/// With the sample values this passes (1, 4, 0, 1). Because the struct is readonly, reading
		/// this or any sibling never changes the source vector, so a caller can chain swizzles such
		/// as v.xw_x.xwyx without side effects.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public ushort4 xw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, 0, x); }
	}
}
