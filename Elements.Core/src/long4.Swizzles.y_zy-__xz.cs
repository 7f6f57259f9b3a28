using System;
using Elements.Core;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Runtime.Intrinsics.X86;
using System.Runtime.Intrinsics;
using System.Diagnostics;

namespace Elements.Core
{
    /// <summary>
    /// A structure representing a 4-dimensional vector.
    /// </summary>
    public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable, INumericVector
    {
        #region Swizzle Properties
#pragma warning disable CS1591

        /// <summary>Swizzle y,_,z,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,0,z,y); }
        /// <summary>Swizzle z,_,z,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,0,z,y); }
        /// <summary>Swizzle w,_,z,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,0,z,y); }
        /// <summary>Swizzle _,_,z,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,0,z,y); }
        /// <summary>Swizzle x,x,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,x,w,y); }
        /// <summary>Swizzle y,x,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,x,w,y); }
        /// <summary>Swizzle z,x,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,x,w,y); }
        /// <summary>Swizzle w,x,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,x,w,y); }
        /// <summary>Swizzle _,x,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,x,w,y); }
        /// <summary>Swizzle x,y,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,y,w,y); }
        /// <summary>Swizzle y,y,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,y,w,y); }
        /// <summary>Swizzle z,y,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,y,w,y); }
        /// <summary>Swizzle w,y,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,y,w,y); }
        /// <summary>Swizzle _,y,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,y,w,y); }
        /// <summary>Swizzle x,z,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,z,w,y); }
        /// <summary>Swizzle y,z,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,z,w,y); }
        /// <summary>Swizzle z,z,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,z,w,y); }
        /// <summary>Swizzle w,z,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,z,w,y); }
        /// <summary>Swizzle _,z,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,z,w,y); }
        /// <summary>Swizzle x,w,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,w,w,y); }
        /// <summary>Swizzle y,w,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,w,w,y); }
        /// <summary>Swizzle z,w,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,w,w,y); }
        /// <summary>Swizzle w,w,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,w,w,y); }
        /// <summary>Swizzle _,w,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,w,w,y); }
        /// <summary>Swizzle x,_,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,0,w,y); }
        /// <summary>Swizzle y,_,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,0,w,y); }
        /// <summary>Swizzle z,_,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,0,w,y); }
        /// <summary>Swizzle w,_,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,0,w,y); }
        /// <summary>Swizzle _,_,w,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,0,w,y); }
        /// <summary>Swizzle x,x,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,x,0,y); }
        /// <summary>Swizzle y,x,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,x,0,y); }
        /// <summary>Swizzle z,x,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,x,0,y); }
        /// <summary>Swizzle w,x,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,x,0,y); }
        /// <summary>Swizzle _,x,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,x,0,y); }
        /// <summary>Swizzle x,y,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,y,0,y); }
        /// <summary>Swizzle y,y,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,y,0,y); }
        /// <summary>Swizzle z,y,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,y,0,y); }
        /// <summary>Swizzle w,y,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,y,0,y); }
        /// <summary>Swizzle _,y,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,y,0,y); }
        /// <summary>Swizzle x,z,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,z,0,y); }
        /// <summary>Swizzle y,z,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,z,0,y); }
        /// <summary>Swizzle z,z,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,z,0,y); }
        /// <summary>Swizzle w,z,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,z,0,y); }
        /// <summary>Swizzle _,z,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,z,0,y); }
        /// <summary>Swizzle x,w,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,w,0,y); }
        /// <summary>Swizzle y,w,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,w,0,y); }
        /// <summary>Swizzle z,w,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,w,0,y); }
        /// <summary>Swizzle w,w,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,w,0,y); }
        /// <summary>Swizzle _,w,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,w,0,y); }
        /// <summary>Swizzle x,_,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,0,0,y); }
        /// <summary>Swizzle y,_,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,0,0,y); }
        /// <summary>Swizzle z,_,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,0,0,y); }
        /// <summary>Swizzle w,_,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,0,0,y); }
        /// <summary>Swizzle _,_,_,y</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,0,0,y); }
        /// <summary>Swizzle x,x,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,x,x,z); }
        /// <summary>Swizzle y,x,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,x,x,z); }
        /// <summary>Swizzle z,x,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,x,x,z); }
        /// <summary>Swizzle w,x,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,x,x,z); }
        /// <summary>Swizzle _,x,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,x,x,z); }
        /// <summary>Swizzle x,y,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,y,x,z); }
        /// <summary>Swizzle y,y,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,y,x,z); }
        /// <summary>Swizzle z,y,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,y,x,z); }
        /// <summary>Swizzle w,y,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,y,x,z); }
        /// <summary>Swizzle _,y,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,y,x,z); }
        /// <summary>Swizzle x,z,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,z,x,z); }
        /// <summary>Swizzle y,z,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,z,x,z); }
        /// <summary>Swizzle z,z,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,z,x,z); }
        /// <summary>Swizzle w,z,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,z,x,z); }
        /// <summary>Swizzle _,z,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,z,x,z); }
        /// <summary>Swizzle x,w,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,w,x,z); }
        /// <summary>Swizzle y,w,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,w,x,z); }
        /// <summary>Swizzle z,w,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,w,x,z); }
        /// <summary>Swizzle w,w,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,w,x,z); }
        /// <summary>Swizzle _,w,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,w,x,z); }
        /// <summary>Swizzle x,_,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x,0,x,z); }
        /// <summary>Swizzle y,_,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y,0,x,z); }
        /// <summary>Swizzle z,_,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z,0,x,z); }
        /// <summary>Swizzle w,_,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w,0,x,z); }
        /// <summary>Swizzle _,_,x,z</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][System.Text.Json.Serialization.JsonIgnore]
        public long4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0,0,x,z); }
#pragma warning restore CS1591
        #endregion
    }
}
