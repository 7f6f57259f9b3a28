/*
 * Adds read-only swizzle properties to color. Each one returns a new color whose r, g, b and a
 * come, in that order, from the source channels named by its four letters, and an underscore gives
 * 0. Reading a swizzle never changes the source, because the struct is readonly and each getter
 * only calls the four-argument constructor. The properties are hidden from the debugger and marked
 * JsonIgnore for System.Text.Json. Under the struct's opt-in Newtonsoft setting they carry no
 * JsonProperty, so neither library writes them. They are ordered with the first letter changing
 * fastest, cycling r, g, b, a, _, and the fourth letter changing slowest.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Elements.Core;
#pragma warning disable CS0659
[SuppressMessage("ReSharper", "NotAccessedField.Global")]
[SuppressMessage("ReSharper", "InconsistentNaming")]
[SuppressMessage("ReSharper", "BuiltInTypeReferenceStyle")]
[SuppressMessage("ReSharper", "UnusedMethodReturnValue.Global")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
[SuppressMessage("ReSharper", "ArrangeObjectCreationWhenTypeEvident")]
[SuppressMessage("ReSharper", "BuiltInTypeReferenceStyleForMemberAccess")]
[SuppressMessage("ReSharper", "ArrangeObjectCreationWhenTypeNotEvident")]
[SuppressMessage("ReSharper", "ArrangeNamespaceBody")]
[SuppressMessage("ReSharper", "UseWithExpressionToCopyRecord")]
[SuppressMessage("ReSharper", "ArrangeThisQualifier")]


public readonly partial struct color
{
    /// <summary>
    /// The first letter fills r and the last fills a. For a source (0.1, 0.2, 0.3, 0.4), gabg reads
    /// g, a, b, g and gives (0.2, 0.4, 0.3, 0.2). The g channel appears twice, which is allowed
    /// because each slot is read on its own.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color gabg => new color(g, a, b, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color babg => new color(b, a, b, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color aabg => new color(a, a, b, g);
    /// <summary>
    /// An underscore puts a literal 0 in its slot rather than reading a channel, so _abg of (0.1,
    /// 0.2, 0.3, 0.4) is (0, 0.4, 0.3, 0.2). The alpha slot takes the source's g here, so the
    /// result's alpha follows the green channel, not the source alpha.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _abg => new color(0, a, b, g);
    /// <summary>
    /// Channels are copied without clamping or conversion. A value above 1 or below 0 keeps that
    /// value in its new slot, so r_bg of (2, 0.2, -1, 0.4) gives (2, 0, -1, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color r_bg => new color(r, 0, b, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color g_bg => new color(g, 0, b, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color b_bg => new color(b, 0, b, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color a_bg => new color(a, 0, b, g);
    /// <summary>
    /// With two zeros, __bg of (0.1, 0.2, 0.3, 0.4) is (0, 0, 0.3, 0.2): only blue and an alpha
    /// taken from green survive.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color __bg => new color(0, 0, b, g);
    /// <summary>
    /// From here the third letter is a, so the source alpha moves into the result's b slot while g
    /// stays as alpha. For example, rrag of (0.1, 0.2, 0.3, 0.4) gives (0.1, 0.1, 0.4, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rrag => new color(r, r, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color grag => new color(g, r, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color brag => new color(b, r, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color arag => new color(a, r, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _rag => new color(0, r, a, g);
    /// <summary>
    /// rgag keeps r and g in place and swaps a into b and g into a. For (0.1, 0.2, 0.3, 0.4) the
    /// result is (0.1, 0.2, 0.4, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rgag => new color(r, g, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ggag => new color(g, g, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color bgag => new color(b, g, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color agag => new color(a, g, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _gag => new color(0, g, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rbag => new color(r, b, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color gbag => new color(g, b, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color bbag => new color(b, b, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color abag => new color(a, b, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _bag => new color(0, b, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color raag => new color(r, a, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color gaag => new color(g, a, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color baag => new color(b, a, a, g);
    /// <summary>
    /// This copies alpha into all three colour slots and uses green as the new alpha. For (0.1,
    /// 0.2, 0.3, 0.4), aaag gives (0.4, 0.4, 0.4, 0.2), a gray with the source's opacity as its
    /// level.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color aaag => new color(a, a, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _aag => new color(0, a, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color r_ag => new color(r, 0, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color g_ag => new color(g, 0, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color b_ag => new color(b, 0, a, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color a_ag => new color(a, 0, a, g);
    /// <summary>
    /// __ag of (0.1, 0.2, 0.3, 0.4) is (0, 0, 0.4, 0.2). The source r and b take no part in the
    /// result.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color __ag => new color(0, 0, a, g);
    /// <summary>
    /// From here the third letter is an underscore, so the result's b slot is always 0 while the
    /// fourth slot stays g.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rr_g => new color(r, r, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color gr_g => new color(g, r, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color br_g => new color(b, r, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ar_g => new color(a, r, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _r_g => new color(0, r, 0, g);
    /// <summary>
    /// rg_g of (0.1, 0.2, 0.3, 0.4) gives (0.1, 0.2, 0, 0.2). It keeps red and green, zeroes blue
    /// and replaces alpha with green.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rg_g => new color(r, g, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color gg_g => new color(g, g, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color bg_g => new color(b, g, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ag_g => new color(a, g, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _g_g => new color(0, g, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rb_g => new color(r, b, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color gb_g => new color(g, b, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color bb_g => new color(b, b, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ab_g => new color(a, b, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _b_g => new color(0, b, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ra_g => new color(r, a, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ga_g => new color(g, a, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ba_g => new color(b, a, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color aa_g => new color(a, a, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _a_g => new color(0, a, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color r__g => new color(r, 0, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color g__g => new color(g, 0, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color b__g => new color(b, 0, 0, g);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color a__g => new color(a, 0, 0, g);
    /// <summary>
    /// Only the alpha slot is filled. ___g of (0.1, 0.2, 0.3, 0.4) is (0, 0, 0, 0.2): black, with
    /// the source's green as its alpha.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ___g => new color(0, 0, 0, g);
    /// <summary>
    /// From here the fourth letter is b, so the source blue becomes the result's alpha and the
    /// third letter cycles again from r. For example, rrrb of (0.1, 0.2, 0.3, 0.4) gives (0.1, 0.1,
    /// 0.1, 0.3).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rrrb => new color(r, r, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color grrb => new color(g, r, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color brrb => new color(b, r, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color arrb => new color(a, r, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _rrb => new color(0, r, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rgrb => new color(r, g, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color ggrb => new color(g, g, r, b);
    /// <summary>
    /// bgrb reverses the colour channels and sets alpha to the source blue. For (0.1, 0.2, 0.3,
    /// 0.4) it gives (0.3, 0.2, 0.1, 0.3).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color bgrb => new color(b, g, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color agrb => new color(a, g, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _grb => new color(0, g, r, b);
    /// <summary>
    /// rbrb alternates red and blue across the four slots. For (0.1, 0.2, 0.3, 0.4) it gives (0.1,
    /// 0.3, 0.1, 0.3), and the source g and a are dropped.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rbrb => new color(r, b, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color gbrb => new color(g, b, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color bbrb => new color(b, b, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color abrb => new color(a, b, r, b);
    /// <summary>
    /// With a 0 in the first slot, _brb of (0.1, 0.2, 0.3, 0.4) gives (0, 0.3, 0.1, 0.3).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _brb => new color(0, b, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color rarb => new color(r, a, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color garb => new color(g, a, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color barb => new color(b, a, r, b);
    /// <summary>
    /// aarb of (0.1, 0.2, 0.3, 0.4) gives (0.4, 0.4, 0.1, 0.3). Alpha fills r and g, red moves to
    /// b, and blue becomes the alpha.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color aarb => new color(a, a, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color _arb => new color(0, a, r, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color r_rb => new color(r, 0, r, b);
    /// <summary>
    /// g_rb of (0.1, 0.2, 0.3, 0.4) gives (0.2, 0, 0.1, 0.3). Like every swizzle here, each read
    /// builds a new value by calling the constructor again.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public color g_rb => new color(g, 0, r, b);
}
