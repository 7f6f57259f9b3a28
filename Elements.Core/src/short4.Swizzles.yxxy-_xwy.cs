/*
 * Adds read-only swizzle properties to short4, each building a new short4 from the components its
 * name lists, in that order, passed to the four constructor slots. Every property here ends in y,
 * so the fourth component of the result is always this vector's y. An underscore in a name stands
 * for a literal zero in that slot, so no source component is read there. Because short4 is a
 * readonly struct, a swizzle never changes the vector it is read from and only returns a new
 * value. The getters share no state and can be read in any order.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{

/// <summary>
/// Representation of a 4D vector with 16-bit integer values.
/// </summary>
public readonly partial struct short4 : IVector<short>, IVector, IEquatable<short4>, IFormattable, INumericVector
{
	/// <summary>
	/// Name letters map left to right onto the constructor arguments: for v = (1, 2, 3, 4), yxxy
	/// passes y, x, x, y and yields (2, 1, 1, 2). The attributes hide the property from debugger
	/// views and from System.Text.Json. Without JsonIgnore, serializing a short4 would also walk
	/// each swizzle, and each swizzle's own short4 swizzles, without end.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,x,x,y); }
	/// <summary>
	/// AggressiveInlining asks the JIT to inline the getter, so reading a swizzle can cost about as
	/// much as building the short4 directly at the call site.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,x,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,x,x,y); }
	/// <summary>
	/// A leading underscore fills the first slot with zero: _xxy on (5, 6, 7, 8) gives (0, 5, 5,
	/// 6). The (short) cast makes the zero a short like the component values beside it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,x,x,y); }
	/// <summary>
	/// Rows that share their last three letters differ only in the source of the first slot, which
	/// cycles through x, y, z, w and then zero. Here xyxy on (1, 2, 3, 4) gives (1, 2, 1, 2),
	/// repeating the x, y pair.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,y,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,y,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,y,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,y,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,y,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,z,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,z,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,z,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,z,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,z,x,y); }
	/// <summary>
	/// xwxy on (1, 2, 3, 4) gives (1, 4, 1, 2), taking the second slot from w. Rows with w second
	/// come just before the rows with a zero second slot in each block.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,w,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 ywxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,w,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,w,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,w,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,w,x,y); }
	/// <summary>
	/// From here the underscore sits in the second slot: x_xy on (1, 2, 3, 4) gives (1, 0, 1, 2),
	/// so only the first, third and fourth slots read from the source.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,(short)0,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,(short)0,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,(short)0,x,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 w_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,(short)0,x,y); }
	/// <summary>
	/// __xy zeroes both leading slots and keeps x then y, so (1, 2, 3, 4) becomes (0, 0, 1, 2).
	/// Among the names ending in xy, it is the only one with two zero slots.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,(short)0,x,y); }
	/// <summary>
	/// The third slot now takes y instead of x. This starts a block that runs through the same
	/// first-two-letter combinations as the xy block: xxyy on (1, 2, 3, 4) gives (1, 1, 2, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,x,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,x,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,x,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,x,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,x,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,y,y,y); }
	/// <summary>
	/// yyyy broadcasts y into all four slots, so (1, 2, 3, 4) gives (2, 2, 2, 2). It reads nothing
	/// but y and, unlike __yy, has no zero slots.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,y,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,y,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,y,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,y,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,z,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,z,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,z,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,z,y,y); }
	/// <summary>
	/// _zyy on (1, 2, 3, 4) gives (0, 3, 2, 2). The value 2 appears twice because both trailing
	/// slots of every name in this block are y.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,z,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,w,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 ywyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,w,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,w,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,w,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,w,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,(short)0,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,(short)0,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,(short)0,y,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 w_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,(short)0,y,y); }
	/// <summary>
	/// __yy is (0, 0, y, y): for (1, 2, 3, 4) it gives (0, 0, 2, 2). It reads a single component,
	/// and two of its slots are fixed zeros.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,(short)0,y,y); }
	/// <summary>
	/// The third slot switches to z: xxzy on (1, 2, 3, 4) gives (1, 1, 3, 2). Each getter reads its
	/// component fields directly and passes them to the constructor, so the letter order of the
	/// name alone sets the order of the result.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,x,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,x,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,x,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,x,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,x,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,y,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,y,z,y); }
	/// <summary>
	/// zyzy alternates z and y: (1, 2, 3, 4) gives (3, 2, 3, 2), with the z, y pair read twice.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,y,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,y,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,y,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,z,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,z,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,z,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,z,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,z,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,w,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 ywzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,w,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,w,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,w,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,w,z,y); }
	/// <summary>
	/// The second-slot zero returns for the z block: x_zy on (1, 2, 3, 4) gives (1, 0, 3, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,(short)0,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,(short)0,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,(short)0,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,(short)0,z,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,(short)0,z,y); }
	/// <summary>
	/// The last block puts w in the third slot: xxwy on (1, 2, 3, 4) gives (1, 1, 4, 2). For this
	/// block, only second slot x appears, paired with first-slot sources x, y, z, w and zero.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(x,x,w,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(y,x,w,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(z,x,w,y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4(w,x,w,y); }
	/// <summary>
	/// _xwy yields (0, x, w, y), so (1, 2, 3, 4) becomes (0, 1, 4, 2). Like every getter here, it
	/// returns the struct by value.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public short4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new short4((short)0,x,w,y); }
}

}
