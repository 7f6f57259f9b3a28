using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// A struct representing four integer values, often used for vector math.
	/// </summary>
    public readonly partial struct int4 : IVector<int>, System.IEquatable<int4>
	{
		/// <summary>Returns the y component, repeated twice, followed by the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, y, z, w ); }
		/// <summary>Returns the z component, followed by the y component, the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, y, z, w ); }
		/// <summary>Returns the w component, followed by the y component, the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, y, z, w ); }
		/// <summary>Returns zero, followed by the y component, the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _yzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, y, z, w ); }
		/// <summary>Returns the x component, followed by the z component, repeated twice, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, z, z, w ); }
		/// <summary>Returns the y component, followed by the z component, repeated twice, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, z, z, w ); }
		/// <summary>Returns the z component repeated three times, followed by the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, z, z, w ); }
		/// <summary>Returns the w component, followed by the z component, repeated twice, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, z, z, w ); }
		/// <summary>Returns zero, followed by the z component, repeated twice, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _zzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, z, z, w ); }
		/// <summary>Returns the x component, followed by the w component, the z component and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xwzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, w, z, w ); }
		/// <summary>Returns the y component, followed by the w component, the z component and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 ywzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, w, z, w ); }
		/// <summary>Returns the z and w components, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zwzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, w, z, w ); }
		/// <summary>Returns the w component, repeated twice, followed by the z component and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wwzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, w, z, w ); }
		/// <summary>Returns zero, followed by the w component, the z component and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _wzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, w, z, w ); }
		/// <summary>Returns the x component, followed by zero, the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 x_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, 0, z, w ); }
		/// <summary>Returns the y component, followed by zero, the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 y_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, 0, z, w ); }
		/// <summary>Returns the z component, followed by zero, the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 z_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, 0, z, w ); }
		/// <summary>Returns the w component, followed by zero, the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 w_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, 0, z, w ); }
		/// <summary>Returns zero, repeated twice, followed by the z component and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 __zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, 0, z, w ); }
		/// <summary>Returns the x component, repeated twice, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, x, w, w ); }
		/// <summary>Returns the y component, followed by the x component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, x, w, w ); }
		/// <summary>Returns the z component, followed by the x component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, x, w, w ); }
		/// <summary>Returns the w component, followed by the x component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, x, w, w ); }
		/// <summary>Returns zero, followed by the x component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _xww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, x, w, w ); }
		/// <summary>Returns the x component, followed by the y component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, y, w, w ); }
		/// <summary>Returns the y component, repeated twice, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, y, w, w ); }
		/// <summary>Returns the z component, followed by the y component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, y, w, w ); }
		/// <summary>Returns the w component, followed by the y component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, y, w, w ); }
		/// <summary>Returns zero, followed by the y component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _yww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, y, w, w ); }
		/// <summary>Returns the x component, followed by the z component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, z, w, w ); }
		/// <summary>Returns the y component, followed by the z component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, z, w, w ); }
		/// <summary>Returns the z component, repeated twice, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, z, w, w ); }
		/// <summary>Returns the w component, followed by the z component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, z, w, w ); }
		/// <summary>Returns zero, followed by the z component and the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _zww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, z, w, w ); }
		/// <summary>Returns the x component, followed by the w component repeated three times</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xwww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, w, w, w ); }
		/// <summary>Returns the y component, followed by the w component repeated three times</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 ywww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, w, w, w ); }
		/// <summary>Returns the z component, followed by the w component repeated three times</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zwww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, w, w, w ); }
		/// <summary>Returns the w component repeated four times</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wwww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, w, w, w ); }
		/// <summary>Returns zero, followed by the w component repeated three times</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _www { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, w, w, w ); }
		/// <summary>Returns the x component, followed by zero, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 x_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, 0, w, w ); }
		/// <summary>Returns the y component, followed by zero, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 y_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, 0, w, w ); }
		/// <summary>Returns the z component, followed by zero, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 z_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, 0, w, w ); }
		/// <summary>Returns the w component, followed by zero, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 w_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, 0, w, w ); }
		/// <summary>Returns zero, followed by zero, followed by the w component, repeated twice</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 __ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, 0, w, w ); }
		/// <summary>Returns the x component, repeated twice, followed by zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, x, 0, w ); }
		/// <summary>Returns the y component, followed by the x component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, x, 0, w ); }
		/// <summary>Returns the z component, followed by the x component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, x, 0, w ); }
		/// <summary>Returns the w component, followed by the x component, zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, x, 0, w ); }
		/// <summary>Returns zero, followed by the x component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _x_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, x, 0, w ); }
		/// <summary>Returns the x component, followed by the y component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, y, 0, w ); }
		/// <summary>Returns the y component, repeated twice, followed by zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, y, 0, w ); }
		/// <summary>Returns the z component, followed by the y component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, y, 0, w ); }
		/// <summary>Returns the w component, followed by the y component, zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, y, 0, w ); }
		/// <summary>Returns zero, followed by the y component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _y_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, y, 0, w ); }
		/// <summary>Returns the x component, followed by the z component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, z, 0, w ); }
		/// <summary>Returns the y component, followed by the z component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, z, 0, w ); }
		/// <summary>Returns the z component, repeated twice, followed by zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, z, 0, w ); }
		/// <summary>Returns the w component, followed by the z component, zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, z, 0, w ); }
		/// <summary>Returns zero, followed by the z component, zero, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _z_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, z, 0, w ); }
		/// <summary>Returns the x component, followed by the w component, zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, w, 0, w ); }
		/// <summary>Returns the y component, followed by the w component, zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, w, 0, w ); }
		/// <summary>Returns the z component, followed by the w component, zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, w, 0, w ); }
		/// <summary>Returns the w component, repeated twice, followed by zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 ww_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, w, 0, w ); }
		/// <summary>Returns zero, followed by the w component, zero, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _w_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, w, 0, w ); }
		/// <summary>Returns the x component, followed by zero, repeated twice, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 x__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, 0, 0, w ); }
		/// <summary>Returns the y component, followed by zero, repeated twice, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 y__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, 0, 0, w ); }
		/// <summary>Returns the z component, followed by zero, repeated twice, and the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 z__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, 0, 0, w ); }
		/// <summary>Returns the w component, followed by zero, repeated twice, and the w component again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 w__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, 0, 0, w ); }
		/// <summary>Returns zero repeated three times, followed by the w component</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 ___w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, 0, 0, w ); }
		/// <summary>Returns the x component repeated three times, followed by zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, x, x, 0 ); }
		/// <summary>Returns the y component, followed by the x component, repeated twice, and zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, x, x, 0 ); }
		/// <summary>Returns the z component, followed by the x component, repeated twice, and zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, x, x, 0 ); }
		/// <summary>Returns the w component, followed by the x component, repeated twice, and zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, x, x, 0 ); }
		/// <summary>Returns zero, followed by the x component, repeated twice, and zero again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _xx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, x, x, 0 ); }
		/// <summary>Returns the x component, followed by the y component, the x component again, and zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 xyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( x, y, x, 0 ); }
		/// <summary>Returns the y component, repeated twice, followed by the x component and zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 yyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( y, y, x, 0 ); }
		/// <summary>Returns the z component, followed by the y component, the x component and zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 zyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( z, y, x, 0 ); }
		/// <summary>Returns the w component, followed by the y component, the x component and zero</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 wyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( w, y, x, 0 ); }
		/// <summary>Returns zero, followed by the y component, the x component and zero again</summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never ), System.Text.Json.Serialization.JsonIgnore]
		public int4 _yx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new int4( 0, y, x, 0 ); }
	}
}
