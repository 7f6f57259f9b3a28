/*
 * Provides read-only swizzle properties on the color struct, each building a new color from the
 * receiver's r, g, b and a components. The four constructor arguments follow the letters of the
 * property name in order, and an underscore puts the literal 0 in that position. The getters do no
 * arithmetic or clamping and share no state: they only copy, repeat, reorder or zero channels, and
 * the readonly struct is never changed by them. Each of the 80 properties carries the same three
 * attributes: hidden from debugger views, skipped by System.Text.Json, and inlined aggressively.
 * Member order is regular. The first letter cycles r, g, b, a, _ fastest, then the second letter,
 * then the third.
 */
namespace Elements.Core;

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public readonly partial struct color : IEquatable<color>
{
    /// <summary>
    /// Hidden from debugger variable views, which would otherwise list 80 sibling swizzles and run
    /// each getter whenever a color is expanded in a watch window.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _gba
    {
        // AggressiveInlining asks the JIT to inline the getter, so a call reduces to reading four
        // components and constructing the color at the call site. Worked example with r=1, g=2,
        // b=3, a=4: the result is (0,2,3,4), the receiver with only its first slot cleared.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,g,b,a);
    }

    /// <summary>
    /// The body recomputes on every access because a readonly struct cannot cache the result;
    /// reading the property twice builds two equal but separate values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rbba
    {
        // Blue is read twice and green not at all: with r=1, g=2, b=3, a=4 this gives (1,3,3,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,b,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gbba
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,b,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color bbba
    {
        // One channel fills the first three slots and alpha passes through unchanged: (3,3,3,4)
        // for the sample color.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,b,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color abba
    {
        // Alpha is copied into both the first and the fourth slot, giving (4,3,3,4); the
        // receiver's r and g are ignored.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,b,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _bba
    {
        // Same as bbba except the first slot is the literal 0: (0,3,3,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,b,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color raba
    {
        // Alpha appears twice here, in the second and fourth positions: (1,4,3,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,a,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gaba
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,a,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color baba
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,a,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color aaba
    {
        // Three of the four slots take alpha, leaving blue only in the third: (4,4,3,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,a,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _aba
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,a,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color r_ba
    {
        // An underscore in the middle of a name zeroes that slot alone, so this yields (1,0,3,4)
        // and keeps r, b and a where they were.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,0,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color g_ba
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,0,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color b_ba
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,0,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color a_ba
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,0,b,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color __ba
    {
        // Both leading slots are 0 and the last two are kept, giving (0,0,3,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,0,b,a);
    }

    /// <summary>
    /// From this member to __aa the third letter is a instead of b, so blue drops out of every
    /// result in that range unless it is named in the first or second slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rraa
    {
        // Red fills the first two slots and alpha the last two: (1,1,4,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,r,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color graa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,r,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color braa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,r,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color araa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,r,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _raa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,r,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rgaa
    {
        // Keeps the first two channels in place and replaces blue with alpha: (1,2,4,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,g,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ggaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,g,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color bgaa
    {
        // Swaps the first two channels against blue: (3,2,4,4). The second slot keeps green, so
        // only the first slot changes relative to rgaa.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,g,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color agaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,g,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _gaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,g,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rbaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,b,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gbaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,b,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color bbaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,b,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color abaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,b,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _baa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,b,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color raaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,a,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gaaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,a,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color baaa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,a,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color aaaa
    {
        // Every slot receives the receiver's alpha: (4,4,4,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,a,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _aaa
    {
        // Alpha broadcast into the last three slots behind a 0: (0,4,4,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,a,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color r_aa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,0,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color g_aa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,0,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color b_aa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,0,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color a_aa
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,0,a,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color __aa
    {
        // Only the final two slots are non-zero, both alpha: (0,0,4,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,0,a,a);
    }

    /// <summary>
    /// From here through ___a the third argument is the literal 0 while the fourth is still a.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rr_a
    {
        // With the sample color this is (1,1,0,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,r,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gr_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,r,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color br_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,r,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ar_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,r,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _r_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,r,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rg_a
    {
        // Drops only the third channel and leaves the others in their own slots: (1,2,0,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,g,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gg_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,g,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color bg_a
    {
        // Moves blue to the front and zeroes its old slot: (3,2,0,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,g,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ag_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,g,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _g_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,g,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rb_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,b,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gb_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,b,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color bb_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,b,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ab_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,b,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _b_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,b,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ra_a
    {
        // Alpha is copied into the second slot as well as the fourth: (1,4,0,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,a,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ga_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,a,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ba_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,a,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color aa_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,a,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _a_a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,a,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color r__a
    {
        // Keeps red and alpha in place and zeroes both middle slots: (1,0,0,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,0,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color g__a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,0,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color b__a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,0,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color a__a
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,0,0,a);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ___a
    {
        // Only alpha survives; with the sample color the result is (0,0,0,4).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,0,0,a);
    }

    /// <summary>
    /// From here to the end of the file the fourth argument is the literal 0, so the receiver's
    /// alpha never reaches the last slot. It can still appear in the first slot, as in arr_, agr_
    /// and abr_.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rrr_
    {
        // Red repeated in the first three slots, fourth slot 0: (1,1,1,0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,r,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color grr_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,r,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color brr_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,r,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color arr_
    {
        // Alpha moves to the first slot while the fourth is zeroed: (4,1,1,0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,r,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _rr_
    {
        // Zeroes both outer slots and puts red in the two middle ones: (0,1,1,0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,r,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rgr_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,g,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color ggr_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,g,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color bgr_
    {
        // Reverses the order of the first three channels and zeroes the fourth: (3,2,1,0). The
        // receiver's a is not read at all.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,g,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color agr_
    {
        // Alpha leads and the fourth slot is 0: (4,2,1,0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,g,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color _gr_
    {
        // Differs from bgr_ only in the first slot, which is 0: (0,2,1,0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0,g,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color rbr_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(r,b,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color gbr_
    {
        // Rotates the first three channels left by one, so green comes first: (2,3,1,0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(g,b,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color bbr_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(b,b,r,0);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [System.Text.Json.Serialization.JsonIgnore]
    public color abr_
    {
        // The last swizzle in the ordering, built from alpha, blue and red: (4,3,1,0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(a,b,r,0);
    }
}
