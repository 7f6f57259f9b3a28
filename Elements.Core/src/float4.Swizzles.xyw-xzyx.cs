/*
 * Adds read-only swizzle properties to the float4 partial struct. Each one builds a new float3 or
 * float4 from x, y, z and w in the order its name spells, and any underscore slot becomes a
 * literal 0. No getter writes back: each only reads the readonly struct and constructs a fresh
 * result, so calls share no state and may happen in any order. Each getter asks the JIT to inline
 * it, is hidden from the debugger's member view and is skipped by System.Text.Json. Within each
 * run, the first letter cycles through x, y, z, w and then underscore before the next slot
 * advances.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// 4 component vector with float components
    /// </summary>
    public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Returns x, y and w with z dropped; for x=1, y=2, z=3, w=4 the float3 constructor
        /// receives 1, 2, 4. The value is computed on each read rather than stored, so every access
        /// builds a new result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 xyw
        {
            // Inlining is a request to the JIT, not a guarantee; when it is honored, reading xyw
            // costs about as much as writing the constructor call in place, which matters where
            // swizzles are read in tight math loops.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, y, w); }
        }
        /// <summary>
        /// Hiding the property keeps watch windows from listing and evaluating every swizzle of
        /// each float4 on display; the value can still be requested by typing its name. A slot may
        /// repeat: yyw passes y twice, so y=2, w=4 yields (2, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 yyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, y, w); }
        }
        /// <summary>
        /// The first slot becomes z while y and w keep their places, and x is not read at all: (1,
        /// 2, 3, 4) gives (3, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 zyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, y, w); }
        }
        /// <summary>
        /// w fills both the first and last slots, so y=2, w=4 gives (4, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 wyw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, y, w); }
        }
        /// <summary>
        /// An underscore slot takes the literal 0 instead of any field, so _yw with y=2, w=4 gives
        /// (0, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 _yw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, y, w); }
        }
        /// <summary>
        /// Starts the run whose middle slot is z; the first slot again cycles x, y, z, w and
        /// underscore, ending at _zw.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 xzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, z, w); }
        }
        /// <summary>
        /// yzw is the last three fields in order, so (1, 2, 3, 4) yields (2, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 yzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, z, w); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 zzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, z, w); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 wzw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, z, w); }
        }
        /// <summary>
        /// The leading zero comes from the literal, not from x, so _zw with z=3, w=4 gives (0, 3,
        /// 4) whatever x holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 _zw
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, z, w); }
        }
        /// <summary>
        /// From here the middle slot is w, so each getter in this run reads w at least twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 xww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, w, w); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 yww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, w, w); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 zww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, w, w); }
        }
        /// <summary>
        /// All three slots come from w alone; w=4 gives (4, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 www
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, w, w); }
        }
        /// <summary>
        /// A literal zero leads, followed by w twice: w=4 gives (0, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 _ww
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, w, w); }
        }
        /// <summary>
        /// The middle underscore forces that slot to 0 while x and w are kept, so (1, 2, 3, 4)
        /// gives (1, 0, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 x_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, 0, w); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 y_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, 0, w); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 z_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, 0, w); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 w_w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, 0, w); }
        }
        /// <summary>
        /// With two underscores, w is the only field read; w=4 gives (0, 0, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 __w
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, 0, w); }
        }
        /// <summary>
        /// Every getter in this run ends in an underscore, so the last slot of each result is 0
        /// regardless of z or w; xx_ with x=1 gives (1, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 xx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, x, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 yx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, x, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 zx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, x, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 wx_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, x, 0); }
        }
        /// <summary>
        /// Reads only x and places it in the middle slot; x=1 yields (0, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 _x_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, x, 0); }
        }
        /// <summary>
        /// Keeps the first two fields in order and zeroes the third, so (1, 2, 3, 4) gives (1, 2,
        /// 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 xy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, y, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 yy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, y, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 zy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, y, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 wy_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, y, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 _y_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, y, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 xz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, z, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 yz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, z, 0); }
        }
        /// <summary>
        /// z fills both leading slots; z=3 returns (3, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 zz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, z, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 wz_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, z, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 _z_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, z, 0); }
        }
        /// <summary>
        /// Pairs x with w and zeroes the last slot: (1, 2, 3, 4) gives (1, 4, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 xw_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, w, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 yw_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, w, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 zw_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, w, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 ww_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, w, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 _w_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(0, w, 0); }
        }
        /// <summary>
        /// Single-field results start here: x__ through w__ each place one field first and 0 in the
        /// other two slots, so w__ with w=4 gives (4, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 x__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(x, 0, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 y__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(y, 0, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 z__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(z, 0, 0); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float3 w__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float3(w, 0, 0); }
        }
        /// <summary>
        /// Without JsonIgnore, System.Text.Json would serialize this float4-typed getter, whose
        /// result has the same getter, nesting until the serializer's depth limit is reached. xxxx
        /// repeats x four times, so x=1 gives (1, 1, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xxxx
        {
            // Returns a new float4 built from this one; because the struct is readonly, the
            // receiver is unchanged by the read.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, x, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yxxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(y, x, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zxxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(z, x, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wxxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(w, x, x, x); }
        }
        /// <summary>
        /// Puts 0 first and x in the last three slots: x=1 gives (0, 1, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _xxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(0, x, x, x); }
        }
        /// <summary>
        /// The four-wide getters follow the same cycle as the float3 ones, with the last two slots
        /// fixed at x in this run; (1, 2, 3, 4) gives (1, 2, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xyxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, y, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yyxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(y, y, x, x); }
        }
        /// <summary>
        /// Reverses the first three fields: (1, 2, 3, 4) gives (3, 2, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zyxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(z, y, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wyxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(w, y, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _yxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(0, y, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xzxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, z, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yzxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(y, z, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zzxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(z, z, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wzxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(w, z, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _zxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(0, z, x, x); }
        }
        /// <summary>
        /// Reads only x and w, with w landing in the second slot: (1, 2, 3, 4) gives (1, 4, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xwxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, w, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ywxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(y, w, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zwxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(z, w, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wwxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(w, w, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _wxx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(0, w, x, x); }
        }
        /// <summary>
        /// The underscore in the second slot puts 0 there: x=1 yields (1, 0, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x_xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, 0, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 y_xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(y, 0, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 z_xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(z, 0, x, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w_xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(w, 0, x, x); }
        }
        /// <summary>
        /// Zeroes the first two slots, leaving x in the last two; x=1 gives (0, 0, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 __xx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(0, 0, x, x); }
        }
        /// <summary>
        /// This run keeps y in the third slot and x in the fourth; (1, 2, 3, 4) gives (1, 1, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xxyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, x, y, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yxyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(y, x, y, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zxyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(z, x, y, x); }
        }
        /// <summary>
        /// Reads three fields and skips z: (1, 2, 3, 4) gives (4, 1, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wxyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(w, x, y, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _xyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(0, x, y, x); }
        }
        /// <summary>
        /// Reads the same way from either end: (1, 2, 3, 4) gives (1, 2, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, y, y, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(y, y, y, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(z, y, y, x); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(w, y, y, x); }
        }
        /// <summary>
        /// The literal 0 leads, then y twice and x last; x=1, y=2 gives (0, 2, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _yyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(0, y, y, x); }
        }
        /// <summary>
        /// Puts z second and y third, with w never read: (1, 2, 3, 4) gives (1, 3, 2, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xzyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new float4(x, z, y, x); }
        }
    }
}
