/*
 * Gives a uint4 read-only swizzle views. Each property copies chosen components of x, y, z and w
 * into a new uint2 or uint3, in the order its letters spell, and puts 0u wherever its name has an
 * underscore. The properties read only the four components and keep no state of their own, so they
 * can be called in any order and any number of times, with the same result for the same vector.
 * Because the struct is readonly, a getter cannot alter the source vector. Every property here
 * carries the same attributes: hidden from debugger views, skipped by JSON serialization and
 * marked for aggressive inlining.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
    public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Two-component views end with an underscore: the named component goes first and 0u
        /// second. For a vector with x=1, y=2, z=3, w=4, y_ passes 2 and 0u to the uint2
        /// constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u); }
        /// <summary>
        /// z_ follows the same rule with z, so the sample vector gives 3 and 0u. Hiding these
        /// properties from the debugger keeps a watch window on a uint4 from listing every swizzle
        /// as if it were stored data.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint2 z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, 0u); }
        /// <summary>
        /// JsonIgnore keeps System.Text.Json from writing these computed values out; without it,
        /// each public getter here would be serialized as an extra property of the vector. w_ is
        /// the last two-component view; after it the list switches to uint3 results.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint2 w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, 0u); }

        /// <summary>
        /// The uint3 views are ordered by last letter first, then middle letter, then first letter,
        /// with the first letter cycling x, y, z, w, underscore. Keeping that order shows where a
        /// given name belongs: xxx opens the block whose last two letters are x.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, x); }
        /// <summary>
        /// yxx repeats x in the last two slots. A repeated letter reads the same field again, so
        /// with x=1 and y=2 it passes 2, 1, 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, x, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, x, x); }
        /// <summary>
        /// A leading underscore is a legal start for a C# identifier, so _xx needs no escaping. It
        /// passes 0u, x, x, which gives 0, 1, 1 for the sample vector.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, x); }
        /// <summary>
        /// From here the middle letter becomes y while the last stays x, and the first-letter cycle
        /// x, y, z, w, _ restarts.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, x); }
        /// <summary>
        /// zyx reverses the first three components: the sample vector 1, 2, 3, 4 yields arguments
        /// 3, 2, 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, y, x); }
        /// <summary>
        /// wyx pulls w into the first slot, so the fourth component can lead a three-component
        /// result: 4, 2, 1 for the sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, z, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, w, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, w, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, w, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, w, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, w, x); }
        /// <summary>
        /// With underscore as the middle letter, the zero lands in the second argument: x_x passes
        /// x, 0u, x, which is 1, 0, 1 for the sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, 0u, x); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, 0u, x); }
        /// <summary>
        /// __x zeroes both leading slots and keeps only x last. For a default uint4, whose fields
        /// are all zero, this and every other view here yields only zeros.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, x); }
        /// <summary>
        /// The block with y as the last letter begins here and repeats the same middle-letter and
        /// first-letter cycle as the x block above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, x, y); }
        /// <summary>
        /// wxy places w, x, y in that order, giving 4, 1, 2 for the sample. The letters name which
        /// field fills each slot; no arithmetic is done on the values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, y); }
        /// <summary>
        /// yyy broadcasts y into all three slots. Like xxx, it reads a single field three times.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, y, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, y); }
        /// <summary>
        /// xzy swaps the second and third of the first three components: 1, 3, 2 for the sample
        /// vector.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, z, y); }
        /// <summary>
        /// xwy puts w between x and y: 1, 4, 2 for the sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, w, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, w, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, w, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, w, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, w, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, 0u, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, 0u, y); }
        /// <summary>
        /// __y is the last member of the y block. Its shape matches __x, with y in place of x.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, y); }
        /// <summary>
        /// The block ending in z starts here, and it follows the same middle-letter and
        /// first-letter cycle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, x, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, z); }
        /// <summary>
        /// xyz keeps the first three components in their own order and drops w, giving 1, 2, 3 for
        /// the sample. The result is a separate value built on each read, not a view into this
        /// vector's storage.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, z, z); }
        /// <summary>
        /// zzz broadcasts z, giving 3, 3, 3 for the sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, z, z); }
        /// <summary>
        /// _zz passes 0u, z, z. The zero slot is a literal and never depends on the vector's
        /// contents.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, z, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, w, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, w, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, w, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, w, z); }
        /// <summary>
        /// _wz closes the group with w in the middle: 0u, w, z, or 0, 4, 3 for the sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 _wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, w, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, 0u, z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, 0u, z); }
        /// <summary>
        /// __z passes only z behind two leading zeros, giving 0, 0, 3 for the sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, z); }
        /// <summary>
        /// The block ending in w begins with xxw, which passes 1, 1, 4 for the sample. A new member
        /// of this block belongs at the place the same middle-then-first cycle gives it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, w); }
        /// <summary>
        /// yxw is the last entry. It swaps the first two components and keeps w last, giving 2, 1,
        /// 4 for the sample.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public uint3 yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, w); }
    }
}
