/*
 * Builds rearranged bool4 values from the x, y, z and w components of an existing bool4, with one
 * get-only property per pattern. Each property's name spells, left to right, the source of the
 * four result slots, and an underscore fills its slot with false instead of reading a component.
 * Each getter reads only the receiver's four components and constructs a new bool4, so the
 * receiver is never modified and no call order matters. Every property is hidden from debugger
 * variable windows and excluded from System.Text.Json output, so these derived values are not
 * written beside the stored components.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Elements.Core;


namespace Elements.Core;


public readonly partial struct bool4 : IVector<bool>, IVector, IEquatable<bool4>, IFormattable
{
    /// <summary>
    /// This is the only swizzle here whose last slot is not w. The first three slots are constant
    /// false and z moves to the fourth, so (true, true, true, false) yields (false, false, false,
    /// true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, z); }

    /// <summary>
    /// Copies x into the first three slots and keeps w last. With x = true and w = false the result
    /// is (true, true, true, false), whatever y and z hold.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, w); }

    /// <summary>
    /// Letters map to constructor arguments left to right: y goes to slot one, x to slots two and
    /// three, and w to slot four. The z component is dropped.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, w); }

    /// <summary>
    /// Moves z to the front and repeats x in slots two and three, so y has no effect on the result.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, w); }

    /// <summary>
    /// Reads w twice, once for the first slot and once for the last, so the result's first and
    /// fourth components always agree.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, w); }

    /// <summary>
    /// A leading underscore forces the first slot to false rather than reading a component. With x
    /// = true and w = true, _xxw gives (false, true, true, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, w); }

    /// <summary>
    /// Reverses the first three components and keeps w, so (true, false, false, true) becomes
    /// (false, false, true, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, w); }

    /// <summary>
    /// Every getter in this file carries the AggressiveInlining hint. This asks the JIT to replace
    /// the property call with the constructor call at the call site, but it does not change the
    /// result.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, w); }

    /// <summary>
    /// Places x in slots one and three with z between them. The y component is not read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, w); }

    /// <summary>
    /// Alternates x and w, so slot one equals slot three and slot two equals slot four. For
    /// example, x = true and w = false give (true, false, true, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 ywxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, x, w); }

    /// <summary>
    /// An underscore in the second position sets that slot to false, and x feeds both the first and
    /// third slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 x_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 y_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 z_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 w_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, x, w); }

    /// <summary>
    /// Two underscores clear the first two slots, leaving only x and w. All-true input therefore
    /// yields (false, false, true, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 __xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, w); }

    /// <summary>
    /// Copies y into the first three slots ahead of w. The x and z components are ignored.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, w); }

    /// <summary>
    /// Swaps y and z relative to the stored order and keeps x and w in place. Input (true, false,
    /// true, false) gives (true, true, false, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, w); }

    /// <summary>
    /// Repeats the y, w pair twice, so the result always has matching odd and even slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 ywyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 x_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 y_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 z_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 w_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, y, w); }

    /// <summary>
    /// Clears the first two slots, then copies y into slot three and w into slot four.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 __yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, w); }

    /// <summary>
    /// Swaps only the first two components and leaves z and w where they are.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, z, w); }

    /// <summary>
    /// Sets slot one to false and keeps x, z and w in order, which drops y. For example, (true,
    /// true, false, true) becomes (false, true, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, w); }

    /// <summary>
    /// Reads the components in their stored order, so the result equals the receiver component for
    /// component. It is still a newly constructed value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, z, w); }

    /// <summary>
    /// Matches the receiver except that the first slot is forced to false. For example, (true,
    /// true, false, true) becomes (false, true, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, w); }

    /// <summary>
    /// Copies z into the first three slots and keeps w last.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, z, w); }

    /// <summary>
    /// Repeats the z, w pair. With z = false and w = true this gives (false, true, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, z, w); }

    /// <summary>
    /// Clears only the second slot and keeps the stored order elsewhere, so the result is the
    /// receiver with y replaced by false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, w); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, z, w); }

    /// <summary>
    /// Keeps the last two components and clears the first two, so the result is (false, false, z,
    /// w).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, w); }

    /// <summary>
    /// Puts x in both leading slots and w in both trailing slots, so y and z do not affect the
    /// result.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, w, w); }

    /// <summary>
    /// Places y then x, followed by w twice. Input (true, false, true, true) returns (false, true,
    /// true, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [JsonIgnore]
    public bool4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, w, w); }
}
