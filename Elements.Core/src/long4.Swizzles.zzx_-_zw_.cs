/*
 * Builds new long4 values by copying chosen components of the current vector into the first three
 * slots of a result, and the fourth slot is always set to zero. Each getter reads x, y, z and w
 * from this instance and passes them in a fixed order to the four-argument constructor. Nothing is
 * stored, so the source vector is never changed and every read rebuilds the result. Every property
 * is hidden from the debugger's member view and skipped by System.Text.Json serialization, so none
 * of them shows up as extra data when the struct is inspected or written out. The getters are
 * grouped by which component fills the third slot: x first, then y, z and w.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
    /// <summary>
    /// long 4-vector structure. Represents both points and vectors in 4D space using integral values.
    /// </summary>
    public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable, INumericVector
    {
        /// <summary>
        /// Read the name left to right to get the source of each result slot; the trailing
        /// underscore is the zero fourth slot. For (1, 2, 3, 4) this yields (3, 3, 1, 0). The
        /// inlining hint only asks the JIT to expand the getter at the call site and does not
        /// change the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, z, x, 0); } }

        /// <summary>
        /// Puts w first, so w moves down into the x slot: (1, 2, 3, 4) becomes (4, 3, 1, 0). The
        /// getter only copies long values and does no arithmetic, so no value is scaled or checked
        /// and nothing can overflow.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, z, x, 0); } }

        /// <summary>
        /// A leading underscore stands for a literal zero rather than a component, so the first
        /// slot is 0 whatever x holds: (1, 2, 3, 4) gives (0, 3, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, z, x, 0); } }

        /// <summary>
        /// x feeds two slots here. With (5, 6, 7, 8) the result is (5, 8, 5, 0), which shows that a
        /// component may repeat and that w can land in a lower slot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, w, x, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, w, x, 0); } }

        /// <summary>
        /// For (1, 2, 3, 4) this gives (3, 4, 1, 0); y is the component left out, and the source's
        /// own w is dropped from the fourth slot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, w, x, 0); } }

        /// <summary>
        /// w is duplicated into the first two slots: (1, 2, 3, 4) gives (4, 4, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, w, x, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, w, x, 0); } }

        /// <summary>
        /// An underscore in the middle also means zero, so only the first and third slots carry
        /// data: (1, 2, 3, 4) gives (1, 0, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, 0, x, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, 0, x, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, 0, x, 0); } }

        /// <summary>
        /// Swaps the roles of w and x across the outer slots of the result: (1, 2, 3, 4) gives (4,
        /// 0, 1, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, 0, x, 0); } }

        /// <summary>
        /// Two leading zeros leave x alone in the third slot. With (9, 2, 3, 4) the result is (0,
        /// 0, 9, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, 0, x, 0); } }

        /// <summary>
        /// From here the third slot takes y instead of x, while the first two slots cycle through
        /// the same choices as in the x group. For (1, 2, 3, 4), xxy_ gives (1, 1, 2, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, x, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, x, y, 0); } }

        /// <summary>
        /// Rotates the first three components so z leads: (1, 2, 3, 4) becomes (3, 1, 2, 0). w is
        /// discarded and the fourth slot is zeroed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, x, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, x, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, x, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, y, y, 0); } }

        /// <summary>
        /// Repeats y in all three leading slots, so (1, 2, 3, 4) becomes (2, 2, 2, 0). Only the
        /// zero fourth slot keeps it from being a full broadcast of y.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, y, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, y, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, y, y, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (0, 2, 2, 0). The result is the same no matter what x and w hold.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, y, y, 0); } }

        /// <summary>
        /// Swaps y and z while leaving x in place: (1, 2, 3, 4) gives (1, 3, 2, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, z, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, z, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, z, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, z, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, z, y, 0); } }

        /// <summary>
        /// w takes the middle slot and y moves to the third: (1, 2, 3, 4) gives (1, 4, 2, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, w, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, w, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, w, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, w, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, w, y, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (1, 0, 2, 0). The two non-zero values sit in the first and third
        /// slots, not side by side.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, 0, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, 0, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, 0, y, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, 0, y, 0); } }

        /// <summary>
        /// Leaves y alone in the third slot: (1, 2, 3, 4) gives (0, 0, 2, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, 0, y, 0); } }

        /// <summary>
        /// The third slot now takes z. For (1, 2, 3, 4), xxz_ gives (1, 1, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, x, z, 0); } }

        /// <summary>
        /// Swaps x and y and keeps z in place: (1, 2, 3, 4) becomes (2, 1, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, x, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, x, z, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (4, 1, 3, 0): w leads, x and z follow, and y is dropped.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, x, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, x, z, 0); } }

        /// <summary>
        /// Keeps x, y and z in their own slots and zeroes w, so (1, 2, 3, 4) becomes (1, 2, 3, 0).
        /// This is the only getter here whose first three slots match the source.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, y, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, y, z, 0); } }

        /// <summary>
        /// z appears in both the first and third slots around y: (1, 2, 3, 4) gives (3, 2, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, y, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, y, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, y, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, z, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, z, z, 0); } }

        /// <summary>
        /// Broadcasts z into the first three slots: (1, 2, 3, 4) becomes (3, 3, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, z, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, z, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, z, z, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (1, 4, 3, 0). y is left out, and w, which never reaches the fourth
        /// slot, sits in the second.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, w, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, w, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, w, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, w, z, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (0, 4, 3, 0): w goes to the second slot and z to the third.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, w, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, 0, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, 0, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, 0, z, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, 0, z, 0); } }

        /// <summary>
        /// Leaves z alone in the third slot, so (1, 2, 3, 4) gives (0, 0, 3, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, 0, z, 0); } }

        /// <summary>
        /// The last group puts w in the third slot. For (1, 2, 3, 4), xxw_ gives (1, 1, 4, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, x, w, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, x, w, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (3, 1, 4, 0). y is the only component that does not appear.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, x, w, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, x, w, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, x, w, 0); } }

        /// <summary>
        /// Keeps x and y but puts w where z was: (1, 2, 3, 4) gives (1, 2, 4, 0), so the source's z
        /// does not appear in the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, y, w, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, y, w, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, y, w, 0); } }

        /// <summary>
        /// w fills both outer data slots around y: (1, 2, 3, 4) gives (4, 2, 4, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, y, w, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, y, w, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (1, 3, 4, 0): y is skipped, and z and w each move down one slot.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(x, z, w, 0); } }

        /// <summary>
        /// Moves y, z and w down one slot each: (1, 2, 3, 4) becomes (2, 3, 4, 0).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(y, z, w, 0); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(z, z, w, 0); } }

        /// <summary>
        /// (1, 2, 3, 4) gives (4, 3, 4, 0). Like every getter here, the fourth slot is zero even
        /// though w is read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(w, z, w, 0); } }

        /// <summary>
        /// Zero, z, w, zero: (1, 2, 3, 4) gives (0, 3, 4, 0). Only z and w of the source affect the
        /// result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [System.Text.Json.Serialization.JsonIgnore]
        public long4 _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new long4(0, z, w, 0); } }
    }
}
