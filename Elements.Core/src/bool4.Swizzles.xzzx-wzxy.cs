/*
 * Builds read-only four-component swizzles of a bool4 whose last letter is x or y, each one a
 * fresh bool4 made from the receiver's own components. A property's name spells its result: each
 * letter picks the component passed in that argument position, and an underscore passes the
 * constant false instead. Nothing is stored or shared, and every getter only reads x, y, z and w
 * of the readonly struct, so the properties can be chained or called in any order without changing
 * the source. Regions nest by the last letter, then the third, then the second. Within each
 * innermost region the first letter runs x, y, z, w, then underscore where present.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct bool4
	{
		#region GENERATE 4

		#region x
		#region zx
		#region zzx
		/// <summary>
		/// The debugger hides these members so a bool4 shows only its own components instead of
		/// every generated swizzle. JsonIgnore is System.Text.Json's. System.Text.Json writes public
		/// get-only properties by default, so without it each swizzle would be serialized as an
		/// extra nested vector holding data the four components already carry. Every member below
		/// keeps both attributes for the same reasons. Leaving either off one member brings that
		/// member back into the debugger view or the JSON output.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xzzx
		{
			// AggressiveInlining asks the JIT to inline the getter, so a swizzle can reduce to
			// four field reads and a constructor call rather than a property call. It is only a
			// hint, and the result is the same either way. With x and w true and y, z false, xzzx
			// passes (true, false, false, true), putting x at both ends.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, z, z, x );
		}
		/// <summary>
		/// Across one innermost region only the first letter changes, and the other three letters
		/// name the region, here zzx. So yzzx differs from xzzx only in reading y for its first
		/// argument.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yzzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, z, z, x );
		}
		/// <summary>
		/// Letters may repeat. zzzx reads z three times, so only z and x reach the result and the
		/// receiver's y and w are lost. A repeating swizzle cannot be undone to get the source
		/// back.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zzzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, z, z, x );
		}
		/// <summary>
		/// For x=true, y=false, z=false, w=true, wzzx passes (true, false, false, true). That is
		/// the same as xzzx because w and x agree in that input.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wzzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, z, z, x );
		}
		/// <summary>
		/// A leading underscore is a constant false slot, not a component read. _zzx therefore
		/// passes false first whatever the receiver holds, and for an all-true vector it gives
		/// (false, true, true, true). This clears a lane and swizzles in one step.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _zzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, z, z, x );
		}
		#endregion
		#region wzx
		/// <summary>
		/// The wzx region keeps z third and x last while the second argument reads w, so these
		/// members pull from both ends of the source vector.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xwzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, w, z, x );
		}
		/// <summary>
		/// ywzx reads four different components, so it is a pure permutation and no lane is dropped
		/// or duplicated. With x=true, y=false, z=true, w=false it passes (false, false, true,
		/// true).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 ywzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, w, z, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zwzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, w, z, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wwzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, w, z, x );
		}
		/// <summary>
		/// Same false-first rule: for an all-true receiver _wzx passes (false, true, true, true),
		/// just like _zzx. The two differ only in where lanes two to four come from.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _wzx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, w, z, x );
		}
		#endregion
		#region _zx
		/// <summary>
		/// In the _zx region the underscore sits second, so each member here passes false as its
		/// second argument. The receiver's y reaches the result only when y is the first letter, as
		/// in y_zx.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 x_zx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, false, z, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 y_zx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, false, z, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 z_zx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, false, z, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 w_zx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, false, z, x );
		}
		/// <summary>
		/// Two underscores pass false twice, so __zx keeps only z and x, in the last two slots. For
		/// z=true, x=false it passes (false, false, true, false).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 __zx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, false, z, x );
		}
		#endregion
		#endregion
		#region wx
		#region xwx
		/// <summary>
		/// The wx regions move w into third place. xxwx reads x three times, so with x=true and
		/// w=false it passes (true, true, false, true).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xxwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, x, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yxwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, x, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zxwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, x, w, x );
		}
		/// <summary>
		/// wxwx repeats the pair w, x across both halves of the result. With w=true, x=false it
		/// passes (true, false, true, false), and y and z are never read.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wxwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, x, w, x );
		}
		/// <summary>
		/// _xwx is wxwx with its first lane forced to false. For an all-true receiver it passes
		/// (false, true, true, true).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _xwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, x, w, x );
		}
		#endregion
		#region ywx
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xywx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, y, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yywx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, y, w, x );
		}
		/// <summary>
		/// zywx is another full permutation. With x=true, y=true, z=false, w=false it passes
		/// (false, true, false, true).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zywx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, y, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wywx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, y, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _ywx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, y, w, x );
		}
		#endregion
		#region zwx
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xzwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, z, w, x );
		}
		/// <summary>
		/// yzwx rotates the components left by one, passing (y, z, w, x). With only x true, the
		/// true lane moves to the last argument: (false, false, false, true).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yzwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, z, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zzwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, z, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wzwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, z, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _zwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, z, w, x );
		}
		#endregion
		#region wwx
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xwwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, w, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 ywwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, w, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zwwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, w, w, x );
		}
		/// <summary>
		/// wwwx reads w for the first three arguments and x for the last, so only two distinct
		/// lanes survive. With w=false, x=true it passes (false, false, false, true).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wwwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, w, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _wwx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, w, w, x );
		}
		#endregion
		#region _wx
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 x_wx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, false, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 y_wx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, false, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 z_wx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, false, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 w_wx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, false, w, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 __wx
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, false, w, x );
		}
		#endregion
		#endregion
		#region _x
		#region x_x
		/// <summary>
		/// From here the underscore fills the third slot. Each member in the _x regions passes
		/// false third, while x stays fourth.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xx_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, x, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yx_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, x, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zx_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, x, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wx_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, x, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _x_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, x, false, x );
		}
		#endregion
		#region y_x
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xy_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, y, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yy_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, y, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zy_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, y, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wy_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, y, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _y_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, y, false, x );
		}
		#endregion
		#region z_x
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xz_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, z, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yz_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, z, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zz_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, z, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wz_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, z, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _z_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, z, false, x );
		}
		#endregion
		#region w_x
		/// <summary>
		/// xw_x swaps which source lane sits in the second slot compared with x_wx above. Both keep
		/// x first and last, but this one passes w second and false third.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xw_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, w, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yw_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, w, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zw_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, w, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 ww_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, w, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _w_x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, w, false, x );
		}
		#endregion
		#region __x
		/// <summary>
		/// x__x keeps x at both ends and forces the middle two lanes to false. With x=true it
		/// passes (true, false, false, true) whatever y, z and w hold.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 x__x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, false, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 y__x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, false, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 z__x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, false, false, x );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 w__x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, false, false, x );
		}
		/// <summary>
		/// ___x passes false for the first three arguments and keeps only x, in the last slot. If
		/// the receiver's x is false the result is all false; otherwise it is (false, false, false,
		/// true).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 ___x
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, false, false, x );
		}
		#endregion
		#endregion
		#endregion
		#region y
		#region xy
		#region xxy
		/// <summary>
		/// The y regions switch the fourth argument to the receiver's y, and the earlier letters
		/// nest as in the x regions. With x=true, y=false, xxxy passes (true, true, true, false).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xxxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, x, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yxxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, x, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zxxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, x, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wxxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, x, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _xxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, x, x, y );
		}
		#endregion
		#region yxy
		/// <summary>
		/// xyxy repeats the x, y pair. With x=true, y=false it passes (true, false, true, false),
		/// and z and w are never read.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xyxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, y, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yyxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, y, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zyxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, y, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wyxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, y, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 _yxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( false, y, x, y );
		}
		#endregion
		#region zxy
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 xzxy
		{
			// xzxy differs from xyxy only in reading z for the second argument. With x=true,
			// y=false, z=false it passes (true, false, true, false), matching xyxy because y and z
			// agree in that input.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( x, z, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 yzxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( y, z, x, y );
		}
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 zzxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( z, z, x, y );
		}
		/// <summary>
		/// wzxy is a full permutation: it reverses the back pair (z, w) into (w, z) and puts it in
		/// front of the front pair (x, y). With only w true it passes (true, false, false, false).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never )]
		[JsonIgnore]
		public bool4 wzxy
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => new bool4( w, z, x, y );
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
