/*
 * Provides read-only swizzle properties on byte4. Each one builds a new byte4 by copying chosen
 * components of the receiver into the four slots, and an underscore in the name puts a zero in
 * that slot. Names read left to right as the new x, y, z and w. Each getter reads the current x,
 * y, z and w fields and passes them straight to the byte4 constructor, so the receiver never
 * changes and no state is shared between calls. The properties are grouped by their last two
 * letters: first "_z", then "xw", "yw" and "zw". Within a group the first letter cycles through x,
 * y, z, w and zero before the second letter steps on.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct byte4 : IVector<byte>, IVector, IEquatable<byte4>, IFormattable, INumericVector
{
	#region Swizzle properties

	/// <summary>
	/// For a receiver of (1, 2, 3, 4), _x_z gives (0, 1, 0, 3). DebuggerBrowsable Never hides the
	/// property from debugger variable windows, so expanding a byte4 shows its fields rather than
	/// dozens of computed copies. JsonIgnore keeps System.Text.Json from writing it; without it,
	/// each swizzle would be serialized as another byte4 carrying the same set of properties again.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _x_z
	{
		// AggressiveInlining asks the JIT to inline the getter, so reading a swizzle costs about
		// the same as calling the byte4 constructor directly at the call site. Every getter in
		// this file carries the same hint.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, x, 0, z);
	}
	/// <summary>
	/// Keeps x and y in place, zeroes the third slot and moves z into the fourth, dropping w. With
	/// (1, 2, 3, 4) the result is (1, 2, 0, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, y, 0, z);
	}
	/// <summary>
	/// A component may appear more than once: y is copied into both of the first two slots, giving
	/// (2, 2, 0, 3) for (1, 2, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, y, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, y, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, y, 0, z);
	}
	/// <summary>
	/// The entry with a zero first slot closes each run of first letters x, y, z, w before the
	/// second letter advances. Here the result is (0, 2, 0, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _y_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, y, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, z, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, z, 0, z);
	}
	/// <summary>
	/// z is read into three slots at once: (3, 3, 0, 3) for (1, 2, 3, 4). Since nothing is
	/// computed, no value can overflow and every byte is copied exactly.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, z, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, z, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _z_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, z, 0, z);
	}
	/// <summary>
	/// From here the second slot takes w, so the old fourth component moves forward while z still
	/// fills the last slot. This gives (1, 4, 0, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xw_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, w, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yw_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, w, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zw_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, w, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 ww_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, w, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _w_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, w, 0, z);
	}
	/// <summary>
	/// Two underscores zero both middle slots: (1, 0, 0, 3). The zero is the literal byte value 0,
	/// not a copy of any component, so it stays 0 whatever the receiver holds.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 x__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, 0, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 y__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, 0, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 z__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, 0, 0, z);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 w__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, 0, 0, z);
	}
	/// <summary>
	/// Only z survives, in the fourth slot, so (1, 2, 3, 4) becomes (0, 0, 0, 3). This is the last
	/// of the group ending in a zero third slot and z.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 ___z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, 0, 0, z);
	}
	/// <summary>
	/// The groups from here on keep w in the fourth slot. In this group the third slot is x; later
	/// groups switch it to y and then to z. For (1, 2, 3, 4) this gives (1, 1, 1, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, x, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, x, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, x, x, w);
	}
	/// <summary>
	/// w appears at both ends: (4, 1, 1, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, x, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _xxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, x, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, y, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, y, x, w);
	}
	/// <summary>
	/// Reverses the first three components while keeping w: (3, 2, 1, 4). These properties have
	/// only getters and the struct is readonly, so no swizzle can reorder the receiver in place.
	/// Callers must store the returned value.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, y, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, y, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _yxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, y, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, z, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, z, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, z, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, z, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _zxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, z, x, w);
	}
	/// <summary>
	/// Repeats the x, w pair twice: (1, 4, 1, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xwxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, w, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 ywxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, w, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zwxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, w, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wwxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, w, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _wxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, w, x, w);
	}
	/// <summary>
	/// The zero sits in the second slot, between two copies of x: (1, 0, 1, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 x_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, 0, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 y_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, 0, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 z_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, 0, x, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 w_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, 0, x, w);
	}
	/// <summary>
	/// Both leading slots are zero, so only x and w remain: (0, 0, 1, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 __xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, 0, x, w);
	}
	/// <summary>
	/// The third slot now holds y for this whole group: (1, 1, 2, 4) for (1, 2, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xxyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, x, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yxyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, x, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zxyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, x, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wxyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, x, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _xyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, x, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, y, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, y, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, y, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, y, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _yyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, y, y, w);
	}
	/// <summary>
	/// Swaps y and z while x and w stay where they are: (1, 3, 2, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, z, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, z, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, z, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, z, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _zyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, z, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xwyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, w, y, w);
	}
	/// <summary>
	/// y and w alternate: (2, 4, 2, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 ywyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, w, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zwyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, w, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wwyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, w, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _wyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, w, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 x_yw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, 0, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 y_yw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, 0, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 z_yw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, 0, y, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 w_yw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, 0, y, w);
	}
	/// <summary>
	/// Last entry of the y group, keeping only y and w: (0, 0, 2, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 __yw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, 0, y, w);
	}
	/// <summary>
	/// In the final group the third and fourth slots keep z and w in their own positions, so only
	/// the first two slots vary. For (1, 2, 3, 4) this gives (1, 1, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xxzw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, x, z, w);
	}
	/// <summary>
	/// Swaps x and y and leaves z and w alone: (2, 1, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 yxzw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(y, x, z, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 zxzw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(z, x, z, w);
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 wxzw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(w, x, z, w);
	}
	/// <summary>
	/// Shifts x into the second slot behind a zero, dropping y: (0, 1, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 _xzw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(0, x, z, w);
	}
	/// <summary>
	/// Identity swizzle: copies all four components in their own order, so (1, 2, 3, 4) returns (1,
	/// 2, 3, 4). Because byte4 is a value type, the result is an independent copy rather than a
	/// reference to the receiver.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public byte4 xyzw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new byte4(x, y, z, w);
	}
	#endregion
}
