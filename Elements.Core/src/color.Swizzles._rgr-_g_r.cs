/*
 * Builds rearranged copies of a color as read-only properties. Each getter reads the instance's r,
 * g, b and a fields and passes four of them to the color constructor, in the order the property
 * name spells; an underscore in the name becomes a literal 0. Every property here passes r as the
 * fourth argument. The properties are grouped by the third argument: g, then b, then a, then 0.
 * Nothing is stored or cached, so each read builds a fresh value and leaves the source unchanged.
 * The attributes keep these computed members out of debugger views and JSON output.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;


public readonly partial struct color
{
    /// <summary>
    /// The name maps position by position onto the constructor arguments, so _rgr passes 0, r, g,
    /// r. With r=1, g=2, b=3, a=4 it yields color(0, 1, 2, 1). JsonIgnore stops System.Text.Json
    /// from writing this and each sibling property when a color is serialized, so only the stored
    /// members appear in the output.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _rgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, r, g, r); }
    /// <summary>
    /// Starts the run whose second argument is g. Within each run of five, the first argument steps
    /// through r, g, b, a and then 0, which is why _ggr closes this run. With the sample values
    /// above, rggr gives color(1, 2, 2, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, g, r); }
    /// <summary>
    /// DebuggerBrowsable set to Never hides the member from debugger variable windows. Inspecting a
    /// color then shows its stored fields rather than dozens of computed combinations, each of
    /// which would otherwise run its getter. AggressiveInlining asks the JIT to inline the getter,
    /// so a swizzle read costs about the same as calling the constructor directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color aggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, g, r); }
    /// <summary>
    /// The leading underscore becomes the literal 0, converted to the constructor's first parameter
    /// type. With r=1 and g=2 this gives color(0, 2, 2, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _ggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, g, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rbgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, b, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gbgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, b, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bbgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, b, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color abgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, b, g, r); }
    /// <summary>
    /// The values are only moved between slots, with no arithmetic on them. With r=1, g=2 and b=3,
    /// _bgr gives color(0, 3, 2, 1), the first three components in reverse with a 0 in front.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _bgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, b, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ragr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, a, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gagr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, a, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bagr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, a, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color aagr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, a, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _agr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, a, g, r); }
    /// <summary>
    /// An underscore in the second position puts a 0 in the second argument whatever the fields
    /// hold. With r=1 and g=2, r_gr gives color(1, 0, 2, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color r_gr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, 0, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color g_gr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, 0, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color b_gr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, 0, g, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color a_gr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, 0, g, r); }
    /// <summary>
    /// Zeroes the first two arguments and keeps only g and r, giving color(0, 0, 2, 1) for the
    /// sample values. This is the last member of the g-third group.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color __gr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, 0, g, r); }
    /// <summary>
    /// The third argument switches to b here. The same twenty-five-member pattern repeats, with the
    /// first argument cycling fastest and the second next. With the sample values, rrbr gives
    /// color(1, 1, 3, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rrbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, r, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color grbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, r, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color brbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, r, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color arbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, r, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _rbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, r, b, r); }
    /// <summary>
    /// Keeps the first three arguments in r, g, b order and repeats r as the fourth. With r=1, g=2
    /// and b=3 this gives color(1, 2, 3, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rgbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ggbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bgbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color agbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _gbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, g, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rbbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, b, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gbbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, b, b, r); }
    /// <summary>
    /// Reads b three times before r, so r=1 and b=3 give color(3, 3, 3, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bbbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, b, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color abbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, b, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _bbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, b, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rabr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, a, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gabr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, a, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color babr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, a, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color aabr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, a, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _abr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, a, b, r); }
    /// <summary>
    /// The second argument is a literal 0 while the third is b. With r=1 and b=3 this gives
    /// color(1, 0, 3, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color r_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, 0, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color g_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, 0, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color b_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, 0, b, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color a_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, 0, b, r); }
    /// <summary>
    /// Keeps only b and r in the last two slots, giving color(0, 0, 3, 1). This ends the b-third
    /// group.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color __br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, 0, b, r); }
    /// <summary>
    /// The third argument becomes a from here on. With r=1 and a=4, rrar gives color(1, 1, 4, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rrar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, r, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color grar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, r, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color brar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, r, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color arar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, r, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _rar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, r, a, r); }
    /// <summary>
    /// Passes r, g and a and then r again, so the sample values give color(1, 2, 4, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rgar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ggar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bgar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color agar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _gar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, g, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rbar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, b, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gbar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, b, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bbar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, b, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color abar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, b, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _bar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, b, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color raar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, a, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gaar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, a, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color baar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, a, a, r); }
    /// <summary>
    /// Reads a three times before r, so r=1 and a=4 give color(4, 4, 4, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color aaar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, a, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _aar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, a, a, r); }
    /// <summary>
    /// Puts a 0 in the second argument with a third, so r=1 and a=4 give color(1, 0, 4, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color r_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, 0, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color g_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, 0, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color b_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, 0, a, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color a_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, 0, a, r); }
    /// <summary>
    /// Closes the a-third group with two leading zeros, giving color(0, 0, 4, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color __ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, 0, a, r); }
    /// <summary>
    /// The third argument is a literal 0 from here on. This group has ten members: the second
    /// argument is r for the first five and g for the last five, while the first cycles through r,
    /// g, b, a and 0. With r=1, rr_r gives color(1, 1, 0, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rr_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, r, 0, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gr_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, r, 0, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color br_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, r, 0, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ar_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, r, 0, r); }
    /// <summary>
    /// Has zeros in the first and third slots and r in the second and fourth, so r=1 gives color(0,
    /// 1, 0, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _r_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, r, 0, r); }
    /// <summary>
    /// Passes r and g first, then 0, then r, so r=1 and g=2 give color(1, 2, 0, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rg_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, 0, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gg_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, 0, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bg_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, 0, r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ag_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, 0, r); }
    /// <summary>
    /// Keeps only g in the second slot and r in the fourth, giving color(0, 2, 0, 1) for the sample
    /// values. This is the final property in the file.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _g_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0, g, 0, r); }
}
