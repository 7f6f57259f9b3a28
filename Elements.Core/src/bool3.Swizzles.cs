/*
 * Exposes read-only properties that build bool2, bool3 and bool4 values from a bool3's x, y and z
 * components, in any order and with repeats. Each name spells where each output component comes
 * from, first to last, and an underscore writes a constant false in that position. Every getter
 * reads the packed flags byte through the x, y and z accessors, which test bits 0, 1 and 2. It
 * then passes the picked values to a constructor, so each call returns a new value and leaves the
 * source as it was. Debugger views and System.Text.Json both skip these properties, so they add
 * nothing to watch windows or JSON output.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct bool3
{
	#region Auto-generated

	#region Vector 2 Swizzles
	/// <summary>
	/// The two-component group is ordered with the first letter cycling fastest through x, y, z and
	/// underscore, then the second letter, which gives 15 properties; each one reads at least one
	/// real component. DebuggerBrowsable(Never) keeps each property out of a debugger's expanded
	/// view of a bool3. JsonIgnore stops System.Text.Json, which by default writes every public
	/// readable property, from emitting it. With flags 0b010 (only y true), xx gives (false,
	/// false), because both outputs come from bit 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(x, x); }
	/// <summary>
	/// The output order follows the name, not the source layout, so y goes to the first component.
	/// With flags 0b001 (only x true) the result is (false, true); with 0b011 it is (true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(y, x); }
	/// <summary>
	/// AggressiveInlining on the get accessor asks the JIT to inline the call; it is a hint the
	/// runtime may ignore. This reads bit 2 for the first output and bit 0 for the second, so flags
	/// 0b100 gives (true, false) and 0b101 gives (true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(z, x); }
	/// <summary>
	/// The underscore is neither a wildcard nor a keep-as-is marker: the first output is false
	/// whatever flags holds. Flags 0b001 and 0b111 both give (false, true), and 0b110 gives (false,
	/// false). No property in this group or the larger ones can place a constant true in a
	/// position; only false literals are ever written.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(false, x); }
	/// <summary>
	/// Keeps the first two components in their own order and drops z, which matches the explicit
	/// bool3-to-bool2 cast declared with the struct. Flags 0b111 gives (true, true). Flags 0b100
	/// gives (false, false), because the only set bit belongs to z.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(x, y); }
	/// <summary>
	/// Copies y into both outputs, so the result is either all true or all false. Flags 0b010 gives
	/// (true, true) and 0b101 gives (false, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(y, y); }
	/// <summary>
	/// These are getters only, so an assignment such as v.zy = ... does not compile; a changed
	/// vector has to come from SetComponent, SetX, SetY or SetZ, each of which returns a new bool3.
	/// With flags 0b100 this property gives (true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(false, y); }
	/// <summary>
	/// Skips y entirely. Flags 0b010 gives (false, false) even though the source has a true
	/// component.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(x, z); }
	/// <summary>
	/// Takes the last two components in order. Flags 0b110 gives (true, true) and 0b011 gives
	/// (true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(y, z); }
	/// <summary>
	/// Broadcasts z. Flags 0b100 gives (true, true), and the other two bits have no effect, so
	/// 0b011 gives (false, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(z, z); }
	/// <summary>
	/// The first output is always false and the second copies z. Flags 0b100 gives (false, true);
	/// 0b011 gives (false, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 _z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(false, z); }
	/// <summary>
	/// A trailing underscore clears the second output. Flags 0b001 gives (true, false); 0b110 gives
	/// (false, false), because x is clear.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(x, false); }
	/// <summary>
	/// Flags 0b010 gives (true, false); flags 0b101 gives (false, false), since only y is read.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(y, false); }
	/// <summary>
	/// Flags 0b100 gives (true, false). Bits 0 and 1 are ignored.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool2 z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool2(z, false); }
	#endregion
	#region Vector 3 Swizzles
	/// <summary>
	/// The three-component group uses the same ordering with three letters and has 63 properties.
	/// Because the result is itself a bool3, each property is also a rearrangement of the flags
	/// byte: the constructor writes its first argument to bit 0, its second to bit 1 and its third
	/// to bit 2. xxx therefore gives 0b111 when bit 0 is set and 0 otherwise, which equals True or
	/// False under ==. Since bool3 is a readonly struct, calling these on a readonly field or an in
	/// parameter needs no defensive copy.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, x, x); }
	/// <summary>
	/// Flags 0b010 gives (true, false, false), stored as 0b001. Flags 0b001 gives (false, true,
	/// true), stored as 0b110.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, x, x); }
	/// <summary>
	/// Flags 0b100 gives 0b001, because z lands in bit 0 and x, which is clear, fills bits 1 and 2.
	/// Flags 0b101 gives 0b111.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, x, x); }
	/// <summary>
	/// Bit 0 of the result is always clear, and bits 1 and 2 both copy x. The result is 0b110 when
	/// x is true and 0 otherwise.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, x, x); }
	/// <summary>
	/// Copies x into both the first and third outputs. Flags 0b011 gives 0b111, and 0b010 gives
	/// 0b010.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, y, x); }
	/// <summary>
	/// Reverses the component order, which swaps bits 0 and 2 and keeps bit 1. Flags 0b001 becomes
	/// 0b100 and 0b011 becomes 0b110, while 0b101 and 0b010 come back unchanged. Applying it twice
	/// returns the original value.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, y, x); }
	/// <summary>
	/// Flags 0b010 gives 0b010. Flags 0b011 gives (false, true, true), stored as 0b110.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, z, x); }
	/// <summary>
	/// Rotates the components: result bit 0 takes source bit 1, bit 1 takes bit 2, and bit 2 takes
	/// bit 0. Flags 0b001 becomes 0b100 and 0b110 becomes 0b011. Three applications give back the
	/// original, and zxy undoes one application.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, z, x); }
	/// <summary>
	/// Flags 0b100 gives (true, true, false), stored as 0b011. Flags 0b001 gives 0b100.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, z, x); }
	/// <summary>
	/// The middle bit is always clear. Flags 0b001 gives 0b101, and 0b010 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, false, x); }
	/// <summary>
	/// Only bit 2 of the result can be set, because x moves from bit 0 to bit 2. Flags 0b001 gives
	/// 0b100, and 0b110 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, false, x); }
	/// <summary>
	/// Flags 0b010 gives (false, false, true), stored as 0b100. Flags 0b001 gives 0b011.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, x, y); }
	/// <summary>
	/// Rotates the other way from yzx: result bit 0 takes source bit 2, bit 1 takes bit 0, and bit
	/// 2 takes bit 1. Flags 0b001 becomes 0b010 and 0b100 becomes 0b001. For any v, v.zxy.yzx and
	/// v.yzx.zxy both equal v.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, x, y); }
	/// <summary>
	/// Moves each component up one bit and drops z, which is the same as (flags &lt;&lt; 1) &amp;
	/// 0b110. Flags 0b011 becomes 0b110, and 0b100 becomes 0, because the only set bit is shifted
	/// out.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, y, y); }
	/// <summary>
	/// Broadcasts y. The result equals True when bit 1 is set and False otherwise.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, y, y); }
	/// <summary>
	/// Swaps y and z, keeping x in place, so bits 1 and 2 trade places. Flags 0b010 becomes 0b100,
	/// and 0b011 becomes 0b101.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, z, y); }
	/// <summary>
	/// Flags 0b100 gives (false, true, false), stored as 0b010. Flags 0b010 gives 0b100.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, false, y); }
	/// <summary>
	/// Moves y from bit 1 to bit 2 and clears the rest. Flags 0b010 gives 0b100, and 0b101 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, x, z); }
	/// <summary>
	/// Swaps x and y, which exchanges bits 0 and 1, and keeps z. Flags 0b001 becomes 0b010, and
	/// 0b101 becomes 0b110.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, x, z); }
	/// <summary>
	/// Flags 0b101 gives (false, true, true), stored as 0b110. Flags 0b001 gives 0b010.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, x, z); }
	/// <summary>
	/// Rebuilds the vector from bits 0 to 2 in place, so the result equals the source under == as
	/// long as flags has no bit above bit 2. A bool3 built through the internal byte constructor
	/// with 0b1000_0101 comes back as 0b101, because the x, y and z accessors read only the low
	/// three bits.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, y, z); }
	/// <summary>
	/// The same as flags &amp; 0b110, which clears x in place. Flags 0b111 gives 0b110, and 0b001
	/// gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, z, z); }
	/// <summary>
	/// Broadcasts z. Flags 0b100 gives 0b111, and 0b011 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, z, z); }
	/// <summary>
	/// The same as flags &amp; 0b101, which clears y in place. Flags 0b111 gives 0b101, and 0b010
	/// gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, false, z); }
	/// <summary>
	/// The same as flags &amp; 0b100, which keeps only z where it is. Flags 0b110 gives 0b100.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, false, z); }
	/// <summary>
	/// Bits 0 and 1 both copy x, and bit 2 is always cleared whatever z holds. Flags 0b001 gives
	/// 0b011.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, x, false); }
	/// <summary>
	/// Moves x into the middle position. Flags 0b001 gives 0b010, and 0b110 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, x, false); }
	/// <summary>
	/// The same as flags &amp; 0b011, which clears z. Flags 0b111 gives 0b011, and 0b100 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, y, false); }
	/// <summary>
	/// Flags 0b100 gives 0b001. Flags 0b110 gives (true, true, false), stored as 0b011.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, z, false); }
	/// <summary>
	/// Moves each component down one bit and drops x, which is the same as (flags &gt;&gt; 1) &amp;
	/// 0b011. Flags 0b110 becomes 0b011, and 0b001 becomes 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, z, false); }
	/// <summary>
	/// The same as flags &amp; 0b001. Flags 0b111 gives 0b001.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, false, false); }
	/// <summary>
	/// Moves y to bit 0. Flags 0b010 gives 0b001, and 0b101 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, false, false); }
	/// <summary>
	/// Moves z from bit 2 to bit 0 and clears the rest. Flags 0b100 gives 0b001, and 0b011 gives 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, false, false); }
	#endregion
	#region Vector 4 Swizzles
	/// <summary>
	/// The four-component group uses the same ordering with four letters and has 255 properties.
	/// The four picked values go to the bool4 constructor in the name's order. The source has only
	/// three components, so every fourth position repeats one of them or is false. With flags 0b001
	/// this property gives four trues; with 0b110 it gives four falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, x); }
	/// <summary>
	/// Flags 0b010 gives (true, false, false, false); flags 0b001 gives (false, true, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, x); }
	/// <summary>
	/// Flags 0b101 gives four trues, and 0b100 gives (true, false, false, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, x); }
	/// <summary>
	/// The first output is always false. Flags 0b001 gives (false, true, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, x); }
	/// <summary>
	/// Puts the reversed source in the first three positions and repeats x in the last. Flags 0b001
	/// gives (false, false, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, x); }
	/// <summary>
	/// Flags 0b001 gives (false, false, true, true); any flags with bit 0 clear gives four falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, x); }
	/// <summary>
	/// Mirrors x and y around the middle. Flags 0b001 gives (true, false, false, true), and 0b010
	/// gives (false, true, true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, x); }
	/// <summary>
	/// Flags 0b011 gives (false, false, true, true); flags 0b010 gives (false, false, true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, x); }
	/// <summary>
	/// Copies the whole source in order and wraps x into the fourth position. Flags 0b101 gives
	/// (true, false, true, true), and 0b110 gives (false, true, true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, x); }
	/// <summary>
	/// The third output is always false. Flags 0b001 gives (true, true, false, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, x); }
	/// <summary>
	/// Flags 0b001 gives (true, false, false, true); the middle two outputs never depend on flags.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, x); }
	/// <summary>
	/// At most one output can be true, and only in the last position when bit 0 is set.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, x); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, y); }
	/// <summary>
	/// Repeats the x, y pair twice and ignores z. Flags 0b010 gives (false, true, false, true), and
	/// 0b100 gives four falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, y); }
	/// <summary>
	/// Flags 0b100 gives (true, false, false, false), and 0b011 gives (false, true, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, y); }
	/// <summary>
	/// Flags 0b001 gives (true, true, false, false), and 0b010 gives (false, false, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, y); }
	/// <summary>
	/// Broadcasts y to all four outputs, so the result is uniform: four trues when bit 1 is set,
	/// four falses otherwise.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, y); }
	/// <summary>
	/// Flags 0b110 gives (false, false, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, y); }
	/// <summary>
	/// Alternates z and y. Flags 0b100 gives (true, false, true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, y); }
	/// <summary>
	/// Interleaves false with x and y. Flags 0b011 gives (false, true, false, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, y); }
	/// <summary>
	/// At most one output can be true, and only in the last position when bit 1 is set.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, y); }
	/// <summary>
	/// Flags 0b100 gives (false, false, false, true); flags 0b001 gives (true, true, true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, z); }
	/// <summary>
	/// Alternates x and z. Flags 0b101 gives four trues, and 0b010 gives four falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, z); }
	/// <summary>
	/// Flags 0b001 gives (true, true, false, false), and 0b110 gives (false, false, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, z); }
	/// <summary>
	/// Shifts the whole source up one position and puts false first. Flags 0b101 gives (false,
	/// true, false, true), and 0b111 gives (false, true, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, z); }
	/// <summary>
	/// Flags 0b100 gives (false, false, true, true), and 0b001 gives (true, true, false, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, z); }
	/// <summary>
	/// Keeps the source order and repeats z in the fourth position. Flags 0b100 gives (false,
	/// false, true, true), and 0b011 gives (true, true, false, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, z); }
	/// <summary>
	/// Broadcasts z to all four outputs, so the result depends on bit 2 alone.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, z); }
	/// <summary>
	/// Flags 0b100 gives (false, false, true, true); any flags with bit 2 clear gives four falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, z); }
	/// <summary>
	/// At most one output can be true, and only in the last position when bit 2 is set.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, z); }
	/// <summary>
	/// The fourth output is always false. Flags 0b001 gives (true, true, true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, false); }
	/// <summary>
	/// Puts the reversed source first and pads with false. Flags 0b001 gives (false, false, true,
	/// false), and 0b110 gives (true, true, false, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, false); }
	/// <summary>
	/// Alternates x with false. Flags 0b001 gives (true, false, true, false).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, false); }
	/// <summary>
	/// Gives the same result as the implicit bool3-to-bool4 conversion declared with the struct,
	/// which also puts false in the fourth position. Flags 0b111 gives (true, true, true, false),
	/// so the fourth output never copies a source component here.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, false); }
	/// <summary>
	/// Flags 0b001 gives (true, true, false, false); the last two outputs never depend on flags.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, false); }
	/// <summary>
	/// Keeps x and y in place and drops z. Flags 0b011 gives (true, true, false, false), and 0b100
	/// gives four falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, false); }
	/// <summary>
	/// Flags 0b101 gives (true, true, false, false), and 0b010 gives four falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, false); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, false); }
	/// <summary>
	/// At most one output can be true, and only in the first position when bit 0 is set.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, false); }
	/// <summary>
	/// Flags 0b010 gives (true, false, false, false), and any flags with bit 1 clear gives four
	/// falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, false); }
	/// <summary>
	/// Flags 0b100 gives (true, false, false, false); every flags value with bit 2 clear gives four
	/// falses.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, false); }
	#endregion
	#endregion
}
