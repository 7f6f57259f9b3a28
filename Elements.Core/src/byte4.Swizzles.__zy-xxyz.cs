namespace Elements.Core;

using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

public readonly partial struct byte4: IVector<byte>, IVector, IEquatable<byte4>, IFormattable, INumericVector
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, 0, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, x, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, x, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, x, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, x, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, x, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, y, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, y, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, y, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, y, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, y, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, z, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, z, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, z, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, z, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, z, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, w, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, w, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, w, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, w, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, w, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, 0, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, 0, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, 0, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, 0, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, 0, w, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, x, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, x, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, x, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, x, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, x, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, y, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, y, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, y, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, y, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, y, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, z, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, z, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, z, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, z, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, z, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, w, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, w, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, w, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, w, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, w, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, 0, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, 0, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, 0, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, 0, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, 0, 0, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, x, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, x, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, x, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, x, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, x, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, y, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, y, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, y, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, y, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, y, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, z, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, z, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, z, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, z, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, z, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, w, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, w, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, w, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, w, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, w, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, 0, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(y, 0, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(z, 0, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(w, 0, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(0, 0, x, z);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public byte4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)]get => new byte4(x, x, y, z);}
}
