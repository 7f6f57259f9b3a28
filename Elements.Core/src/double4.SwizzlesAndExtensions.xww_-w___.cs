using Elements;
using Newtonsoft.Json;
using static System.Math;
using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// A 4-dimensional vector with double-precision floating-point components.
    /// </summary>
    public readonly partial struct double4 : IVector<double>, IEquatable<double4>, IFormattable, INumericVector
    {
        /// <summary> Type of the components. </summary>
        public static readonly Type BASE_TYPE = typeof(double);
        /// <summary> Unit diagonal instance, i.e. <code>double4(0.5)</code> in every component. </summary>
        public static readonly double4 UnitDiagonal = One.Normalized;

        #region Common swizzles
        #region Common 2-long swizzles
        /// <summary> Access property 'xww_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xww_ { [MethodImpl(256)] get { return new double4(x, w, w, (double)(0u)); } }
        /// <summary> Access property 'yww_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yww_ { [MethodImpl(256)] get { return new double4(y, w, w, (double)(0u)); } }
        /// <summary> Access property 'zww_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zww_ { [MethodImpl(256)] get { return new double4(z, w, w, (double)(0u)); } }
        /// <summary> Access property 'www_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 www_ { [MethodImpl(256)] get { return new double4(w, w, w, (double)(0u)); } }
        /// <summary> Access property '_ww_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _ww_ { [MethodImpl(256)] get { return new double4((double)(0u), w, w, (double)(0u)); } }
        /// <summary> Access property 'x_w_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 x_w_ { [MethodImpl(256)] get { return new double4(x, (double)(0u), w, (double)(0u)); } }
        /// <summary> Access property 'y_w_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 y_w_ { [MethodImpl(256)] get { return new double4(y, (double)(0u), w, (double)(0u)); } }
        /// <summary> Access property 'z_w_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 z_w_ { [MethodImpl(256)] get { return new double4(z, (double)(0u), w, (double)(0u)); } }
        /// <summary> Access property 'w_w_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 w_w_ { [MethodImpl(256)] get { return new double4(w, (double)(0u), w, (double)(0u)); } }
        /// <summary> Access property '__w_' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 __w_ { [MethodImpl(256)] get { return new double4((double)(0u), (double)(0u), w, (double)(0u)); } }
        /// <summary> Access property 'xx__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xx__ { [MethodImpl(256)] get { return new double4(x, x, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'yx__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yx__ { [MethodImpl(256)] get { return new double4(y, x, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'zx__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zx__ { [MethodImpl(256)] get { return new double4(z, x, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'wx__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wx__ { [MethodImpl(256)] get { return new double4(w, x, (double)(0u), (double)(0u)); } }
        /// <summary> Access property '_x__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _x__ { [MethodImpl(256)] get { return new double4((double)(0u), x, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'xy__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xy__ { [MethodImpl(256)] get { return new double4(x, y, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'yy__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yy__ { [MethodImpl(256)] get { return new double4(y, y, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'zy__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zy__ { [MethodImpl(256)] get { return new double4(z, y, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'wy__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wy__ { [MethodImpl(256)] get { return new double4(w, y, (double)(0u), (double)(0u)); } }
        /// <summary> Access property '_y__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _y__ { [MethodImpl(256)] get { return new double4((double)(0u), y, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'xz__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xz__ { [MethodImpl(256)] get { return new double4(x, z, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'yz__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yz__ { [MethodImpl(256)] get { return new double4(y, z, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'zz__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zz__ { [MethodImpl(256)] get { return new double4(z, z, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'wz__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 wz__ { [MethodImpl(256)] get { return new double4(w, z, (double)(0u), (double)(0u)); } }
        /// <summary> Access property '_z__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _z__ { [MethodImpl(256)] get { return new double4((double)(0u), z, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'xw__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 xw__ { [MethodImpl(256)] get { return new double4(x, w, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'yw__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 yw__ { [MethodImpl(256)] get { return new double4(y, w, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'zw__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 zw__ { [MethodImpl(256)] get { return new double4(z, w, (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'ww__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 ww__ { [MethodImpl(256)] get { return new double4(w, w, (double)(0u), (double)(0u)); } }
        /// <summary> Access property '_w__' (2-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 _w__ { [MethodImpl(256)] get { return new double4((double)(0u), w, (double)(0u), (double)(0u)); } }
        #endregion
        #region Common 1-long swizzles
        /// <summary> Access property 'x___' (1-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 x___ { [MethodImpl(256)] get { return new double4(x, (double)(0u), (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'y___' (1-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 y___ { [MethodImpl(256)] get { return new double4(y, (double)(0u), (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'z___' (1-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 z___ { [MethodImpl(256)] get { return new double4(z, (double)(0u), (double)(0u), (double)(0u)); } }
        /// <summary> Access property 'w___' (1-long swizzle). </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore]
        public double4 w___ { [MethodImpl(256)] get { return new double4(w, (double)(0u), (double)(0u), (double)(0u)); } }
        #endregion
        #endregion
    }

    #region Extensions
    public static class Double4Extensions
    {
        #region BinaryReader/Writer custom extensions

        /// <summary> Write a double4, in the same order as its components. </summary>
        public static void Write(this System.IO.BinaryWriter bw, in double4 v)
        {
            bw.Write(v.x);
            bw.Write(v.y);
            bw.Write(v.z);
            bw.Write(v.w);
        }

        /// <summary> Read a double4, where components are read in-order. </summary>
        public static double4 Read4D_Double(this System.IO.BinaryReader br)
        {
            return new double4(br.ReadDouble(), br.ReadDouble(), br.ReadDouble(), br.ReadDouble());
        }

        #endregion
    }
    #endregion
}
