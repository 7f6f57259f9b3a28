using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	public readonly partial struct double4 : IVector<double>, System.IEquatable<double4>, INumericVector
	{
		/// <summary>
		/// Swizzle group: y, , z, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0.0, z, y);}
		/// <summary>
		/// Swizzle group: z, , z, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0.0, z, y);}
		/// <summary>
		/// Swizzle group: w, , z, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0.0, z, y);}
		/// <summary>
		/// Swizzle group: , , z, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, z, y);}
		/// <summary>
		/// Swizzle group: x, x, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, w, y);}
		/// <summary>
		/// Swizzle group: y, x, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, w, y);}
		/// <summary>
		/// Swizzle group: z, x, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, w, y);}
		/// <summary>
		/// Swizzle group: w, x, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, w, y);}
		/// <summary>
		/// Swizzle group: , x, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, x, w, y);}
		/// <summary>
		/// Swizzle group: x, y, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, w, y);}
		/// <summary>
		/// Swizzle group: y, y, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, w, y);}
		/// <summary>
		/// Swizzle group: z, y, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, w, y);}
		/// <summary>
		/// Swizzle group: w, y, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, w, y);}
		/// <summary>
		/// Swizzle group: , y, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, y, w, y);}
		/// <summary>
		/// Swizzle group: x, z, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, w, y);}
		/// <summary>
		/// Swizzle group: y, z, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, w, y);}
		/// <summary>
		/// Swizzle group: z, z, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, w, y);}
		/// <summary>
		/// Swizzle group: w, z, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, w, y);}
		/// <summary>
		/// Swizzle group: , z, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, z, w, y);}
		/// <summary>
		/// Swizzle group: x, w, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, w, w, y);}
		/// <summary>
		/// Swizzle group: y, w, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, w, w, y);}
		/// <summary>
		/// Swizzle group: z, w, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, w, w, y);}
		/// <summary>
		/// Swizzle group: w, w, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, w, w, y);}
		/// <summary>
		/// Swizzle group: , w, w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, w, w, y);}
		/// <summary>
		/// Swizzle group: x, , w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, 0.0, w, y);}
		/// <summary>
		/// Swizzle group: y, , w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0.0, w, y);}
		/// <summary>
		/// Swizzle group: z, , w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0.0, w, y);}
		/// <summary>
		/// Swizzle group: w, , w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0.0, w, y);}
		/// <summary>
		/// Swizzle group: , , w, y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, w, y);}
		/// <summary>
		/// Swizzle group: x, x, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, 0.0, y);}
		/// <summary>
		/// Swizzle group: y, x, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, 0.0, y);}
		/// <summary>
		/// Swizzle group: z, x, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, 0.0, y);}
		/// <summary>
		/// Swizzle group: w, x, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, 0.0, y);}
		/// <summary>
		/// Swizzle group: , x, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, x, 0.0, y);}
		/// <summary>
		/// Swizzle group: x, y, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, 0.0, y);}
		/// <summary>
		/// Swizzle group: y, y, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, 0.0, y);}
		/// <summary>
		/// Swizzle group: z, y, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, 0.0, y);}
		/// <summary>
		/// Swizzle group: w, y, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, 0.0, y);}
		/// <summary>
		/// Swizzle group: , y, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, y, 0.0, y);}
		/// <summary>
		/// Swizzle group: x, z, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, 0.0, y);}
		/// <summary>
		/// Swizzle group: y, z, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, 0.0, y);}
		/// <summary>
		/// Swizzle group: z, z, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, 0.0, y);}
		/// <summary>
		/// Swizzle group: w, z, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, 0.0, y);}
		/// <summary>
		/// Swizzle group: , z, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, z, 0.0, y);}
		/// <summary>
		/// Swizzle group: x, w, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, w, 0.0, y);}
		/// <summary>
		/// Swizzle group: y, w, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, w, 0.0, y);}
		/// <summary>
		/// Swizzle group: z, w, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, w, 0.0, y);}
		/// <summary>
		/// Swizzle group: w, w, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, w, 0.0, y);}
		/// <summary>
		/// Swizzle group: , w, , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, w, 0.0, y);}
		/// <summary>
		/// Swizzle group: x, , , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, 0.0, 0.0, y);}
		/// <summary>
		/// Swizzle group: y, , , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0.0, 0.0, y);}
		/// <summary>
		/// Swizzle group: z, , , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0.0, 0.0, y);}
		/// <summary>
		/// Swizzle group: w, , , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0.0, 0.0, y);}
		/// <summary>
		/// Swizzle group: , , , y
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, 0.0, y);}
		/// <summary>
		/// Swizzle group: x, x, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, x, z);}
		/// <summary>
		/// Swizzle group: y, x, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, x, z);}
		/// <summary>
		/// Swizzle group: z, x, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, x, z);}
		/// <summary>
		/// Swizzle group: w, x, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, x, z);}
		/// <summary>
		/// Swizzle group: , x, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, x, x, z);}
		/// <summary>
		/// Swizzle group: x, y, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, x, z);}
		/// <summary>
		/// Swizzle group: y, y, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, x, z);}
		/// <summary>
		/// Swizzle group: z, y, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, x, z);}
		/// <summary>
		/// Swizzle group: w, y, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, x, z);}
		/// <summary>
		/// Swizzle group: , y, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, y, x, z);}
		/// <summary>
		/// Swizzle group: x, z, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, x, z);}
		/// <summary>
		/// Swizzle group: y, z, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, x, z);}
		/// <summary>
		/// Swizzle group: z, z, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, x, z);}
		/// <summary>
		/// Swizzle group: w, z, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, x, z);}
		/// <summary>
		/// Swizzle group: , z, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, z, x, z);}
		/// <summary>
		/// Swizzle group: x, w, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, w, x, z);}
		/// <summary>
		/// Swizzle group: y, w, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, w, x, z);}
		/// <summary>
		/// Swizzle group: z, w, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, w, x, z);}
		/// <summary>
		/// Swizzle group: w, w, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, w, x, z);}
		/// <summary>
		/// Swizzle group: , w, x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, w, x, z);}
		/// <summary>
		/// Swizzle group: x, , x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, 0.0, x, z);}
		/// <summary>
		/// Swizzle group: y, , x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0.0, x, z);}
		/// <summary>
		/// Swizzle group: z, , x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0.0, x, z);}
		/// <summary>
		/// Swizzle group: w, , x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0.0, x, z);}
		/// <summary>
		/// Swizzle group: , , x, z
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, x, z);}
}
}
