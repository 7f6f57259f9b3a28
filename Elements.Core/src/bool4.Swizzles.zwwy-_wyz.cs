using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
#if NET
using System.Runtime.Intrinsics;
#endif
using System.Text.Json.Serialization;
using Elements.Data;
using static System.MathF;

namespace Elements.Core;

/// <summary>
/// A 4-element vector where each element a boolean value.
/// </summary>
public readonly partial struct bool4 : IVector<bool>
{
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, w, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, y); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ywyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, z); }
	/// <inheritdoc/>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, y, z); }
}
