/*
 * Adds read-only swizzle properties to the four-component signed byte vector. Each one builds a
 * new sbyte4 by copying chosen components of this value into a new order. In every property name,
 * the four characters map left to right to the four constructor arguments: a letter copies that
 * component and an underscore puts a zero in that slot. The properties from yz_w through ___w keep
 * w as the fourth component, and those from xxx_ through wyz_ zero it. No property does
 * arithmetic, so a value such as -128 passes through unchanged, and the source vector is never
 * modified because the struct is readonly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// Represents a 4-dimensional mathematical vector.
	/// </summary>
	public readonly partial struct sbyte4 : IVector<sbyte>, IVector, IEquatable<sbyte4>, IFormattable, INumericVector
	{
		/// <summary>
		/// DebuggerBrowsable Never hides this computed view from debugger variable windows, and
		/// JsonIgnore keeps System.Text.Json from writing it, so serialized output is not filled
		/// with derived values. For x=1, y=2, z=3, w=4, yz_w yields (2, 3, 0, 4): x is dropped, y
		/// and z shift left one slot, and the third slot is zeroed.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, z, 0, w ); }
		/// <summary>
		/// AggressiveInlining asks the JIT to inline this getter, so a call costs about the same as
		/// writing the constructor by hand. With the same example (1, 2, 3, 4), zz_w copies z into
		/// both of the first two slots and gives (3, 3, 0, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, z, 0, w ); }
		/// <summary>
		/// w is read twice here, once for the first slot and once for the last, so (1, 2, 3, 4)
		/// gives (4, 3, 0, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, z, 0, w ); }
		/// <summary>
		/// A leading underscore marks a zero in the first slot, so zeros land in the first and
		/// third slots: (1, 2, 3, 4) gives (0, 3, 0, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _z_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, z, 0, w ); }
		/// <summary>
		/// The second slot takes w instead of y, so w appears in two places: (1, 2, 3, 4) gives (1,
		/// 4, 0, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, w, 0, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, w, 0, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, w, 0, w ); }
		/// <summary>
		/// w fills three of the four slots, and only the third is zeroed: (1, 2, 3, 4) gives (4, 4,
		/// 0, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 ww_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, w, 0, w ); }
		/// <summary>
		/// Both odd slots are zeroed and both even slots carry w: (1, 2, 3, 4) gives (0, 4, 0, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _w_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, w, 0, w ); }
		/// <summary>
		/// Two underscores zero both middle slots, leaving x first and w last: (1, 2, 3, 4) gives
		/// (1, 0, 0, 4).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 x__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, 0, 0, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 y__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, 0, 0, w ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 z__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, 0, 0, w ); }
		/// <summary>
		/// w appears at both ends with zeros between, so (1, 2, 3, -5) gives (-5, 0, 0, -5), and
		/// the negative value is copied as is.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 w__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, 0, 0, w ); }
		/// <summary>
		/// Only w survives, in its own slot, and every other slot is zeroed: (1, 2, 3, -7) gives
		/// (0, 0, 0, -7).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 ___w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, 0, 0, w ); }
		/// <summary>
		/// From here to the end of the file, every property zeroes the fourth slot instead of
		/// keeping w. xxx_ copies x into the first three slots, so (1, 2, 3, 4) gives (1, 1, 1, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _xx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, y, x, 0 ); }
		/// <summary>
		/// Reverses the order of the first three components and clears the fourth: (1, 2, 3, 4)
		/// gives (3, 2, 1, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _yx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xzx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, z, x, 0 ); }
		/// <summary>
		/// Rotates the first three components left by one slot: (1, 2, 3, 4) gives (2, 3, 1, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yzx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zzx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wzx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _zx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, z, x, 0 ); }
		/// <summary>
		/// w moves into the second slot even though the fourth slot is zeroed, so its value
		/// survives elsewhere: (1, 2, 3, 4) gives (1, 4, 1, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xwx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, w, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 ywx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, w, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zwx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, w, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wwx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, w, x, 0 ); }
		/// <summary>
		/// The first slot is zeroed, w goes to the second slot and x to the third: (1, 2, 3, 4)
		/// gives (0, 4, 1, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _wx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, w, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 x_x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, 0, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 y_x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, 0, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 z_x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, 0, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 w_x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, 0, x, 0 ); }
		/// <summary>
		/// x lands only in the third slot, and the other three slots are zero: (1, 2, 3, 4) gives
		/// (0, 0, 1, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 __x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, 0, x, 0 ); }
		/// <summary>
		/// This property and the ones that follow it put y in the third slot. Here x fills the
		/// first two slots: (1, 2, 3, 4) gives (1, 1, 2, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xxy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yxy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zxy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wxy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _xy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xyy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, y, y, 0 ); }
		/// <summary>
		/// y is copied into the first three slots and the fourth is zeroed: (1, 2, 3, 4) gives (2,
		/// 2, 2, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yyy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zyy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wyy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _yy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xzy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yzy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zzy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wzy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _zy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, z, y, 0 ); }
		/// <summary>
		/// w, x and y all survive, but in new slots: (1, 2, 3, 4) gives (1, 4, 2, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xwy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, w, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 ywy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, w, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zwy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, w, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wwy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, w, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _wy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, w, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 x_y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 y_y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 z_y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 w_y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, 0, y, 0 ); }
		/// <summary>
		/// y moves into the third slot, and every other slot is zero: (1, 2, 3, 4) gives (0, 0, 2,
		/// 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 __y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, 0, y, 0 ); }
		/// <summary>
		/// This property and the ones after it put z back in the third slot, which is its own
		/// position. Here x fills the first two slots: (1, 2, 3, 4) gives (1, 1, 3, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xxz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yxz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zxz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wxz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 _xz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( 0, x, z, 0 ); }
		/// <summary>
		/// Keeps x, y and z in their own slots and clears only w, so the result differs from the
		/// source in the last slot alone: (1, 2, 3, 4) gives (1, 2, 3, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 xyz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( x, y, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 yyz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( y, y, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 zyz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( z, y, z, 0 ); }
		/// <summary>
		/// w takes the first slot in place of x, y and z stay where they are, and the fourth slot
		/// is zeroed: (1, 2, 3, 4) gives (4, 2, 3, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public sbyte4 wyz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new sbyte4( w, y, z, 0 ); }
	}
}
