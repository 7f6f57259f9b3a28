using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

#if !ELEMENTS_FAST_MATH
#pragma warning disable CS0618
#endif


#pragma warning disable CS8981

namespace Elements.Core;

/// <summary>
/// Represents a vector with SByte components.
/// </summary>
public readonly partial struct sbyte4 : 
	IVector<sbyte>, 
	IVector, 
	IEquatable<sbyte4>, 
	IFormattable, 
	INumericVector
{
#region Swizzle
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 _yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, y, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, z, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, z, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, z, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, z, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 _zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, z, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, w, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, w, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, w, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, w, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 _ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, w, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, 0, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, 0, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, 0, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, 0, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 __w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, 0, w); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, x, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, x, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, x, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, x, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, x, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, y, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, y, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, y, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, y, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, y, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, z, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, z, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, z, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, z, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, z, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, w, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, w, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, w, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, w, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 _w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(0, w, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(x, 0, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(y, 0, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(z, 0, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte3 w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte3(w, 0, 0); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(z, x, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 wxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(w, x, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(z, y, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 wyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(w, y, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, z, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, z, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(z, z, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 wzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(w, z, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, z, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 xwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, w, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 ywxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, w, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 zwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(z, w, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 wwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(w, w, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 _wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, w, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, 0, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, 0, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(z, 0, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 w_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(w, 0, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, 0, x, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, x, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, x, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(z, x, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 wxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(w, x, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, x, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(x, y, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(y, y, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(z, y, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 wyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(w, y, y, x); }



		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public sbyte4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new sbyte4(0, y, y, x); }

#endregion
}
