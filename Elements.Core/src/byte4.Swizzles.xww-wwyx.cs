using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// Represents a Vector with byte x, y, z, w components.
    /// </summary>
    public readonly partial struct byte4 : IVector<byte>, IVector, System.IEquatable<byte4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Get swizzle xww as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 xww 
        {
            // The getter is marked AggressiveInlining so a swizzle read inside a tight loop costs
            // no call. JsonIgnore keeps System.Text.Json from writing this value, which is rebuilt
            // from x, y, z and w on every read. DebuggerBrowsable Never keeps it out of the
            // debugger's member list. Every getter in this part carries the same three attributes.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A repeated letter copies the same channel again. Nothing is added or scaled, so
                // every output stays inside the byte range of its source and no overflow can
                // occur. (10, 20, 30, 40).xww is (10, 40, 40).
                return new byte3( x, w, w );
            }
        }

        /// <summary>
        /// Get swizzle yww as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 yww 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( y, w, w );
            }
        }

        /// <summary>
        /// Get swizzle zww as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 zww 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( z, w, w );
            }
        }

        /// <summary>
        /// Get swizzle www as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 www 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // All three outputs take w, so the channels of the result are always equal. With
                // w=40 the result is (40, 40, 40). With w=0 it is (0, 0, 0), the same as a swizzle
                // made only of underscores.
                return new byte3( w, w, w );
            }
        }

        /// <summary>
        /// Get swizzle _ww as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 _ww 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // An underscore in the name marks a channel filled with the constant 0 rather than
                // read from this vector. With x=10, y=20, z=30, w=40, _ww gives (0, 40, 40).
                return new byte3( 0, w, w );
            }
        }

        /// <summary>
        /// Get swizzle x_w as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 x_w 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The middle channel is zeroed while x and w keep the outer places. With x=10,
                // w=40, the result is (10, 0, 40).
                return new byte3( x, 0, w );
            }
        }

        /// <summary>
        /// Get swizzle y_w as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 y_w 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // y leads, the middle is zeroed and w ends. With y=20, w=40, the result is (20, 0,
                // 40).
                return new byte3( y, 0, w );
            }
        }

        /// <summary>
        /// Get swizzle z_w as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 z_w 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( z, 0, w );
            }
        }

        /// <summary>
        /// Get swizzle w_w as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 w_w 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( w, 0, w );
            }
        }

        /// <summary>
        /// Get swizzle __w as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 __w 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only the last place reads from this vector, so x, y and z have no effect on the
                // result. With w=40 the result is (0, 0, 40).
                return new byte3( 0, 0, w );
            }
        }

        /// <summary>
        /// Get swizzle xx_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 xx_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( x, x, 0 );
            }
        }

        /// <summary>
        /// Get swizzle yx_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 yx_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( y, x, 0 );
            }
        }

        /// <summary>
        /// Get swizzle zx_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 zx_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( z, x, 0 );
            }
        }

        /// <summary>
        /// Get swizzle wx_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 wx_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w and x swap into the first two places and the third is zero. With x=10, w=40,
                // the result is (40, 10, 0).
                return new byte3( w, x, 0 );
            }
        }

        /// <summary>
        /// Get swizzle _x_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 _x_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( 0, x, 0 );
            }
        }

        /// <summary>
        /// Get swizzle xy_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 xy_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Unlike a plain three-letter swizzle, the third channel here is zero and not z.
                // With x=10, y=20, z=30, the result is (10, 20, 0).
                return new byte3( x, y, 0 );
            }
        }

        /// <summary>
        /// Get swizzle yy_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 yy_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( y, y, 0 );
            }
        }

        /// <summary>
        /// Get swizzle zy_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 zy_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( z, y, 0 );
            }
        }

        /// <summary>
        /// Get swizzle wy_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 wy_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( w, y, 0 );
            }
        }

        /// <summary>
        /// Get swizzle _y_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 _y_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( 0, y, 0 );
            }
        }

        /// <summary>
        /// Get swizzle xz_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 xz_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( x, z, 0 );
            }
        }

        /// <summary>
        /// Get swizzle yz_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 yz_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( y, z, 0 );
            }
        }

        /// <summary>
        /// Get swizzle zz_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 zz_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( z, z, 0 );
            }
        }

        /// <summary>
        /// Get swizzle wz_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 wz_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( w, z, 0 );
            }
        }

        /// <summary>
        /// Get swizzle _z_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 _z_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( 0, z, 0 );
            }
        }

        /// <summary>
        /// Get swizzle xw_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 xw_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( x, w, 0 );
            }
        }

        /// <summary>
        /// Get swizzle yw_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 yw_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( y, w, 0 );
            }
        }

        /// <summary>
        /// Get swizzle zw_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 zw_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( z, w, 0 );
            }
        }

        /// <summary>
        /// Get swizzle ww_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 ww_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w fills the first two places and the third is zero. With w=40 the result is (40,
                // 40, 0).
                return new byte3( w, w, 0 );
            }
        }

        /// <summary>
        /// Get swizzle _w_ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 _w_ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only the middle place reads from this vector, taking w. With w=40 the result is
                // (0, 40, 0).
                return new byte3( 0, w, 0 );
            }
        }

        /// <summary>
        /// Get swizzle x__ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 x__ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // x keeps the first place and the other two are zeroed. With x=10 the result is
                // (10, 0, 0), whatever y, z and w hold.
                return new byte3( x, 0, 0 );
            }
        }

        /// <summary>
        /// Get swizzle y__ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 y__ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( y, 0, 0 );
            }
        }

        /// <summary>
        /// Get swizzle z__ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 z__ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( z, 0, 0 );
            }
        }

        /// <summary>
        /// Get swizzle w__ as a byte3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte3 w__ 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte3( w, 0, 0 );
            }
        }

        /// <summary>
        /// Get swizzle xxxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xxxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The result is a new byte4 with w, y and z dropped. This readonly struct is never
                // changed by the read, and nothing later written to the returned value reaches it.
                // With x=10, the result is (10, 10, 10, 10).
                return new byte4( x, x, x, x );
            }
        }

        /// <summary>
        /// Get swizzle yxxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 yxxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( y, x, x, x );
            }
        }

        /// <summary>
        /// Get swizzle zxxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zxxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, x, x, x );
            }
        }

        /// <summary>
        /// Get swizzle wxxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wxxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( w, x, x, x );
            }
        }

        /// <summary>
        /// Get swizzle _xxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 _xxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A zero leads and x fills the remaining three places. With x=10 the result is (0,
                // 10, 10, 10).
                return new byte4( 0, x, x, x );
            }
        }

        /// <summary>
        /// Get swizzle xyxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xyxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( x, y, x, x );
            }
        }

        /// <summary>
        /// Get swizzle yyxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 yyxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( y, y, x, x );
            }
        }

        /// <summary>
        /// Get swizzle zyxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zyxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, y, x, x );
            }
        }

        /// <summary>
        /// Get swizzle wyxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wyxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( w, y, x, x );
            }
        }

        /// <summary>
        /// Get swizzle _yxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 _yxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( 0, y, x, x );
            }
        }

        /// <summary>
        /// Get swizzle xzxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xzxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( x, z, x, x );
            }
        }

        /// <summary>
        /// Get swizzle yzxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 yzxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The first three channels rotate left by one and x fills the last place. With
                // (10, 20, 30, 40) the result is (20, 30, 10, 10).
                return new byte4( y, z, x, x );
            }
        }

        /// <summary>
        /// Get swizzle zzxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zzxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, z, x, x );
            }
        }

        /// <summary>
        /// Get swizzle wzxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wzxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( w, z, x, x );
            }
        }

        /// <summary>
        /// Get swizzle _zxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 _zxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( 0, z, x, x );
            }
        }

        /// <summary>
        /// Get swizzle xwxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xwxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( x, w, x, x );
            }
        }

        /// <summary>
        /// Get swizzle ywxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 ywxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( y, w, x, x );
            }
        }

        /// <summary>
        /// Get swizzle zwxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zwxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, w, x, x );
            }
        }

        /// <summary>
        /// Get swizzle wwxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wwxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each of w and x is repeated once. With x=10, w=40, the result is (40, 40, 10,
                // 10).
                return new byte4( w, w, x, x );
            }
        }

        /// <summary>
        /// Get swizzle _wxx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 _wxx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( 0, w, x, x );
            }
        }

        /// <summary>
        /// Get swizzle x_xx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 x_xx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The second place is zero while x fills the others. With x=10 the result is (10,
                // 0, 10, 10).
                return new byte4( x, 0, x, x );
            }
        }

        /// <summary>
        /// Get swizzle y_xx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 y_xx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( y, 0, x, x );
            }
        }

        /// <summary>
        /// Get swizzle z_xx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 z_xx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, 0, x, x );
            }
        }

        /// <summary>
        /// Get swizzle w_xx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 w_xx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( w, 0, x, x );
            }
        }

        /// <summary>
        /// Get swizzle __xx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 __xx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The first two places are zero and x fills the last two. With x=10 the result is
                // (0, 0, 10, 10).
                return new byte4( 0, 0, x, x );
            }
        }

        /// <summary>
        /// Get swizzle xxyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xxyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( x, x, y, x );
            }
        }

        /// <summary>
        /// Get swizzle yxyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 yxyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // y and x alternate across the four places. With x=10, y=20, the result is (20,
                // 10, 20, 10), and z and w are not read.
                return new byte4( y, x, y, x );
            }
        }

        /// <summary>
        /// Get swizzle zxyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zxyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, x, y, x );
            }
        }

        /// <summary>
        /// Get swizzle wxyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wxyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( w, x, y, x );
            }
        }

        /// <summary>
        /// Get swizzle _xyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 _xyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( 0, x, y, x );
            }
        }

        /// <summary>
        /// Get swizzle xyyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xyyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The order reads the same forwards and backwards, so reversing the result with
                // wzyx gives the same vector. With x=10, y=20, the result is (10, 20, 20, 10).
                return new byte4( x, y, y, x );
            }
        }

        /// <summary>
        /// Get swizzle yyyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 yyyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( y, y, y, x );
            }
        }

        /// <summary>
        /// Get swizzle zyyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zyyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, y, y, x );
            }
        }

        /// <summary>
        /// Get swizzle wyyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wyyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( w, y, y, x );
            }
        }

        /// <summary>
        /// Get swizzle _yyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 _yyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( 0, y, y, x );
            }
        }

        /// <summary>
        /// Get swizzle xzyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xzyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // x appears at both ends with z and y between. With x=10, y=20, z=30, the result
                // is (10, 30, 20, 10).
                return new byte4( x, z, y, x );
            }
        }

        /// <summary>
        /// Get swizzle yzyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 yzyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( y, z, y, x );
            }
        }

        /// <summary>
        /// Get swizzle zzyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zzyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( z, z, y, x );
            }
        }

        /// <summary>
        /// Get swizzle wzyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wzyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Letters map left to right onto the constructor's arguments, so wzyx fully
                // reverses the channel order. (10, 20, 30, 40) becomes (40, 30, 20, 10), and
                // reading wzyx twice gives back the original order.
                return new byte4( w, z, y, x );
            }
        }

        /// <summary>
        /// Get swizzle _zyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 _zyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The first three channels are reversed behind a leading zero. With x=10, y=20,
                // z=30, the result is (0, 30, 20, 10), and w is never read.
                return new byte4( 0, z, y, x );
            }
        }

        /// <summary>
        /// Get swizzle xwyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 xwyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( x, w, y, x );
            }
        }

        /// <summary>
        /// Get swizzle ywyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 ywyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new byte4( y, w, y, x );
            }
        }

        /// <summary>
        /// Get swizzle zwyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 zwyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z and w lead, then y and x follow in reverse. With (10, 20, 30, 40) the result
                // is (30, 40, 20, 10), a permutation that keeps every channel exactly once.
                return new byte4( z, w, y, x );
            }
        }

        /// <summary>
        /// Get swizzle wwyx as a byte4
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public byte4 wwyx 
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w fills the first two places, followed by y and x. With x=10, y=20, w=40, the
                // result is (40, 40, 20, 10).
                return new byte4( w, w, y, x );
            }
        }
    }
}
