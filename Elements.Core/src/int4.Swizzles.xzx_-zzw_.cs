/*
 * Builds rearranged copies of an int4 from its own components. Each property reads the current x,
 * y, z or w values, puts three of them into the first three slots of a new int4 in the order its
 * name spells, and always sets the fourth slot to 0. An underscore in the first three places
 * stands for a literal 0 rather than a component. Every getter is a pure read with no shared
 * state, so call order never matters and the source vector is left unchanged. The letters in each
 * name vary fastest in the first position, then the second, then the third.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A four-component vector of signed 32-bit integers.
	/// </summary>
	public readonly partial struct int4
	{
		/// <summary>
		/// Each swizzle carries the same two attributes. DebuggerBrowsable Never keeps these
		/// computed vectors out of the debugger's variable view, so the view shows only the stored
		/// components and does not run every getter. JsonIgnore stops System.Text.Json from writing
		/// each swizzle as an extra serialized property. Without it, the output would repeat the
		/// same data many times.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xzx_
		{
			// AggressiveInlining asks the JIT to inline this getter, so a swizzle costs about as
			// much as building the vector by hand. For v = (1, 2, 3, 4), xzx_ gives (1, 3, 1, 0):
			// x is copied twice and w is dropped.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, z, x, 0 ); }
		}

		/// <summary>
		/// The source vector may hold any values, including duplicates.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yzx_
		{
			// This getter rotates the first three components left by one. For v = (1, 2, 3, 4) it
			// gives (2, 3, 1, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, z, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zzx_
		{
			// Repeating a letter copies that component into more than one slot. For v = (1, 2, 3,
			// 4), zzx_ gives (3, 3, 1, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, z, x, 0 ); }
		}

		/// <summary>
		/// When w appears in the name, the source w is read into the slot the letter names.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wzx_
		{
			// Here the source w is read into the first slot, but the result's own w is still 0.
			// For v = (1, 2, 3, 4), wzx_ gives (4, 3, 1, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, z, x, 0 ); }
		}

		/// <summary>
		/// A leading underscore stands for the constant 0, not a component.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _zx_
		{
			// For v = (1, 2, 3, 4), _zx_ gives (0, 3, 1, 0), so only two source values reach the
			// result.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, z, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xwx_
		{
			// For v = (1, 2, 3, 4), xwx_ gives (1, 4, 1, 0). The source w lands in the second slot
			// while the fourth slot is forced to zero.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, w, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 ywx_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, w, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zwx_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, w, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wwx_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, w, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _wx_
		{
			// Only w and x are read here. For v = (1, 2, 3, 4), _wx_ gives (0, 4, 1, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, w, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 x_x_
		{
			// An underscore in the middle zeroes the second slot. For v = (1, 2, 3, 4), x_x_ gives
			// (1, 0, 1, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, 0, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 y_x_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, 0, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 z_x_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, 0, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 w_x_
		{
			// For v = (1, 2, 3, 4), w_x_ gives (4, 0, 1, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, 0, x, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 __x_
		{
			// This getter keeps only x, placed in the third slot. For v = (1, 2, 3, 4), __x_ gives
			// (0, 0, 1, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, 0, x, 0 ); }
		}

		/// <summary>
		/// From here on, y fills the third slot instead of x. The first two letters cycle in the
		/// same pattern as before.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xxy_
		{
			// For v = (1, 2, 3, 4), xxy_ gives (1, 1, 2, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, x, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yxy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, x, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zxy_
		{
			// This getter rotates the first three components right by one. For v = (1, 2, 3, 4),
			// zxy_ gives (3, 1, 2, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, x, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wxy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, x, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _xy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, x, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xyy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, y, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yyy_
		{
			// This getter broadcasts y into the first three slots. For v = (1, 2, 3, 4), yyy_
			// gives (2, 2, 2, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, y, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zyy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, y, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wyy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, y, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _yy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, y, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xzy_
		{
			// This getter swaps y and z while keeping x first. For v = (1, 2, 3, 4), xzy_ gives
			// (1, 3, 2, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, z, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yzy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, z, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zzy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, z, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wzy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, z, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _zy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, z, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xwy_
		{
			// For v = (1, 2, 3, 4), xwy_ gives (1, 4, 2, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, w, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 ywy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, w, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zwy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, w, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wwy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, w, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _wy_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, w, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 x_y_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, 0, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 y_y_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, 0, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 z_y_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, 0, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 w_y_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, 0, y, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 __y_
		{
			// For v = (1, 2, 3, 4), __y_ gives (0, 0, 2, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, 0, y, 0 ); }
		}

		/// <summary>
		/// From here on, z fills the third slot.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xxz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, x, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yxz_
		{
			// This getter swaps x and y and keeps z in place. For v = (1, 2, 3, 4), yxz_ gives (2,
			// 1, 3, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, x, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zxz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, x, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wxz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, x, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _xz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, x, z, 0 ); }
		}

		/// <summary>
		/// This is the one ordering in this set that keeps x, y and z in their own slots.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xyz_
		{
			// Only w changes here, and it becomes 0. For v = (1, 2, 3, 4), xyz_ gives (1, 2, 3,
			// 0). The result equals v only when v's w is already 0.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, y, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yyz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, y, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zyz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, y, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wyz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, y, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _yz_
		{
			// For v = (1, 2, 3, 4), _yz_ gives (0, 2, 3, 0), which clears x as well as w.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, y, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xzz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, z, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yzz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, z, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zzz_
		{
			// This getter broadcasts z into the first three slots. For v = (1, 2, 3, 4), zzz_
			// gives (3, 3, 3, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, z, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wzz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, z, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _zz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, z, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xwz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, w, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 ywz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, w, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zwz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, w, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wwz_
		{
			// For v = (1, 2, 3, 4), wwz_ gives (4, 4, 3, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, w, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _wz_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, w, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 x_z_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, 0, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 y_z_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, 0, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 z_z_
		{
			// For v = (1, 2, 3, 4), z_z_ gives (3, 0, 3, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, 0, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 w_z_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, 0, z, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 __z_
		{
			// For v = (1, 2, 3, 4), __z_ gives (0, 0, 3, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, 0, z, 0 ); }
		}

		/// <summary>
		/// From here on, the source w fills the third slot, while the result's fourth slot stays 0.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xxw_
		{
			// For v = (1, 2, 3, 4), xxw_ gives (1, 1, 4, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, x, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yxw_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, x, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zxw_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, x, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wxw_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, x, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _xw_
		{
			// For v = (1, 2, 3, 4), _xw_ gives (0, 1, 4, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, x, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xyw_
		{
			// This getter drops z and moves w down into the third slot. For v = (1, 2, 3, 4), xyw_
			// gives (1, 2, 4, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, y, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yyw_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, y, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zyw_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, y, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 wyw_
		{
			// For v = (1, 2, 3, 4), wyw_ gives (4, 2, 4, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( w, y, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 _yw_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( 0, y, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 xzw_
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( x, z, w, 0 ); }
		}

		/// <summary>
		/// In this getter the components keep their relative order.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 yzw_
		{
			// This getter shifts the last three components down by one slot and zero-fills the
			// top. For v = (1, 2, 3, 4), yzw_ gives (2, 3, 4, 0).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( y, z, w, 0 ); }
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public int4 zzw_
		{
			// For v = (1, 2, 3, 4), zzw_ gives (3, 3, 4, 0). As in every getter here, the values
			// are only copied, so no input can overflow.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get{ return new int4( z, z, w, 0 ); }
		}
	}
}
