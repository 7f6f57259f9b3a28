#pragma warning disable CS1591 // Missing XML documentation for publicly visible type or member
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Elements.Core
{
public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable, INumericVector
{

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xz_x => new uint4(this.x, this.z, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yz_x => new uint4(this.y, this.z, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zz_x => new uint4(this.z, this.z, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wz_x => new uint4(this.w, this.z, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _z_x => new uint4(0u, this.z, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xw_x => new uint4(this.x, this.w, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yw_x => new uint4(this.y, this.w, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zw_x => new uint4(this.z, this.w, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 ww_x => new uint4(this.w, this.w, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _w_x => new uint4(0u, this.w, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 x__x => new uint4(this.x, 0u, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 y__x => new uint4(this.y, 0u, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 z__x => new uint4(this.z, 0u, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 w__x => new uint4(this.w, 0u, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 ___x => new uint4(0u, 0u, 0u, this.x);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xxxy => new uint4(this.x, this.x, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yxxy => new uint4(this.y, this.x, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zxxy => new uint4(this.z, this.x, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wxxy => new uint4(this.w, this.x, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _xxy => new uint4(0u, this.x, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xyxy => new uint4(this.x, this.y, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yyxy => new uint4(this.y, this.y, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zyxy => new uint4(this.z, this.y, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wyxy => new uint4(this.w, this.y, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _yxy => new uint4(0u, this.y, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xzxy => new uint4(this.x, this.z, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yzxy => new uint4(this.y, this.z, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zzxy => new uint4(this.z, this.z, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wzxy => new uint4(this.w, this.z, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _zxy => new uint4(0u, this.z, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xwxy => new uint4(this.x, this.w, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 ywxy => new uint4(this.y, this.w, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zwxy => new uint4(this.z, this.w, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wwxy => new uint4(this.w, this.w, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _wxy => new uint4(0u, this.w, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 x_xy => new uint4(this.x, 0u, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 y_xy => new uint4(this.y, 0u, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 z_xy => new uint4(this.z, 0u, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 w_xy => new uint4(this.w, 0u, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 __xy => new uint4(0u, 0u, this.x, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xxyy => new uint4(this.x, this.x, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yxyy => new uint4(this.y, this.x, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zxyy => new uint4(this.z, this.x, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wxyy => new uint4(this.w, this.x, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _xyy => new uint4(0u, this.x, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xyyy => new uint4(this.x, this.y, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yyyy => new uint4(this.y, this.y, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zyyy => new uint4(this.z, this.y, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wyyy => new uint4(this.w, this.y, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _yyy => new uint4(0u, this.y, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xzyy => new uint4(this.x, this.z, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yzyy => new uint4(this.y, this.z, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zzyy => new uint4(this.z, this.z, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wzyy => new uint4(this.w, this.z, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _zyy => new uint4(0u, this.z, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xwyy => new uint4(this.x, this.w, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 ywyy => new uint4(this.y, this.w, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zwyy => new uint4(this.z, this.w, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wwyy => new uint4(this.w, this.w, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _wyy => new uint4(0u, this.w, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 x_yy => new uint4(this.x, 0u, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 y_yy => new uint4(this.y, 0u, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 z_yy => new uint4(this.z, 0u, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 w_yy => new uint4(this.w, 0u, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 __yy => new uint4(0u, 0u, this.y, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xxzy => new uint4(this.x, this.x, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yxzy => new uint4(this.y, this.x, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zxzy => new uint4(this.z, this.x, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wxzy => new uint4(this.w, this.x, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _xzy => new uint4(0u, this.x, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xyzy => new uint4(this.x, this.y, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yyzy => new uint4(this.y, this.y, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zyzy => new uint4(this.z, this.y, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 wyzy => new uint4(this.w, this.y, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 _yzy => new uint4(0u, this.y, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 xzzy => new uint4(this.x, this.z, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 yzzy => new uint4(this.y, this.z, this.z, this.y);

	[DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
	public uint4 zzzy => new uint4(this.z, this.z, this.z, this.y);
}
}
