/*
 * Adds read-only swizzle properties to the ulong4 vector, plus a pair of binary stream helpers.
 * Each property builds a fresh vector from a chosen ordering of x, y, z and w. An underscore in
 * the name stands for a literal 0 in that slot, and the fourth slot is zero in every property
 * here. Each getter only reads the current components and returns a new value, so the struct never
 * changes and the properties can be read in any order. The extension class writes the four
 * components as unsigned 64-bit values in x, y, z, w order and reads them back in that same order,
 * so a value written by one is reloaded by the other.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace Elements.Core
{
    public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable, INumericVector
    {
        #region Properties


        /// <summary>
        /// Hiding the property from the debugger keeps the variables window from listing every
        /// swizzle as a child of the vector. JsonIgnore keeps System.Text.Json from emitting it as
        /// a field. Without that, the serializer would also write each derived vector, and every
        /// one of those has the same set of properties again, so the nesting would never end. Every
        /// property below carries the same pair of attributes for the same reasons.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zzz_
        {
            // The getter is a single constructor call, so asking the JIT to inline it lets a
            // swizzle cost about as much as building the vector by hand.
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, z, z, 0);
        }


        /// <summary>
        /// Source components may repeat and appear in any order. With v = (1, 2, 3, 4), wzz_ gives
        /// (4, 3, 3, 0), so w lands in the first slot and z fills the next two.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wzz_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, z, z, 0);
        }


        /// <summary>
        /// A leading underscore zeroes the first slot as well as the last. With v = (1, 2, 3, 4),
        /// _zz_ gives (0, 3, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _zz_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, z, z, 0);
        }


        /// <summary>
        /// The result keeps x in front and swaps the order of z and w. With v = (1, 2, 3, 4), xwz_
        /// gives (1, 4, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xwz_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, w, z, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 ywz_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, w, z, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zwz_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, w, z, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wwz_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, w, z, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), _wz_ gives (0, 4, 3, 0): only the middle two slots carry data.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _wz_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, w, z, 0);
        }


        /// <summary>
        /// An underscore in the middle keeps the surrounding components in their own slots. With v
        /// = (1, 2, 3, 4), x_z_ gives (1, 0, 3, 0). That is the same as the original vector with y
        /// and w cleared.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 x_z_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, 0, z, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 y_z_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, 0, z, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 z_z_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, 0, z, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 w_z_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, 0, z, 0);
        }


        /// <summary>
        /// This is the only way in this group to isolate z in the third slot. With v = (1, 2, 3,
        /// 4), __z_ gives (0, 0, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 __z_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, 0, z, 0);
        }


        /// <summary>
        /// From here the third slot takes w instead of z. With v = (1, 2, 3, 4), xxw_ gives (1, 1,
        /// 4, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xxw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, x, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yxw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, x, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zxw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, x, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wxw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, x, w, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), _xw_ gives (0, 1, 4, 0). The zero in front shifts x into the
        /// second slot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _xw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, x, w, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), xyw_ gives (1, 2, 4, 0). The first two slots match the source and
        /// the third takes w in place of z.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xyw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, y, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yyw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, y, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zyw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, y, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wyw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, y, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _yw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, y, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xzw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, z, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yzw_
        {
            // With v = (1, 2, 3, 4), yzw_ gives (2, 3, 4, 0), which is the last three components
            // shifted one slot toward the front.
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, z, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zzw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, z, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wzw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, z, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _zw_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, z, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xww_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, w, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yww_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, w, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zww_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, w, w, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), www_ gives (4, 4, 4, 0), a broadcast of w into the first three
        /// slots.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 www_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, w, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _ww_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, w, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 x_w_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, 0, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 y_w_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, 0, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 z_w_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, 0, w, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 w_w_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, 0, w, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), __w_ gives (0, 0, 4, 0), which leaves w alone in the third slot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 __w_
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, 0, w, 0);
        }


        /// <summary>
        /// From here both trailing slots are zero and only the first two carry data. With v = (1,
        /// 2, 3, 4), xx__ gives (1, 1, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xx__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, x, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yx__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, x, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zx__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, x, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wx__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, x, 0, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), _x__ gives (0, 1, 0, 0), which moves x alone into the second
        /// slot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _x__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, x, 0, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), xy__ gives (1, 2, 0, 0). That keeps the first two components in
        /// place and clears the rest.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xy__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, y, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yy__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, y, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zy__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, y, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wy__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, y, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _y__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, y, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xz__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, z, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yz__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, z, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zz__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, z, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 wz__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, z, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _z__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, z, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 xw__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, w, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 yw__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, w, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 zw__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, w, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 ww__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, w, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 _w__
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(0, w, 0, 0);
        }


        /// <summary>
        /// Single-letter forms move one component into the first slot and clear the rest. With v =
        /// (1, 2, 3, 4), x___ gives (1, 0, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 x___
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(x, 0, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 y___
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(y, 0, 0, 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 z___
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(z, 0, 0, 0);
        }


        /// <summary>
        /// With v = (1, 2, 3, 4), w___ gives (4, 0, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public ulong4 w___
        {
            [MethodImpl( MethodImplOptions.AggressiveInlining )]
            get => new ulong4(w, 0, 0, 0);
        }

        #endregion

        /// <summary>
        /// Exposes the element type as a shared static value, so callers can get it without
        /// building a vector or calling typeof themselves.
        /// </summary>
        public static readonly Type BASE_TYPE = typeof( ulong );
    }
    /// <summary>
    /// The extension methods live outside the struct, so they read like built-in calls on
    /// BinaryWriter and BinaryReader. The methods take no length or tag, so the reader must know
    /// beforehand that four ulong values follow.
    /// </summary>
    public static class Ulong4Extensions
    {
        /// <summary>
        /// The vector is taken as an in parameter, which passes it by read-only reference. The
        /// caller's value cannot be changed here. The stream position moves forward by the bytes
        /// written, so several vectors can be written back to back.
        /// </summary>
        public static void Write( this System.IO.BinaryWriter bw, in ulong4 v )
        {
            // BinaryWriter writes each ulong as eight little-endian bytes, so one vector takes 32
            // bytes. With v = (1, 2, 3, 4), the bytes are 1 followed by seven zeros, then 2 with
            // seven zeros, and so on. The write order here must match the read order in
            // Read4D_UInt64, or components come back in the wrong slots.
            bw.Write(v.x);
            bw.Write(v.y);
            bw.Write(v.z);
            bw.Write(v.w);
        }
        /// <summary>
        /// The stream must hold at least 32 more bytes. If it ends early, ReadUInt64 throws
        /// EndOfStreamException and the components read so far are lost.
        /// </summary>
        public static ulong4 Read4D_UInt64( this System.IO.BinaryReader br )
        {
            // C# evaluates arguments from left to right, so the first ReadUInt64 fills x and the
            // last fills w. That mirrors the x, y, z, w order used by Write.
            return new ulong4(br.ReadUInt64(), br.ReadUInt64(), br.ReadUInt64(), br.ReadUInt64());
        }
    }
}
