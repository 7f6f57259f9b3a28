using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Numerics;
using System.Text.Json.Serialization;
namespace Elements.Core;
public readonly partial struct byte4 : System.IEquatable<byte4>, IVector<byte>, IFormattable, INumericVector
{
	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.z, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, z, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.z, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, z, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.z, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, z, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.z, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, z, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.w, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, w, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.w, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, w, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.w, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, w, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.w, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, w, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.w, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, w, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == 0, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, 0, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == 0, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, 0, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == 0, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, 0, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == 0, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, 0, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == 0, byte3.z == this.x).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, 0, x); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.x, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, x, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.x, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, x, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.x, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, x, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.x, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, x, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.x, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, x, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.y, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, y, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.y, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, y, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.y, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, y, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.y, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, y, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.y, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, y, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.z, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, z, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.z, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, z, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.z, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, z, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.z, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, z, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.z, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, z, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.w, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, w, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.w, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, w, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.w, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, w, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.w, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, w, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.w, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, w, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == 0, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, 0, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == 0, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, 0, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == 0, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, 0, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == 0, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, 0, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == 0, byte3.z == this.y).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, 0, y); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.x, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, x, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.x, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, x, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.x, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, x, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.x, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, x, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.x, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, x, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.y, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, y, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.y, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, y, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.y, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, y, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.y, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, y, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.y, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, y, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.z, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, z, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.z, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, z, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.z, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, z, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.z, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, z, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.z, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, z, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.w, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, w, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.w, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, w, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.w, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, w, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.w, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, w, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.w, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, w, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == 0, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, 0, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == 0, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, 0, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == 0, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, 0, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == 0, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, 0, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == 0, byte3.z == this.z).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, 0, z); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.x, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, x, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.x, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, x, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.x, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, x, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.x, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, x, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.x, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, x, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.y, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, y, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.y, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, y, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.y, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, y, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.y, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, y, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.y, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, y, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.x, byte3.y == this.z, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(x, z, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.y, byte3.y == this.z, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(y, z, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.z, byte3.y == this.z, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(z, z, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == this.w, byte3.y == this.z, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(w, z, w); } }

	/// <summary>
	/// Gets a byte3 (where byte3.x == 0, byte3.y == this.z, byte3.z == this.w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public byte3 _zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new byte3(0, z, w); } }
}
