namespace Elements.Core;

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public readonly partial struct byte4 : IVector<Byte>, IVector, IEquatable<byte4>, IFormattable, INumericVector
{
	/// <summary>
	/// Gets the Byte _wyx component of the vector.
	/// </summary>
#region _wyx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, w, y, x); }
#endregion _wyx

	/// <summary>
	/// Gets the Byte x_yx component of the vector.
	/// </summary>
#region x_yx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, y, x); }
#endregion x_yx

	/// <summary>
	/// Gets the Byte y_yx component of the vector.
	/// </summary>
#region y_yx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, y, x); }
#endregion y_yx

	/// <summary>
	/// Gets the Byte z_yx component of the vector.
	/// </summary>
#region z_yx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, 0, y, x); }
#endregion z_yx

	/// <summary>
	/// Gets the Byte w_yx component of the vector.
	/// </summary>
#region w_yx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 w_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, 0, y, x); }
#endregion w_yx

	/// <summary>
	/// Gets the Byte __yx component of the vector.
	/// </summary>
#region __yx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, y, x); }
#endregion __yx

	/// <summary>
	/// Gets the Byte xxzx component of the vector.
	/// </summary>
#region xxzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, z, x); }
#endregion xxzx

	/// <summary>
	/// Gets the Byte yxzx component of the vector.
	/// </summary>
#region yxzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, z, x); }
#endregion yxzx

	/// <summary>
	/// Gets the Byte zxzx component of the vector.
	/// </summary>
#region zxzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, z, x); }
#endregion zxzx

	/// <summary>
	/// Gets the Byte wxzx component of the vector.
	/// </summary>
#region wxzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, z, x); }
#endregion wxzx

	/// <summary>
	/// Gets the Byte _xzx component of the vector.
	/// </summary>
#region _xzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, z, x); }
#endregion _xzx

	/// <summary>
	/// Gets the Byte xyzx component of the vector.
	/// </summary>
#region xyzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, z, x); }
#endregion xyzx

	/// <summary>
	/// Gets the Byte yyzx component of the vector.
	/// </summary>
#region yyzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, z, x); }
#endregion yyzx

	/// <summary>
	/// Gets the Byte zyzx component of the vector.
	/// </summary>
#region zyzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, z, x); }
#endregion zyzx

	/// <summary>
	/// Gets the Byte wyzx component of the vector.
	/// </summary>
#region wyzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, z, x); }
#endregion wyzx

	/// <summary>
	/// Gets the Byte _yzx component of the vector.
	/// </summary>
#region _yzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, z, x); }
#endregion _yzx

	/// <summary>
	/// Gets the Byte xzzx component of the vector.
	/// </summary>
#region xzzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, z, x); }
#endregion xzzx

	/// <summary>
	/// Gets the Byte yzzx component of the vector.
	/// </summary>
#region yzzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, z, x); }
#endregion yzzx

	/// <summary>
	/// Gets the Byte zzzx component of the vector.
	/// </summary>
#region zzzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, z, x); }
#endregion zzzx

	/// <summary>
	/// Gets the Byte wzzx component of the vector.
	/// </summary>
#region wzzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, z, x); }
#endregion wzzx

	/// <summary>
	/// Gets the Byte _zzx component of the vector.
	/// </summary>
#region _zzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, z, z, x); }
#endregion _zzx

	/// <summary>
	/// Gets the Byte xwzx component of the vector.
	/// </summary>
#region xwzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, z, x); }
#endregion xwzx

	/// <summary>
	/// Gets the Byte ywzx component of the vector.
	/// </summary>
#region ywzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 ywzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, z, x); }
#endregion ywzx

	/// <summary>
	/// Gets the Byte zwzx component of the vector.
	/// </summary>
#region zwzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, z, x); }
#endregion zwzx

	/// <summary>
	/// Gets the Byte wwzx component of the vector.
	/// </summary>
#region wwzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, z, x); }
#endregion wwzx

	/// <summary>
	/// Gets the Byte _wzx component of the vector.
	/// </summary>
#region _wzx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, w, z, x); }
#endregion _wzx

	/// <summary>
	/// Gets the Byte x_zx component of the vector.
	/// </summary>
#region x_zx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, z, x); }
#endregion x_zx

	/// <summary>
	/// Gets the Byte y_zx component of the vector.
	/// </summary>
#region y_zx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, z, x); }
#endregion y_zx

	/// <summary>
	/// Gets the Byte z_zx component of the vector.
	/// </summary>
#region z_zx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, 0, z, x); }
#endregion z_zx

	/// <summary>
	/// Gets the Byte w_zx component of the vector.
	/// </summary>
#region w_zx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 w_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, 0, z, x); }
#endregion w_zx

	/// <summary>
	/// Gets the Byte __zx component of the vector.
	/// </summary>
#region __zx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, z, x); }
#endregion __zx

	/// <summary>
	/// Gets the Byte xxwx component of the vector.
	/// </summary>
#region xxwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, w, x); }
#endregion xxwx

	/// <summary>
	/// Gets the Byte yxwx component of the vector.
	/// </summary>
#region yxwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, w, x); }
#endregion yxwx

	/// <summary>
	/// Gets the Byte zxwx component of the vector.
	/// </summary>
#region zxwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, w, x); }
#endregion zxwx

	/// <summary>
	/// Gets the Byte wxwx component of the vector.
	/// </summary>
#region wxwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, w, x); }
#endregion wxwx

	/// <summary>
	/// Gets the Byte _xwx component of the vector.
	/// </summary>
#region _xwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, w, x); }
#endregion _xwx

	/// <summary>
	/// Gets the Byte xywx component of the vector.
	/// </summary>
#region xywx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, w, x); }
#endregion xywx

	/// <summary>
	/// Gets the Byte yywx component of the vector.
	/// </summary>
#region yywx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, w, x); }
#endregion yywx

	/// <summary>
	/// Gets the Byte zywx component of the vector.
	/// </summary>
#region zywx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, w, x); }
#endregion zywx

	/// <summary>
	/// Gets the Byte wywx component of the vector.
	/// </summary>
#region wywx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, w, x); }
#endregion wywx

	/// <summary>
	/// Gets the Byte _ywx component of the vector.
	/// </summary>
#region _ywx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, w, x); }
#endregion _ywx

	/// <summary>
	/// Gets the Byte xzwx component of the vector.
	/// </summary>
#region xzwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, w, x); }
#endregion xzwx

	/// <summary>
	/// Gets the Byte yzwx component of the vector.
	/// </summary>
#region yzwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, w, x); }
#endregion yzwx

	/// <summary>
	/// Gets the Byte zzwx component of the vector.
	/// </summary>
#region zzwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, w, x); }
#endregion zzwx

	/// <summary>
	/// Gets the Byte wzwx component of the vector.
	/// </summary>
#region wzwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, w, x); }
#endregion wzwx

	/// <summary>
	/// Gets the Byte _zwx component of the vector.
	/// </summary>
#region _zwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, z, w, x); }
#endregion _zwx

	/// <summary>
	/// Gets the Byte xwwx component of the vector.
	/// </summary>
#region xwwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, w, x); }
#endregion xwwx

	/// <summary>
	/// Gets the Byte ywwx component of the vector.
	/// </summary>
#region ywwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 ywwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, w, x); }
#endregion ywwx

	/// <summary>
	/// Gets the Byte zwwx component of the vector.
	/// </summary>
#region zwwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, w, x); }
#endregion zwwx

	/// <summary>
	/// Gets the Byte wwwx component of the vector.
	/// </summary>
#region wwwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, w, x); }
#endregion wwwx

	/// <summary>
	/// Gets the Byte _wwx component of the vector.
	/// </summary>
#region _wwx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, w, w, x); }
#endregion _wwx

	/// <summary>
	/// Gets the Byte x_wx component of the vector.
	/// </summary>
#region x_wx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 x_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, w, x); }
#endregion x_wx

	/// <summary>
	/// Gets the Byte y_wx component of the vector.
	/// </summary>
#region y_wx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 y_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, w, x); }
#endregion y_wx

	/// <summary>
	/// Gets the Byte z_wx component of the vector.
	/// </summary>
#region z_wx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 z_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, 0, w, x); }
#endregion z_wx

	/// <summary>
	/// Gets the Byte w_wx component of the vector.
	/// </summary>
#region w_wx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 w_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, 0, w, x); }
#endregion w_wx

	/// <summary>
	/// Gets the Byte __wx component of the vector.
	/// </summary>
#region __wx
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 __wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, w, x); }
#endregion __wx

	/// <summary>
	/// Gets the Byte xx_x component of the vector.
	/// </summary>
#region xx_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, 0, x); }
#endregion xx_x

	/// <summary>
	/// Gets the Byte yx_x component of the vector.
	/// </summary>
#region yx_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, 0, x); }
#endregion yx_x

	/// <summary>
	/// Gets the Byte zx_x component of the vector.
	/// </summary>
#region zx_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, 0, x); }
#endregion zx_x

	/// <summary>
	/// Gets the Byte wx_x component of the vector.
	/// </summary>
#region wx_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, 0, x); }
#endregion wx_x

	/// <summary>
	/// Gets the Byte _x_x component of the vector.
	/// </summary>
#region _x_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, 0, x); }
#endregion _x_x

	/// <summary>
	/// Gets the Byte xy_x component of the vector.
	/// </summary>
#region xy_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, 0, x); }
#endregion xy_x

	/// <summary>
	/// Gets the Byte yy_x component of the vector.
	/// </summary>
#region yy_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, 0, x); }
#endregion yy_x

	/// <summary>
	/// Gets the Byte zy_x component of the vector.
	/// </summary>
#region zy_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, 0, x); }
#endregion zy_x

	/// <summary>
	/// Gets the Byte wy_x component of the vector.
	/// </summary>
#region wy_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, 0, x); }
#endregion wy_x

	/// <summary>
	/// Gets the Byte _y_x component of the vector.
	/// </summary>
#region _y_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, 0, x); }
#endregion _y_x

	/// <summary>
	/// Gets the Byte xz_x component of the vector.
	/// </summary>
#region xz_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, 0, x); }
#endregion xz_x

	/// <summary>
	/// Gets the Byte yz_x component of the vector.
	/// </summary>
#region yz_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, 0, x); }
#endregion yz_x

	/// <summary>
	/// Gets the Byte zz_x component of the vector.
	/// </summary>
#region zz_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, 0, x); }
#endregion zz_x

	/// <summary>
	/// Gets the Byte wz_x component of the vector.
	/// </summary>
#region wz_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 wz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, 0, x); }
#endregion wz_x

	/// <summary>
	/// Gets the Byte _z_x component of the vector.
	/// </summary>
#region _z_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, z, 0, x); }
#endregion _z_x

	/// <summary>
	/// Gets the Byte xw_x component of the vector.
	/// </summary>
#region xw_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 xw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, 0, x); }
#endregion xw_x

	/// <summary>
	/// Gets the Byte yw_x component of the vector.
	/// </summary>
#region yw_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 yw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, 0, x); }
#endregion yw_x

	/// <summary>
	/// Gets the Byte zw_x component of the vector.
	/// </summary>
#region zw_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 zw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, 0, x); }
#endregion zw_x

	/// <summary>
	/// Gets the Byte ww_x component of the vector.
	/// </summary>
#region ww_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 ww_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, 0, x); }
#endregion ww_x

	/// <summary>
	/// Gets the Byte _w_x component of the vector.
	/// </summary>
#region _w_x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 _w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, w, 0, x); }
#endregion _w_x

	/// <summary>
	/// Gets the Byte x__x component of the vector.
	/// </summary>
#region x__x
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
	public byte4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, 0, x); }
#endregion x__x
}
