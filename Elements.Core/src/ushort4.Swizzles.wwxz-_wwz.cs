/*
 * Adds read-only swizzle properties to ushort4. Each one builds a new vector by passing the
 * receiver's own components x, y, z, w to the four-argument constructor in the order the property
 * name spells them. Every property here puts z in the last slot, and an underscore in the name
 * puts the literal 0 in that slot. The getters only read fields and allocate nothing on the heap.
 * Because the struct is readonly, calling them through an in parameter or a readonly field needs
 * no defensive copy.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct ushort4 : IVector<ushort>
{
	/// <summary>
	/// The two attributes keep these computed views out of the way: DebuggerBrowsable Never stops
	/// the debugger from listing every swizzle when a value is expanded, and JsonIgnore stops
	/// System.Text.Json from writing each one as an extra property, since it otherwise serializes
	/// public getters. For x=1, y=2, z=3, w=4, wwxz passes (4, 4, 1, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wwxz
	{
		// The body is one constructor call, so the inlining hint asks the JIT to replace the
		// property call with that call. It is only a hint, so results never depend on whether the
		// JIT follows it.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, w, x, z);
	}

	/// <summary>
	/// A leading underscore means the first constructor argument is the constant 0, not a
	/// component. With x=1, y=2, z=3, w=4 this passes (0, 4, 1, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _wxz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, w, x, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 x_xz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, 0, x, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 y_xz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, 0, x, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 z_xz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, 0, x, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 w_xz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, 0, x, z);
	}

	/// <summary>
	/// Two underscores zero the first two slots, keeping only x and z: (1, 2, 3, 4) gives (0, 0, 1,
	/// 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 __xz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, 0, x, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, x, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, x, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, x, y, z);
	}

	/// <summary>
	/// This moves w to the front and shifts x, y and z one slot right, so (1, 2, 3, 4) becomes (4,
	/// 1, 2, 3). Applying it again gives (3, 4, 1, 2), and four applications return the starting
	/// order.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, x, y, z);
	}

	/// <summary>
	/// Same shift as wxyz but w is dropped for 0: (1, 2, 3, 4) gives (0, 1, 2, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _xyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, x, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, y, y, z);
	}

	/// <summary>
	/// A letter may repeat, so one component can fill several slots: (1, 2, 3, 4) gives (2, 2, 2,
	/// 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _yyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, z, y, z);
	}

	/// <summary>
	/// The y, z pair appears twice, so (1, 2, 3, 4) gives (2, 3, 2, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, z, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, z, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, z, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _zyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, z, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xwyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 ywyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zwyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wwyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, w, y, z);
	}

	/// <summary>
	/// The first slot is zeroed and w, y, z follow it: (1, 2, 3, 4) gives (0, 4, 2, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _wyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 x_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, 0, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 y_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, 0, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 z_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, 0, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 w_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, 0, y, z);
	}

	/// <summary>
	/// Only y and z survive, in the last two slots: (1, 2, 3, 4) gives (0, 0, 2, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 __yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, 0, y, z);
	}

	/// <summary>
	/// Each of x and z is duplicated side by side: (1, 2, 3, 4) gives (1, 1, 3, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _xzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, x, z, z);
	}

	/// <summary>
	/// x, y and z keep their places and z also overwrites the w slot, so (1, 2, 3, 4) gives (1, 2,
	/// 3, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _yzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, z, z, z);
	}

	/// <summary>
	/// Every slot receives z, which broadcasts that one component: (1, 2, 3, 4) gives (3, 3, 3, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _zzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xwzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 ywzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zwzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, w, z, z);
	}

	/// <summary>
	/// w fills the first two slots and z the last two: (1, 2, 3, 4) gives (4, 4, 3, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wwzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _wzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 x_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, 0, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 y_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, 0, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 z_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, 0, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 w_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, 0, z, z);
	}

	/// <summary>
	/// Only z is kept, in the last two slots, with zeros before it: (1, 2, 3, 4) gives (0, 0, 3,
	/// 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 __zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, 0, z, z);
	}

	/// <summary>
	/// x fills the first two slots, then w and z swap positions: (1, 2, 3, 4) gives (1, 1, 4, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _xwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, x, w, z);
	}

	/// <summary>
	/// Only z and w trade places, so (1, 2, 3, 4) gives (1, 2, 4, 3). Applying it twice restores
	/// the original order.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _ywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, z, w, z);
	}

	/// <summary>
	/// The w, z pair repeats, so (1, 2, 3, 4) gives (4, 3, 4, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _zwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xwwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(x, w, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 ywwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(y, w, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zwwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(z, w, w, z);
	}

	/// <summary>
	/// w fills the first three slots and z stays last: (1, 2, 3, 4) gives (4, 4, 4, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wwwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(w, w, w, z);
	}

	/// <summary>
	/// The zero slot comes first, then w twice, then z: (1, 2, 3, 4) gives (0, 4, 4, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _wwz
	{
		// The constant 0 is a compile-time ushort value, so no cast or range check is needed.
		// Since ushort has no negative values, 0 is also the smallest value a slot can hold.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new ushort4(0, w, w, z);
	}
}
