using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using static System.Math;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Elements.Core
{
    /// <summary>
    /// Represents a vector with four components.
    /// </summary>
    public readonly partial struct double4 : IVector<double>, IVector, IEquatable<double4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Gets the wyzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wyzw => new double4(w, y, z, w);

        /// <summary>
        /// Gets the _yzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _yzw => new double4(0, y, z, w);

        /// <summary>
        /// Gets the xzzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xzzw => new double4(x, z, z, w);

        /// <summary>
        /// Gets the yzzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yzzw => new double4(y, z, z, w);

        /// <summary>
        /// Gets the zzzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zzzw => new double4(z, z, z, w);

        /// <summary>
        /// Gets the wzzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wzzw => new double4(w, z, z, w);

        /// <summary>
        /// Gets the _zzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _zzw => new double4(0, z, z, w);

        /// <summary>
        /// Gets the xwzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xwzw => new double4(x, w, z, w);

        /// <summary>
        /// Gets the ywzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 ywzw => new double4(y, w, z, w);

        /// <summary>
        /// Gets the zwzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zwzw => new double4(z, w, z, w);

        /// <summary>
        /// Gets the wwzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wwzw => new double4(w, w, z, w);

        /// <summary>
        /// Gets the _wzw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _wzw => new double4(0, w, z, w);

        /// <summary>
        /// Gets the x_zw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 x_zw => new double4(x, 0, z, w);

        /// <summary>
        /// Gets the y_zw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 y_zw => new double4(y, 0, z, w);

        /// <summary>
        /// Gets the z_zw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 z_zw => new double4(z, 0, z, w);

        /// <summary>
        /// Gets the w_zw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 w_zw => new double4(w, 0, z, w);

        /// <summary>
        /// Gets the __zw swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 __zw => new double4(0, 0, z, w);

        /// <summary>
        /// Gets the xxww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xxww => new double4(x, x, w, w);

        /// <summary>
        /// Gets the yxww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yxww => new double4(y, x, w, w);

        /// <summary>
        /// Gets the zxww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zxww => new double4(z, x, w, w);

        /// <summary>
        /// Gets the wxww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wxww => new double4(w, x, w, w);

        /// <summary>
        /// Gets the _xww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _xww => new double4(0, x, w, w);

        /// <summary>
        /// Gets the xyww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xyww => new double4(x, y, w, w);

        /// <summary>
        /// Gets the yyww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yyww => new double4(y, y, w, w);

        /// <summary>
        /// Gets the zyww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zyww => new double4(z, y, w, w);

        /// <summary>
        /// Gets the wyww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wyww => new double4(w, y, w, w);

        /// <summary>
        /// Gets the _yww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _yww => new double4(0, y, w, w);

        /// <summary>
        /// Gets the xzww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xzww => new double4(x, z, w, w);

        /// <summary>
        /// Gets the yzww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yzww => new double4(y, z, w, w);

        /// <summary>
        /// Gets the zzww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zzww => new double4(z, z, w, w);

        /// <summary>
        /// Gets the wzww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wzww => new double4(w, z, w, w);

        /// <summary>
        /// Gets the _zww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _zww => new double4(0, z, w, w);

        /// <summary>
        /// Gets the xwww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xwww => new double4(x, w, w, w);

        /// <summary>
        /// Gets the ywww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 ywww => new double4(y, w, w, w);

        /// <summary>
        /// Gets the zwww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zwww => new double4(z, w, w, w);

        /// <summary>
        /// Gets the wwww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wwww => new double4(w, w, w, w);

        /// <summary>
        /// Gets the _www swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _www => new double4(0, w, w, w);

        /// <summary>
        /// Gets the x_ww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 x_ww => new double4(x, 0, w, w);

        /// <summary>
        /// Gets the y_ww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 y_ww => new double4(y, 0, w, w);

        /// <summary>
        /// Gets the z_ww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 z_ww => new double4(z, 0, w, w);

        /// <summary>
        /// Gets the w_ww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 w_ww => new double4(w, 0, w, w);

        /// <summary>
        /// Gets the __ww swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 __ww => new double4(0, 0, w, w);

        /// <summary>
        /// Gets the xx_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xx_w => new double4(x, x, 0, w);

        /// <summary>
        /// Gets the yx_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yx_w => new double4(y, x, 0, w);

        /// <summary>
        /// Gets the zx_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zx_w => new double4(z, x, 0, w);

        /// <summary>
        /// Gets the wx_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wx_w => new double4(w, x, 0, w);

        /// <summary>
        /// Gets the _x_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _x_w => new double4(0, x, 0, w);

        /// <summary>
        /// Gets the xy_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xy_w => new double4(x, y, 0, w);

        /// <summary>
        /// Gets the yy_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yy_w => new double4(y, y, 0, w);

        /// <summary>
        /// Gets the zy_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zy_w => new double4(z, y, 0, w);

        /// <summary>
        /// Gets the wy_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wy_w => new double4(w, y, 0, w);

        /// <summary>
        /// Gets the _y_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _y_w => new double4(0, y, 0, w);

        /// <summary>
        /// Gets the xz_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xz_w => new double4(x, z, 0, w);

        /// <summary>
        /// Gets the yz_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yz_w => new double4(y, z, 0, w);

        /// <summary>
        /// Gets the zz_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zz_w => new double4(z, z, 0, w);

        /// <summary>
        /// Gets the wz_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wz_w => new double4(w, z, 0, w);

        /// <summary>
        /// Gets the _z_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _z_w => new double4(0, z, 0, w);

        /// <summary>
        /// Gets the xw_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xw_w => new double4(x, w, 0, w);

        /// <summary>
        /// Gets the yw_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yw_w => new double4(y, w, 0, w);

        /// <summary>
        /// Gets the zw_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zw_w => new double4(z, w, 0, w);

        /// <summary>
        /// Gets the ww_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 ww_w => new double4(w, w, 0, w);

        /// <summary>
        /// Gets the _w_w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _w_w => new double4(0, w, 0, w);

        /// <summary>
        /// Gets the x__w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 x__w => new double4(x, 0, 0, w);

        /// <summary>
        /// Gets the y__w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 y__w => new double4(y, 0, 0, w);

        /// <summary>
        /// Gets the z__w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 z__w => new double4(z, 0, 0, w);

        /// <summary>
        /// Gets the w__w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 w__w => new double4(w, 0, 0, w);

        /// <summary>
        /// Gets the ___w swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 ___w => new double4(0, 0, 0, w);

        /// <summary>
        /// Gets the xxx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xxx_ => new double4(x, x, x, 0);

        /// <summary>
        /// Gets the yxx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yxx_ => new double4(y, x, x, 0);

        /// <summary>
        /// Gets the zxx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zxx_ => new double4(z, x, x, 0);

        /// <summary>
        /// Gets the wxx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wxx_ => new double4(w, x, x, 0);

        /// <summary>
        /// Gets the _xx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _xx_ => new double4(0, x, x, 0);

        /// <summary>
        /// Gets the xyx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xyx_ => new double4(x, y, x, 0);

        /// <summary>
        /// Gets the yyx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yyx_ => new double4(y, y, x, 0);

        /// <summary>
        /// Gets the zyx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 zyx_ => new double4(z, y, x, 0);

        /// <summary>
        /// Gets the wyx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 wyx_ => new double4(w, y, x, 0);

        /// <summary>
        /// Gets the _yx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 _yx_ => new double4(0, y, x, 0);

        /// <summary>
        /// Gets the xzx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 xzx_ => new double4(x, z, x, 0);

        /// <summary>
        /// Gets the yzx_ swizzle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public double4 yzx_ => new double4(y, z, x, 0);
    }
}
