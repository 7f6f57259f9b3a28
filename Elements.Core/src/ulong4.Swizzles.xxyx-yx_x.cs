/*
 * Provides read-only swizzle properties on ulong4. Each property builds a new ulong4 from the
 * vector's x, y, z and w components, in the order its name spells them. An underscore in the name
 * puts 0ul in that slot. Every property here keeps x as the fourth component; the third is y, z, w
 * or zero, and the first two vary over the components and zero. The getters only read fields and
 * call the four-argument constructor, so the source vector never changes and no arithmetic, and
 * therefore no overflow, takes place.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;


namespace Elements.Core
{
    /// <summary>
    /// VEC
    /// </summary>
    public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable, INumericVector
    {
        /// <summary>
        /// DebuggerBrowsableState.Never keeps this derived vector out of debugger variable views,
        /// which otherwise would list and evaluate every swizzle next to the real fields.
        /// JsonIgnore makes System.Text.Json skip the property, so serializing a ulong4 does not
        /// write each swizzle as an extra member. The same two attributes repeat on every property
        /// below for the same reasons.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xxyx
        {
            // AggressiveInlining asks the JIT to inline the getter, so a call can reduce to four
            // field reads and one construction; it is a request, not a guarantee. With x=1, y=2,
            // z=3, w=4 this yields (1, 1, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, x, y, x);
        }

        /// <summary>
        /// Position in the name maps to position in the result: the first letter fills the new x,
        /// the last fills the new w.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yxyx
        {
            // For x=1, y=2, z=3, w=4 this yields (2, 1, 2, 1), the yx pair repeated twice.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, x, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zxyx
        {
            // Reading from a readonly struct cannot alter it, so calling several swizzles on the
            // same value in any order gives consistent results; here x=1, y=2, z=3, w=4 yields (3,
            // 1, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, x, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wxyx
        {
            // The source w moves to the front and x appears twice; with x=1, y=2, z=3, w=4 the
            // result is (4, 1, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, x, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _xyx
        {
            // The literal 0ul is already a ulong, so it matches the constructor's parameter type
            // with no conversion; x=1, y=2, z=3, w=4 yields (0, 1, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, x, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xyyx
        {
            // A component may appear more than once; y is copied into both middle slots, so x=1,
            // y=2 gives (1, 2, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, y, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yyyx
        {
            // Three copies of y followed by x; with y=2, x=1 the result is (2, 2, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, y, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zyyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, y, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wyyx
        {
            // For x=1, y=2, z=3, w=4 this gives (4, 2, 2, 1); z is not read at all.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, y, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _yyx
        {
            // Zero replaces the first slot while y still fills two slots: x=1, y=2 yields (0, 2,
            // 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, y, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xzyx
        {
            // Here z lands in the second slot; x=1, y=2, z=3 yields (1, 3, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, z, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yzyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, z, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zzyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, z, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wzyx
        {
            // This is the only ordering in the y group that uses all four source components
            // exactly once, reversing them: x=1, y=2, z=3, w=4 yields (4, 3, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, z, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _zyx
        {
            // Reverses the first three components behind a zero, so x=1, y=2, z=3 yields (0, 3, 2,
            // 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, z, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xwyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, w, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 ywyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, w, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zwyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, w, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wwyx
        {
            // Two copies of w lead: x=1, y=2, w=4 yields (4, 4, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, w, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _wyx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, w, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 x_yx
        {
            // An underscore in the second position zeroes that slot only; x=1, y=2 yields (1, 0,
            // 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, 0ul, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 y_yx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, 0ul, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 z_yx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, 0ul, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 w_yx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, 0ul, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 __yx
        {
            // Both leading slots are zero, leaving only y and x from the source: x=1, y=2 yields
            // (0, 0, 2, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, 0ul, y, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xxzx
        {
            // From here the third component switches from y to z while the fourth stays x; x=1,
            // z=3 yields (1, 1, 3, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, x, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yxzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, x, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zxzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, x, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wxzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, x, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _xzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, x, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xyzx
        {
            // Keeps x, y and z in their usual order and replaces w with a second copy of x, so
            // x=1, y=2, z=3, w=4 yields (1, 2, 3, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, y, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yyzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, y, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zyzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, y, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wyzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, y, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _yzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, y, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xzzx
        {
            // z fills both middle slots between two copies of x: x=1, z=3 yields (1, 3, 3, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, z, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yzzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, z, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zzzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, z, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wzzx
        {
            // For x=1, y=2, z=3, w=4 this yields (4, 3, 3, 1); y is not read.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, z, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _zzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, z, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xwzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, w, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 ywzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, w, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zwzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, w, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wwzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, w, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _wzx
        {
            // Zero first, then w, z, x: with x=1, z=3, w=4 the result is (0, 4, 3, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, w, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 x_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, 0ul, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 y_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, 0ul, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 z_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, 0ul, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 w_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, 0ul, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 __zx
        {
            // Only z and x survive, in the last two slots; z=3, x=1 yields (0, 0, 3, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, 0ul, z, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xxwx
        {
            // The third component now comes from w; x=1, w=4 yields (1, 1, 4, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, x, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yxwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, x, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zxwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, x, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wxwx
        {
            // The wx pair repeats, so x=1, w=4 yields (4, 1, 4, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, x, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _xwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, x, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xywx
        {
            // Matches the source except w and z: w moves to the third slot and x takes the last,
            // so x=1, y=2, z=3, w=4 yields (1, 2, 4, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, y, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, y, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, y, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, y, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _ywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, y, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xzwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, z, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yzwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, z, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zzwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, z, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wzwx
        {
            // The wz pair sits in front of wx; x=1, z=3, w=4 yields (4, 3, 4, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, z, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _zwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, z, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xwwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, w, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 ywwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, w, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 zwwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, w, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 wwwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, w, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 _wwx
        {
            // Two copies of w behind a zero: x=1, w=4 yields (0, 4, 4, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, w, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 x_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, 0ul, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 y_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, 0ul, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 z_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(z, 0ul, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 w_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(w, 0ul, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 __wx
        {
            // Zeroes the front half and keeps w then x; x=1, w=4 yields (0, 0, 4, 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(0ul, 0ul, w, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 xx_x
        {
            // An underscore in the third position puts zero between the repeated x values; x=1
            // yields (1, 1, 0, 1) whatever y, z and w hold.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(x, x, 0ul, x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public ulong4 yx_x
        {
            // Like the others, this property has only a getter, so assigning to it does not
            // compile; to change components, build a new ulong4. For x=1, y=2 it yields (2, 1, 0,
            // 1).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new ulong4(y, x, 0ul, x);
        }
    }

}
