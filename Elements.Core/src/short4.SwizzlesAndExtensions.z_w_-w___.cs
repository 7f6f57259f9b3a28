/*
 * Builds rearranged copies of a short4 from its x, y, z and w components. Each letter in a
 * property name picks the component for that slot, and an underscore puts zero in that slot. Every
 * property is a read-only getter that returns a new short4 and leaves the source unchanged, since
 * the struct is readonly. Short4Extensions adds binary round-tripping: Write emits the four
 * components in x, y, z, w order and Read4D_Int16 reads them back in that same order, so one can
 * read what the other wrote.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.IO;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    /// <summary>
    /// 4-dimensional 16-bit signed vector
    /// </summary>
    public readonly partial struct short4 : IVector<short>
    {
        /// <summary>
        /// Hidden from debugger views and left out of JSON, so serialized output and inspected
        /// values hold only the four stored components rather than every derived combination; for v
        /// = (1, 2, 3, 4) this returns (3, 0, 4, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 z_w_
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z, (short)0, w, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 w_w_
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w, (short)0, w, (short)0); }
        /// <summary>
        /// Only the third slot carries a value here; on (1, 2, 3, 4) this gives (0, 0, 4, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 __w_
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0, (short)0, w, (short)0); }
        /// <summary>
        /// From here the pattern fills only the first two slots and zeroes the last two; for v =
        /// (1, 2, 3, 4), xx__ gives (1, 1, 0, 0) and wx__ gives (4, 1, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 xx__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x, x, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 yx__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y, x, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 zx__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z, x, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 wx__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w, x, (short)0, (short)0); }
        /// <summary>
        /// A leading underscore zeroes the first slot, so the named component lands in the second
        /// slot: for v = (1, 2, 3, 4), _x__ gives (0, 1, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 _x__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0, x, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 xy__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x, y, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 yy__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y, y, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 zy__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z, y, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 wy__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w, y, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 _y__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0, y, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 xz__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x, z, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 yz__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y, z, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 zz__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z, z, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 wz__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w, z, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 _z__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0, z, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 xw__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x, w, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 yw__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y, w, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 zw__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z, w, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 ww__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w, w, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 _w__
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0, w, (short)0, (short)0); }

        /// <summary>
        /// These keep one component in the first slot and zero the other three; z___ on (1, 2, 3,
        /// 4) gives (3, 0, 0, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 x___
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x, (short)0, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 y___
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y, (short)0, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 z___
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z, (short)0, (short)0, (short)0); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public short4 w___
        { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w, (short)0, (short)0, (short)0); }

        /// <summary>
        /// Records the element type shared by the four components, matching the short type argument
        /// given to IVector.
        /// </summary>
        public static readonly Type BASE_TYPE = typeof(short);
    }

    public static class Short4Extensions
    {
        /// <summary>
        /// Writes 8 bytes: four 16-bit values in x, y, z, w order, each in the little-endian layout
        /// BinaryWriter uses for Int16.
        /// </summary>
        public static void Write(this BinaryWriter bw, in short4 v)
        {
            bw.Write(v.x); bw.Write(v.y); bw.Write(v.z); bw.Write(v.w);
        }

        /// <summary>
        /// Reads the 8 bytes that Write produces and rebuilds the vector; if fewer than 8 bytes
        /// remain, ReadInt16 throws EndOfStreamException and no vector is returned.
        /// </summary>
        public static short4 Read4D_Int16(this BinaryReader br)
        {
            // C# evaluates constructor arguments left to right, so the four reads fill x, y, z and
            // w in stream order; reordering them would mismatch the order in which Write emitted
            // the components.
            return new short4(br.ReadInt16(), br.ReadInt16(), br.ReadInt16(), br.ReadInt16());
        }
    }
}
