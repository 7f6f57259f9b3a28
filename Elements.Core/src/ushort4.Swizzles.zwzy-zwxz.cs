/*
 * Getter-only properties on the four-component ushort vector, each building a new ushort4 from the
 * components named by its letters, in that order. An underscore in a name stands for `default`,
 * which for ushort is 0. Every getter only reads components of the readonly struct, so the source
 * vector is never changed, no state is shared and calls can come in any order. Each property
 * carries the same three attributes: hidden from debugger variable views, skipped by
 * System.Text.Json, and marked for aggressive inlining. The names are grouped by their last
 * letter: those ending in y run from zwzy to ___y, and those ending in z from xxxz to zwxz.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Elements.Core;

public readonly partial struct ushort4 : IVector<ushort>, IVector, IEquatable<ushort4>, IFormattable, INumericVector {
	#region Shuffle

	/// <summary>
	/// For (x,y,z,w) = (1,2,3,4) this passes (3,4,3,2) to the four-argument constructor. Without
	/// JsonIgnore, System.Text.Json would write this public getter as one more JSON property, and
	/// DebuggerBrowsable Never keeps dozens of such derived vectors out of the debugger's variable
	/// list.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.w, this.z, this.y); }
	/// <summary>
	/// A letter may appear more than once, so the result need not be a reordering of the source:
	/// (1,2,3,4) gives (4,4,3,2), with w used twice and x dropped.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.w, this.z, this.y); }
	/// <summary>
	/// The leading underscore puts 0 in the first slot instead of reading a component: (1,2,3,4)
	/// gives (0,4,3,2). The name is still a legal C# identifier because identifiers may begin with
	/// an underscore.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.w, this.z, this.y); }
	/// <summary>
	/// An underscore can sit in any slot, not only the first; here the second slot is zeroed, so
	/// (1,2,3,4) gives (1,0,3,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, default, this.z, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, default, this.z, this.y); }
	/// <summary>
	/// z is read twice here, for the first and third slots, with 0 between: (1,2,3,4) gives
	/// (3,0,3,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, default, this.z, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, default, this.z, this.y); }
	/// <summary>
	/// Two underscores zero both leading slots, so only z and y carry data: (1,2,3,4) gives
	/// (0,0,3,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, default, this.z, this.y); }
	/// <summary>
	/// Third slot is now w. Within each group the first letter cycles x, y, z, w, _ before the
	/// second letter advances, which makes a missing name easy to spot. (1,2,3,4) gives (1,1,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.x, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.x, this.w, this.y); }
	/// <summary>
	/// Uses each of x, y, z and w exactly once, so it is a true reordering and the sum of the four
	/// components is unchanged: (1,2,3,4) gives (3,1,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.x, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.x, this.w, this.y); }
	/// <summary>
	/// (1,2,3,4) gives (0,1,4,2); only the first slot is zeroed.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.x, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.y, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.y, this.w, this.y); }
	/// <summary>
	/// y appears in both the second and fourth slots: (1,2,3,4) gives (3,2,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.y, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.y, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.y, this.w, this.y); }
	/// <summary>
	/// Another full reordering with no repeats: (1,2,3,4) gives (1,3,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.z, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.z, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.z, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.z, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.z, this.w, this.y); }
	/// <summary>
	/// Second letter has advanced to w, so w fills both middle slots: (1,2,3,4) gives (1,4,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.w, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.w, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.w, this.w, this.y); }
	/// <summary>
	/// Three copies of w followed by y: (1,2,3,4) gives (4,4,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.w, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.w, this.w, this.y); }
	/// <summary>
	/// Second slot zeroed with w in the third: (1,2,3,4) gives (1,0,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, default, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, default, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, default, this.w, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, default, this.w, this.y); }
	/// <summary>
	/// Closes the group whose third letter is w; only w and y survive: (1,2,3,4) gives (0,0,4,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, default, this.w, this.y); }
	/// <summary>
	/// Starts the group whose third slot is an underscore, so every property from here to ___y puts
	/// 0 in the third position: (1,2,3,4) gives (1,1,0,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.x, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.x, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.x, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.x, default, this.y); }
	/// <summary>
	/// Zeros alternate with x and y: (1,2,3,4) gives (0,1,0,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.x, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.y, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.y, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.y, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.y, default, this.y); }
	/// <summary>
	/// y is copied into the second and fourth slots with zeros between: (1,2,3,4) gives (0,2,0,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.y, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.z, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.z, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.z, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.z, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.z, default, this.y); }
	/// <summary>
	/// (1,2,3,4) gives (1,4,0,2); w moves to the second slot while the third stays 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.w, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.w, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.w, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.w, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.w, default, this.y); }
	/// <summary>
	/// Only the first and last slots are read: (1,2,3,4) gives (1,0,0,2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, default, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, default, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, default, default, this.y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, default, default, this.y); }
	/// <summary>
	/// Keeps only y, moved to the last slot. No arithmetic is done, so any ushort value from 0 to
	/// 65535 comes through unchanged: y = 65535 gives (0,0,0,65535).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, default, default, this.y); }
	/// <summary>
	/// Last letter is now z and the third is x, starting the group of properties ending in z. The
	/// same cycling order applies: (1,2,3,4) gives (1,1,1,3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.x, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.x, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.x, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.x, this.x, this.z); }
	/// <summary>
	/// (1,2,3,4) gives (0,1,1,3); x fills both middle slots.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.x, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.y, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.y, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.y, this.x, this.z); }
	/// <summary>
	/// A full reordering using every component once: (1,2,3,4) gives (4,2,1,3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.y, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.y, this.x, this.z); }
	/// <summary>
	/// Repeats the x,z pair twice: (1,2,3,4) gives (1,3,1,3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.z, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.z, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.z, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.w, this.z, this.x, this.z); }
	/// <summary>
	/// (1,2,3,4) gives (0,3,1,3); z appears in the second and fourth slots.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(default, this.z, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.x, this.w, this.x, this.z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.y, this.w, this.x, this.z); }
	/// <summary>
	/// Last property in this group, with w in the second slot: (1,2,3,4) gives (3,4,1,3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public ushort4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(this.z, this.w, this.x, this.z); }
	#endregion
}
