/*
 * Adds a block of read-only swizzle properties to the uint4 vector, plus two binary helpers that
 * move a uint4 through a BinaryWriter or BinaryReader. Each property builds a new uint4 from the
 * current one. The letters of its name pick which component goes into each of the four constructor
 * slots, and an underscore puts zero there. The struct is readonly, so no swizzle changes the
 * vector it is called on, and swizzles can be chained in any order. The two extension methods
 * share one layout: four 32-bit unsigned values, written as x, y, z, w and read back in the same
 * order.
 */
using System;
using Elements.Core;
using System.Diagnostics;
using System.IO;
using System.Numerics;
using System.Runtime.CompilerServices;

using System.Threading; using System.Text.Json.Serialization;
namespace Elements.Core;

public readonly partial struct uint4 : IVector<uint>, System.IEquatable<uint4>, IFormattable, INumericVector
{ 
    /// <summary>
    /// Example: for x=1, y=2, z=3, w=4, zxw_ passes (3, 1, 4, 0) to the constructor.
    /// DebuggerBrowsable hides the property from debugger views. JsonIgnore keeps System.Text.Json
    /// from serializing it; without it, the serializer would step into the returned uint4, which
    /// has the same properties, and keep nesting until it reaches its depth limit.
    /// AggressiveInlining asks the JIT to inline the getter.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.x, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.x, this.w, (uint)0); }
    /// <summary>
    /// A leading underscore gives zero in the first slot: with x=1 and w=4, _xw_ gives (0, 1, 4,
    /// 0). Each slot reads its source on its own, so components may repeat or be left out.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.x, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.y, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.y, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.y, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.y, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.y, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.z, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.z, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.z, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.z, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.z, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 xww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.w, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 yww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.w, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.w, this.w, (uint)0); }
    /// <summary>
    /// All three leading slots come from w, so www_ on (1, 2, 3, 4) gives (4, 4, 4, 0). The last
    /// slot is zero in every swizzle in this block, because each name ends with an underscore.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 www_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.w, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.w, this.w, (uint)0); }
    /// <summary>
    /// An underscore in the middle also zeroes its slot: x_w_ on (1, 2, 3, 4) gives (1, 0, 4, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 x_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, (uint)0, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 y_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, (uint)0, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 z_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, (uint)0, this.w, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 w_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, (uint)0, this.w, (uint)0); }
    /// <summary>
    /// Only w is kept, and it sits in the third slot: (1, 2, 3, 4) becomes (0, 0, 4, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 __w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, (uint)0, this.w, (uint)0); }
    /// <summary>
    /// From here on the third slot is also zero, so at most two components survive; xx__ on (1, 2,
    /// 3, 4) gives (1, 1, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.x, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.x, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.x, (uint)0, (uint)0); }
    /// <summary>
    /// Components can be reordered: wx__ on (1, 2, 3, 4) gives (4, 1, 0, 0), moving w into the
    /// first slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 wx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.x, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.x, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.y, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.y, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.y, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 wy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.y, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.y, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.z, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.z, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.z, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 wz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.z, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.z, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 xw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, this.w, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 yw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, this.w, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 zw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, this.w, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 ww__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, this.w, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 _w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4((uint)0, this.w, (uint)0, (uint)0); }
    /// <summary>
    /// Single-component forms keep one value in the first slot and zero the rest: x___ on (1, 2, 3,
    /// 4) gives (1, 0, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.x, (uint)0, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.y, (uint)0, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.z, (uint)0, (uint)0, (uint)0); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public uint4 w___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(this.w, (uint)0, (uint)0, (uint)0); }

	/// <summary>
	/// Being static, the field is set once and shared by all uint4 values. It records uint as the
	/// component type, which matches the IVector&lt;uint&gt; interface the struct implements.
	/// </summary>
	public static readonly Type BASE_TYPE = typeof(uint);
}

/// <summary>
/// These extension methods let a uint4 be written or read alongside other primitive calls on the
/// same stream.
/// </summary>
public static class Uint4Extensions
{
    /// <summary>
    /// Emits 16 bytes: four uint values, each written by BinaryWriter as four little-endian bytes.
    /// The in modifier passes the vector by read-only reference.
    /// </summary>
    public static void Write(this System.IO.BinaryWriter bw, in uint4 v)
    {
        // The order x, y, z, w is the layout Read4D_UInt32 expects. Changing it here without
        // changing the reader mixes up the components of every stored vector.
        bw.Write(v.x);
        bw.Write(v.y);
        bw.Write(v.z);
        bw.Write(v.w);
    }

    /// <summary>
    /// Consumes 16 bytes from the reader's current position. If fewer remain, BinaryReader throws
    /// EndOfStreamException.
    /// </summary>
    public static uint4 Read4D_UInt32(this BinaryReader br)
    {
        // C# evaluates arguments left to right, so the first uint read becomes the first
        // constructor argument. That lets this one expression mirror the x, y, z, w order used by
        // Write. Example: the bytes Write emits for (1, 2, 3, 4) come back as new uint4(1, 2, 3,
        // 4).
        return new uint4(br.ReadUInt32(), br.ReadUInt32(), br.ReadUInt32(), br.ReadUInt32());
    }
}
