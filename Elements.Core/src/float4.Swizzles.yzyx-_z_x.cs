using System;
using System.Buffers.Binary;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    #region float

    /// <summary>
    /// float4 vector with format like GLSL.
    /// </summary>
    public readonly partial struct float4 : IVector<float>, IEquatable<float4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, z, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, z, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, z, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, z, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, w, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 ywyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, w, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, w, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, w, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, w, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, 0.0f, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, 0.0f, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, 0.0f, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 w_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, 0.0f, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, 0.0f, y, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, x, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, x, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, x, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, x, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, x, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, y, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, y, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, y, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, y, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, y, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, z, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, z, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, z, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, z, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, z, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, w, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 ywzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, w, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, w, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, w, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, w, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, 0.0f, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, 0.0f, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, 0.0f, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 w_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, 0.0f, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, 0.0f, z, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, x, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, x, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, x, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, x, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, x, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, y, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, y, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, y, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, y, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, y, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, z, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, z, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, z, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, z, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, z, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, w, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 ywwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, w, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, w, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, w, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, w, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 x_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, 0.0f, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 y_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, 0.0f, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 z_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, 0.0f, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 w_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, 0.0f, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 __wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, 0.0f, w, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, x, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, x, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, x, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, x, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, x, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, y, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, y, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, y, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, y, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, y, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, z, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, z, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, z, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, z, 0.0f, x); } }

        /// <summary>
        /// Swizzle read-only.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0.0f, z, 0.0f, x); } }
    }
    #endregion
}
