using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core;

public readonly partial struct float4
{

    /// <summary>(<see cref="x"/>, <see cref="z"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xzx_ => new float4(x, z, x, 0);

    /// <summary>(<see cref="y"/>, <see cref="z"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yzx_ => new float4(y, z, x, 0);

    /// <summary>(<see cref="z"/>, <see cref="z"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zzx_ => new float4(z, z, x, 0);

    /// <summary>(<see cref="w"/>, <see cref="z"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wzx_ => new float4(w, z, x, 0);

    /// <summary>(0, <see cref="z"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _zx_ => new float4(0, z, x, 0);

    /// <summary>(<see cref="x"/>, <see cref="w"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xwx_ => new float4(x, w, x, 0);

    /// <summary>(<see cref="y"/>, <see cref="w"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 ywx_ => new float4(y, w, x, 0);

    /// <summary>(<see cref="z"/>, <see cref="w"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zwx_ => new float4(z, w, x, 0);

    /// <summary>(<see cref="w"/>, <see cref="w"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wwx_ => new float4(w, w, x, 0);

    /// <summary>(0, <see cref="w"/>, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _wx_ => new float4(0, w, x, 0);

    /// <summary>(<see cref="x"/>, 0, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 x_x_ => new float4(x, 0, x, 0);

    /// <summary>(<see cref="y"/>, 0, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 y_x_ => new float4(y, 0, x, 0);

    /// <summary>(<see cref="z"/>, 0, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 z_x_ => new float4(z, 0, x, 0);

    /// <summary>(<see cref="w"/>, 0, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 w_x_ => new float4(w, 0, x, 0);

    /// <summary>(0, 0, <see cref="x"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 __x_ => new float4(0, 0, x, 0);

    /// <summary>(<see cref="x"/>, <see cref="x"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xxy_ => new float4(x, x, y, 0);

    /// <summary>(<see cref="y"/>, <see cref="x"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yxy_ => new float4(y, x, y, 0);

    /// <summary>(<see cref="z"/>, <see cref="x"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zxy_ => new float4(z, x, y, 0);

    /// <summary>(<see cref="w"/>, <see cref="x"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wxy_ => new float4(w, x, y, 0);

    /// <summary>(0, <see cref="x"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _xy_ => new float4(0, x, y, 0);

    /// <summary>(<see cref="x"/>, <see cref="y"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xyy_ => new float4(x, y, y, 0);

    /// <summary>(<see cref="y"/>, <see cref="y"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yyy_ => new float4(y, y, y, 0);

    /// <summary>(<see cref="z"/>, <see cref="y"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zyy_ => new float4(z, y, y, 0);

    /// <summary>(<see cref="w"/>, <see cref="y"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wyy_ => new float4(w, y, y, 0);

    /// <summary>(0, <see cref="y"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _yy_ => new float4(0, y, y, 0);

    /// <summary>(<see cref="x"/>, <see cref="z"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xzy_ => new float4(x, z, y, 0);

    /// <summary>(<see cref="y"/>, <see cref="z"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yzy_ => new float4(y, z, y, 0);

    /// <summary>(<see cref="z"/>, <see cref="z"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zzy_ => new float4(z, z, y, 0);

    /// <summary>(<see cref="w"/>, <see cref="z"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wzy_ => new float4(w, z, y, 0);

    /// <summary>(0, <see cref="z"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _zy_ => new float4(0, z, y, 0);

    /// <summary>(<see cref="x"/>, <see cref="w"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xwy_ => new float4(x, w, y, 0);

    /// <summary>(<see cref="y"/>, <see cref="w"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 ywy_ => new float4(y, w, y, 0);

    /// <summary>(<see cref="z"/>, <see cref="w"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zwy_ => new float4(z, w, y, 0);

    /// <summary>(<see cref="w"/>, <see cref="w"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wwy_ => new float4(w, w, y, 0);

    /// <summary>(0, <see cref="w"/>, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _wy_ => new float4(0, w, y, 0);

    /// <summary>(<see cref="x"/>, 0, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 x_y_ => new float4(x, 0, y, 0);

    /// <summary>(<see cref="y"/>, 0, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 y_y_ => new float4(y, 0, y, 0);

    /// <summary>(<see cref="z"/>, 0, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 z_y_ => new float4(z, 0, y, 0);

    /// <summary>(<see cref="w"/>, 0, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 w_y_ => new float4(w, 0, y, 0);

    /// <summary>(0, 0, <see cref="y"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 __y_ => new float4(0, 0, y, 0);

    /// <summary>(<see cref="x"/>, <see cref="x"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xxz_ => new float4(x, x, z, 0);

    /// <summary>(<see cref="y"/>, <see cref="x"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yxz_ => new float4(y, x, z, 0);

    /// <summary>(<see cref="z"/>, <see cref="x"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zxz_ => new float4(z, x, z, 0);

    /// <summary>(<see cref="w"/>, <see cref="x"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wxz_ => new float4(w, x, z, 0);

    /// <summary>(0, <see cref="x"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _xz_ => new float4(0, x, z, 0);

    /// <summary>(<see cref="x"/>, <see cref="y"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xyz_ => new float4(x, y, z, 0);

    /// <summary>(<see cref="y"/>, <see cref="y"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yyz_ => new float4(y, y, z, 0);

    /// <summary>(<see cref="z"/>, <see cref="y"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zyz_ => new float4(z, y, z, 0);

    /// <summary>(<see cref="w"/>, <see cref="y"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wyz_ => new float4(w, y, z, 0);

    /// <summary>(0, <see cref="y"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _yz_ => new float4(0, y, z, 0);

    /// <summary>(<see cref="x"/>, <see cref="z"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xzz_ => new float4(x, z, z, 0);

    /// <summary>(<see cref="y"/>, <see cref="z"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yzz_ => new float4(y, z, z, 0);

    /// <summary>(<see cref="z"/>, <see cref="z"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zzz_ => new float4(z, z, z, 0);

    /// <summary>(<see cref="w"/>, <see cref="z"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wzz_ => new float4(w, z, z, 0);

    /// <summary>(0, <see cref="z"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _zz_ => new float4(0, z, z, 0);

    /// <summary>(<see cref="x"/>, <see cref="w"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xwz_ => new float4(x, w, z, 0);

    /// <summary>(<see cref="y"/>, <see cref="w"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 ywz_ => new float4(y, w, z, 0);

    /// <summary>(<see cref="z"/>, <see cref="w"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zwz_ => new float4(z, w, z, 0);

    /// <summary>(<see cref="w"/>, <see cref="w"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wwz_ => new float4(w, w, z, 0);

    /// <summary>(0, <see cref="w"/>, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _wz_ => new float4(0, w, z, 0);

    /// <summary>(<see cref="x"/>, 0, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 x_z_ => new float4(x, 0, z, 0);

    /// <summary>(<see cref="y"/>, 0, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 y_z_ => new float4(y, 0, z, 0);

    /// <summary>(<see cref="z"/>, 0, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 z_z_ => new float4(z, 0, z, 0);

    /// <summary>(<see cref="w"/>, 0, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 w_z_ => new float4(w, 0, z, 0);

    /// <summary>(0, 0, <see cref="z"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 __z_ => new float4(0, 0, z, 0);

    /// <summary>(<see cref="x"/>, <see cref="x"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xxw_ => new float4(x, x, w, 0);

    /// <summary>(<see cref="y"/>, <see cref="x"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yxw_ => new float4(y, x, w, 0);

    /// <summary>(<see cref="z"/>, <see cref="x"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zxw_ => new float4(z, x, w, 0);

    /// <summary>(<see cref="w"/>, <see cref="x"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wxw_ => new float4(w, x, w, 0);

    /// <summary>(0, <see cref="x"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _xw_ => new float4(0, x, w, 0);

    /// <summary>(<see cref="x"/>, <see cref="y"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xyw_ => new float4(x, y, w, 0);

    /// <summary>(<see cref="y"/>, <see cref="y"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yyw_ => new float4(y, y, w, 0);

    /// <summary>(<see cref="z"/>, <see cref="y"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zyw_ => new float4(z, y, w, 0);

    /// <summary>(<see cref="w"/>, <see cref="y"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 wyw_ => new float4(w, y, w, 0);

    /// <summary>(0, <see cref="y"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 _yw_ => new float4(0, y, w, 0);

    /// <summary>(<see cref="x"/>, <see cref="z"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 xzw_ => new float4(x, z, w, 0);

    /// <summary>(<see cref="y"/>, <see cref="z"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 yzw_ => new float4(y, z, w, 0);

    /// <summary>(<see cref="z"/>, <see cref="z"/>, <see cref="w"/>, 0)</summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never),JsonIgnore]
    public float4 zzw_ => new float4(z, z, w, 0);
}
