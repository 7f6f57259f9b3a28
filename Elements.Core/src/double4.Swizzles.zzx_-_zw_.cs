using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Elements.Core
{
    public readonly partial struct double4 : IVector<double>, IEquatable<double4>, IFormattable, INumericVector
    {
        /// <summary>Swizzle of zzx_, generated from elements zzx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, x, 0); }

        /// <summary>Swizzle of wzx_, generated from elements wzx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, x, 0); }

        /// <summary>Swizzle of _zx_, generated from elements _zx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, z, x, 0); }

        /// <summary>Swizzle of xwx_, generated from elements xwx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, w, x, 0); }

        /// <summary>Swizzle of ywx_, generated from elements ywx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, w, x, 0); }

        /// <summary>Swizzle of zwx_, generated from elements zwx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, w, x, 0); }

        /// <summary>Swizzle of wwx_, generated from elements wwx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, w, x, 0); }

        /// <summary>Swizzle of _wx_, generated from elements _wx_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, w, x, 0); }

        /// <summary>Swizzle of x_x_, generated from elements x_x_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, 0, x, 0); }

        /// <summary>Swizzle of y_x_, generated from elements y_x_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0, x, 0); }

        /// <summary>Swizzle of z_x_, generated from elements z_x_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0, x, 0); }

        /// <summary>Swizzle of w_x_, generated from elements w_x_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0, x, 0); }

        /// <summary>Swizzle of __x_, generated from elements __x_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, 0, x, 0); }

        /// <summary>Swizzle of xxy_, generated from elements xxy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, y, 0); }

        /// <summary>Swizzle of yxy_, generated from elements yxy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, y, 0); }

        /// <summary>Swizzle of zxy_, generated from elements zxy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, y, 0); }

        /// <summary>Swizzle of wxy_, generated from elements wxy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, y, 0); }

        /// <summary>Swizzle of _xy_, generated from elements _xy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, x, y, 0); }

        /// <summary>Swizzle of xyy_, generated from elements xyy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, y, 0); }

        /// <summary>Swizzle of yyy_, generated from elements yyy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, y, 0); }

        /// <summary>Swizzle of zyy_, generated from elements zyy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, y, 0); }

        /// <summary>Swizzle of wyy_, generated from elements wyy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, y, 0); }

        /// <summary>Swizzle of _yy_, generated from elements _yy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, y, y, 0); }

        /// <summary>Swizzle of xzy_, generated from elements xzy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, y, 0); }

        /// <summary>Swizzle of yzy_, generated from elements yzy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, y, 0); }

        /// <summary>Swizzle of zzy_, generated from elements zzy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, y, 0); }

        /// <summary>Swizzle of wzy_, generated from elements wzy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, y, 0); }

        /// <summary>Swizzle of _zy_, generated from elements _zy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, z, y, 0); }

        /// <summary>Swizzle of xwy_, generated from elements xwy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, w, y, 0); }

        /// <summary>Swizzle of ywy_, generated from elements ywy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, w, y, 0); }

        /// <summary>Swizzle of zwy_, generated from elements zwy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, w, y, 0); }

        /// <summary>Swizzle of wwy_, generated from elements wwy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, w, y, 0); }

        /// <summary>Swizzle of _wy_, generated from elements _wy_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, w, y, 0); }

        /// <summary>Swizzle of x_y_, generated from elements x_y_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, 0, y, 0); }

        /// <summary>Swizzle of y_y_, generated from elements y_y_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0, y, 0); }

        /// <summary>Swizzle of z_y_, generated from elements z_y_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0, y, 0); }

        /// <summary>Swizzle of w_y_, generated from elements w_y_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0, y, 0); }

        /// <summary>Swizzle of __y_, generated from elements __y_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, 0, y, 0); }

        /// <summary>Swizzle of xxz_, generated from elements xxz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, z, 0); }

        /// <summary>Swizzle of yxz_, generated from elements yxz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, z, 0); }

        /// <summary>Swizzle of zxz_, generated from elements zxz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, z, 0); }

        /// <summary>Swizzle of wxz_, generated from elements wxz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, z, 0); }

        /// <summary>Swizzle of _xz_, generated from elements _xz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, x, z, 0); }

        /// <summary>Swizzle of xyz_, generated from elements xyz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, z, 0); }

        /// <summary>Swizzle of yyz_, generated from elements yyz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, z, 0); }

        /// <summary>Swizzle of zyz_, generated from elements zyz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, z, 0); }

        /// <summary>Swizzle of wyz_, generated from elements wyz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, z, 0); }

        /// <summary>Swizzle of _yz_, generated from elements _yz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, y, z, 0); }

        /// <summary>Swizzle of xzz_, generated from elements xzz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, z, 0); }

        /// <summary>Swizzle of yzz_, generated from elements yzz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, z, 0); }

        /// <summary>Swizzle of zzz_, generated from elements zzz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, z, 0); }

        /// <summary>Swizzle of wzz_, generated from elements wzz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, z, 0); }

        /// <summary>Swizzle of _zz_, generated from elements _zz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, z, z, 0); }

        /// <summary>Swizzle of xwz_, generated from elements xwz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, w, z, 0); }

        /// <summary>Swizzle of ywz_, generated from elements ywz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, w, z, 0); }

        /// <summary>Swizzle of zwz_, generated from elements zwz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, w, z, 0); }

        /// <summary>Swizzle of wwz_, generated from elements wwz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, w, z, 0); }

        /// <summary>Swizzle of _wz_, generated from elements _wz_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, w, z, 0); }

        /// <summary>Swizzle of x_z_, generated from elements x_z_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, 0, z, 0); }

        /// <summary>Swizzle of y_z_, generated from elements y_z_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, 0, z, 0); }

        /// <summary>Swizzle of z_z_, generated from elements z_z_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, 0, z, 0); }

        /// <summary>Swizzle of w_z_, generated from elements w_z_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, 0, z, 0); }

        /// <summary>Swizzle of __z_, generated from elements __z_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, 0, z, 0); }

        /// <summary>Swizzle of xxw_, generated from elements xxw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, x, w, 0); }

        /// <summary>Swizzle of yxw_, generated from elements yxw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, x, w, 0); }

        /// <summary>Swizzle of zxw_, generated from elements zxw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, x, w, 0); }

        /// <summary>Swizzle of wxw_, generated from elements wxw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, x, w, 0); }

        /// <summary>Swizzle of _xw_, generated from elements _xw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, x, w, 0); }

        /// <summary>Swizzle of xyw_, generated from elements xyw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, y, w, 0); }

        /// <summary>Swizzle of yyw_, generated from elements yyw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, y, w, 0); }

        /// <summary>Swizzle of zyw_, generated from elements zyw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, y, w, 0); }

        /// <summary>Swizzle of wyw_, generated from elements wyw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, y, w, 0); }

        /// <summary>Swizzle of _yw_, generated from elements _yw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, y, w, 0); }

        /// <summary>Swizzle of xzw_, generated from elements xzw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(x, z, w, 0); }

        /// <summary>Swizzle of yzw_, generated from elements yzw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(y, z, w, 0); }

        /// <summary>Swizzle of zzw_, generated from elements zzw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(z, z, w, 0); }

        /// <summary>Swizzle of wzw_, generated from elements wzw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(w, z, w, 0); }

        /// <summary>Swizzle of _zw_, generated from elements _zw_.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0, z, w, 0); }
    }
}
