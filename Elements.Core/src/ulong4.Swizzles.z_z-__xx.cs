/*
 * Builds new ulong3 and ulong4 values from this readonly ulong4 by reordering, repeating or
 * zeroing its four unsigned 64-bit components. Each property reads this.x, this.y, this.z or
 * this.w, or uses the literal 0ul wherever its name has an underscore. It passes those values to
 * the ulong3 or ulong4 constructor in the order the name spells them. Nothing here writes to the
 * struct or keeps state, so the properties can be read in any order and any number of times with
 * the same result. Every property carries JsonIgnore, so System.Text.Json skips it, and
 * DebuggerBrowsable Never, which keeps debugger views to the stored components.
 */
using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// A 4-component 64-bit unsigned int vector
	/// </summary>
	public readonly partial struct ulong4 : IVector<ulong>, IVector, System.IEquatable<ulong4>, System.IFormattable, INumericVector
	{
    /// <summary>Gets the z._.z swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 z_z
    {
        // Slot order follows the name: z, then 0ul for the underscore, then z again, so components
        // (1, 2, 3, 4) yield constructor arguments 3, 0, 3.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, 0ul, this.z);
    }

    /// <summary>Gets the w._.z swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 w_z
    {
        // The getter is a single constructor call, which is why AggressiveInlining is worthwhile:
        // the JIT can fold it into the caller. With w = 9 and z = 5 the arguments are 9, 0, 5.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, 0ul, this.z);
    }

    /// <summary>Gets the _._.z swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 __z
    {
        // Two underscores mean two literal zeros, so only z reaches the result: z = 7 gives 0, 0,
        // 7, and x, y and w are never read.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, 0ul, this.z);
    }

    /// <summary>Gets the x.x.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xxw
    {
        // A component may repeat; x fills the first two slots, so (1, 2, 3, 4) gives 1, 1, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.x, this.w);
    }

    /// <summary>Gets the y.x.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yxw
    {
        // Puts y before x, then w; for (10, 20, 30, 40) the arguments are 20, 10, 40.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.x, this.w);
    }

    /// <summary>Gets the z.x.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zxw
    {
        // Reading this.z, this.x and this.w leaves the readonly struct unchanged, because the
        // getter only builds a new value; (1, 2, 3, 4) gives 3, 1, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.x, this.w);
    }

    /// <summary>Gets the w.x.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 wxw
    {
        // w appears at both ends with x between, so (1, 2, 3, 4) gives 4, 1, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.x, this.w);
    }

    /// <summary>Gets the _.x.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _xw
    {
        // The leading underscore becomes 0ul rather than any stored component, so (5, 6, 7, 8)
        // gives 0, 5, 8.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.x, this.w);
    }

    /// <summary>Gets the x.y.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xyw
    {
        // Drops z and keeps the other three in stored order: (1, 2, 3, 4) gives 1, 2, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.y, this.w);
    }

    /// <summary>Gets the y.y.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yyw
    {
        // y is copied into the first two slots; (1, 2, 3, 4) gives 2, 2, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.y, this.w);
    }

    /// <summary>Gets the z.y.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zyw
    {
        // No arithmetic is done, so even ulong.MaxValue components pass through without overflow;
        // (1, 2, 3, 4) gives 3, 2, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.y, this.w);
    }

    /// <summary>Gets the w.y.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 wyw
    {
        // Copies w on both sides of y: (1, 2, 3, 4) gives 4, 2, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.y, this.w);
    }

    /// <summary>Gets the _.y.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _yw
    {
        // Zero first, then y and w; (1, 2, 3, 4) gives 0, 2, 4, and x and z are not read.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.y, this.w);
    }

    /// <summary>Gets the x.z.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xzw
    {
        // Drops y and keeps x, z and w in stored order: (1, 2, 3, 4) gives 1, 3, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.z, this.w);
    }

    /// <summary>Gets the y.z.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yzw
    {
        // Takes the last three stored components in order and drops x: (1, 2, 3, 4) gives 2, 3, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.z, this.w);
    }

    /// <summary>Gets the z.z.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zzw
    {
        // JsonIgnore keeps this derived value out of System.Text.Json output, so serializing a
        // ulong4 adds no zzw entry; (1, 2, 3, 4) gives 3, 3, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.z, this.w);
    }

    /// <summary>Gets the w.z.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 wzw
    {
        // w is repeated around z: (1, 2, 3, 4) gives 4, 3, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.z, this.w);
    }

    /// <summary>Gets the _.z.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _zw
    {
        // Same as zw with a 0ul slot prepended: (1, 2, 3, 4) gives 0, 3, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.z, this.w);
    }

    /// <summary>Gets the x.w.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xww
    {
        // w fills the last two slots; (1, 2, 3, 4) gives 1, 4, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.w, this.w);
    }

    /// <summary>Gets the y.w.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yww
    {
        // (1, 2, 3, 4) gives 2, 4, 4; a zero source component simply stays zero, with no special
        // case.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.w, this.w);
    }

    /// <summary>Gets the z.w.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zww
    {
        // (1, 2, 3, 4) gives 3, 4, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.w, this.w);
    }

    /// <summary>Gets the w.w.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 www
    {
        // Broadcasts w into all three slots, so w = 8 gives 8, 8, 8 regardless of x, y and z.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.w, this.w);
    }

    /// <summary>Gets the _.w.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _ww
    {
        // The first slot is the literal 0ul, not x; (1, 2, 3, 4) gives 0, 4, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.w, this.w);
    }

    /// <summary>Gets the x._.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 x_w
    {
        // The middle underscore zeroes the second slot while keeping x and w: (1, 2, 3, 4) gives
        // 1, 0, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, 0ul, this.w);
    }

    /// <summary>Gets the y._.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 y_w
    {
        // (1, 2, 3, 4) gives 2, 0, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, 0ul, this.w);
    }

    /// <summary>Gets the z._.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 z_w
    {
        // (1, 2, 3, 4) gives 3, 0, 4; DebuggerBrowsable Never hides it from the debugger's member
        // list, though it can still be evaluated by name.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, 0ul, this.w);
    }

    /// <summary>Gets the w._.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 w_w
    {
        // w twice with a zero between: (1, 2, 3, 4) gives 4, 0, 4.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, 0ul, this.w);
    }

    /// <summary>Gets the _._.w swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 __w
    {
        // Only w survives, in the last slot: w = 6 gives 0, 0, 6.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, 0ul, this.w);
    }

    /// <summary>Gets the x.x._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xx_
    {
        // A trailing underscore zeroes the third slot: (1, 2, 3, 4) gives 1, 1, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.x, 0ul);
    }

    /// <summary>Gets the y.x._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yx_
    {
        // Puts y before x with a trailing zero; (1, 2, 3, 4) gives 2, 1, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.x, 0ul);
    }

    /// <summary>Gets the z.x._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zx_
    {
        // (1, 2, 3, 4) gives 3, 1, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.x, 0ul);
    }

    /// <summary>Gets the w.x._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 wx_
    {
        // (1, 2, 3, 4) gives 4, 1, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.x, 0ul);
    }

    /// <summary>Gets the _.x._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _x_
    {
        // x sits alone in the middle slot between two zeros: x = 5 gives 0, 5, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.x, 0ul);
    }

    /// <summary>Gets the x.y._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xy_
    {
        // Keeps x and y in place and sets the third slot to 0ul rather than z: (1, 2, 3, 4) gives
        // 1, 2, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.y, 0ul);
    }

    /// <summary>Gets the y.y._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yy_
    {
        // (1, 2, 3, 4) gives 2, 2, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.y, 0ul);
    }

    /// <summary>Gets the z.y._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zy_
    {
        // (1, 2, 3, 4) gives 3, 2, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.y, 0ul);
    }

    /// <summary>Gets the w.y._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 wy_
    {
        // (1, 2, 3, 4) gives 4, 2, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.y, 0ul);
    }

    /// <summary>Gets the _.y._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _y_
    {
        // Isolates y in the middle slot: y = 2 gives 0, 2, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.y, 0ul);
    }

    /// <summary>Gets the x.z._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xz_
    {
        // Skips y, so z moves into the second slot: (1, 2, 3, 4) gives 1, 3, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.z, 0ul);
    }

    /// <summary>Gets the y.z._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yz_
    {
        // (1, 2, 3, 4) gives 2, 3, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.z, 0ul);
    }

    /// <summary>Gets the z.z._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zz_
    {
        // (1, 2, 3, 4) gives 3, 3, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.z, 0ul);
    }

    /// <summary>Gets the w.z._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 wz_
    {
        // (1, 2, 3, 4) gives 4, 3, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.z, 0ul);
    }

    /// <summary>Gets the _.z._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _z_
    {
        // Isolates z in the middle slot: z = 3 gives 0, 3, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.z, 0ul);
    }

    /// <summary>Gets the x.w._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 xw_
    {
        // (1, 2, 3, 4) gives 1, 4, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, this.w, 0ul);
    }

    /// <summary>Gets the y.w._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 yw_
    {
        // (1, 2, 3, 4) gives 2, 4, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, this.w, 0ul);
    }

    /// <summary>Gets the z.w._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 zw_
    {
        // (1, 2, 3, 4) gives 3, 4, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, this.w, 0ul);
    }

    /// <summary>Gets the w.w._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 ww_
    {
        // (1, 2, 3, 4) gives 4, 4, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, this.w, 0ul);
    }

    /// <summary>Gets the _.w._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 _w_
    {
        // Isolates w in the middle slot: w = 4 gives 0, 4, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(0ul, this.w, 0ul);
    }

    /// <summary>Gets the x._._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 x__
    {
        // Keeps only x, in the first slot; (1, 2, 3, 4) gives 1, 0, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.x, 0ul, 0ul);
    }

    /// <summary>Gets the y._._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 y__
    {
        // Moves y into the first slot and zeroes the rest: (1, 2, 3, 4) gives 2, 0, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.y, 0ul, 0ul);
    }

    /// <summary>Gets the z._._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 z__
    {
        // (1, 2, 3, 4) gives 3, 0, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.z, 0ul, 0ul);
    }

    /// <summary>Gets the w._._ swizzled 3-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong3 w__
    {
        // This is the last three-component property here; (1, 2, 3, 4) gives 4, 0, 0.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong3(this.w, 0ul, 0ul);
    }

    /// <summary>Gets the x.x.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 xxxx
    {
        // From here on the result is a ulong4 built from four arguments. Broadcasting x gives (1,
        // 2, 3, 4) to 1, 1, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.x, this.x, this.x, this.x);
    }

    /// <summary>Gets the y.x.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 yxxx
    {
        // Because the result is itself a ulong4, swizzles chain: (1, 2, 3, 4).yxxx is 2, 1, 1, 1,
        // and taking xxxx of that gives 2, 2, 2, 2.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.y, this.x, this.x, this.x);
    }

    /// <summary>Gets the z.x.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 zxxx
    {
        // (1, 2, 3, 4) gives 3, 1, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.z, this.x, this.x, this.x);
    }

    /// <summary>Gets the w.x.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 wxxx
    {
        // (1, 2, 3, 4) gives 4, 1, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.w, this.x, this.x, this.x);
    }

    /// <summary>Gets the _.x.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 _xxx
    {
        // The underscore replaces the first slot with 0ul: (1, 2, 3, 4) gives 0, 1, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(0ul, this.x, this.x, this.x);
    }

    /// <summary>Gets the x.y.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 xyxx
    {
        // (1, 2, 3, 4) gives 1, 2, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.x, this.y, this.x, this.x);
    }

    /// <summary>Gets the y.y.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 yyxx
    {
        // (1, 2, 3, 4) gives 2, 2, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.y, this.y, this.x, this.x);
    }

    /// <summary>Gets the z.y.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 zyxx
    {
        // Reverses the first three components and repeats x: (1, 2, 3, 4) gives 3, 2, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.z, this.y, this.x, this.x);
    }

    /// <summary>Gets the w.y.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 wyxx
    {
        // (1, 2, 3, 4) gives 4, 2, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.w, this.y, this.x, this.x);
    }

    /// <summary>Gets the _.y.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 _yxx
    {
        // (1, 2, 3, 4) gives 0, 2, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(0ul, this.y, this.x, this.x);
    }

    /// <summary>Gets the x.z.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 xzxx
    {
        // (1, 2, 3, 4) gives 1, 3, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.x, this.z, this.x, this.x);
    }

    /// <summary>Gets the y.z.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 yzxx
    {
        // (1, 2, 3, 4) gives 2, 3, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.y, this.z, this.x, this.x);
    }

    /// <summary>Gets the z.z.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 zzxx
    {
        // (1, 2, 3, 4) gives 3, 3, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.z, this.z, this.x, this.x);
    }

    /// <summary>Gets the w.z.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 wzxx
    {
        // (1, 2, 3, 4) gives 4, 3, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.w, this.z, this.x, this.x);
    }

    /// <summary>Gets the _.z.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 _zxx
    {
        // (1, 2, 3, 4) gives 0, 3, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(0ul, this.z, this.x, this.x);
    }

    /// <summary>Gets the x.w.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 xwxx
    {
        // (1, 2, 3, 4) gives 1, 4, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.x, this.w, this.x, this.x);
    }

    /// <summary>Gets the y.w.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 ywxx
    {
        // (1, 2, 3, 4) gives 2, 4, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.y, this.w, this.x, this.x);
    }

    /// <summary>Gets the z.w.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 zwxx
    {
        // (1, 2, 3, 4) gives 3, 4, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.z, this.w, this.x, this.x);
    }

    /// <summary>Gets the w.w.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 wwxx
    {
        // (1, 2, 3, 4) gives 4, 4, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.w, this.w, this.x, this.x);
    }

    /// <summary>Gets the _.w.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 _wxx
    {
        // (1, 2, 3, 4) gives 0, 4, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(0ul, this.w, this.x, this.x);
    }

    /// <summary>Gets the x._.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 x_xx
    {
        // The zero goes in the second slot here: (1, 2, 3, 4) gives 1, 0, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.x, 0ul, this.x, this.x);
    }

    /// <summary>Gets the y._.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 y_xx
    {
        // (1, 2, 3, 4) gives 2, 0, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.y, 0ul, this.x, this.x);
    }

    /// <summary>Gets the z._.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 z_xx
    {
        // (1, 2, 3, 4) gives 3, 0, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.z, 0ul, this.x, this.x);
    }

    /// <summary>Gets the w._.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 w_xx
    {
        // (1, 2, 3, 4) gives 4, 0, 1, 1.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(this.w, 0ul, this.x, this.x);
    }

    /// <summary>Gets the _._.x.x swizzled 4-component value.</summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ulong4 __xx
    {
        // Zeroes the first two slots and copies x into the last two: (1, 2, 3, 4) gives 0, 0, 1,
        // 1, and a ulong4 of all zeros gives all zeros.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new ulong4(0ul, 0ul, this.x, this.x);
    }

	}
}
