/*
 * Builds rearranged copies of a four-lane ushort vector. Each read-only property reads the x, y, z
 * and w lanes of the current value and returns a new ushort4 whose lanes are taken from them, and
 * an underscore in the name stands for a lane set to 0. Every property here keeps w as the fourth
 * result lane. The letters of a name, read left to right, give the result's x, y, z and w lanes,
 * so for v = (1, 2, 3, 4), v.yxzw yields (2, 1, 3, 4). No property writes to the struct or shares
 * state, so they can be read in any order and any number of times. The attributes keep each
 * property out of System.Text.Json output and out of debugger variable windows.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct ushort4 : IVector<ushort>, IVector, IEquatable<ushort4>, IFormattable, INumericVector
{
	/// <summary>
	/// These four take y as the third lane and zero the second; for v = (1, 2, 3, 4), y_yw gives
	/// (2, 0, 2, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 y_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, y, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 z_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, y, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 w_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, y, w); }
	/// <summary>
	/// Both leading lanes become 0, so only y and w of the source survive; a vector of (5, 6, 7, 8)
	/// yields (0, 0, 6, 8).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 __yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, y, w); }

	/// <summary>
	/// From here each group of five shares its second and third letters and varies only the first
	/// lane through x, y, z, w and then 0. This group copies x into the second lane and z into the
	/// third, so (1, 2, 3, 4).xxzw is (1, 1, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, z, w); }
	/// <summary>
	/// The leading underscore replaces the first lane with 0 and takes the other three as named,
	/// giving (0, 1, 3, 4) for (1, 2, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, z, w); }

	/// <summary>
	/// xyzw lists the lanes in source order, so it yields a new ushort4 with the same four lanes as
	/// the one it is read from; (1, 2, 3, 4) comes back as (1, 2, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, z, w); }
	/// <summary>
	/// With the first lane zeroed, _yzw keeps y, z and w in place, so (1, 2, 3, 4) becomes (0, 2,
	/// 3, 4) and only x is lost.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, z, w); }

	/// <summary>
	/// In this group z fills both the second and third lanes; for (1, 2, 3, 4), yzzw gives (2, 3,
	/// 3, 4) and zzzw gives (3, 3, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, z, w); }

	/// <summary>
	/// Here w fills the second and fourth lanes, so each result holds w at least twice; (1, 2, 3,
	/// 4).zwzw gives (3, 4, 3, 4), which repeats the last two lanes as a pair.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, z, w); }

	/// <summary>
	/// An underscore in the second position zeroes that lane while z stays third; (1, 2, 3, 4).x_zw
	/// is (1, 0, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, z, w); }

	/// <summary>
	/// From here the third lane is w instead of z, so w fills both of the last two lanes; (1, 2, 3,
	/// 4).yxww yields (2, 1, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, w, w); }

	/// <summary>
	/// xyww keeps x and y in place and overwrites z with w, so (1, 2, 3, 4) becomes (1, 2, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, w, w); }

	/// <summary>
	/// z moves into the second lane ahead of the doubled w; for (1, 2, 3, 4), xzww gives (1, 3, 4,
	/// 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, w, w); }

	/// <summary>
	/// The last three lanes all come from w, so these five differ only in their first lane.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, w, w); }
	/// <summary>
	/// wwww copies w into every lane, so (1, 2, 3, 4) becomes (4, 4, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, w, w); }

	/// <summary>
	/// The second lane is zeroed and the last two come from w; (1, 2, 3, 4).z_ww gives (3, 0, 4,
	/// 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, w, w); }
	/// <summary>
	/// __ww keeps only w, twice, after two zero lanes, so (1, 2, 3, 4) becomes (0, 0, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, w, w); }

	/// <summary>
	/// From here the third lane is always 0 and the fourth is w, so the source's z appears only
	/// where a name has it in the first two positions; (1, 2, 3, 4).yx_w gives (2, 1, 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, 0, w); }

	/// <summary>
	/// xy_w keeps x and y in place and clears the third lane, giving (1, 2, 0, 4) for (1, 2, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, 0, w); }

	/// <summary>
	/// z appears here in the second lane while the third is zeroed; (1, 2, 3, 4).xz_w gives (1, 3,
	/// 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, 0, w); }
	/// <summary>
	/// _z_w zeroes the first and third lanes, so (1, 2, 3, 4) yields (0, 3, 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, 0, w); }

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, 0, w); }
	/// <summary>
	/// _w_w alternates zero and w, turning (1, 2, 3, 4) into (0, 4, 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, 0, w); }

	/// <summary>
	/// Two zero lanes sit between the chosen first lane and w; for (1, 2, 3, 4), x__w gives (1, 0,
	/// 0, 4) and y__w gives (2, 0, 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public ushort4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, 0, w); }

}
