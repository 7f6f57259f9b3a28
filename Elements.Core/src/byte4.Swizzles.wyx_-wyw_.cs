/*
 * Adds read-only swizzle properties to byte4. Each one builds a new byte4 by passing some of the
 * receiver's x, y, z and w components, or the constant 0, to the four-argument constructor in a
 * fixed order. The last constructor argument is always 0. The properties share no state and need
 * no particular call order. Reading one only reads fields of this readonly struct and never
 * changes the receiver.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

/// <summary>
/// General representation of a 4 byte vector.
/// </summary>
public readonly partial struct byte4 : IVector<byte>, IVector, IEquatable<byte4>, IFormattable, INumericVector
{
	/// <summary>
	/// Passes w, y, x and 0 to the constructor in that order, so the letters of the name give the
	/// first three arguments left to right and the trailing underscore gives the 0. For a receiver
	/// built from (10, 20, 30, 40), it returns a byte4 built from (40, 20, 10, 0).
	/// DebuggerBrowsable(Never) keeps this computed member out of debugger variable views.
	/// JsonIgnore keeps System.Text.Json from writing or reading it, so serialized output holds no
	/// swizzle copies of the components.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, x, 0); }
	/// <summary>
	/// A leading underscore puts the constant 0 in the first argument slot, so only y and x carry
	/// data. With (10, 20, 30, 40) the arguments are (0, 20, 10, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, x, 0); }
	/// <summary>
	/// A component may repeat: x fills both the first and third slots. With (10, 20, 30, 40) the
	/// arguments are (10, 30, 10, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, x, 0); }
	/// <summary>
	/// Puts 0 in the first slot, then z and x, so (10, 20, 30, 40) gives (0, 30, 10, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, z, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, x, 0); }
	/// <summary>
	/// Copies w into both of the first two slots. A receiver with w = 255 gives (255, 255, x, 0).
	/// Byte values pass through unchanged, so nothing is widened or wrapped.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, w, x, 0); }
	/// <summary>
	/// An underscore in the middle of the name places 0 in the second slot. With (10, 20, 30, 40)
	/// the arguments are (10, 0, 10, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, 0, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, 0, x, 0); }
	/// <summary>
	/// Two leading underscores leave x as the only copied component, in the third slot. With (10,
	/// 20, 30, 40) the arguments are (0, 0, 10, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, x, 0); }
	/// <summary>
	/// From here y is the third argument. The first slot cycles x, y, z, w, 0, and the second slot
	/// advances after each full cycle, which is the same layout used for the x-third properties
	/// above.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, y, 0); }
	/// <summary>
	/// Repeats y in all three leading slots and then adds 0. With y = 7 the arguments are (7, 7, 7,
	/// 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, z, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, y, 0); }
	/// <summary>
	/// Gives 0, w, y and 0, so (10, 20, 30, 40) yields (0, 40, 20, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, w, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, 0, y, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, 0, y, 0); }
	/// <summary>
	/// Keeps only y, in the third slot, with 0 in every other slot. With (10, 20, 30, 40) the
	/// arguments are (0, 0, 20, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, y, 0); }
	/// <summary>
	/// From here z is the third argument, with the same first- and second-slot cycle as the groups
	/// above.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, z, 0); }
	/// <summary>
	/// Keeps x, y and z in their original order and puts 0 in the last slot. With (10, 20, 30, 40)
	/// the arguments are (10, 20, 30, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, y, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, z, 0); }
	/// <summary>
	/// Broadcasts z into the first three slots. With z = 30 the arguments are (30, 30, 30, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, z, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, w, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, 0, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, 0, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, 0, z, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, 0, z, 0); }
	/// <summary>
	/// Keeps only z, in the third slot. With (10, 20, 30, 40) the arguments are (0, 0, 30, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, 0, z, 0); }
	/// <summary>
	/// From here w is the third argument. With (10, 20, 30, 40) this first one passes (10, 10, 40,
	/// 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, w, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, w, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, w, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, w, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(0, x, w, 0); }
	/// <summary>
	/// Passes x, y, w and 0, so (10, 20, 30, 40) gives (10, 20, 40, 0). The z component is dropped.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, w, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, w, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, w, 0); }
	/// <summary>
	/// Reads w twice, for the first and third slots, with y between them. With (10, 20, 30, 40) the
	/// arguments are (40, 20, 40, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public byte4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, w, 0); }
}
