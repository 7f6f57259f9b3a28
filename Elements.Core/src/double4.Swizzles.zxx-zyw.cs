/*
 * Builds three-component double3 values from a double4's x, y, z and w by reading the property
 * name letter by letter. The first letter picks the result's first component, the second the
 * middle one and the third the last, and an underscore puts a literal 0.0 in that slot. Each
 * getter only reads the stored components and passes them to the double3 constructor, so nothing
 * is cached or shared and the source vector is left unchanged. The list is grouped by last letter
 * (x, then y, z, w); within a group the middle letter steps through x, y, z, w and underscore,
 * with the first letter stepping fastest. No property has a setter, and every one carries the same
 * attributes that keep it out of debugger views and JSON output.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    public readonly partial struct double4: IVector<double>, IVector, IEquatable<double4>, IFormattable, INumericVector
    {
        #region double3 Swizzles

        /// <summary>
        /// For v = double4(1, 2, 3, 4), zxx puts z in the first slot and x in the other two, giving
        /// (3, 1, 1). DebuggerBrowsable(Never) keeps this computed value out of the debugger's
        /// expansion of a double4. JsonIgnore stops System.Text.Json, which by default writes every
        /// public readable property, from emitting it as an extra member next to the stored
        /// components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, x, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, x, x); } }
        /// <summary>
        /// The leading underscore is not a component but the constant 0.0, so _xx of (1, 2, 3, 4)
        /// is (0, 1, 1). The zero is fixed positive zero, whatever values y, z or w hold, including
        /// NaN.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, x, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, y, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, y, x); } }
        /// <summary>
        /// zyx lists the first three components in reverse and leaves out w, so (1, 2, 3, 4) gives
        /// (3, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, y, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, y, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, y, x); } }
        /// <summary>
        /// A letter may appear more than once: xzx copies x into both outer slots, giving (1, 3, 1)
        /// for (1, 2, 3, 4). Values are copied exactly as stored, so a NaN or infinity in x appears
        /// twice in the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, z, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, z, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, z, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, z, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, z, x); } }
        /// <summary>
        /// w can feed any slot even though the result has only three components; xwx of (1, 2, 3,
        /// 4) is (1, 4, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, w, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, w, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, w, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, w, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, w, x); } }
        /// <summary>
        /// An underscore in the middle zeroes the result's second component: x_x of (1, 2, 3, 4) is
        /// (1, 0, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, 0.0, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, 0.0, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, 0.0, x); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, 0.0, x); } }
        /// <summary>
        /// With two underscores only the last slot carries data, so __x of (1, 2, 3, 4) is (0, 0,
        /// 1) and the getter reads nothing but x.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, 0.0, x); } }
        /// <summary>
        /// This starts the group whose last letter is y. The first two letters cycle in the same
        /// order as in the x group above, so a swizzle's position in the list can be found from its
        /// name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, x, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, x, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, x, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, x, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, x, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, y, y); } }
        /// <summary>
        /// yyy copies y into all three slots, so (1, 2, 3, 4) gives (2, 2, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, y, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, y, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, y, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, y, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, z, y); } }
        /// <summary>
        /// AggressiveInlining asks the JIT to inline this small getter, so reading v.yzy can cost
        /// about as much as writing new double3(v.y, v.z, v.y) at the call site. It is a hint that
        /// the JIT may decline.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, z, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, z, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, z, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, z, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, w, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, w, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, w, y); } }
        /// <summary>
        /// wwy takes w twice and then y, so (1, 2, 3, 4) gives (4, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, w, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, w, y); } }
        /// <summary>
        /// x_y of (1, 2, 3, 4) is (1, 0, 2): x stays first, y moves to the last slot, and the
        /// middle slot is 0.0 rather than any stored component.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, 0.0, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, 0.0, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, 0.0, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, 0.0, y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, 0.0, y); } }
        /// <summary>
        /// This starts the group whose last letter is z. Swizzles here that contain no w or
        /// underscore depend only on x, y and z.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, x, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, x, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, x, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, x, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, x, z); } }
        /// <summary>
        /// xyz keeps the first three components in their order and drops w, so (1, 2, 3, 4) becomes
        /// (1, 2, 3). The getter returns a new value, so changing the result cannot change v.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, y, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, y, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, y, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, y, z); } }
        /// <summary>
        /// _yz of (1, 2, 3, 4) is (0, 2, 3): x is replaced by zero while y and z keep their places.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, y, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, z, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, z, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, z, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, z, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, z, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, w, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, w, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, w, z); } }
        /// <summary>
        /// wwz of (1, 2, 3, 4) is (4, 4, 3), two copies of w followed by z.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, w, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, w, z); } }
        /// <summary>
        /// x_z of (1, 2, 3, 4) is (1, 0, 3), the same as xyz with the middle component set to zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, 0.0, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, 0.0, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, 0.0, z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, 0.0, z); } }
        /// <summary>
        /// __z of (1, 2, 3, 4) is (0, 0, 3); only z is read, and both leading slots are the
        /// constant 0.0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, 0.0, z); } }
        /// <summary>
        /// This starts the group whose last letter is w, so every result in it ends with the
        /// double4's fourth component; xxw of (1, 2, 3, 4) is (1, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, x, w); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, x, w); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, x, w); } }
        /// <summary>
        /// wxw puts w in both outer slots around x, giving (4, 1, 4) for (1, 2, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(w, x, w); } }
        /// <summary>
        /// _xw of (1, 2, 3, 4) is (0, 1, 4): zero first, then x, then w.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 _xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(0.0, x, w); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(x, y, w); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(y, y, w); } }
        /// <summary>
        /// zyw takes z, y, then w, giving (3, 2, 4) for (1, 2, 3, 4). Like every property in this
        /// list it has only a getter, so an assignment such as v.zyw = value does not compile.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double3 zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double3(z, y, w); } }
        #endregion
    }
}
