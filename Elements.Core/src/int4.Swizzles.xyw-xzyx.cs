/*
 * Builds reordered, repeated or zero-padded copies of an int4 as new int3 and int4 values through
 * read-only properties, a pattern usually called swizzling. Each property name is read left to
 * right. A letter picks which of x, y, z or w is passed to the constructor in that slot, and an
 * underscore passes the literal 0. The getters only read fields and construct a fresh value, so
 * the source struct is never changed and the properties can be read in any order. Every member
 * carries the same three attributes, which keep it out of debugger views and JSON output and ask
 * the JIT to inline it.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// A four component signed integer vector.
    /// </summary>
    public readonly partial struct int4 : IVector<int>, System.IEquatable<int4>, IFormattable, INumericVector
    {
        #region Write Swizzles

        /// <summary>
        /// Hides the property from debugger variable windows. Without this, every one of the many
        /// computed swizzles would be listed and evaluated each time an int4 is inspected.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 xyw
        {
            // AggressiveInlining asks the JIT to inline the getter, so a swizzle can reduce to a
            // plain constructor call at the call site. It is a hint, not a guarantee.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, y, w); }
        }
        /// <summary>
        /// A letter may repeat. With sample values x=1, y=2, z=3, w=4, yyw passes y twice and gives
        /// the arguments (2, 2, 4).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 yyw
        {
            // Each read builds a new int3 value. Changing the result has no effect on this int4,
            // which is a readonly struct.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, y, w); }
        }
        /// <summary>
        /// JsonIgnore drops the property from System.Text.Json output. Without it, the serializer
        /// would write every public getter, and the int4-typed swizzles further down would nest
        /// int4 inside int4 until the depth limit is reached.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 zyw
        {
            // The arguments follow the name's order, not the field order, so zyw gives (3, 2, 4)
            // for the sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, y, w); }
        }
        /// <summary>
        /// In this group, w stays in the third slot and only the first two letters vary. Here w
        /// also takes the first slot, giving (4, 2, 4).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 wyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, y, w); }
        }
        /// <summary>
        /// The leading underscore makes the first argument the literal 0 instead of a field, so the
        /// sample gives (0, 2, 4).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 _yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, y, w); }
        }
        /// <summary>
        /// The first letter cycles through x, y, z, w and _ before the second letter advances. This
        /// z-second group therefore follows the y-second group just above.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 xzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, z, w); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 yzw
        {
            // Drops x and keeps the other three fields in their order, giving (2, 3, 4) for the
            // sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, z, w); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 zzw
        {
            // Duplicates z ahead of w, giving (3, 3, 4).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, z, w); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 wzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, z, w); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 _zw
        {
            // Same pattern as _yw, with z in the middle: (0, 3, 4).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, z, w); }
        }
        /// <summary>
        /// Two trailing w letters copy the same field twice. No arithmetic is done, so any value,
        /// including int.MinValue or int.MaxValue, is copied unchanged and nothing can overflow.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 xww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, w, w); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 yww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, w, w); }
        }
        /// <summary>
        /// Gives (3, 4, 4) for the sample values.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 zww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, w, w); }
        }
        /// <summary>
        /// Broadcasts w into all three slots, giving (4, 4, 4).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 www
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, w, w); }
        }
        /// <summary>
        /// Zero first, then w twice: (0, 4, 4).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 _ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, w, w); }
        }
        /// <summary>
        /// An underscore in the middle position zeroes only the middle argument. x_w gives (1, 0,
        /// 4) for the sample.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 x_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, 0, w); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 y_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, 0, w); }
        }
        /// <summary>
        /// Gives (3, 0, 4) for the sample values.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 z_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, 0, w); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 w_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, 0, w); }
        }
        /// <summary>
        /// Only w is read. Both leading slots are the literal 0, so the sample gives (0, 0, 4).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 __w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, 0, w); }
        }
        /// <summary>
        /// From here on, the third argument is the literal 0 instead of w, while the first two
        /// letters cycle as before. xx_ gives (1, 1, 0).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 xx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, x, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 yx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, x, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 zx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, x, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 wx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, x, 0); }
        }
        /// <summary>
        /// Zero in both outer slots moves x into the middle, giving (0, 1, 0).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 _x_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, x, 0); }
        }
        /// <summary>
        /// Keeps the first two fields in place and zeroes the third, giving (1, 2, 0) for the
        /// sample.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 xy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, y, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 yy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, y, 0); }
        }
        /// <summary>
        /// Swaps the order of y and z and zeroes the third slot: (3, 2, 0).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 zy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, y, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 wy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, y, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 _y_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, y, 0); }
        }
        /// <summary>
        /// Gives (1, 3, 0) for the sample values.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 xz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, z, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 yz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, z, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 zz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, z, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 wz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, z, 0); }
        }
        /// <summary>
        /// Gives (0, 3, 0): only z is read.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 _z_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, z, 0); }
        }
        /// <summary>
        /// Gives (1, 4, 0) for the sample values.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 xw_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, w, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 yw_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, w, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 zw_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, w, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 ww_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, w, 0); }
        }
        /// <summary>
        /// Zero in both outer slots, with w in the middle: (0, 4, 0).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 _w_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(0, w, 0); }
        }
        /// <summary>
        /// Names with two trailing underscores read a single field into the first slot and zero the
        /// rest. x__ gives (1, 0, 0).
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 x__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(x, 0, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 y__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(y, 0, 0); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 z__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(z, 0, 0); }
        }
        /// <summary>
        /// Gives (4, 0, 0) for the sample values.
        /// </summary>
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int3 w__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int3(w, 0, 0); }
        }
        //4
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 xxxx
        {
            // Four-letter names return an int4 and pass four arguments. They follow the same
            // ordering, with the first letter varying fastest, then the second, then the third.
            // xxxx broadcasts x, giving (1, 1, 1, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, x, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 yxxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(y, x, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 zxxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(z, x, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 wxxx
        {
            // Gives (4, 1, 1, 1) for the sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(w, x, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 _xxx
        {
            // The leading underscore zeroes only the first argument, giving (0, 1, 1, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(0, x, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 xyxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, y, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 yyxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(y, y, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 zyxx
        {
            // Reverses the first three sample values into (3, 2, 1, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(z, y, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 wyxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(w, y, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 _yxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(0, y, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 xzxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, z, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 yzxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(y, z, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 zzxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(z, z, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 wzxx
        {
            // Gives (4, 3, 1, 1) for the sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(w, z, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 _zxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(0, z, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 xwxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, w, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 ywxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(y, w, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 zwxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(z, w, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 wwxx
        {
            // Gives (4, 4, 1, 1) for the sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(w, w, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 _wxx
        {
            // Gives (0, 4, 1, 1): the zero comes first and w second.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(0, w, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 x_xx
        {
            // An underscore in the second letter zeroes only the second argument, giving (1, 0, 1,
            // 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, 0, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 y_xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(y, 0, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 z_xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(z, 0, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 w_xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(w, 0, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 __xx
        {
            // Two leading underscores zero the first pair, leaving (0, 0, 1, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(0, 0, x, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 xxyx
        {
            // The third letter moves from x to y here, and the first two letters restart their
            // cycle from x. xxyx gives (1, 1, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, x, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 yxyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(y, x, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 zxyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(z, x, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 wxyx
        {
            // Gives (4, 1, 2, 1) for the sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(w, x, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 _xyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(0, x, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 xyyx
        {
            // Mirrors the first two sample values around the middle, giving (1, 2, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, y, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 yyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(y, y, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 zyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(z, y, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 wyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(w, y, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 _yyx
        {
            // Gives (0, 2, 2, 1) for the sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(0, y, y, x); }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public int4 xzyx
        {
            // The z-second entry of the y-third block gives (1, 3, 2, 1) for the sample values.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new int4(x, z, y, x); }
        }
        #endregion
    }
}
