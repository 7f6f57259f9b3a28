using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

#pragma warning disable CA2225
#pragma warning disable CA1043
#pragma warning disable CA1024
#pragma warning disable CA1028
#pragma warning disable CA1051
#pragma warning disable CS0660
#pragma warning disable CS0661
#pragma warning disable CA1036
#pragma warning disable CA1008
#pragma warning disable CA1708
public readonly partial struct ushort4 : IVector<ushort>, IEquatable<ushort4>, IFormattable, INumericVector
{
	/// <summary>
	/// Swizzle <c>y_z_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 y_z_
	{
		// Letters pick source parts in output order x, y, z, w and an underscore writes zero, so
		// for (1, 2, 3, 4) this yields (2, 0, 3, 0). Each getter builds a new value, since the
		// struct is readonly and the receiver is never changed.
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, z, 0);
	}
	
	/// <summary>
	/// Swizzle <c>z_z_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 z_z_
	{
		// A letter may repeat, so for (1, 2, 3, 4) this yields (3, 0, 3, 0); the third source part
		// lands in the first and third slots.
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, z, 0);
	}
	
	/// <summary>
	/// Swizzle <c>w_z_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 w_z_
	{
		// Source order is not kept: for (1, 2, 3, 4) the fourth part moves to the front, giving
		// (4, 0, 3, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, z, 0);
	}
	
	/// <summary>
	/// Swizzle <c>__z_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 __z_
	{
		// With one letter left, only the third part survives in its own slot; for (1, 2, 3, 4)
		// this gives (0, 0, 3, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, z, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xxw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xxw_
	{
		// The fourth output slot is always zero in this group, so the source w appears only where
		// a letter names it; (1, 2, 3, 4) gives (1, 1, 4, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yxw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yxw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zxw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zxw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>wxw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wxw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_xw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _xw_
	{
		// A leading underscore clears the first slot even though the source x is read for the
		// second; (1, 2, 3, 4) gives (0, 1, 4, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xyw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xyw_
	{
		// This keeps x and y in place and moves w down one slot, so (1, 2, 3, 4) gives (1, 2, 4,
		// 0); the source z is dropped.
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yyw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yyw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zyw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zyw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>wyw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wyw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_yw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _yw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xzw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xzw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yzw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yzw_
	{
		// Each part moves one slot towards the front and zero fills the end, so (1, 2, 3, 4) gives
		// (2, 3, 4, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zzw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zzw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>wzw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wzw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_zw_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _zw_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xww_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xww_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yww_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yww_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zww_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zww_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>www_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 www_
	{
		// Three copies of the fourth part and a zero; (1, 2, 3, 4) gives (4, 4, 4, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_ww_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _ww_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>x_w_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 x_w_
	{
		// Underscores between letters clear the second and fourth slots; (1, 2, 3, 4) gives (1, 0,
		// 4, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>y_w_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 y_w_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>z_w_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 z_w_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>w_w_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 w_w_
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>__w_</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 __w_
	{
		// Only the fourth part is kept, placed in the third slot, so (1, 2, 3, 4) gives (0, 0, 4,
		// 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, 0, w, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xx__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xx__
	{
		// From here on the last two slots are always zero, so at most two source parts carry
		// through; (1, 2, 3, 4) gives (1, 1, 0, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, x, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yx__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yx__
	{
		// Swaps the first two parts and clears the rest: (1, 2, 3, 4) gives (2, 1, 0, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, x, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zx__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zx__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, x, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>wx__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wx__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, x, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_x__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _x__
	{
		// The first slot is zero and x sits second; (1, 2, 3, 4) gives (0, 1, 0, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, x, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xy__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xy__
	{
		// Keeps the first two parts where they are and zeros z and w; (1, 2, 3, 4) gives (1, 2, 0,
		// 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, y, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yy__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yy__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, y, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zy__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zy__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, y, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>wy__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wy__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, y, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_y__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _y__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, y, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xz__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xz__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, z, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yz__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yz__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, z, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zz__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zz__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, z, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>wz__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 wz__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, z, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_z__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _z__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, z, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>xw__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 xw__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, w, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>yw__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 yw__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, w, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>zw__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 zw__
	{
		// Moves the last two parts to the front, so (1, 2, 3, 4) gives (3, 4, 0, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, w, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>ww__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 ww__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, w, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>_w__</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 _w__
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(0, w, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>x___</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 x___
	{
		// Single-letter forms keep one part in the first slot and zero the other three; (1, 2, 3,
		// 4) gives (1, 0, 0, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(x, 0, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>y___</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 y___
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(y, 0, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>z___</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 z___
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(z, 0, 0, 0);
	}
	
	/// <summary>
	/// Swizzle <c>w___</c> ushort4 property.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public ushort4 w___
	{
		// Moves the fourth part to the front alone: (1, 2, 3, 4) gives (4, 0, 0, 0).
		[MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(w, 0, 0, 0);
	}
	
	/// <summary>
	/// Names the part type as ushort, so each part ranges from 0 to 65535 and takes two bytes.
	/// </summary>
	public static readonly Type BASE_TYPE = typeof(ushort);
}
#pragma warning restore CA2225
#pragma warning restore CA1043
#pragma warning restore CA1024
#pragma warning restore CA1028
#pragma warning restore CA1051
#pragma warning restore CS0660
#pragma warning restore CS0661
#pragma warning restore CA1036
#pragma warning restore CA1008
#pragma warning restore CA1708
