using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// A structure to store 4 long values (x,y,z,w).
    /// </summary>
    public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable, INumericVector
    {
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 _yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 _zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 _ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 __w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, 0, w); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, x, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 _w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, 0); }
        /// <swizzled2/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long3 w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, 0); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 wxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 wyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 wzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 xwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 ywxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 zwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 wwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 _wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 w_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, x, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 wxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 wyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, y, x); }
        /// <swizzled3/>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore]
        public long4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, y, x); }
    }
}
