/*
 * Adds read-only swizzle properties to the uint4 vector, each of which builds a new uint4 by
 * copying chosen components into a new order. In each name, the four characters match the four
 * constructor arguments in order: a letter copies that component, and an underscore puts 0u in
 * that slot. Every property here passes w as its fourth argument, and its third argument is y, z,
 * w or zero. The getters only read fields of this readonly struct and return a fresh value, so the
 * vector they are read from never changes. No arithmetic is done, so no input can overflow or
 * fail. Both JSON libraries are imported, which is why the ignore attribute is written with its
 * full System.Text.Json name.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using static System.MathF;
using System.Buffers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elements.Data;

namespace Elements.Core
{
    /// <summary>
    /// Unsigned Integer vector containing 4 components: 
    /// X, Y, Z and W 
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable, INumericVector
    {
        // Swizzles

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 z_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0u, y, w); }

        /// <summary>
        /// Repeats w in the first and last slots: for (1,2,3,4) the constructor receives (4,0,2,4).
        /// The DebuggerBrowsable Never attribute hides the property from debugger variable views,
        /// so they are not filled with dozens of computed members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 w_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0u, y, w); }

        /// <summary>
        /// Zeroes the first two slots and keeps y and w, so (1,2,3,4) gives (0,0,2,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 __yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, y, w); }

        /// <summary>
        /// Starts the block whose last two arguments are z then w; only the first two slots vary.
        /// Here (1,2,3,4) gives (1,1,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, z, w); }

        /// <summary>
        /// Swaps x and y while keeping z and w in place, so (1,2,3,4) gives (2,1,3,4). Applying it
        /// twice returns the original order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, z, w); }

        /// <summary>
        /// Copies z into the first slot as well as the third, so (1,2,3,4) gives (3,2... no:
        /// (3,1,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, z, w); }

        /// <summary>
        /// Puts w first and keeps x in the second slot: (1,2,3,4) gives (4,1,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, z, w); }

        /// <summary>
        /// Uses the unsigned literal 0u for the first slot, so the zero has the same uint type as
        /// the other arguments. (1,2,3,4) gives (0,1,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, z, w); }

        /// <summary>
        /// Passes the components in their own order, so the result equals the source component by
        /// component; it is a copy, not a reordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, z, w); }

        /// <summary>
        /// Repeats y in the first two slots: (1,2,3,4) gives (2,2,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, z, w); }

        /// <summary>
        /// Swaps x and z while keeping y and w: (1,2,3,4) gives (3,2,1... no: the result is
        /// (3,2,3,4), because the third slot still reads z.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, z, w); }

        /// <summary>
        /// Puts w first and leaves the rest in order: (1,2,3,4) gives (4,2,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, z, w); }

        /// <summary>
        /// Keeps the source except for the first slot, which becomes zero: (1,2,3,4) gives
        /// (0,2,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, z, w); }

        /// <summary>
        /// Copies z into the second slot as well as the third: (1,2,3,4) gives (1,3,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, z, w); }

        /// <summary>
        /// Drops x and repeats z: (1,2,3,4) gives (2,3,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, z, w); }

        /// <summary>
        /// Fills the first three slots with z: (1,2,3,4) gives (3,3,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, z, w); }

        /// <summary>
        /// Mirrors its ends and its middle: (1,2,3,4) gives (4,3,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, z, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,3,3,4), so the first slot is zero whatever x holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, z, z, w); }

        /// <summary>
        /// Places w second, so it appears twice: (1,2,3,4) gives (1,4,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, z, w); }

        /// <summary>
        /// Drops x and puts w in the second slot: (1,2,3,4) gives (2,4,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, z, w); }

        /// <summary>
        /// Repeats the z,w pair in both halves: (1,2,3,4) gives (3,4,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, z, w); }

        /// <summary>
        /// Uses w three times and z once: (1,2,3,4) gives (4,4,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, z, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,4,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, w, z, w); }

        /// <summary>
        /// Zeroes only the second slot: (1,2,3,4) gives (1,0,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, z, w); }

        /// <summary>
        /// Moves y to the front and zeroes the second slot: (1,2,3,4) gives (2,0,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, z, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,0,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0u, z, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,0,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0u, z, w); }

        /// <summary>
        /// Keeps only the z,w half, with zeros before it: (1,2,3,4) gives (0,0,3,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, z, w); }

        /// <summary>
        /// Starts the block whose last two arguments are both w, so z never appears unless it is
        /// placed in the first two slots. (1,2,3,4) gives (1,1,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,1,4,4), with x and y swapped.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,1,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,1,4,4), with w in three slots.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,1,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, w, w); }

        /// <summary>
        /// Keeps x and y in place and replaces z with w: (1,2,3,4) gives (1,2,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,2,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,2,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,2,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,2,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (1,3,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,3,4,4), the last three components shifted one slot to the left with w
        /// repeated.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, w, w); }

        /// <summary>
        /// Pairs each of z and w with itself: (1,2,3,4) gives (3,3,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,3,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,3,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, z, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (1,4,4,4), keeping only x besides w.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,4,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,4,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, w, w); }

        /// <summary>
        /// Spreads w to every slot: (1,2,3,4) gives (4,4,4,4), and the result does not depend on x,
        /// y or z.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,4,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, w, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (1,0,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,0,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,0,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0u, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,0,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0u, w, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,0,4,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, w, w); }

        /// <summary>
        /// Starts the block with a zero third argument, so z is dropped from that slot. (1,2,3,4)
        /// gives (1,1,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,1,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, 0u, w); }

        /// <summary>
        /// Moves z into the first slot; it does not stay third. (1,2,3,4) gives (3,1,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,1,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, 0u, w); }

        /// <summary>
        /// Zeroes the first and third slots: (1,2,3,4) gives (0,1,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, x, 0u, w); }

        /// <summary>
        /// Keeps x, y and w in place and clears only z: (1,2,3,4) gives (1,2,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,2,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,2,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,2,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,2,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, y, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (1,3,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,3,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,3,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,3,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (0,3,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, z, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (1,4,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,4,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,4,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,4,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, 0u, w); }

        /// <summary>
        /// Alternates zero and w: (1,2,3,4) gives (0,4,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, w, 0u, w); }

        /// <summary>
        /// Keeps x and w in their own slots and zeroes the middle two: (1,2,3,4) gives (1,0,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0u, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (2,0,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0u, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (3,0,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0u, 0u, w); }

        /// <summary>
        /// (1,2,3,4) gives (4,0,0,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0u, 0u, w); }

        /// <summary>
        /// Zeroes every slot but the last, so only w survives: (1,2,3,4) gives (0,0,0,4). A source
        /// whose w is 0 gives the all-zero vector.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public uint4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0u, 0u, 0u, w); }
    }
}
