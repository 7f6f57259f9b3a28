using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
  public readonly partial struct long4 : IVector<long>, IEquatable<long4>, IFormattable, INumericVector
  {
	/// <summary>
	/// yxx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, x); }

	/// <summary>
	/// zxx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, x); }

	/// <summary>
	/// wxx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, x); }

	/// <summary>
	/// 0xx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, x); }

	/// <summary>
	/// xyx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, x); }

	/// <summary>
	/// yyx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, x); }

	/// <summary>
	/// zyx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, x); }

	/// <summary>
	/// wyx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, x); }

	/// <summary>
	/// 0yx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, x); }

	/// <summary>
	/// xzx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, x); }

	/// <summary>
	/// yzx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, x); }

	/// <summary>
	/// zzx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, x); }

	/// <summary>
	/// wzx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, x); }

	/// <summary>
	/// 0zx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, x); }

	/// <summary>
	/// xwx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, x); }

	/// <summary>
	/// ywx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, x); }

	/// <summary>
	/// zwx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, x); }

	/// <summary>
	/// wwx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, x); }

	/// <summary>
	/// 0wx
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, x); }

	/// <summary>
	/// x0x
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, x); }

	/// <summary>
	/// y0x
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, x); }

	/// <summary>
	/// z0x
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, x); }

	/// <summary>
	/// w0x
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, x); }

	/// <summary>
	/// 00x
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, 0, x); }

	/// <summary>
	/// xxy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, x, y); }

	/// <summary>
	/// yxy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, y); }

	/// <summary>
	/// zxy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, y); }

	/// <summary>
	/// wxy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, y); }

	/// <summary>
	/// 0xy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, y); }

	/// <summary>
	/// xyy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, y); }

	/// <summary>
	/// yyy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, y); }

	/// <summary>
	/// zyy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, y); }

	/// <summary>
	/// wyy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, y); }

	/// <summary>
	/// 0yy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, y); }

	/// <summary>
	/// xzy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, y); }

	/// <summary>
	/// yzy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, y); }

	/// <summary>
	/// zzy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, y); }

	/// <summary>
	/// wzy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, y); }

	/// <summary>
	/// 0zy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, y); }

	/// <summary>
	/// xwy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, y); }

	/// <summary>
	/// ywy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, y); }

	/// <summary>
	/// zwy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, y); }

	/// <summary>
	/// wwy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, y); }

	/// <summary>
	/// 0wy
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, y); }

	/// <summary>
	/// x0y
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, y); }

	/// <summary>
	/// y0y
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, y); }

	/// <summary>
	/// z0y
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, y); }

	/// <summary>
	/// w0y
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, y); }

	/// <summary>
	/// 00y
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, 0, y); }

	/// <summary>
	/// xxz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, x, z); }

	/// <summary>
	/// yxz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, z); }

	/// <summary>
	/// zxz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, z); }

	/// <summary>
	/// wxz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, z); }

	/// <summary>
	/// 0xz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, z); }

	/// <summary>
	/// xyz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, z); }

	/// <summary>
	/// yyz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, z); }

	/// <summary>
	/// zyz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, z); }

	/// <summary>
	/// wyz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, z); }

	/// <summary>
	/// 0yz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, z); }

	/// <summary>
	/// xzz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, z); }

	/// <summary>
	/// yzz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, z); }

	/// <summary>
	/// zzz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, z); }

	/// <summary>
	/// wzz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, z); }

	/// <summary>
	/// 0zz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, z); }

	/// <summary>
	/// xwz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, z); }

	/// <summary>
	/// ywz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, z); }

	/// <summary>
	/// zwz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, z); }

	/// <summary>
	/// wwz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, z); }

	/// <summary>
	/// 0wz
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, z); }

	/// <summary>
	/// x0z
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, z); }

	/// <summary>
	/// y0z
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, z); }

	/// <summary>
	/// z0z
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, z); }

	/// <summary>
	/// w0z
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, z); }

	/// <summary>
	/// 00z
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, 0, z); }

	/// <summary>
	/// xxw
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, x, w); }

	/// <summary>
	/// yxw
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, w); }

	/// <summary>
	/// zxw
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, w); }

	/// <summary>
	/// wxw
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, w); }

	/// <summary>
	/// 0xw
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 _xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, w); }

	/// <summary>
	/// xyw
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, w); }

	/// <summary>
	/// yyw
	/// </summary>
	[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long3 yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, w); }
  }
}
