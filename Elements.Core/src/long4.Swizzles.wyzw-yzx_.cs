/*
 * Adds swizzle properties to long4 that build a new vector from the source's own components in any
 * chosen order, with an underscore in a name standing for a literal zero in that slot. Each getter
 * reads x, y, z and w and passes four values straight to the long4 constructor. Nothing is
 * computed, so no arithmetic can overflow, and the source vector is left unchanged. The names here
 * cover one contiguous slice of the enumeration: the first letter cycles fastest through x, y, z,
 * w and underscore, then the second letter, then the third, then the fourth.
 */
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// A vector of 4 64-bit integer components.
    /// </summary>
    public readonly partial struct long4 : IVector<long>
    {
        /// <summary>
        /// Letters map by position: the first letter picks the result's x, the second its y, and so
        /// on, so for (1, 2, 3, 4) this yields (4, 2, 3, 4). The attribute pair hides the property
        /// from debugger variable windows, which would otherwise list every swizzle under each
        /// long4. It also hides it from System.Text.Json, which would otherwise write this computed
        /// property and descend into the returned long4, which carries the same properties again.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wyzw => new long4( w, y, z, w );
        /// <summary>
        /// An underscore places the constant 0 rather than a component, so (1, 2, 3, 4) becomes (0,
        /// 2, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _yzw => new long4( 0, y, z, w );
        /// <summary>
        /// Components may repeat, with z filling two slots here to give (1, 3, 3, 4). Every member
        /// is get-only, so a swizzle can read but never write back into the readonly struct.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xzzw => new long4( x, z, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yzzw => new long4( y, z, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zzzw => new long4( z, z, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wzzw => new long4( w, z, z, w );
        /// <summary>
        /// Combines a zero with a duplicate: (1, 2, 3, 4) becomes (0, 3, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _zzw => new long4( 0, z, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xwzw => new long4( x, w, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 ywzw => new long4( y, w, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zwzw => new long4( z, w, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wwzw => new long4( w, w, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _wzw => new long4( 0, w, z, w );
        /// <summary>
        /// Here the zero sits in the second slot instead, so (1, 2, 3, 4) becomes (1, 0, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 x_zw => new long4( x, 0, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 y_zw => new long4( y, 0, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 z_zw => new long4( z, 0, z, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 w_zw => new long4( w, 0, z, w );
        /// <summary>
        /// Keeps only z and w in place and zeroes the rest, giving (0, 0, 3, 4) for (1, 2, 3, 4),
        /// which acts as a mask over the upper two components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 __zw => new long4( 0, 0, z, w );
        /// <summary>
        /// The third letter advances to w here, starting a new run in which the first two letters
        /// cycle again; for (1, 2, 3, 4) this gives (1, 1, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xxww => new long4( x, x, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yxww => new long4( y, x, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zxww => new long4( z, x, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wxww => new long4( w, x, w, w );
        /// <summary>
        /// The source x moves into the second slot behind a zero: (1, 2, 3, 4) becomes (0, 1, 4,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _xww => new long4( 0, x, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xyww => new long4( x, y, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yyww => new long4( y, y, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zyww => new long4( z, y, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wyww => new long4( w, y, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _yww => new long4( 0, y, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xzww => new long4( x, z, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yzww => new long4( y, z, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zzww => new long4( z, z, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wzww => new long4( w, z, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _zww => new long4( 0, z, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xwww => new long4( x, w, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 ywww => new long4( y, w, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zwww => new long4( z, w, w, w );
        /// <summary>
        /// Broadcasts w into every slot, giving (4, 4, 4, 4) for (1, 2, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wwww => new long4( w, w, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _www => new long4( 0, w, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 x_ww => new long4( x, 0, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 y_ww => new long4( y, 0, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 z_ww => new long4( z, 0, w, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 w_ww => new long4( w, 0, w, w );
        /// <summary>
        /// Keeps only the w component, duplicated into the upper two slots: (0, 0, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 __ww => new long4( 0, 0, w, w );
        /// <summary>
        /// The third letter becomes an underscore, so this run zeroes the result's z slot; (1, 2,
        /// 3, 4) becomes (1, 1, 0, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xx_w => new long4( x, x, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yx_w => new long4( y, x, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zx_w => new long4( z, x, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wx_w => new long4( w, x, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _x_w => new long4( 0, x, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xy_w => new long4( x, y, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yy_w => new long4( y, y, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zy_w => new long4( z, y, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wy_w => new long4( w, y, 0, w );
        /// <summary>
        /// Alternates zeros with components: (1, 2, 3, 4) becomes (0, 2, 0, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _y_w => new long4( 0, y, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xz_w => new long4( x, z, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yz_w => new long4( y, z, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zz_w => new long4( z, z, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wz_w => new long4( w, z, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _z_w => new long4( 0, z, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xw_w => new long4( x, w, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yw_w => new long4( y, w, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zw_w => new long4( z, w, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 ww_w => new long4( w, w, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _w_w => new long4( 0, w, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 x__w => new long4( x, 0, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 y__w => new long4( y, 0, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 z__w => new long4( z, 0, 0, w );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 w__w => new long4( w, 0, 0, w );
        /// <summary>
        /// Zeroes everything but w, giving (0, 0, 0, 4); this is the last member whose fourth
        /// letter is w.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 ___w => new long4( 0, 0, 0, w );
        /// <summary>
        /// The fourth letter moves to underscore, so from here to the end every result has 0 in its
        /// w slot and the source w is not used; (1, 2, 3, 4) becomes (1, 1, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xxx_ => new long4( x, x, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yxx_ => new long4( y, x, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zxx_ => new long4( z, x, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wxx_ => new long4( w, x, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _xx_ => new long4( 0, x, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xyx_ => new long4( x, y, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yyx_ => new long4( y, y, x, 0 );
        /// <summary>
        /// Reverses the first three components and zeroes w: (1, 2, 3, 4) becomes (3, 2, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 zyx_ => new long4( z, y, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 wyx_ => new long4( w, y, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 _yx_ => new long4( 0, y, x, 0 );
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 xzx_ => new long4( x, z, x, 0 );
        /// <summary>
        /// Closes this slice of the enumeration. It rotates x, y and z left by one and zeroes w, so
        /// (1, 2, 3, 4) becomes (2, 3, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public long4 yzx_ => new long4( y, z, x, 0 );
    }
}
