using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using static System.Runtime.CompilerServices.MethodImplOptions;

#pragma warning disable CS0282

namespace Elements.Core;

#region vectors

#region SWIZZLE PROPERTIES

public readonly partial struct sbyte4
{
	/// <summary>Gets <c>(x, z, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xzxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, z, x, z ); }
	/// <summary>Gets <c>(y, z, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yzxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, z, x, z ); }
	/// <summary>Gets <c>(z, z, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zzxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, z, x, z ); }
	/// <summary>Gets <c>(w, z, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wzxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, z, x, z ); }
	/// <summary>Gets <c>(0, z, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _zxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, z, x, z ); }
	/// <summary>Gets <c>(x, w, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xwxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, w, x, z ); }
	/// <summary>Gets <c>(y, w, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 ywxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, w, x, z ); }
	/// <summary>Gets <c>(z, w, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zwxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, w, x, z ); }
	/// <summary>Gets <c>(w, w, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wwxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, w, x, z ); }
	/// <summary>Gets <c>(0, w, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _wxz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, w, x, z ); }
	/// <summary>Gets <c>(x, 0, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 x_xz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, 0, x, z ); }
	/// <summary>Gets <c>(y, 0, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 y_xz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, 0, x, z ); }
	/// <summary>Gets <c>(z, 0, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 z_xz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, 0, x, z ); }
	/// <summary>Gets <c>(w, 0, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 w_xz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, 0, x, z ); }
	/// <summary>Gets <c>(0, 0, x, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 __xz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, 0, x, z ); }
	/// <summary>Gets <c>(x, x, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xxyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, x, y, z ); }
	/// <summary>Gets <c>(y, x, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yxyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, x, y, z ); }
	/// <summary>Gets <c>(z, x, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zxyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, x, y, z ); }
	/// <summary>Gets <c>(w, x, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wxyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, x, y, z ); }
	/// <summary>Gets <c>(0, x, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _xyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, x, y, z ); }
	/// <summary>Gets <c>(x, y, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xyyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, y, y, z ); }
	/// <summary>Gets <c>(y, y, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yyyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, y, y, z ); }
	/// <summary>Gets <c>(z, y, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zyyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, y, y, z ); }
	/// <summary>Gets <c>(w, y, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wyyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, y, y, z ); }
	/// <summary>Gets <c>(0, y, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _yyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, y, y, z ); }
	/// <summary>Gets <c>(x, z, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xzyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, z, y, z ); }
	/// <summary>Gets <c>(y, z, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yzyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, z, y, z ); }
	/// <summary>Gets <c>(z, z, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zzyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, z, y, z ); }
	/// <summary>Gets <c>(w, z, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wzyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, z, y, z ); }
	/// <summary>Gets <c>(0, z, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _zyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, z, y, z ); }
	/// <summary>Gets <c>(x, w, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xwyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, w, y, z ); }
	/// <summary>Gets <c>(y, w, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 ywyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, w, y, z ); }
	/// <summary>Gets <c>(z, w, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zwyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, w, y, z ); }
	/// <summary>Gets <c>(w, w, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wwyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, w, y, z ); }
	/// <summary>Gets <c>(0, w, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _wyz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, w, y, z ); }
	/// <summary>Gets <c>(x, 0, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 x_yz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, 0, y, z ); }
	/// <summary>Gets <c>(y, 0, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 y_yz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, 0, y, z ); }
	/// <summary>Gets <c>(z, 0, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 z_yz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, 0, y, z ); }
	/// <summary>Gets <c>(w, 0, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 w_yz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, 0, y, z ); }
	/// <summary>Gets <c>(0, 0, y, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 __yz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, 0, y, z ); }
	/// <summary>Gets <c>(x, x, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xxzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, x, z, z ); }
	/// <summary>Gets <c>(y, x, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yxzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, x, z, z ); }
	/// <summary>Gets <c>(z, x, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zxzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, x, z, z ); }
	/// <summary>Gets <c>(w, x, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wxzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, x, z, z ); }
	/// <summary>Gets <c>(0, x, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _xzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, x, z, z ); }
	/// <summary>Gets <c>(x, y, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xyzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, y, z, z ); }
	/// <summary>Gets <c>(y, y, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yyzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, y, z, z ); }
	/// <summary>Gets <c>(z, y, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zyzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, y, z, z ); }
	/// <summary>Gets <c>(w, y, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wyzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, y, z, z ); }
	/// <summary>Gets <c>(0, y, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _yzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, y, z, z ); }
	/// <summary>Gets <c>(x, z, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xzzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, z, z, z ); }
	/// <summary>Gets <c>(y, z, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yzzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, z, z, z ); }
	/// <summary>Gets <c>(z, z, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zzzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, z, z, z ); }
	/// <summary>Gets <c>(w, z, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wzzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, z, z, z ); }
	/// <summary>Gets <c>(0, z, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _zzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, z, z, z ); }
	/// <summary>Gets <c>(x, w, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xwzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, w, z, z ); }
	/// <summary>Gets <c>(y, w, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 ywzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, w, z, z ); }
	/// <summary>Gets <c>(z, w, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zwzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, w, z, z ); }
	/// <summary>Gets <c>(w, w, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wwzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, w, z, z ); }
	/// <summary>Gets <c>(0, w, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _wzz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, w, z, z ); }
	/// <summary>Gets <c>(x, 0, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 x_zz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, 0, z, z ); }
	/// <summary>Gets <c>(y, 0, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 y_zz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, 0, z, z ); }
	/// <summary>Gets <c>(z, 0, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 z_zz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, 0, z, z ); }
	/// <summary>Gets <c>(w, 0, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 w_zz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, 0, z, z ); }
	/// <summary>Gets <c>(0, 0, z, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 __zz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, 0, z, z ); }
	/// <summary>Gets <c>(x, x, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xxwz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, x, w, z ); }
	/// <summary>Gets <c>(y, x, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yxwz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, x, w, z ); }
	/// <summary>Gets <c>(z, x, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zxwz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, x, w, z ); }
	/// <summary>Gets <c>(w, x, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wxwz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, x, w, z ); }
	/// <summary>Gets <c>(0, x, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _xwz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, x, w, z ); }
	/// <summary>Gets <c>(x, y, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xywz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, y, w, z ); }
	/// <summary>Gets <c>(y, y, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 yywz { [MethodImpl( AggressiveInlining )] get => new sbyte4( y, y, w, z ); }
	/// <summary>Gets <c>(z, y, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 zywz { [MethodImpl( AggressiveInlining )] get => new sbyte4( z, y, w, z ); }
	/// <summary>Gets <c>(w, y, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 wywz { [MethodImpl( AggressiveInlining )] get => new sbyte4( w, y, w, z ); }
	/// <summary>Gets <c>(0, y, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 _ywz { [MethodImpl( AggressiveInlining )] get => new sbyte4( 0, y, w, z ); }
	/// <summary>Gets <c>(x, z, w, z)</c>.</summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
	public sbyte4 xzwz { [MethodImpl( AggressiveInlining )] get => new sbyte4( x, z, w, z ); }
}
#endregion

#endregion
