/*
 * Adds read-only swizzle properties to sbyte4. Each one builds and returns a new sbyte4 by copying
 * the components x, y, z and w into the four slots in the order its name spells them. An
 * underscore in a name puts a literal zero in that slot instead. The properties share no state and
 * need no call order, since each getter only reads the current components and constructs a fresh
 * value, leaving the source untouched. Compiler warning CS1591 about missing XML documentation is
 * switched off for these public members and restored after the struct.
 */
#pragma warning disable CS1591
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct sbyte4 : IVector<sbyte>, INumericVector
	{
		/// <summary>
		/// Both attributes repeat on every property below. DebuggerBrowsable Never keeps these
		/// computed values out of debugger variable views. JsonIgnore stops System.Text.Json from
		/// writing them when an sbyte4 is serialized, so the output carries no entry per swizzle.
		/// AggressiveInlining on each getter asks the JIT to inline the constructor call at the
		/// call site. With sample components x=1, y=2, z=3, w=4, this getter returns (1, 3, 0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, z,(sbyte)0, x ); }}
		/// <summary>
		/// The first letter cycles through x, y, z, w and _ while the rest of the name stays fixed.
		/// Here y takes slot one, so the sample values 1, 2, 3, 4 give (2, 3, 0, 1), with x moved
		/// to the end and zero in slot three.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, z,(sbyte)0, x ); }}
		/// <summary>
		/// A component may fill more than one slot. zz_x copies z into both leading slots, giving
		/// (3, 3, 0, 1) for the sample values 1, 2, 3, 4.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, z,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, z,(sbyte)0, x ); }}
		/// <summary>
		/// A leading underscore zeroes slot one. The (sbyte)0 cast types the literal as sbyte
		/// rather than int. For sample components 1, 2, 3, 4 the result is (0, 3, 0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, z,(sbyte)0, x ); }}
		/// <summary>
		/// From here the second slot takes w instead of z, while the first letter again cycles x,
		/// y, z, w and _.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, w,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, w,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zw_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, w,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 ww_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, w,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _w_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, w,(sbyte)0, x ); }}
		/// <summary>
		/// Two underscores leave only the outer slots filled, with x copied to both ends. For x =
		/// -5 the result is (-5, 0, 0, -5). Values are copied unchanged, so sign and range need no
		/// handling.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x ,(sbyte)0,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y ,(sbyte)0,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 z__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z ,(sbyte)0,(sbyte)0, x ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 w__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w ,(sbyte)0,(sbyte)0, x ); }}
		/// <summary>
		/// Only the last slot carries data. For x = 127, the largest sbyte, the result is (0, 0, 0,
		/// 127), with no overflow because nothing is added or scaled.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0 ,(sbyte)0,(sbyte)0, x ); }}
		/// <summary>
		/// The last two letters change from _x to xy. Up to the next change, every property keeps x
		/// in slot three and y in slot four, and none of them needs a zero there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, x, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, x, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, x, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, x, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, x, x, y ); }}
		/// <summary>
		/// The first two components repeat as a pair: x=1, y=2 yields (1, 2, 1, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, y, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, y, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, y, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, y, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, y, x, y ); }}
		/// <summary>
		/// The second slot now takes z while x and y stay in the upper half. Sample values 1, 2, 3,
		/// 4 give (1, 3, 1, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, z, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, z, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, z, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, z, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, z, x, y ); }}
		/// <summary>
		/// With w in slot two, xwxy maps 1, 2, 3, 4 to (1, 4, 1, 2), and z is never read.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, w, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 ywxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, w, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, w, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, w, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, w, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x ,(sbyte)0, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y ,(sbyte)0, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z ,(sbyte)0, x, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 w_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w ,(sbyte)0, x, y ); }}
		/// <summary>
		/// Zeroing the first two slots places x and y alone in the upper half: x=1, y=2 gives (0,
		/// 0, 1, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0 ,(sbyte)0, x, y ); }}
		/// <summary>
		/// The last two letters become yy, so y fills both upper slots. xxyy doubles each
		/// component, turning x=1, y=2 into (1, 1, 2, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, x, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, x, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, x, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, x, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, x, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, y, y, y ); }}
		/// <summary>
		/// y is broadcast to all four slots, so y = -3 gives (-3, -3, -3, -3), and x, z and w are
		/// not read.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, y, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, y, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, y, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, y, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, z, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, z, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, z, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, z, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, z, y, y ); }}
		/// <summary>
		/// The sample 1, 2, 3, 4 maps to (1, 4, 2, 2), with x leading, w second and y doubled.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, w, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 ywyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, w, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, w, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, w, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, w, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x ,(sbyte)0, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y ,(sbyte)0, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z ,(sbyte)0, y, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 w_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w ,(sbyte)0, y, y ); }}
		/// <summary>
		/// Only y reaches the output, in both upper slots. y = 2 gives (0, 0, 2, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0 ,(sbyte)0, y, y ); }}
		/// <summary>
		/// The last two letters become zy, placing z third and y fourth, the reverse of their order
		/// in the source. Sample 1, 2, 3, 4 gives (1, 1, 3, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, x, z, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, x, z, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, x, z, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, x, z, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, x, z, y ); }}
		/// <summary>
		/// xyzy keeps x, y and z in source order and then repeats y: (1, 2, 3, 2) for the sample
		/// values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( x, y, z, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( y, y, z, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( z, y, z, y ); }}
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 wyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4( w, y, z, y ); }}
		/// <summary>
		/// Slot one is zeroed, then y, z and y follow. The sample 1, 2, 3, 4 yields (0, 2, 3, 2),
		/// leaving x and w unused.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public sbyte4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get {return new sbyte4((sbyte)0, y, z, y ); }}

	}

}

#pragma warning restore CS1591
