/*
 * Adds read-only swizzle properties to the uint4 struct, each returning a new uint4 built from the
 * current components in a fixed arrangement. The name spells the constructor arguments from left
 * to right, with x, y, z or w picking that component and an underscore passing a literal zero. The
 * trailing underscore means every getter here passes zero as the fourth argument, so the source w
 * can reach the result only by moving into one of the first three slots. The struct is readonly
 * and the getters only read fields, so any swizzle can be called in any order without changing the
 * source. No state is shared between the getters.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json.Serialization;

namespace Elements.Core;

/// <summary>
/// Four-dimensional integer vector
/// </summary>
public readonly partial struct uint4 : IVector<uint>, System.IEquatable<uint4>, System.IFormattable, INumericVector
{ 
	/// <summary>
	/// Hidden from debugger views and left out of System.Text.Json output because each swizzle is
	/// recomputed from the stored components. Listing or serializing it would only repeat x, y, z
	/// and w under another name, and being get-only it could not be written back on
	/// deserialization.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xxx_ 
	{ 
		// AggressiveInlining asks the JIT to inline the getter, so a swizzle in a hot loop costs a
		// few component copies instead of a call. It is only a hint, and the result is the same
		// whether or not inlining happens.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// With x = 5 the result is (5, 5, 5, 0): x is broadcast into the first three slots and
			// the last slot is zeroed whatever w holds.
			return new uint4( x, x, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yxx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Swaps the first two slots relative to xxx_: for (1, 2, 3, 4) this yields (2, 1, 1,
			// 0).
			return new uint4( y, x, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zxx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, x, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wxx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// The source w moves into the first slot, the only place it survives. For (1, 2, 3, 4)
			// the result is (4, 1, 1, 0).
			return new uint4( w, x, x, 0 );
		} 
	}

	/// <summary>
	/// A leading underscore in the name is a literal zero, not a component, so _xx_ differs from
	/// xxx_ only in its first slot.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _xx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// For (7, 8, 9, 10) this gives (0, 7, 7, 0); no source component reaches slot one.
			return new uint4( 0, x, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xyx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, y, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yyx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, y, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zyx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Reverses the first three components: (1, 2, 3, 4) becomes (3, 2, 1, 0). Applying
			// zyx_ again gives (1, 2, 3, 0), not the original vector, because w was cleared.
			return new uint4( z, y, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wyx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, y, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _yx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// For (1, 2, 3, 4) the result is (0, 2, 1, 0): y then x, with zeros at both ends.
			return new uint4( 0, y, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xzx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, z, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yzx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Rotates the first three components left: (1, 2, 3, 4) gives (2, 3, 1, 0), and three
			// applications in total bring back (1, 2, 3, 0).
			return new uint4( y, z, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zzx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, z, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wzx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, z, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _zx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, z, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xwx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// w lands in the second slot here. With w = uint.MaxValue it is copied unchanged,
			// since swizzles only move values and do no arithmetic that could overflow.
			return new uint4( x, w, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 ywx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, w, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zwx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, w, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wwx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, w, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _wx_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, w, x, 0 );
		} 
	}

	/// <summary>
	/// A middle underscore zeroes the second slot, so x keeps slots one and three with a zero
	/// between: x = 6 gives (6, 0, 6, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 x_x_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, 0, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 y_x_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// For (1, 2, 3, 4) the result is (2, 0, 1, 0); z and w are dropped.
			return new uint4( y, 0, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 z_x_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, 0, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 w_x_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, 0, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 __x_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Isolates x in the third slot with every other slot zero: x = 3 gives (0, 0, 3, 0).
			return new uint4( 0, 0, x, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xxy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, x, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yxy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, x, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zxy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Rotates the first three components right, the inverse of yzx_: (1, 2, 3, 4) gives
			// (3, 1, 2, 0), and yzx_ of that result returns (1, 2, 3, 0).
			return new uint4( z, x, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wxy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, x, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _xy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, x, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xyy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, y, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yyy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Broadcasts y into the first three slots: (1, 2, 3, 4) gives (2, 2, 2, 0).
			return new uint4( y, y, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zyy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, y, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wyy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, y, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _yy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, y, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xzy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, z, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yzy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, z, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zzy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, z, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wzy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Reads w, z and y in that order, so (1, 2, 3, 4) becomes (4, 3, 2, 0) and the source
			// x is dropped entirely.
			return new uint4( w, z, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _zy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, z, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xwy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, w, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 ywy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, w, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zwy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, w, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wwy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, w, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _wy_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// For (1, 2, 3, 4) the result is (0, 4, 2, 0); only w and y survive.
			return new uint4( 0, w, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 x_y_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, 0, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 y_y_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, 0, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 z_y_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, 0, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 w_y_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, 0, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 __y_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Isolates y in slot three: (1, 2, 3, 4) gives (0, 0, 2, 0).
			return new uint4( 0, 0, y, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xxz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, x, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yxz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, x, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zxz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Repeats z in the first and third slots around x: (1, 2, 3, 4) gives (3, 1, 3, 0).
			return new uint4( z, x, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wxz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, x, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _xz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, x, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xyz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Keeps the first three components in place and clears only the fourth: (1, 2, 3, 4)
			// becomes (1, 2, 3, 0). Apart from w, this is the identity swizzle.
			return new uint4( x, y, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yyz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, y, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zyz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, y, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wyz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, y, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _yz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, y, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xzz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, z, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yzz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, z, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zzz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Broadcasts z into the first three slots: (1, 2, 3, 4) gives (3, 3, 3, 0).
			return new uint4( z, z, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wzz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, z, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _zz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, z, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xwz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// For (1, 2, 3, 4) the result is (1, 4, 3, 0): x stays first, and w and z fill slots
			// two and three.
			return new uint4( x, w, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 ywz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, w, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 zwz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, w, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 wwz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, w, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 _wz_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( 0, w, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 x_z_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( x, 0, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 y_z_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( y, 0, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 z_z_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( z, 0, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 w_z_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			return new uint4( w, 0, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 __z_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Isolates z in slot three: (1, 2, 3, 4) gives (0, 0, 3, 0).
			return new uint4( 0, 0, z, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 xxw_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Moves w into slot three beside a doubled x: (1, 2, 3, 4) gives (1, 1, 4, 0).
			return new uint4( x, x, w, 0 );
		} 
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public uint4 yxw_ 
	{ 
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get { 
			// Swaps x and y and moves w into slot three, while slot four is cleared as in every
			// getter here: (1, 2, 3, 4) gives (2, 1, 4, 0).
			return new uint4( y, x, w, 0 );
		} 
	}
}
