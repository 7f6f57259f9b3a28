/*
 * Gives ushort4 read-only swizzle properties, each building a new ushort4 from this vector's x, y,
 * z and w. In every property name, each of the four characters picks the component for one output
 * slot in order, and an underscore puts zero in that slot. Nothing is cached or shared between
 * them, so they can be read in any order, and the source vector stays as it was. All of them are
 * hidden from the debugger and from JSON serialization, so they act only as computed views.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

#pragma warning disable 1591

public readonly partial struct ushort4 : IVector<ushort>, IEquatable<ushort4>
{
	/// <summary>
	/// The name reads slot by slot, so for a vector (x=1, y=2, z=3, w=4) this returns (1, 0, 4, 3):
	/// x stays first, the underscore zeroes the second slot, and w and z swap into the last two.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 x_wz
	{
		// AggressiveInlining asks the JIT to inline the getter, so a swizzle read becomes a single
		// constructor call at the call site; removing it only affects speed, not results.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, (ushort)0, w, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 y_wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, (ushort)0, w, z); }
	}
	/// <summary>
	/// Reading z twice is allowed, since a swizzle may repeat a component; with (1, 2, 3, 4) this
	/// gives (3, 0, 4, 3).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 z_wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, (ushort)0, w, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 w_wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, (ushort)0, w, z); }
	}
	/// <summary>
	/// Without JsonIgnore, System.Text.Json would serialize this ushort4-valued property, whose
	/// result has the same swizzle properties again, so output would nest with no end until the
	/// serializer's depth limit stopped it.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 __wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, (ushort)0, w, z); }
	}
	/// <summary>
	/// With (1, 2, 3, 4) this gives (1, 1, 0, 3). The third slot is zero whatever the input, so the
	/// result never keeps w.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xx_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, x, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yx_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, x, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zx_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, x, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wx_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, x, (ushort)0, z); }
	}
	/// <summary>
	/// Two underscores give two zero slots: (1, 2, 3, 4) becomes (0, 1, 0, 3), with x moved to the
	/// second slot.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _x_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, x, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, y, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, y, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, y, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wy_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, y, (ushort)0, z); }
	}
	/// <summary>
	/// Same shape as _x_z, but y fills the second slot: (1, 2, 3, 4) becomes (0, 2, 0, 3).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _y_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, y, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, z, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, z, (ushort)0, z); }
	}
	/// <summary>
	/// Only z reaches the output, in three of the slots: (1, 2, 3, 4) becomes (3, 3, 0, 3).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, z, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wz_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, z, (ushort)0, z); }
	}
	/// <summary>
	/// For (1, 2, 3, 4) this gives (0, 3, 0, 3), alternating zero and z.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _z_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, z, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xw_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, w, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yw_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, w, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zw_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, w, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 ww_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, w, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _w_z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, w, (ushort)0, z); }
	}
	/// <summary>
	/// With (1, 2, 3, 4) this gives (1, 0, 0, 3). Only the first and last slots carry input values.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 x__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, (ushort)0, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 y__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, (ushort)0, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 z__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, (ushort)0, (ushort)0, z); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 w__z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, (ushort)0, (ushort)0, z); }
	}
	/// <summary>
	/// Keeps z alone in the last slot and zeroes the rest, so (1, 2, 3, 4) becomes (0, 0, 0, 3).
	/// Equal results come from any inputs that share z.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 ___z
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, (ushort)0, (ushort)0, z); }
	}
	/// <summary>
	/// No underscore, so every slot copies a component: (1, 2, 3, 4) becomes (1, 1, 1, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, x, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, x, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, x, x, w); }
	}
	/// <summary>
	/// w shows up at both ends: (1, 2, 3, 4) becomes (4, 1, 1, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wxxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, x, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _xxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, x, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, y, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, y, x, w); }
	}
	/// <summary>
	/// Reverses the first three components and leaves w in place: (1, 2, 3, 4) becomes (3, 2, 1,
	/// 4). Reading it twice gives back the original vector.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, y, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wyxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, y, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _yxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, y, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, z, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, z, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, z, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wzxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, z, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _zxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, z, x, w); }
	}
	/// <summary>
	/// Repeats the pair (x, w): (1, 2, 3, 4) becomes (1, 4, 1, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xwxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, w, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 ywxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, w, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zwxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, w, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wwxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, w, x, w); }
	}
	/// <summary>
	/// The leading zero replaces the first slot: (1, 2, 3, 4) becomes (0, 4, 1, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _wxw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, w, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 x_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, (ushort)0, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 y_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, (ushort)0, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 z_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, (ushort)0, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 w_xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, (ushort)0, x, w); }
	}
	/// <summary>
	/// Zeroes the first two slots and keeps x and w at the end, so (1, 2, 3, 4) becomes (0, 0, 1,
	/// 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 __xw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, (ushort)0, x, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xxyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, x, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yxyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, x, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zxyw
	{
		// Rotates the first three components right by one while w stays put: (1, 2, 3, 4) becomes
		// (3, 1, 2, 4).
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, x, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wxyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, x, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _xyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, x, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, y, y, w); }
	}
	/// <summary>
	/// Copies y into three slots: (1, 2, 3, 4) becomes (2, 2, 2, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, y, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, y, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wyyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, y, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _yyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, y, y, w); }
	}
	/// <summary>
	/// Swaps y and z and keeps x and w: (1, 2, 3, 4) becomes (1, 3, 2, 4). Reading it twice gives
	/// back the original vector.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, z, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 yzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, z, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, z, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wzyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, z, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _zyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, z, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 xwyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, w, y, w); }
	}
	/// <summary>
	/// Repeats the pair (y, w): (1, 2, 3, 4) becomes (2, 4, 2, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 ywyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(y, w, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 zwyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(z, w, y, w); }
	}
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 wwyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(w, w, y, w); }
	}
	/// <summary>
	/// With (1, 2, 3, 4) this gives (0, 4, 2, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 _wyw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4((ushort)0, w, y, w); }
	}
	/// <summary>
	/// Keeps x, zeroes the second slot, then copies y and w: (1, 2, 3, 4) becomes (1, 0, 2, 4).
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
	public ushort4 x_yw
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { return new ushort4(x, (ushort)0, y, w); }
	}
}
