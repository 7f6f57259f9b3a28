using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Elements.Core;


namespace Elements.Core
{
    /// <summary>
    /// A vector of four longs.
    /// </summary> 
    public readonly partial struct long4 : IVector<long>, INumericVector
    {
        // x_z
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _x_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,x,0,z); }
// xy_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,y,0,z); }
// yy_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,y,0,z); }
// zy_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,y,0,z); }
// wy_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,y,0,z); }
// _y_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _y_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,y,0,z); }
// xz_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,z,0,z); }
// yz_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,z,0,z); }
// zz_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,z,0,z); }
// wz_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,z,0,z); }
// _z_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _z_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,z,0,z); }
// xw_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xw_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,w,0,z); }
// yw_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yw_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,w,0,z); }
// zw_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zw_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,w,0,z); }
// ww_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ww_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,w,0,z); }
// _w_z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _w_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,w,0,z); }
// x__z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,0,0,z); }
// y__z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,0,0,z); }
// z__z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,0,0,z); }
// w__z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,0,0,z); }
// ___z
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ___z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,0,0,z); }
// xxxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,x,x,w); }
// yxxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,x,x,w); }
// zxxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,x,x,w); }
// wxxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,x,x,w); }
// _xxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,x,x,w); }
// xyxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,y,x,w); }
// yyxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,y,x,w); }
// zyxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,y,x,w); }
// wyxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wyxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,y,x,w); }
// _yxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _yxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,y,x,w); }
// xzxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,z,x,w); }
// yzxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,z,x,w); }
// zzxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,z,x,w); }
// wzxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wzxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,z,x,w); }
// _zxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _zxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,z,x,w); }
// xwxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xwxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,w,x,w); }
// ywxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ywxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,w,x,w); }
// zwxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zwxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,w,x,w); }
// wwxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wwxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,w,x,w); }
// _wxw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _wxw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,w,x,w); }
// x_xw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,0,x,w); }
// y_xw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,0,x,w); }
// z_xw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,0,x,w); }
// w_xw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w_xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,0,x,w); }
// __xw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 __xw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,0,x,w); }
// xxyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,x,y,w); }
// yxyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,x,y,w); }
// zxyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,x,y,w); }
// wxyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,x,y,w); }
// _xyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,x,y,w); }
// xyyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,y,y,w); }
// yyyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,y,y,w); }
// zyyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,y,y,w); }
// wyyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wyyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,y,y,w); }
// _yyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _yyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,y,y,w); }
// xzyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xzyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,z,y,w); }
// yzyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yzyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,z,y,w); }
// zzyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zzyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,z,y,w); }
// wzyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wzyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,z,y,w); }
// _zyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _zyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,z,y,w); }
// xwyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xwyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,w,y,w); }
// ywyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ywyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,w,y,w); }
// zwyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zwyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,w,y,w); }
// wwyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wwyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,w,y,w); }
// _wyw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _wyw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,w,y,w); }
// x_yw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x_yw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,0,y,w); }
// y_yw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y_yw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,0,y,w); }
// z_yw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z_yw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,0,y,w); }
// w_yw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w_yw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,0,y,w); }
// __yw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 __yw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,0,y,w); }
// xxzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,x,z,w); }
// yxzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,x,z,w); }
// zxzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,x,z,w); }
// wxzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(w,x,z,w); }
// _xzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(0,x,z,w); }
// xyzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(x,y,z,w); }
// yyzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(y,y,z,w); }
// zyzw
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new long4(z,y,z,w); }
    }
}
