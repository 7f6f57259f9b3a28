/*
 * Gives ulong4 a set of read-only swizzle properties, each of which builds and returns a new
 * ulong4 from the current vector's components. Every property here fills its four slots in the
 * order its name is spelled: x, y, z or w copies that component, and an underscore puts 0UL in
 * that slot. The getters only read the struct's own x, y, z and w fields. They hold no other
 * state, need no particular order of calls, and never change the vector they are read from, since
 * the struct is readonly and the properties have no setters.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable, INumericVector
	{
		/// <summary>
		/// The three attributes here repeat on every property below. DebuggerBrowsable Never keeps
		/// the property out of the debugger's variable views, JsonIgnore leaves it out of
		/// System.Text.Json serialization so only the real components are written, and
		/// AggressiveInlining asks the JIT to inline the small getter. For v = (1, 2, 3, 4), wywz
		/// copies w, y, w, z and returns (4, 2, 4, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wywz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, y, w, z); } }
		/// <summary>
		/// A leading underscore puts 0UL in the first slot rather than reading a component. For v =
		/// (1, 2, 3, 4) the result is (0, 2, 4, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _ywz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, y, w, z); } }
		/// <summary>
		/// The members are ordered so that the first slot changes fastest, through x, y, z, w and
		/// then zero, before the second slot moves on. That keeps names with the same tail, here
		/// wz, side by side. For v = (1, 2, 3, 4), xzwz gives (1, 3, 4, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xzwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, z, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yzwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, z, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zzwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, z, w, z); } }
		/// <summary>
		/// A component may appear more than once. z fills both the second and fourth slots, so for
		/// v = (1, 2, 3, 4) this returns (4, 3, 4, 3). Only values are copied, so repeating a
		/// component cannot overflow.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wzwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, z, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _zwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, z, w, z); } }
		/// <summary>
		/// Here the second slot moves on to w. w then fills both the second and third slots, and
		/// for v = (1, 2, 3, 4) the result is (1, 4, 4, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xwwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, w, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 ywwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, w, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zwwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, w, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wwwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, w, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _wwz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, w, w, z); } }
		/// <summary>
		/// An underscore in the second position zeroes that slot alone. For v = (1, 2, 3, 4), x_wz
		/// returns (1, 0, 4, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 x_wz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, 0UL, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 y_wz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, 0UL, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 z_wz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, 0UL, w, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 w_wz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, 0UL, w, z); } }
		/// <summary>
		/// Both leading slots are zero, and only w and z carry over into the last two slots. For v
		/// = (1, 2, 3, 4) the result is (0, 0, 4, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 __wz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, 0UL, w, z); } }
		/// <summary>
		/// From this point the third slot is the zero fill and the fourth stays z. The first two
		/// slots go through the same x, y, z, w, zero cycle as before. For v = (1, 2, 3, 4), xx_z
		/// gives (1, 1, 0, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xx_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, x, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yx_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, x, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zx_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, x, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wx_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, x, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _x_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, x, 0UL, z); } }
		/// <summary>
		/// x and y stay in their own slots, the third slot is cleared, and z is copied into the
		/// fourth. For v = (1, 2, 3, 4) the result is (1, 2, 0, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, y, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, y, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, y, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, y, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _y_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, y, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, z, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, z, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, z, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, z, 0UL, z); } }
		/// <summary>
		/// Slots one and three are zero, and z appears in both slots two and four. For v = (1, 2,
		/// 3, 4) the result is (0, 3, 0, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _z_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, z, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xw_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, w, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yw_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, w, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zw_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, w, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 ww_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, w, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _w_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, w, 0UL, z); } }
		/// <summary>
		/// With both middle slots zero, only the outer slots carry values. For v = (1, 2, 3, 4),
		/// x__z returns (1, 0, 0, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 x__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, 0UL, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 y__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, 0UL, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 z__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, 0UL, 0UL, z); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 w__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, 0UL, 0UL, z); } }
		/// <summary>
		/// Three zeros leave z in the last slot as the only copied value. For v = (1, 2, 3, 4) this
		/// returns (0, 0, 0, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 ___z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, 0UL, 0UL, z); } }
		/// <summary>
		/// From here the fourth slot holds w, and the third slot starts the cycle again at x. xxxw
		/// broadcasts x across the first three slots, so for v = (1, 2, 3, 4) it gives (1, 1, 1,
		/// 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, x, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, x, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, x, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, x, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _xxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, x, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, y, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, y, x, w); } }
		/// <summary>
		/// Reverses the order of the first three components and leaves w in place. For v = (1, 2,
		/// 3, 4) the result is (3, 2, 1, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, y, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, y, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _yxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, y, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, z, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, z, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, z, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, z, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _zxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, z, x, w); } }
		/// <summary>
		/// The pair x, w is repeated in both halves. For v = (1, 2, 3, 4) this returns (1, 4, 1,
		/// 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xwxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, w, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 ywxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, w, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zwxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, w, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wwxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, w, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _wxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, w, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 x_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, 0UL, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 y_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, 0UL, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 z_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, 0UL, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 w_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, 0UL, x, w); } }
		/// <summary>
		/// The first two slots are zero, and x and w fill slots three and four. For v = (1, 2, 3,
		/// 4) the result is (0, 0, 1, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 __xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, 0UL, x, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, x, y, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, x, y, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, x, y, w); } }
		/// <summary>
		/// w is read twice, into the first slot and the last, with x and y between them. For v =
		/// (1, 2, 3, 4) the result is (4, 1, 2, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, x, y, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _xyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, x, y, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 xyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(x, y, y, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 yyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(y, y, y, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 zyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(z, y, y, w); } }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 wyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(w, y, y, w); } }
		/// <summary>
		/// The last member in the sequence has a zero first slot, y in both middle slots and w in
		/// the fourth. For v = (1, 2, 3, 4) it returns (0, 2, 2, 4). Any member added after this
		/// one should follow the same first-slot-fastest order.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public ulong4 _yyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get { return new ulong4(0UL, y, y, w); } }
	}
}
