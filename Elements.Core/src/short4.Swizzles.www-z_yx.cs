/*
 * Provides read-only swizzle properties on the four-component short vector, each returning a new
 * short3 or short4 whose components are picked from w, x, y and z in the order its name spells. An
 * underscore in a name puts a zero in that slot instead of a component. No getter writes to the
 * struct; each one reads the current components and passes them to the short3 or short4
 * constructor as named arguments, so calls can happen in any order and need no shared state.
 * Components are copied as they are, with no arithmetic, so negative values keep their sign and
 * nothing can overflow. For v = (x: 1, y: 2, z: 3, w: 4), v.z_yx is (3, 0, 2, 1).
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A vector with four short values.
	/// </summary> 
	public readonly partial struct short4 : IVector<short>, INumericVector
	{
		#region Swizzles

		/// <summary>
		/// Every swizzle here carries these two attributes. DebuggerBrowsable Never keeps the many
		/// computed properties out of the debugger's variable view, so only the real components
		/// show. JsonIgnore keeps System.Text.Json from writing each swizzle as an extra member,
		/// which would add dozens of redundant values to the output for every serialized vector.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 www 
		{
			// The inlining hint asks the JIT to replace the call with the constructor call itself,
			// so reading a swizzle should cost about the same as building the vector by hand.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Broadcasts w into all three result slots; for v = (1, 2, 3, 4) this yields (4,
				// 4, 4).
				return new short3( x: w, y: w, z: w );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 _ww 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The leading underscore makes the first slot a literal zero cast to short; the
				// other two slots take w, so (1, 2, 3, 4) becomes (0, 4, 4).
				return new short3( x: (short)( 0 ), y: w, z: w );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 x_w 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The middle underscore zeroes the result's y, while x and w keep their positions
				// as the first and third slots: (1, 2, 3, 4) gives (1, 0, 4).
				return new short3( x: x, y: (short)( 0 ), z: w );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 y_w 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Same pattern as x_w with y in front: (1, 2, 3, 4) gives (2, 0, 4).
				return new short3( x: y, y: (short)( 0 ), z: w );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 z_w 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: z, y: (short)( 0 ), z: w );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 w_w 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// w is read twice, once for each outer slot, around a zero middle: (1, 2, 3, 4)
				// gives (4, 0, 4).
				return new short3( x: w, y: (short)( 0 ), z: w );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 __w 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only w survives, moved to the third slot, and both earlier slots are zero: (1,
				// 2, 3, 4) gives (0, 0, 4).
				return new short3( x: (short)( 0 ), y: (short)( 0 ), z: w );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 xx_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A trailing underscore zeroes the third slot, so the first two letters alone
				// decide the data: (1, 2, 3, 4) gives (1, 1, 0).
				return new short3( x: x, y: x, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 yx_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Swaps x and y and pads with zero: (1, 2, 3, 4) gives (2, 1, 0). Reversing the
				// order of the letters in a name reverses the order of the copied components.
				return new short3( x: y, y: x, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 zx_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: z, y: x, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 wx_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: w, y: x, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 _x_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Keeps x only, placed in the middle slot between zeros: (1, 2, 3, 4) gives (0, 1,
				// 0).
				return new short3( x: (short)( 0 ), y: x, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 xy_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: x, y: y, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 yy_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: y, y: y, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 zy_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z first, then y, zero last: (1, 2, 3, 4) gives (3, 2, 0).
				return new short3( x: z, y: y, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 wy_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: w, y: y, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 _y_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: (short)( 0 ), y: y, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 xz_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: x, y: z, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 yz_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: y, y: z, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 zz_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: z, y: z, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 wz_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: w, y: z, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 _z_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z alone in the middle slot: (1, 2, 3, 4) gives (0, 3, 0).
				return new short3( x: (short)( 0 ), y: z, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 xw_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: x, y: w, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 yw_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: y, y: w, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 zw_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// z and w are copied in order with the third slot zeroed: (1, 2, 3, 4) gives (3,
				// 4, 0).
				return new short3( x: z, y: w, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 ww_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: w, y: w, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 _w_ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// w alone in the middle slot: (1, 2, 3, 4) gives (0, 4, 0).
				return new short3( x: (short)( 0 ), y: w, z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 x__ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Keeps only x in the first slot; with a zero vector every one of these short3
				// results is also all zeros.
				return new short3( x: x, y: (short)( 0 ), z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 y__ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: y, y: (short)( 0 ), z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 z__ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short3( x: z, y: (short)( 0 ), z: (short)( 0 ) );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short3 w__ 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The last short3 swizzle keeps w in front and zeroes the rest: (1, 2, 3, 4) gives
				// (4, 0, 0).
				return new short3( x: w, y: (short)( 0 ), z: (short)( 0 ) );
			}
		}
		
		/// <summary>
		/// From here on the swizzles return short4, the same type as the struct. JsonIgnore matters
		/// more for these: without it a serializer walking public properties would step into a
		/// short4 that exposes the same properties again, nesting with no end until it hits its
		/// depth limit and throws.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xxxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Broadcasts x to all four slots: (1, 2, 3, 4) gives (1, 1, 1, 1).
				return new short4( x: x, y: x, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 yxxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only the first slot changes from xxxx, taking y: (1, 2, 3, 4) gives (2, 1, 1,
				// 1).
				return new short4( x: y, y: x, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zxxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: x, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wxxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: w, y: x, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _xxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A zero in the first slot and x in the other three: (1, 2, 3, 4) gives (0, 1, 1,
				// 1).
				return new short4( x: (short)( 0 ), y: x, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xyxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The first two slots copy x and y unchanged, and x fills the tail: (1, 2, 3, 4)
				// gives (1, 2, 1, 1).
				return new short4( x: x, y: y, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 yyxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: y, y: y, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zyxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: y, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wyxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: w, y: y, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _yxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: (short)( 0 ), y: y, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xzxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: x, y: z, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 yzxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Rotates y, z, x into the front with x repeated in w: (1, 2, 3, 4) gives (2, 3,
				// 1, 1).
				return new short4( x: y, y: z, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zzxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: z, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wzxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// w and z move to the front ahead of two copies of x: (1, 2, 3, 4) gives (4, 3, 1,
				// 1).
				return new short4( x: w, y: z, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _zxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: (short)( 0 ), y: z, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xwxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: x, y: w, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 ywxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: y, y: w, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zwxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: w, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wwxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: w, y: w, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _wxx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// (1, 2, 3, 4) gives (0, 4, 1, 1): a zero, then w, then x twice.
				return new short4( x: (short)( 0 ), y: w, z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 x_xx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The zero sits in the second slot, so x appears three times around it: (1, 2, 3,
				// 4) gives (1, 0, 1, 1).
				return new short4( x: x, y: (short)( 0 ), z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 y_xx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: y, y: (short)( 0 ), z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 z_xx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: (short)( 0 ), z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 w_xx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: w, y: (short)( 0 ), z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 __xx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Both leading slots are zero and x fills the last two: (1, 2, 3, 4) gives (0, 0,
				// 1, 1).
				return new short4( x: (short)( 0 ), y: (short)( 0 ), z: x, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xxyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// With the third letter now y, the tail reads y then x: (1, 2, 3, 4) gives (1, 1,
				// 2, 1).
				return new short4( x: x, y: x, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 yxyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: y, y: x, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zxyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: x, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wxyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: w, y: x, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _xyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: (short)( 0 ), y: x, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xyyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Reads the same forwards and backwards, x y y x: (1, 2, 3, 4) gives (1, 2, 2, 1).
				return new short4( x: x, y: y, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 yyyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: y, y: y, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zyyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: y, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wyyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: w, y: y, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _yyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A zero followed by y twice and x last: (1, 2, 3, 4) gives (0, 2, 2, 1).
				return new short4( x: (short)( 0 ), y: y, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xzyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: x, y: z, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 yzyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: y, y: z, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zzyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: z, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wzyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Reverses the whole vector, w z y x: (1, 2, 3, 4) gives (4, 3, 2, 1). Applying
				// wzyx twice returns the original values.
				return new short4( x: w, y: z, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _zyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Like wzyx with the first slot zeroed instead of w: (1, 2, 3, 4) gives (0, 3, 2,
				// 1).
				return new short4( x: (short)( 0 ), y: z, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 xwyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: x, y: w, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 ywyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: y, y: w, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 zwyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: z, y: w, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 wwyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// w is duplicated in front of y and x: (1, 2, 3, 4) gives (4, 4, 2, 1).
				return new short4( x: w, y: w, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 _wyx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new short4( x: (short)( 0 ), y: w, z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 x_yx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// x at both ends with a zero and y between: (1, 2, 3, 4) gives (1, 0, 2, 1).
				return new short4( x: x, y: (short)( 0 ), z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 y_yx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// y, zero, y, then x: (1, 2, 3, 4) gives (2, 0, 2, 1).
				return new short4( x: y, y: (short)( 0 ), z: y, w: x );
			}
		}
		
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public short4 z_yx 
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The last swizzle: z leads, the second slot is zero, then y and x. (1, 2, 3, 4)
				// gives (3, 0, 2, 1), and (-5, 7, 9, 0) gives (9, 0, 7, -5), keeping the sign of
				// x.
				return new short4( x: z, y: (short)( 0 ), z: y, w: x );
			}
		}
 		#endregion
	}
}
