/*
 * Provides read-only swizzle properties on the 16-bit signed vector, each building a new short4
 * from the receiver's components or from zero. Each letter in a property name picks the source
 * component for that position, and an underscore puts 0 there. Every property here takes its third
 * component from x, y, z or w and sets the fourth to 0. The getters only copy fields into a new
 * value and never change the receiver. They do no arithmetic, so no input can overflow them. The
 * attributes hide each property from debugger views and from System.Text.Json serialization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Diagnostics;
using static System.Math;
using static System.Single;
using static System.Runtime.CompilerServices.MethodImplOptions;
using static System.Diagnostics.DebuggerBrowsableState;

#pragma warning disable 0660, 0661
#pragma warning disable IDE0060
namespace Elements.Core
{
	/// <summary>
	/// A 16-bit signed integer 4D vector.
	/// </summary>
	public readonly partial struct short4 : IVector<short>, IVector, System.IEquatable<short4>, System.IFormattable, INumericVector
	{
		/// <summary>
		/// The arguments follow the letters of the name from left to right, and an underscore
		/// becomes a literal 0 converted to short. For v = (1, 2, 3, 4), v.x_x_ yields (1, 0, 1,
		/// 0). JsonIgnore keeps these derived values out of serialized output, so a round trip
		/// stores only the real fields. Without it, every swizzle would be written as an extra
		/// member.
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 x_x_ { [MethodImpl(AggressiveInlining)] get => new short4(x, 0, x, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 y_x_ { [MethodImpl(AggressiveInlining)] get => new short4(y, 0, x, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 z_x_ { [MethodImpl(AggressiveInlining)] get => new short4(z, 0, x, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 w_x_ { [MethodImpl(AggressiveInlining)] get => new short4(w, 0, x, 0); }
		/// <summary>
		/// With both underscores in the first two slots, only the third slot carries data. For v =
		/// (1, 2, 3, 4), v.__x_ yields (0, 0, 1, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 __x_ { [MethodImpl(AggressiveInlining)] get => new short4(0, 0, x, 0); }
		/// <summary>
		/// From here the second slot is a letter rather than an underscore, and the third slot is
		/// y. Each block of five varies only the first slot, in the order x, y, z, w, then
		/// underscore. For v = (1, 2, 3, 4), v.xxy_ yields (1, 1, 2, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xxy_ { [MethodImpl(AggressiveInlining)] get => new short4(x, x, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yxy_ { [MethodImpl(AggressiveInlining)] get => new short4(y, x, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zxy_ { [MethodImpl(AggressiveInlining)] get => new short4(z, x, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wxy_ { [MethodImpl(AggressiveInlining)] get => new short4(w, x, y, 0); }
		/// <summary>
		/// A leading underscore zeroes the first slot. For v = (1, 2, 3, 4), v._xy_ yields (0, 1,
		/// 2, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _xy_ { [MethodImpl(AggressiveInlining)] get => new short4(0, x, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xyy_ { [MethodImpl(AggressiveInlining)] get => new short4(x, y, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yyy_ { [MethodImpl(AggressiveInlining)] get => new short4(y, y, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zyy_ { [MethodImpl(AggressiveInlining)] get => new short4(z, y, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wyy_ { [MethodImpl(AggressiveInlining)] get => new short4(w, y, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _yy_ { [MethodImpl(AggressiveInlining)] get => new short4(0, y, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xzy_ { [MethodImpl(AggressiveInlining)] get => new short4(x, z, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yzy_ { [MethodImpl(AggressiveInlining)] get => new short4(y, z, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zzy_ { [MethodImpl(AggressiveInlining)] get => new short4(z, z, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wzy_ { [MethodImpl(AggressiveInlining)] get => new short4(w, z, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _zy_ { [MethodImpl(AggressiveInlining)] get => new short4(0, z, y, 0); }
		/// <summary>
		/// w may feed any slot except the last. For v = (1, 2, 3, 4), v.xwy_ yields (1, 4, 2, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xwy_ { [MethodImpl(AggressiveInlining)] get => new short4(x, w, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 ywy_ { [MethodImpl(AggressiveInlining)] get => new short4(y, w, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zwy_ { [MethodImpl(AggressiveInlining)] get => new short4(z, w, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wwy_ { [MethodImpl(AggressiveInlining)] get => new short4(w, w, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _wy_ { [MethodImpl(AggressiveInlining)] get => new short4(0, w, y, 0); }
		/// <summary>
		/// In this block the second slot is zero and the third is y. For v = (1, 2, 3, 4), v.x_y_
		/// yields (1, 0, 2, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 x_y_ { [MethodImpl(AggressiveInlining)] get => new short4(x, 0, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 y_y_ { [MethodImpl(AggressiveInlining)] get => new short4(y, 0, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 z_y_ { [MethodImpl(AggressiveInlining)] get => new short4(z, 0, y, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 w_y_ { [MethodImpl(AggressiveInlining)] get => new short4(w, 0, y, 0); }
		/// <summary>
		/// For v = (1, 2, 3, 4), v.__y_ yields (0, 0, 2, 0). The result keeps y in the third slot
		/// and has zeros everywhere else.
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 __y_ { [MethodImpl(AggressiveInlining)] get => new short4(0, 0, y, 0); }
		/// <summary>
		/// The third slot switches to z here, and the blocks repeat the same second-slot order x,
		/// y, z, w, underscore used for y.
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xxz_ { [MethodImpl(AggressiveInlining)] get => new short4(x, x, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yxz_ { [MethodImpl(AggressiveInlining)] get => new short4(y, x, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zxz_ { [MethodImpl(AggressiveInlining)] get => new short4(z, x, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wxz_ { [MethodImpl(AggressiveInlining)] get => new short4(w, x, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _xz_ { [MethodImpl(AggressiveInlining)] get => new short4(0, x, z, 0); }
		/// <summary>
		/// This keeps x, y and z in their own slots and clears only w. For v = (1, 2, 3, 4), v.xyz_
		/// yields (1, 2, 3, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xyz_ { [MethodImpl(AggressiveInlining)] get => new short4(x, y, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yyz_ { [MethodImpl(AggressiveInlining)] get => new short4(y, y, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zyz_ { [MethodImpl(AggressiveInlining)] get => new short4(z, y, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wyz_ { [MethodImpl(AggressiveInlining)] get => new short4(w, y, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _yz_ { [MethodImpl(AggressiveInlining)] get => new short4(0, y, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xzz_ { [MethodImpl(AggressiveInlining)] get => new short4(x, z, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yzz_ { [MethodImpl(AggressiveInlining)] get => new short4(y, z, z, 0); }
		/// <summary>
		/// Repeating one letter copies that component into several slots. For v = (1, 2, 3, 4),
		/// v.zzz_ yields (3, 3, 3, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zzz_ { [MethodImpl(AggressiveInlining)] get => new short4(z, z, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wzz_ { [MethodImpl(AggressiveInlining)] get => new short4(w, z, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _zz_ { [MethodImpl(AggressiveInlining)] get => new short4(0, z, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xwz_ { [MethodImpl(AggressiveInlining)] get => new short4(x, w, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 ywz_ { [MethodImpl(AggressiveInlining)] get => new short4(y, w, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zwz_ { [MethodImpl(AggressiveInlining)] get => new short4(z, w, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wwz_ { [MethodImpl(AggressiveInlining)] get => new short4(w, w, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _wz_ { [MethodImpl(AggressiveInlining)] get => new short4(0, w, z, 0); }
		/// <summary>
		/// For v = (1, 2, 3, 4), v.x_z_ yields (1, 0, 3, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 x_z_ { [MethodImpl(AggressiveInlining)] get => new short4(x, 0, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 y_z_ { [MethodImpl(AggressiveInlining)] get => new short4(y, 0, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 z_z_ { [MethodImpl(AggressiveInlining)] get => new short4(z, 0, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 w_z_ { [MethodImpl(AggressiveInlining)] get => new short4(w, 0, z, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 __z_ { [MethodImpl(AggressiveInlining)] get => new short4(0, 0, z, 0); }
		/// <summary>
		/// The third slot switches to w here. Even when w is read, the fourth slot is still set to
		/// 0 rather than kept.
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xxw_ { [MethodImpl(AggressiveInlining)] get => new short4(x, x, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yxw_ { [MethodImpl(AggressiveInlining)] get => new short4(y, x, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zxw_ { [MethodImpl(AggressiveInlining)] get => new short4(z, x, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wxw_ { [MethodImpl(AggressiveInlining)] get => new short4(w, x, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _xw_ { [MethodImpl(AggressiveInlining)] get => new short4(0, x, w, 0); }
		/// <summary>
		/// For v = (1, 2, 3, 4), v.xyw_ yields (1, 2, 4, 0). The original w moves to the third slot
		/// and the fourth becomes 0.
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xyw_ { [MethodImpl(AggressiveInlining)] get => new short4(x, y, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yyw_ { [MethodImpl(AggressiveInlining)] get => new short4(y, y, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zyw_ { [MethodImpl(AggressiveInlining)] get => new short4(z, y, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wyw_ { [MethodImpl(AggressiveInlining)] get => new short4(w, y, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _yw_ { [MethodImpl(AggressiveInlining)] get => new short4(0, y, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xzw_ { [MethodImpl(AggressiveInlining)] get => new short4(x, z, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yzw_ { [MethodImpl(AggressiveInlining)] get => new short4(y, z, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zzw_ { [MethodImpl(AggressiveInlining)] get => new short4(z, z, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 wzw_ { [MethodImpl(AggressiveInlining)] get => new short4(w, z, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _zw_ { [MethodImpl(AggressiveInlining)] get => new short4(0, z, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 xww_ { [MethodImpl(AggressiveInlining)] get => new short4(x, w, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 yww_ { [MethodImpl(AggressiveInlining)] get => new short4(y, w, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 zww_ { [MethodImpl(AggressiveInlining)] get => new short4(z, w, w, 0); }
		/// <summary>
		/// For v = (1, 2, 3, 4), v.www_ yields (4, 4, 4, 0). Negative values copy unchanged, so for
		/// w = -7 the result is (-7, -7, -7, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 www_ { [MethodImpl(AggressiveInlining)] get => new short4(w, w, w, 0); }
		[DebuggerBrowsable(Never), JsonIgnore] public short4 _ww_ { [MethodImpl(AggressiveInlining)] get => new short4(0, w, w, 0); }
		/// <summary>
		/// The last block combines a zeroed second slot with w in the third. For v = (1, 2, 3, 4),
		/// v.x_w_ yields (1, 0, 4, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 x_w_ { [MethodImpl(AggressiveInlining)] get => new short4(x, 0, w, 0); }
		/// <summary>
		/// For v = (1, 2, 3, 4), v.y_w_ yields (2, 0, 4, 0).
		/// </summary>
		[DebuggerBrowsable(Never), JsonIgnore] public short4 y_w_ { [MethodImpl(AggressiveInlining)] get => new short4(y, 0, w, 0); }
	}
}
