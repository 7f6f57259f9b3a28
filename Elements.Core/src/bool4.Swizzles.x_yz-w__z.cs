using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct bool4 : IVector<bool>
{
	/// <summary>(x, ., y, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, z); }
	/// <summary>(y, ., y, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, z); }
	/// <summary>(z, ., y, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, z); }
	/// <summary>(w, ., y, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 w_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, y, z); }

	/// <summary>(., ., y, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, z); }
	/// <summary>(x, x, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, z); }
	/// <summary>(y, x, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, z); }
	/// <summary>(z, x, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, z); }
	/// <summary>(w, x, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, z, z); }
	
	/// <summary>(., x, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, z); }
	/// <summary>(x, y, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, z); }
	/// <summary>(y, y, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, z); }
	/// <summary>(z, y, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, z); }
	/// <summary>(w, y, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, z, z); }
	
	/// <summary>(., y, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, z); }
	/// <summary>(x, z, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, z); }
	/// <summary>(y, z, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, z); }
	/// <summary>(z, z, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, z); }
	/// <summary>(w, z, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, z, z); }
	
	/// <summary>(., z, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, z); }
	/// <summary>(x, w, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, z, z); }
	/// <summary>(y, w, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 ywzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, z, z); }
	/// <summary>(z, w, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, z, z); }
	/// <summary>(w, w, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, z, z); }
	
	/// <summary>(., w, z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, z, z); }
	/// <summary>(x, ., z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, z); }
	/// <summary>(y, ., z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, z); }
	/// <summary>(z, ., z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, z); }
	/// <summary>(w, ., z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 w_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, z, z); }
	
	/// <summary>(., ., z, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, z); }
	/// <summary>(x, x, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, w, z); }
	/// <summary>(y, x, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, w, z); }
	/// <summary>(z, x, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, w, z); }
	/// <summary>(w, x, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, w, z); }
	
	/// <summary>(., x, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, w, z); }
	/// <summary>(x, y, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, w, z); }
	/// <summary>(y, y, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, w, z); }
	/// <summary>(z, y, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, w, z); }
	/// <summary>(w, y, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, w, z); }
	
	/// <summary>(., y, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, w, z); }
	/// <summary>(x, z, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, w, z); }
	/// <summary>(y, z, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, w, z); }
	/// <summary>(z, z, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, w, z); }
	/// <summary>(w, z, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, w, z); }
	
	/// <summary>(., z, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, w, z); }
	/// <summary>(x, w, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, w, z); }
	/// <summary>(y, w, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 ywwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, w, z); }
	/// <summary>(z, w, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, w, z); }
	/// <summary>(w, w, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, w, z); }
	
	/// <summary>(., w, w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, w, z); }
	/// <summary>(x, ., w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 x_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, w, z); }
	/// <summary>(y, ., w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 y_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, w, z); }
	/// <summary>(z, ., w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 z_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, w, z); }
	/// <summary>(w, ., w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 w_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, w, z); }
	
	/// <summary>(., ., w, z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 __wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, w, z); }
	/// <summary>(x, x, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, z); }
	/// <summary>(y, x, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, z); }
	/// <summary>(z, x, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, z); }
	/// <summary>(w, x, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, false, z); }
	
	/// <summary>(., x, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, z); }
	/// <summary>(x, y, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, z); }
	/// <summary>(y, y, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, z); }
	/// <summary>(z, y, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, z); }
	/// <summary>(w, y, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, false, z); }
	
	/// <summary>(., y, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, z); }
	/// <summary>(x, z, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, z); }
	/// <summary>(y, z, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, z); }
	/// <summary>(z, z, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, z); }
	/// <summary>(w, z, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 wz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, false, z); }
	
	/// <summary>(., z, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, z); }
	/// <summary>(x, w, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 xw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, false, z); }
	/// <summary>(y, w, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 yw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, false, z); }
	/// <summary>(z, w, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 zw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, false, z); }
	/// <summary>(w, w, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 ww_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, false, z); }
	
	/// <summary>(., w, ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 _w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, false, z); }
	/// <summary>(x, ., ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, z); }
	/// <summary>(y, ., ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, z); }
	/// <summary>(z, ., ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, z); }
	/// <summary>(w, ., ., z)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public bool4 w__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, false, z); }
}
