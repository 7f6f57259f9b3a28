/*
 * Extends the four-component float vector with read-only swizzle properties that rearrange its x,
 * y, z and w values into new two- and three-component vectors. Each getter passes components to
 * the float2 or float3 constructor in the order the letters of its name give, reading left to
 * right. An underscore in a name puts a literal zero in that slot instead of a component. The
 * getters only read this struct's fields and keep no state, so they can be called in any order.
 * The float3 members run with the first letter changing fastest, then the middle letter, then the
 * last.
 */
namespace Elements.Core
{
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;

    /// <summary>
    /// 4-Dimensional vector of floats.
    /// </summary>
    public readonly partial struct float4
    {
        /// <summary>
        /// Two-component swizzle that takes w and pads the second slot with zero; with (x, y, z, w)
        /// = (1, 2, 3, 4) it yields (4, 0). Like each property in this file it is hidden from the
        /// debugger's variable view, so expanding a vector there does not list dozens of derived
        /// values. It is also left out of System.Text.Json output, so serialized vectors carry only
        /// their real fields, and it is marked for aggressive inlining.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float2 w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float2(w, 0); }

        /// <summary>
        /// Broadcasts x into all three slots; with x = 5 the result is (5, 5, 5). This begins the
        /// float3 members, which cycle the first letter through x, y, z, w and underscore before
        /// the middle letter changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, x); }

        /// <summary>
        /// The first slot comes from w, which lets a three-component result begin with the fourth
        /// component; with (1, 2, 3, 4) this gives (4, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, x, x); }

        /// <summary>
        /// The leading underscore becomes a literal 0 rather than a component value, so this gives
        /// (0, x, x) whatever the vector holds. If x is NaN or infinity, that value is copied into
        /// both slots it fills, while the zero slot stays plain zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, x); }

        /// <summary>
        /// Full reversal of the first three components: with (1, 2, 3, 4) it gives (3, 2, 1), and w
        /// is ignored.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, y, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, z, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, z, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, z, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, z, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, z, x); }

        /// <summary>
        /// The middle slot draws on w; with (1, 2, 3, 4) this gives (1, 4, 1), so one component can
        /// appear more than once in the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, w, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 ywx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, w, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, w, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wwx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, w, x); }

        /// <summary>
        /// Last member whose middle letter is w; after it the middle slot switches to the
        /// underscore, so the next group places a zero in the centre.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _wx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, w, x); }

        /// <summary>
        /// A zero in the middle slot sits between two copies of x: (x, 0, x), for example (7, 0, 7)
        /// when x is 7.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, 0, x); }

        /// <summary>
        /// With (1, 2, 3, 4) this yields (4, 0, 1): w first, a zero, then x.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, 0, x); }

        /// <summary>
        /// Two leading underscores leave x as the only component read, so (1, 2, 3, 4) gives (0, 0,
        /// 1). This closes the group whose last letter is x; the members that follow end in y and
        /// repeat the same 25 first-and-middle combinations.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, 0, x); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, x, y); }

        /// <summary>
        /// Shifts x and y up one slot behind a zero: (1, 2, 3, 4) gives (0, 1, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, y, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, y, y); }

        /// <summary>
        /// Swaps the last two of the first three components: (1, 2, 3, 4) gives (1, 3, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, z, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, z, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, z, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, z, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, z, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, w, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, w, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, w, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, w, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, w, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, 0, y); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, 0, y); }

        /// <summary>
        /// Only y is read here, giving (0, 0, 2) for (1, 2, 3, 4); it ends the group whose last
        /// letter is y.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, 0, y); }

        /// <summary>
        /// Start of the group ending in z; members are ordered as in the x and y groups before it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, x, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, z); }

        /// <summary>
        /// The identity order of the first three components, dropping w: (1, 2, 3, 4) gives (1, 2,
        /// 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, y, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, y, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, y, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, y, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, y, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, z, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, z, z); }

        /// <summary>
        /// Broadcasts z into all three slots, so (1, 2, 3, 4) gives (3, 3, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, z, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, z, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, z, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, w, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, w, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, w, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, w, z); }

        /// <summary>
        /// With (1, 2, 3, 4) this gives (0, 4, 3): a zero, then w, then z.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, w, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, 0, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, 0, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, 0, z); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, 0, z); }

        /// <summary>
        /// Only z is read, so (1, 2, 3, 4) gives (0, 0, 3); this is the final member whose last
        /// letter is z.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, 0, z); }

        /// <summary>
        /// Start of the members whose last slot takes w; the file carries this group as far as the
        /// underscore in the first slot with x in the middle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(x, x, w); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(y, x, w); }

        /// <summary>
        /// Reorders the vector by dropping y and putting z ahead of x: (1, 2, 3, 4) gives (3, 1,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(z, x, w); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(w, x, w); }

        /// <summary>
        /// Last member in this file: a zero, then x, then w, so (1, 2, 3, 4) gives (0, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)][JsonIgnore] public float3 _xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(0, x, w); }
    }
}
