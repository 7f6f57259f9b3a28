/*
 * Supplies read-only swizzle properties for short4 that build a new vector from a chosen
 * arrangement of the source components. Each letter in a property name picks the component placed
 * at that position, and each underscore places a zero there instead, so a component can appear
 * several times or not at all. The getters only read x, y, z and w and construct a fresh short4,
 * leaving the original untouched, so they can be chained or called in any order. Every property
 * carries the same attributes, which keep it out of the debugger's member view and out of JSON
 * serialization.
 */
using System;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;

#pragma warning disable IDE1006 // Naming Styles

namespace Elements.Core
{
	/// <summary>A 4D vector of 16-bit signed integers.</summary>
	public readonly partial struct short4 :
		IVector<short>, IEquatable<short4>, IFormattable, INumericVector
	{
		/// <summary>
		/// Example: for (1, 2, 3, 4), xywy reads x=1, y=2, w=4 and y again, giving (1, 2, 4, 2). No
		/// arithmetic is done, so any short value, including -32768, is copied into its new lane as
		/// it is. Hiding the property from the debugger and from JSON keeps these derived values
		/// out of object views and serialized output, where only the real components appear.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, y, w, y); }
		/// <summary>
		/// yywy copies y into the first two lanes as well as the last, so for (1, 2, 3, 4) it
		/// yields (2, 2, 4, 2), and x and z are dropped.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, y, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, y, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, y, w, y); }
		/// <summary>
		/// A leading underscore puts the literal 0 in the first lane instead of reading a
		/// component. For (1, 2, 3, 4), _ywy gives (0, 2, 4, 2) whatever x holds.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, y, w, y); }
		/// <summary>
		/// In the entries from here through _wwy, the first lane cycles x, y, z, w and then 0,
		/// while the second lane moves from z to w. For (1, 2, 3, 4), xzwy gives (1, 3, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, z, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, z, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, z, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, z, w, y); }
		/// <summary>
		/// _zwy zeroes the first lane and keeps z, w and y in order. For (1, 2, 3, 4) it yields (0,
		/// 3, 4, 2), and the result is all zeros only when z, w and y are all zero.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, z, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, w, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, w, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, w, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, w, w, y); }
		/// <summary>
		/// _wwy copies w into both middle lanes after a zero, so (1, 2, 3, 4) becomes (0, 4, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, w, w, y); }
		/// <summary>
		/// An underscore in the second position zeroes that lane, so x_wy on (1, 2, 3, 4) gives (1,
		/// 0, 4, 2). The entries that follow change only the first lane.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, 0, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, 0, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, 0, w, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, 0, w, y); }
		/// <summary>
		/// __wy keeps only w and y and moves them into the last two lanes, so (1, 2, 3, 4) becomes
		/// (0, 0, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, 0, w, y); }
		/// <summary>
		/// From here, the third lane holds the constant 0 and the fourth holds y. The underscore in
		/// the name maps to the third constructor argument, so xx_y on (1, 2, 3, 4) gives (1, 1, 0,
		/// 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, x, 0, y); }
		/// <summary>
		/// _x_y zeroes the first and third lanes and places x second and y fourth, so (1, 2, 3, 4)
		/// becomes (0, 1, 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, x, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, y, 0, y); }
		/// <summary>
		/// _y_y puts y in lanes two and four with zeros between them, so (1, 2, 3, 4) yields (0, 2,
		/// 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, y, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, z, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, z, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, z, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, z, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, z, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, w, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, w, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, w, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, w, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, w, 0, y); }
		/// <summary>
		/// x__y zeroes both middle lanes, leaving x first and y last, so (1, 2, 3, 4) gives (1, 0,
		/// 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, 0, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, 0, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, 0, 0, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, 0, 0, y); }
		/// <summary>
		/// ___y is the only property in this set with three zero lanes. It moves y into the last
		/// lane, so (1, 2, 3, 4) becomes (0, 0, 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, 0, 0, y); }
		/// <summary>
		/// Here the last lane switches from y to z, and x fills the third lane. For (1, 2, 3, 4),
		/// xxxz gives (1, 1, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, x, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, x, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, x, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, x, x, z); }
		/// <summary>
		/// _xxz zeroes the first lane and repeats x before z, so (1, 2, 3, 4) yields (0, 1, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, x, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, y, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, y, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, y, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, y, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, y, x, z); }
		/// <summary>
		/// xzxz repeats the pair x, z twice, so (1, 2, 3, 4) gives (1, 3, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, z, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, z, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, z, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, z, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, z, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, w, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, w, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, w, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, w, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, w, x, z); }
		/// <summary>
		/// x_xz zeroes the second lane between two copies of x, so (1, 2, 3, 4) becomes (1, 0, 1,
		/// 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, 0, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, 0, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, 0, x, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, 0, x, z); }
		/// <summary>
		/// __xz keeps x and z in the upper two lanes and zeroes the lower two, so (1, 2, 3, 4)
		/// gives (0, 0, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, 0, x, z); }
		/// <summary>
		/// From here, the third lane holds y and each result ends in y, z. For (1, 2, 3, 4), xxyz
		/// yields (1, 1, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, x, y, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, x, y, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, x, y, z); }
		/// <summary>
		/// wxyz moves every component one lane to the right and wraps w around to the front, so (1,
		/// 2, 3, 4) becomes (4, 1, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, x, y, z); }
		/// <summary>
		/// _xyz also moves x, y and z up one lane, but it drops w and puts 0 in the first lane, so
		/// (1, 2, 3, 4) becomes (0, 1, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (0, x, y, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (x, y, y, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (y, y, y, z); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (z, y, y, z); }
		/// <summary>
		/// wyyz puts w first and fills both middle lanes with y, so (1, 2, 3, 4) yields (4, 2, 2,
		/// 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore]
		public short4 wyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4 (w, y, y, z); }
	}
}
