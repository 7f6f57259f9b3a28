/*
 * Builds rearranged copies of a 4D signed-byte vector: each getter picks components of the current
 * value by the letters of its name and passes them, position by position, to the sbyte4
 * constructor. Every underscore position gets default, which is zero for sbyte. In every property
 * here the fourth position is an underscore, so the fourth constructor argument is zero
 * throughout. The getters only read x, y, z and w, so they can be called in any order and change
 * nothing. The shared element type is exposed once as a static field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Elements.Core;
using Newtonsoft.Json;

#nullable enable
namespace Elements.Core;

/// <summary>
/// 4D vector of SByte.
/// </summary>
public readonly partial struct sbyte4 : IVector<sbyte>, IEquatable<sbyte4>, IFormattable, INumericVector
{
    /// <summary>
    /// Get the type of the underlying element in this vector.
    /// </summary>
    public static readonly Type BASE_TYPE = typeof(sbyte);

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _yz_
    {
        // For a vector with x = 1, y = -2, z = 3, w = -4, this getter hands the constructor (0,
        // -2, 3, 0): y and z keep their second and third places while both ends become zero. These
        // swizzles have getters only, so they cannot be assigned to; changing a component means
        // building a new sbyte4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, y, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xzz_
    {
        // A letter may repeat. Here z fills both the second and third slots, so x = 1, z = 3 gives
        // (1, 3, 3, 0). Values are only copied, never added or scaled, so no sbyte arithmetic
        // happens and nothing can overflow; -128 stays -128 in whatever slot it lands.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, z, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yzz_
    {
        // AggressiveInlining asks the JIT to inline this getter at each call site, so a swizzle
        // costs about as much as calling the constructor directly. The attribute does not change
        // the result: y = -2, z = 3 still gives (-2, 3, 3, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, z, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zzz_
    {
        // Copies z into the first three slots, so z = -7 yields (-7, -7, -7, 0). The fourth slot
        // is still zero, not z, because of the trailing underscore.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, z, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wzz_
    {
        // w moves to the front while its own place is cleared: w = -4, z = 3 gives (-4, 3, 3, 0).
        // The source's w survives only in the first slot of the result.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, z, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _zz_
    {
        // Zeroes both outer slots and duplicates z inside them: z = 3 gives (0, 3, 3, 0), whatever
        // x, y and w hold.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, z, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xwz_
    {
        // The properties follow a fixed order. The first letter cycles fastest through x, y, z, w
        // and underscore, then the second letter advances, then the third. This getter starts the
        // run with w in second place. Keeping that order makes each name easy to find, and a
        // repeated name would not compile across the partial struct.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, w, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 ywz_
    {
        // With x = 1, y = -2, z = 3, w = -4 this gives (-2, -4, 3, 0). x is not used at all, which
        // shows how a swizzle can drop components as well as reorder them.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, w, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zwz_
    {
        // z appears twice with w between the two copies: the sample values give (3, -4, 3, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, w, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wwz_
    {
        // Doubles w ahead of z: w = -4, z = 3 gives (-4, -4, 3, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, w, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _wz_
    {
        // The leading underscore clears the first slot: w = -4, z = 3 gives (0, -4, 3, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, w, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 x_z_
    {
        // An underscore in the middle zeroes that slot alone. x = 1, z = 3 gives (1, 0, 3, 0),
        // keeping x and z at their own positions and clearing y and w, which works like a mask
        // over the source.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, default, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 y_z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, default, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 z_z_
    {
        // z lands in both the first and third slots with zero between them: z = 3 gives (3, 0, 3,
        // 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, default, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 w_z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, default, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 __z_
    {
        // Keeps only z at its own position: z = 3 gives (0, 0, 3, 0). The result is the zero
        // vector whenever z is zero.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, default, z, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xxw_
    {
        // Starts the run with w in the third slot, taking w from the fourth: x = 1, w = -4 gives
        // (1, 1, -4, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, x, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yxw_
    {
        // Swaps x and y and pulls w into third place: the sample values give (-2, 1, -4, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, x, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zxw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, x, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wxw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, x, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _xw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, x, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xyw_
    {
        // Keeps x and y in place, moves w into the third slot and drops z: the sample values give
        // (1, -2, -4, 0). Since the fourth slot is zero, w is carried only through the third.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, y, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yyw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, y, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zyw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, y, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wyw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, y, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _yw_
    {
        // Clears the first slot, keeps y in place and moves w into the third: y = -2, w = -4 gives
        // (0, -2, -4, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, y, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xzw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, z, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yzw_
    {
        // Shifts y, z and w one place toward the front: the sample values give (-2, 3, -4, 0). The
        // source's x is lost, and the freed fourth slot is zero.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, z, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zzw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, z, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wzw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, z, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _zw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, z, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, w, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, w, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, w, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 www_
    {
        // Copies w into the first three slots: w = -4 gives (-4, -4, -4, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, w, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _ww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, w, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 x_w_
    {
        // Keeps x first, zeroes the second slot and moves w into the third: x = 1, w = -4 gives
        // (1, 0, -4, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, default, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 y_w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, default, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 z_w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, default, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 w_w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, default, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 __w_
    {
        // Only w survives, moved into third place: w = -4 gives (0, 0, -4, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, default, w, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xx__
    {
        // From here on the third slot is also an underscore, so only the first two positions carry
        // values. x = 1 gives (1, 1, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, x, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yx__
    {
        // Swaps x and y into the first two slots and zeroes the rest: the sample values give (-2,
        // 1, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, x, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zx__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, x, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wx__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, x, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _x__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, x, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xy__
    {
        // Keeps x and y where they are and zeroes z and w: the sample values give (1, -2, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, y, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yy__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, y, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zy__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, y, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wy__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, y, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _y__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, y, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xz__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, z, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yz__
    {
        // Moves y and z down one place each and clears the upper half: y = -2, z = 3 gives (-2, 3,
        // 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, z, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zz__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, z, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 wz__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, z, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _z__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, z, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 xw__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, w, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 yw__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, w, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 zw__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, w, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 ww__
    {
        // Copies w into both low slots: w = -4 gives (-4, -4, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, w, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 _w__
    {
        // Places w alone in the second slot: w = -4 gives (0, -4, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(default, w, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 x___
    {
        // Keeps only x in place: x = 1 gives (1, 0, 0, 0). Applied to an all-zero vector, every
        // getter here returns zeros.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(x, default, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 y___
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(y, default, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 z___
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(z, default, default, default);
    }

    ///<inheritdoc/>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public sbyte4 w___
    {
        // Last property in the sequence; w moves alone into the first slot, so w = -4 gives (-4,
        // 0, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new sbyte4(w, default, default, default);
    }

}
