using Elements.Data;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

#pragma warning disable

namespace Elements.Core
{
    /// <summary>
    /// Represents an ordered tuple of four single-precision floating-point numbers.
    /// </summary>
    public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable, INumericVector
    {
        /// <summary>
        /// The name lists the source of each result slot in order (x, y, z, w); an underscore puts
        /// a literal 0f in that slot. With (x, y, z, w) = (1, 2, 3, 4), this returns (4, 0, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, 0f, this.x, this.z); }
        /// <summary>
        /// Zero slots are always the constant 0f, whatever the source holds. A NaN or negative zero
        /// in y or w never reaches the result. For (1, 2, 3, 4) this gives (0, 0, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, this.x, this.z); }
        /// <summary>
        /// [JsonIgnore] keeps every swizzle out of JSON output. Each one returns another float4
        /// with the same set of properties, so leaving one visible would repeat the vector inside
        /// itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.x, this.y, this.z); }
        /// <summary>
        /// [DebuggerBrowsable(Never)] hides these getters from debugger variable views. Otherwise
        /// every expanded float4 would list each combination and build a new vector for each.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.x, this.y, this.z); }
        /// <summary>
        /// There is no setter. Names with a repeated letter, such as zxyz with two z slots, give no
        /// single place for an assigned value to go. To change components, construct a new float4
        /// instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.x, this.y, this.z); }
        /// <summary>
        /// This moves each component one slot to the right and carries w to the front. (1, 2, 3, 4)
        /// becomes (4, 1, 2, 3), and applying it four times gives back the input.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.x, this.y, this.z); }
        /// <summary>
        /// This shifts x, y and z one slot right and discards w, with 0f filling the front. (1, 2,
        /// 3, 4) becomes (0, 1, 2, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.x, this.y, this.z); }
        /// <summary>
        /// Repeating a source letter copies the same value into several slots. Here y fills both
        /// the middle slots: (1, 2, 3, 4) gives (1, 2, 2, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.y, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.y, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.y, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.y, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.y, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.z, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.z, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.z, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.z, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.z, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.w, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ywyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.w, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.w, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.w, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.w, this.y, this.z); }
        /// <summary>
        /// The zero marker can sit in any slot, not only at the ends. This keeps x, z and the
        /// original y/z pair around a zero: (1, 2, 3, 4) gives (1, 0, 2, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, 0f, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, 0f, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, 0f, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, 0f, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, this.y, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.x, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.x, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.x, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.x, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.x, this.z, this.z); }
        /// <summary>
        /// x, y and z keep their positions and w is replaced by a second copy of z. (1, 2, 3, 4)
        /// gives (1, 2, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.y, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.y, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.y, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.y, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.y, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.z, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.z, this.z, this.z); }
        /// <summary>
        /// This copies z into every slot. (1, 2, 3, 4) gives (3, 3, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.z, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.z, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.z, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.w, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ywzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.w, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.w, this.z, this.z); }
        /// <summary>
        /// The pairs keep their order, so w fills the first two slots and z the last two. (1, 2, 3,
        /// 4) gives (4, 4, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.w, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.w, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, 0f, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, 0f, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, 0f, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, 0f, this.z, this.z); }
        /// <summary>
        /// Only z survives, in the last two slots. (1, 2, 3, 4) gives (0, 0, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, this.z, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.x, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.x, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.x, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.x, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.x, this.w, this.z); }
        /// <summary>
        /// This swaps z and w and leaves x and y alone. (1, 2, 3, 4) gives (1, 2, 4, 3), and
        /// applying it twice restores the input.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.y, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.y, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.y, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.y, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.y, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.z, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.z, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.z, this.w, this.z); }
        /// <summary>
        /// The w/z pair is written twice. (1, 2, 3, 4) gives (4, 3, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.z, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.z, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.w, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ywwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.w, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, this.w, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, this.w, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, this.w, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, 0f, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 y_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, 0f, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 z_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.z, 0f, this.w, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.w, 0f, this.w, this.z); }
        /// <summary>
        /// With both leading slots zeroed, only the reversed z/w pair remains. (1, 2, 3, 4) gives
        /// (0, 0, 4, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 __wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0f, 0f, this.w, this.z); }
        /// <summary>
        /// Here the zero falls in the third slot, between the copies of x and the final z. (1, 2,
        /// 3, 4) gives (1, 1, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.x, this.x, 0f, this.z); }
        /// <summary>
        /// x and y trade places in the first two slots, the third is zero, and z stays last. (1, 2,
        /// 3, 4) gives (2, 1, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(this.y, this.x, 0f, this.z); }
    }
}
