/*
 * Adds read-only swizzle properties to uint4. Each one builds a new uint4 by reading components of
 * the current value in the order its name spells out, where an underscore stands for a literal
 * zero. Every name here ends in x, so the source x always fills the fourth slot, and the third
 * slot takes y, z, w or zero. The getters only read components and construct a fresh value. The
 * receiver is therefore never changed, and calls can be chained freely, as in v.zyyx.wzyx.
 */
using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	public readonly partial struct uint4 : IVector<uint>, IVector, System.IEquatable<uint4>, System.IFormattable, INumericVector
	{
        /// <summary>
        /// With v = (1, 2, 3, 4) as x, y, z, w, zyyx yields (3, 2, 2, 1): z moves to the front, y
        /// fills both middle slots and x closes the vector. Because y feeds two slots, there is no
        /// single component each output slot could be written back to, and only a getter exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, y, x); }
        /// <summary>
        /// DebuggerBrowsable Never keeps these computed values out of debugger variable views,
        /// where each would otherwise show as one more expandable uint4. JsonIgnore stops
        /// System.Text.Json from writing them, because each value is itself a uint4 with the same
        /// swizzle properties, so serializing them would nest without end.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, y, x); }
        /// <summary>
        /// The leading underscore puts a constant 0 in the first slot whatever the input holds: (1,
        /// 2, 3, 4) gives (0, 2, 2, 1), and even an all-uint.MaxValue vector gives 0 there.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, y, x); }
        /// <summary>
        /// x is read twice here, for the first and last slots: (5, 6, 7, 8) gives (5, 7, 6, 5).
        /// Copying a uint into two slots cannot overflow, since no arithmetic is done.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, y, x); }
        /// <summary>
        /// AggressiveInlining asks the JIT to inline the getter, so that a swizzle costs about the
        /// same as calling the uint4 constructor directly. It is a hint, and inlining is not
        /// guaranteed.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, y, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, y, x); }
        /// <summary>
        /// wzyx is a full reversal: (1, 2, 3, 4) gives (4, 3, 2, 1). Applying it twice returns the
        /// original, since the reversal is its own inverse.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, y, x); }
        /// <summary>
        /// This reverses the first three components behind a zero and drops w: (1, 2, 3, 4) gives
        /// (0, 3, 2, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, y, x); }
        /// <summary>
        /// Here w is moved into the second slot and x fills both ends: (1, 2, 3, 4) gives (1, 4, 2,
        /// 1). z is never read.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, y, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 ywyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, y, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, y, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (4, 4, 2, 1). z is ignored, and w is duplicated into the first two
        /// slots.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, y, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, y, x); }
        /// <summary>
        /// The zero sits in the second slot: (1, 2, 3, 4) gives (1, 0, 2, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, y, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, y, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, y, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 w_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, y, x); }
        /// <summary>
        /// Only y and x reach the output, placed in the last two slots after two zeros: (9, 8, 7,
        /// 6) gives (0, 0, 8, 9). Changing z or w never changes the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, y, x); }
        /// <summary>
        /// This group places z in the third slot. xxzx copies x into three slots: (1, 2, 3, 4)
        /// gives (1, 1, 3, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, z, x); }
        /// <summary>
        /// The (z, x) pair is repeated: (1, 2, 3, 4) gives (3, 1, 3, 1). The output depends only on
        /// x and z.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, z, x); }
        /// <summary>
        /// The first three components keep their places, and x replaces w in the last slot: (1, 2,
        /// 3, 4) gives (1, 2, 3, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, z, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (3, 3, 3, 1). z is broadcast to three slots, and y and w are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, z, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (0, 3, 3, 1). The first slot is the constant zero, not the source x.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 ywzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wwzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, z, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (1, 0, 3, 1). x is read for both the first and last slots, with zero
        /// between.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, z, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 w_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, z, x); }
        /// <summary>
        /// (9, 8, 7, 6) gives (0, 0, 7, 9). Only z and x are read.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, z, x); }
        /// <summary>
        /// This group places w in the third slot: (1, 2, 3, 4) gives (1, 1, 4, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, w, x); }
        /// <summary>
        /// The (w, x) pair appears twice: (1, 2, 3, 4) gives (4, 1, 4, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wxwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, w, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (1, 2, 4, 1). w moves into the third slot, and z is left out.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, w, x); }
        /// <summary>
        /// yzwx rotates the components left by one: (1, 2, 3, 4) gives (2, 3, 4, 1). Four
        /// applications in a row restore the original vector.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wzwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, w, x); }
        /// <summary>
        /// The output reads the same forwards and backwards: (1, 2, 3, 4) gives (1, 4, 4, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 ywwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, w, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (4, 4, 4, 1). w is broadcast to three slots.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wwwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, w, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (0, 4, 4, 1). The zero is a uint literal, so no conversion is
        /// involved.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 x_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 y_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 z_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, w, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 w_wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, w, x); }
        /// <summary>
        /// (9, 8, 7, 6) gives (0, 0, 6, 9). Only w and x are read.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 __wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, w, x); }
        /// <summary>
        /// This group puts a zero in the third slot: (1, 2, 3, 4) gives (1, 1, 0, 1).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, 0, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, 0, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, 0, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, 0, x); }
        /// <summary>
        /// Only x is read. It alternates with zeros, so (7, 8, 9, 10) gives (0, 7, 0, 7).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, 0, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (1, 2, 0, 1). The first two components stay in place, z is cleared,
        /// and x replaces w.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, 0, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, 0, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, 0, x); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 wy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, 0, x); }
        /// <summary>
        /// (1, 2, 3, 4) gives (0, 2, 0, 1). The result depends only on y and x, with zeros in the
        /// first and third slots.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public uint4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, 0, x); }
	}
}
