/*
 * Builds reordered or partly zeroed copies of a color's r, g, b and a components. Each read-only
 * getter reads the struct's fields and passes them, in the order its name spells, to a new color,
 * float2 or float3. A letter in a name selects the component for that slot, and an underscore puts
 * the constant 0f there. No getter writes any state, so getters can be called in any order and
 * each call builds a fresh value. All of them are hidden from the debugger's member view and left
 * out of System.Text.Json output.
 */
using System.Numerics;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct color : System.IEquatable<color>
{
    /// <summary>
    /// The attribute pair on every member keeps these computed views out of debugger displays and
    /// out of JSON written by System.Text.Json, so serialized colors hold only the real fields.
    /// Example: with r=0.2, g=0.4, b=0.6, a=1, _aa_ yields color(0, 1, 1, 0). The second and third
    /// slots both copy a, and the first and last slots are the literal 0f.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _aa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, a, a, 0f); } }
    /// <summary>
    /// From here to __a_, the third slot carries a and the second slot is 0f. Only the first slot
    /// varies, cycling through r, g, b, a and then 0f.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color r_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(r, 0f, a, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color g_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(g, 0f, a, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color b_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(b, 0f, a, 0f); } }
    /// <summary>
    /// The same field can fill more than one slot. a_a_ copies alpha into the first and third
    /// slots, giving (1, 0, 1, 0) for a=1.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color a_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(a, 0f, a, 0f); } }
    /// <summary>
    /// Keeps only a, in the third slot. With a=0.5 the result is color(0, 0, 0.5, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color __a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, 0f, a, 0f); } }
    /// <summary>
    /// From here through a___, both the third and fourth constructor arguments are 0f. Within each
    /// run of five, the second slot stays fixed while the first slot cycles r, g, b, a, 0f.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rr__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(r, r, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gr__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(g, r, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color br__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(b, r, 0f, 0f); } }
    /// <summary>
    /// ar__ moves alpha into the first slot and red into the second. With r=0.2 and a=1 it gives
    /// color(1, 0.2, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ar__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(a, r, 0f, 0f); } }
    /// <summary>
    /// An underscore in the first position zeroes that slot but leaves the second slot's source in
    /// place.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _r__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, r, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(r, g, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(g, g, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(b, g, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ag__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(a, g, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _g__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, g, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color rb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(r, b, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color gb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(g, b, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color bb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(b, b, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ab__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(a, b, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _b__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, b, 0f, 0f); } }
    /// <summary>
    /// The second slot now takes a, so ra__ packs red and alpha side by side into the first two
    /// slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ra__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(r, a, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ga__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(g, a, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color ba__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(b, a, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color aa__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(a, a, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color _a__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, a, 0f, 0f); } }
    /// <summary>
    /// Only the first slot is filled from a field here. Every color getter in this file passes 0f
    /// as the fourth constructor argument, whatever the name's first letters are.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color r___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(r, 0f, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color g___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(g, 0f, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color b___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(b, 0f, 0f, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public color a___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(a, 0f, 0f, 0f); } }
    /// <summary>
    /// The two-letter names return a float2 rather than a color, so no fourth slot is supplied at
    /// all. Example: gr with g=0.4 and r=0.2 gives float2(0.4, 0.2). These getters carry no
    /// inlining attribute, unlike the color ones above.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 rr { get { return new float2(r, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 gr { get { return new float2(g, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 br { get { return new float2(b, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 ar { get { return new float2(a, r); } }
    /// <summary>
    /// A leading underscore fills the x slot with 0f. For instance, _r with r=0.2 gives float2(0,
    /// 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 _r { get { return new float2(0f, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 rg { get { return new float2(r, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 gg { get { return new float2(g, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 bg { get { return new float2(b, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 ag { get { return new float2(a, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 _g { get { return new float2(0f, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 rb { get { return new float2(r, b); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 gb { get { return new float2(g, b); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 bb { get { return new float2(b, b); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 ab { get { return new float2(a, b); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 _b { get { return new float2(0f, b); } }
    /// <summary>
    /// ra with r=0.2 and a=1 gives float2(0.2, 1). Alpha is treated like any other component and is
    /// copied as read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 ra { get { return new float2(r, a); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 ga { get { return new float2(g, a); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 ba { get { return new float2(b, a); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 aa { get { return new float2(a, a); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 _a { get { return new float2(0f, a); } }
    /// <summary>
    /// A trailing underscore zeroes the second slot instead. r_ with r=0.2 gives float2(0.2, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 r_ { get { return new float2(r, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 g_ { get { return new float2(g, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 b_ { get { return new float2(b, 0f); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float2 a_ { get { return new float2(a, 0f); } }
    /// <summary>
    /// The three-letter getters build a float3. They are grouped by their last letter, then by
    /// their middle letter, with the first letter cycling r, g, b, a, 0f fastest. rrr repeats one
    /// field in all three slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rrr { get { return new float3(r, r, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 grr { get { return new float3(g, r, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 brr { get { return new float3(b, r, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 arr { get { return new float3(a, r, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _rr { get { return new float3(0f, r, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rgr { get { return new float3(r, g, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 ggr { get { return new float3(g, g, r); } }
    /// <summary>
    /// bgr reverses the colour channels. With r=0.2, g=0.4, b=0.6 it yields float3(0.6, 0.4, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 bgr { get { return new float3(b, g, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 agr { get { return new float3(a, g, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _gr { get { return new float3(0f, g, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rbr { get { return new float3(r, b, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 gbr { get { return new float3(g, b, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 bbr { get { return new float3(b, b, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 abr { get { return new float3(a, b, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _br { get { return new float3(0f, b, r); } }
    /// <summary>
    /// rar puts red at both ends with alpha between them, giving (0.2, 1, 0.2) for r=0.2 and a=1.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rar { get { return new float3(r, a, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 gar { get { return new float3(g, a, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 bar { get { return new float3(b, a, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 aar { get { return new float3(a, a, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _ar { get { return new float3(0f, a, r); } }
    /// <summary>
    /// From here to __r, the middle slot is the literal 0f and the last slot still carries r.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 r_r { get { return new float3(r, 0f, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 g_r { get { return new float3(g, 0f, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 b_r { get { return new float3(b, 0f, r); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 a_r { get { return new float3(a, 0f, r); } }
    /// <summary>
    /// Only the z slot keeps a field value: __r yields float3(0, 0, r).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 __r { get { return new float3(0f, 0f, r); } }
    /// <summary>
    /// This group holds g in the last slot, in the same nested order as the r group above.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rrg { get { return new float3(r, r, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 grg { get { return new float3(g, r, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 brg { get { return new float3(b, r, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 arg { get { return new float3(a, r, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _rg { get { return new float3(0f, r, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rgg { get { return new float3(r, g, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 ggg { get { return new float3(g, g, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 bgg { get { return new float3(b, g, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 agg { get { return new float3(a, g, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _gg { get { return new float3(0f, g, g); } }
    /// <summary>
    /// rbg with r=0.2, b=0.6 and g=0.4 gives float3(0.2, 0.6, 0.4). The getter does no clamping or
    /// conversion; it hands the field values straight to the float3 constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rbg { get { return new float3(r, b, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 gbg { get { return new float3(g, b, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 bbg { get { return new float3(b, b, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 abg { get { return new float3(a, b, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _bg { get { return new float3(0f, b, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rag { get { return new float3(r, a, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 gag { get { return new float3(g, a, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 bag { get { return new float3(b, a, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 aag { get { return new float3(a, a, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 _ag { get { return new float3(0f, a, g); } }
    /// <summary>
    /// The middle slot is again 0f, so r_g keeps red first and green last with nothing between
    /// them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 r_g { get { return new float3(r, 0f, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 g_g { get { return new float3(g, 0f, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 b_g { get { return new float3(b, 0f, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 a_g { get { return new float3(a, 0f, g); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 __g { get { return new float3(0f, 0f, g); } }
    /// <summary>
    /// This group puts b in the last slot, with the middle and first letters enumerated as in the
    /// earlier groups.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 rrb { get { return new float3(r, r, b); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 grb { get { return new float3(g, r, b); } }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 brb { get { return new float3(b, r, b); } }
    /// <summary>
    /// arb yields float3(a, r, b). Like every getter here, it re-reads the fields on each call and
    /// caches nothing.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float3 arb { get { return new float3(a, r, b); } }
}
