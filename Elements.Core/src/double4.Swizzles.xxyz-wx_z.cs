/*
 * Adds read-only swizzle properties to the double4 struct, each of which builds and returns a new
 * double4 whose fourth component is always z. The letters of each property name say, in order,
 * which of x, y, z or w fills the first three result slots, and an underscore puts a literal zero
 * in that slot. The getters only read the current components and share no other state, so they can
 * be called in any order. Because the struct is readonly, no getter can change the value it is
 * read from. Every property is hidden from the debugger's member view and left out of
 * System.Text.Json serialization.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Elements.Core
{
	public readonly partial struct double4
	{
		/// <summary>
		/// The first attribute keeps this derived value out of the debugger's variable windows, so
		/// expanding a double4 shows its stored members rather than every swizzle. JsonIgnore is
		/// written with its full name because the only JSON namespace imported here is
		/// Newtonsoft.Json, whose own JsonIgnore attribute a bare name would bind to. Only the full
		/// name makes System.Text.Json skip the property instead of writing it out as an extra
		/// member.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xxyz
		{
			// The inlining hint asks the JIT to replace the property call with the four-value
			// construction itself. With (x, y, z, w) = (1, 2, 3, 4) this getter returns (1, 1, 2,
			// 3): x fills both leading slots and w is dropped.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, x, y, z );
		}

		/// <summary>
		/// Entries are ordered so the first letter cycles through x, y, z, w and underscore while
		/// the other letters stay fixed. The variant with a different first component is therefore
		/// always within five entries of this one.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yxyz
		{
			// For (1, 2, 3, 4) the result is (2, 1, 2, 3); y appears twice because the first and
			// third slots both name it.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, x, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zxyz
		{
			// Input (1, 2, 3, 4) gives (3, 1, 2, 3), with z in both the first and the last slot.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, x, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wxyz
		{
			// Moves w to the front and shifts x, y and z one place right, so (1, 2, 3, 4) becomes
			// (4, 1, 2, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, x, y, z );
		}

		/// <summary>
		/// An underscore in a name marks a slot filled with a literal zero instead of a component.
		/// That slot stays zero whatever the source holds.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _xyz
		{
			// Input (1, 2, 3, 4) gives (0, 1, 2, 3), the same shift as wxyz above but with zero
			// where w would go.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, x, y, z );
		}

		/// <summary>
		/// No setter is declared, so assigning through this or any other swizzle here does not
		/// compile. A name with a repeated letter has no single component to write back to.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xyyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, y, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yyyz
		{
			// Broadcasts y into the first three slots: (1, 2, 3, 4) gives (2, 2, 2, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, y, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zyyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, y, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wyyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, y, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _yyz
		{
			// Input (1, 2, 3, 4) yields (0, 2, 2, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, y, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xzyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, z, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yzyz
		{
			// Repeats the (y, z) pair twice, so (1, 2, 3, 4) yields (2, 3, 2, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, z, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zzyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, z, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wzyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, z, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _zyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, z, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xwyz
		{
			// Puts w in the second slot: (1, 2, 3, 4) gives (1, 4, 2, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, w, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 ywyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, w, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zwyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, w, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wwyz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, w, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _wyz
		{
			// Input (1, 2, 3, 4) gives (0, 4, 2, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, w, y, z );
		}

		/// <summary>
		/// A zero can sit in any of the first three slots; here it fills the second, so (1, 2, 3,
		/// 4) gives (1, 0, 2, 3).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 x_yz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, 0, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 y_yz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, 0, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 z_yz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, 0, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 w_yz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, 0, y, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 __yz
		{
			// Keeps only y and z, so (1, 2, 3, 4) gives (0, 0, 2, 3), and a change to x or w
			// leaves the result unchanged.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, 0, y, z );
		}

		/// <summary>
		/// From here the third slot reads z instead of y. The first two letters run through the
		/// same 25 combinations as the group above.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xxzz
		{
			// Input (1, 2, 3, 4) gives (1, 1, 3, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, x, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yxzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, x, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zxzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, x, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wxzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, x, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _xzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, x, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xyzz
		{
			// Matches the source except that w is replaced by a second copy of z: (1, 2, 3, 4)
			// becomes (1, 2, 3, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, y, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yyzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, y, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zyzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, y, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wyzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, y, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _yzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, y, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xzzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, z, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yzzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, z, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zzzz
		{
			// Every slot reads z, so the result is a broadcast: (1, 2, 3, 4) gives (3, 3, 3, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, z, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wzzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, z, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _zzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, z, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xwzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, w, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 ywzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, w, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zwzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, w, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wwzz
		{
			// Input (1, 2, 3, 4) gives (4, 4, 3, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, w, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _wzz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, w, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 x_zz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, 0, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 y_zz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, 0, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 z_zz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, 0, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 w_zz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, 0, z, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 __zz
		{
			// Only z contributes, so (1, 2, 3, 4) gives (0, 0, 3, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, 0, z, z );
		}

		/// <summary>
		/// From here the third slot reads w. The first two letters again cycle through the full set
		/// of 25 combinations.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xxwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, x, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yxwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, x, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zxwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, x, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wxwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, x, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _xwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, x, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xywz
		{
			// Swaps the last two components of the source: (1, 2, 3, 4) gives (1, 2, 4, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, y, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yywz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, y, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zywz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, y, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wywz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, y, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _ywz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, y, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xzwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, z, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yzwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, z, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zzwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, z, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wzwz
		{
			// Alternates w and z: (1, 2, 3, 4) gives (4, 3, 4, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, z, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _zwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, z, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xwwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, w, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 ywwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, w, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zwwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, w, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wwwz
		{
			// Input (1, 2, 3, 4) gives (4, 4, 4, 3), with w in the first three slots and z last.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, w, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 _wwz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, w, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 x_wz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, 0, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 y_wz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, 0, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 z_wz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, 0, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 w_wz
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, 0, w, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 __wz
		{
			// Input (1, 2, 3, 4) gives (0, 0, 4, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( 0, 0, w, z );
		}

		/// <summary>
		/// The last four entries put a zero in the third slot and x in the second, with the first
		/// letter cycling through x, y, z and w.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 xx_z
		{
			// Input (1, 2, 3, 4) gives (1, 1, 0, 3).
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( x, x, 0, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 yx_z
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( y, x, 0, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 zx_z
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( z, x, 0, z );
		}

		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[global::System.Text.Json.Serialization.JsonIgnore]
		public double4 wx_z
		{
			// Input (1, 2, 3, 4) gives (4, 1, 0, 3): w first, x second, a zero third and z last.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new( w, x, 0, z );
		}
	}
}
