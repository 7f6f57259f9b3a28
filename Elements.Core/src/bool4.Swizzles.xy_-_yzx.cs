/*
 * Builds reordered, repeated or padded copies of a four-component boolean vector by reading its x,
 * y, z and w components in the order spelled by each property name. Each letter in a name picks
 * that component for the matching slot of the result, and each underscore puts a constant false
 * there. Three-character names give a bool3 and four-character names a bool4. The getters only
 * read components and construct a new value, so they share no state, need no call order and leave
 * the source unchanged. Every property is hidden from debugger variable windows and skipped by
 * System.Text.Json, so serializing a bool4 does not emit one entry per swizzle.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	public readonly partial struct bool4 :
		IVector<bool>,
		IVector,
		IEquatable<bool4>,
		IFormattable
	{
		/// <summary>
		/// The getter copies x into the first slot and y into the second, and fills the third with
		/// false. Take x = true, y = false, z = true, w = true as the example vector used below;
		/// this gives (true, false, false). Because the struct is readonly, calling this getter
		/// through an in parameter or a readonly field needs no defensive copy.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, y, false); }

		/// <summary>
		/// Repeating a letter copies one component into several slots. With the example y is false,
		/// so the result is (false, false, false), and z and w have no effect on it.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, y, false); }

		/// <summary>
		/// Takes z before y, swapping their usual order. With the example this gives (true, false,
		/// false), since z is true and y is false.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, y, false); }

		/// <summary>
		/// Puts w into the first slot, moving the fourth component to the front. The example gives
		/// (true, false, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, y, false); }

		/// <summary>
		/// The leading underscore leaves the first slot false and keeps y in the middle position.
		/// For x = false and y = true the result is (false, true, false), so slot positions are
		/// preserved even where components are dropped.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, y, false); }

		/// <summary>
		/// From here the second letter is z, and the first letter cycles through x, y, z, w and
		/// underscore in the same order used for y above. The example gives (true, true, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, z, false); }

		/// <summary>
		/// Shifts y and z down one slot each; with the example the result is (false, true, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, z, false); }

		/// <summary>
		/// Both leading slots read z, so the result depends on z alone: (true, true, false) for the
		/// example.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, z, false); }

		/// <summary>
		/// Combines the last two source components in reverse order, w then z; the example yields
		/// (true, true, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, z, false); }

		/// <summary>
		/// Only z survives, in the middle slot. The outer slots are constant false, so x and w
		/// cannot be recovered from this result.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, z, false); }

		/// <summary>
		/// Pairs x with w and skips y and z; the example gives (true, true, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, w, false); }

		/// <summary>
		/// The example gives (false, true, false), because y is false and w is true.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, w, false); }

		/// <summary>
		/// Moves z and w to the first two slots, so the example gives (true, true, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, w, false); }

		/// <summary>
		/// Duplicates w into both leading slots, so any values of x, y and z give the same result.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, w, false); }

		/// <summary>
		/// Keeps only w, in the middle slot, with false on both sides.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 _w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, w, false); }

		/// <summary>
		/// Single-letter swizzles follow. One component goes into the first slot and both remaining
		/// slots are false, so the example gives (true, false, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, false, false); }

		/// <summary>
		/// The first slot equals y and the other two are always false, so for the example every
		/// slot is false.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, false, false); }

		/// <summary>
		/// For the example z is true, giving (true, false, false).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, false, false); }

		/// <summary>
		/// Moves the fourth component into the first slot of a three-slot result; w itself is not
		/// kept in any later slot.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool3 w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, false, false); }

		/// <summary>
		/// The four-component swizzles start here and all end with x in the last slot. They are
		/// ordered with the first letter cycling fastest through x, y, z, w and underscore, then
		/// the second letter, then the third. These properties are get-only, so assigning through a
		/// swizzle does not compile. This one spreads x into all four slots: (true, true, true,
		/// true) for the example, whatever y, z and w hold.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, x); }

		/// <summary>
		/// Moves y to the front and fills the rest with x; the example gives (false, true, true,
		/// true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, x); }

		/// <summary>
		/// Gives (true, true, true, true) for the example, because z and x are both true.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, x); }

		/// <summary>
		/// For the example w and x are both true, so every slot is true.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, x); }

		/// <summary>
		/// The leading underscore fixes the first slot to false, and the other three copy x; the
		/// example gives (false, true, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, x); }

		/// <summary>
		/// Keeps x and y in their own positions and repeats x in slots three and four; the example
		/// gives (true, false, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, x); }

		/// <summary>
		/// The example gives (false, false, true, true), since y fills the first two slots.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, x); }

		/// <summary>
		/// The first three slots read z, y, x, reversing the first three components; the example
		/// gives (true, false, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, x); }

		/// <summary>
		/// The example gives (false, false, true, true): false from the underscore, false from y,
		/// then x twice.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, x); }

		/// <summary>
		/// The example gives (false, true, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, x); }

		/// <summary>
		/// The underscore drops the first slot to false, so the example gives (false, true, true,
		/// true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, x); }

		/// <summary>
		/// With the example w and x are both true, so all four slots come out true.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, x); }

		/// <summary>
		/// The example gives (false, true, true, true), with y supplying the only false.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 ywxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, x, x); }

		/// <summary>
		/// The underscore in the second slot forces that position to false. The example gives
		/// (true, false, true, true), and for any vector this equals xyxx exactly when y is false.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 w_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, x, x); }

		/// <summary>
		/// Two leading underscores keep only x, copied into the last two slots: (false, false,
		/// true, true) for the example.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, x); }

		/// <summary>
		/// The third letter moves on to y here, and the first two letters run through the same
		/// order again. The example gives (true, true, false, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, x); }

		/// <summary>
		/// Alternates y and x: (false, true, false, true) for the example.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, x); }

		/// <summary>
		/// Slot one equals slot four and slot two equals slot three, so the result reads the same
		/// from either end: (true, false, false, true) for the example.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, x); }

		/// <summary>
		/// The first three slots all read y, so the example gives (false, false, false, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, x); }

		/// <summary>
		/// The example gives (true, true, false, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, x); }

		/// <summary>
		/// Reads the components from w back to x, reversing the whole vector; the example (true,
		/// false, true, true) becomes (true, true, false, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, x); }

		/// <summary>
		/// Places x, y and z in reverse order in the last three slots, after a constant false; the
		/// example gives (false, true, false, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, x); }

		/// <summary>
		/// The example gives (true, true, false, true), with y supplying the only false.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 ywyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, y, x); }

		/// <summary>
		/// The underscore forces the second slot to false, so the example gives (true, false,
		/// false, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 w_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, y, x); }

		/// <summary>
		/// Keeps y and x only, in the last two slots; the example gives (false, false, false,
		/// true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, x); }

		/// <summary>
		/// The third letter moves on to z here, and the first two letters cycle as before. The
		/// example gives (true, true, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, x); }

		/// <summary>
		/// Alternates z and x, so the example, where both are true, gives all true.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, z, x); }

		/// <summary>
		/// The example gives (false, true, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, x); }

		/// <summary>
		/// Keeps the first three components in place and replaces w with x. For the example this
		/// equals the source only because w and x are both true.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, x); }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, x); }

		/// <summary>
		/// The example gives (true, false, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, x); }

		/// <summary>
		/// Exchanges x and w while y and z stay in place; the example gives (true, false, true,
		/// true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 wyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, z, x); }

		/// <summary>
		/// Puts false in front, keeps y and z in their places and moves x to the end; the example
		/// gives (false, false, true, true).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore()]
		public bool4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, x); }
	}
}
