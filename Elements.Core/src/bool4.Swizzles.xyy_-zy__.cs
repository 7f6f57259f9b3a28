#pragma warning disable CS0660, CS0661
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    public readonly partial struct bool4 : IVector<bool>, IEquatable<bool4>, IFormattable
    {
        /// <summary>
        /// xyy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, false); }

        /// <summary>
        /// yyy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, false); }

        /// <summary>
        /// zyy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, false); }

        /// <summary>
        /// wyy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, false); }

        /// <summary>
        /// _yy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, false); }

        /// <summary>
        /// xzy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, false); }

        /// <summary>
        /// yzy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, false); }

        /// <summary>
        /// zzy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, false); }

        /// <summary>
        /// wzy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, false); }

        /// <summary>
        /// _zy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, false); }

        /// <summary>
        /// xwy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, false); }

        /// <summary>
        /// ywy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, false); }

        /// <summary>
        /// zwy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, false); }

        /// <summary>
        /// wwy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, false); }

        /// <summary>
        /// _wy
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, y, false); }

        /// <summary>
        /// x_y
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, false); }

        /// <summary>
        /// y_y
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, false); }

        /// <summary>
        /// z_y
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, false); }

        /// <summary>
        /// w_y
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, y, false); }

        /// <summary>
        /// __y
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, false); }

        /// <summary>
        /// xxz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, false); }

        /// <summary>
        /// yxz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, false); }

        /// <summary>
        /// zxz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, false); }

        /// <summary>
        /// wxz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, z, false); }

        /// <summary>
        /// _xz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, false); }

        /// <summary>
        /// xyz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, false); }

        /// <summary>
        /// yyz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, false); }

        /// <summary>
        /// zyz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, false); }

        /// <summary>
        /// wyz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, z, false); }

        /// <summary>
        /// _yz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, false); }

        /// <summary>
        /// xzz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, false); }

        /// <summary>
        /// yzz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, false); }

        /// <summary>
        /// zzz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, false); }

        /// <summary>
        /// wzz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, z, false); }

        /// <summary>
        /// _zz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, false); }

        /// <summary>
        /// xwz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, z, false); }

        /// <summary>
        /// ywz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, z, false); }

        /// <summary>
        /// zwz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, z, false); }

        /// <summary>
        /// wwz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, z, false); }

        /// <summary>
        /// _wz
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, z, false); }

        /// <summary>
        /// x_z
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, false); }

        /// <summary>
        /// y_z
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, false); }

        /// <summary>
        /// z_z
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, false); }

        /// <summary>
        /// w_z
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, z, false); }

        /// <summary>
        /// __z
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, false); }

        /// <summary>
        /// xxw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, w, false); }

        /// <summary>
        /// yxw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, w, false); }

        /// <summary>
        /// zxw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, w, false); }

        /// <summary>
        /// wxw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, w, false); }

        /// <summary>
        /// _xw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, w, false); }

        /// <summary>
        /// xyw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, w, false); }

        /// <summary>
        /// yyw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, w, false); }

        /// <summary>
        /// zyw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, w, false); }

        /// <summary>
        /// wyw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, w, false); }

        /// <summary>
        /// _yw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, w, false); }

        /// <summary>
        /// xzw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, w, false); }

        /// <summary>
        /// yzw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, w, false); }

        /// <summary>
        /// zzw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, w, false); }

        /// <summary>
        /// wzw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, w, false); }

        /// <summary>
        /// _zw
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, w, false); }

        /// <summary>
        /// xww
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, w, false); }

        /// <summary>
        /// yww
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, w, false); }

        /// <summary>
        /// zww
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, w, false); }

        /// <summary>
        /// www
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 www_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, w, false); }

        /// <summary>
        /// _ww
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, w, false); }

        /// <summary>
        /// x_w
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 x_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, w, false); }

        /// <summary>
        /// y_w
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 y_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, w, false); }

        /// <summary>
        /// z_w
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 z_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, w, false); }

        /// <summary>
        /// w_w
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 w_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, w, false); }

        /// <summary>
        /// __w
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 __w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, w, false); }

        /// <summary>
        /// xx_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, false); }

        /// <summary>
        /// yx_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, false); }

        /// <summary>
        /// zx_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, false); }

        /// <summary>
        /// wx_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 wx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, false, false); }

        /// <summary>
        /// _x_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, false); }

        /// <summary>
        /// xy_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, false); }

        /// <summary>
        /// yy_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, false); }

        /// <summary>
        /// zy_
        /// </summary>        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public bool4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, false); }
    }
}
