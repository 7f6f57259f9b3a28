/*
 * Adds to float4 a block of read-only swizzle properties. Each one builds and returns a new float4
 * whose four slots are taken from the components x, y, z and w, or set to 0f, and the source
 * vector is left as it was. The letters of a property name give the source of slots one to four in
 * order, and an underscore marks a slot filled with 0f. The properties here fall into groups whose
 * last two slots are zw, ww, _w and x_. Within each group the first slot cycles fastest through x,
 * y, z, w and zero. No property depends on another or on call order, and each getter reads only
 * the current components.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace Elements.Core
{
	/// <summary>
	/// Represents a 4x1 Single precision Floating point vector.
	/// </summary>
	public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable, INumericVector
	{
		/// <summary>
		/// Swizzle
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, y, z, w); }
		/// <summary>
		/// Every swizzle carries the same two attributes. DebuggerBrowsable Never keeps these many
		/// computed vectors out of debugger variable views. JsonIgnore keeps System.Text.Json from
		/// writing them as members, since each result is again a float4 that exposes the same
		/// properties. For (1, 2, 3, 4), zyzw returns (3, 2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, y, z, w); }
		/// <summary>
		/// AggressiveInlining asks the JIT to inline the getter, so a swizzle in hot math code
		/// costs about the same as writing the constructor call directly. For example, (1, 2, 3, 4)
		/// gives (4, 2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wyzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, y, z, w); }
		/// <summary>
		/// The leading underscore fills slot one with the literal 0f instead of a component, so (1,
		/// 2, 3, 4) becomes (0, 2, 3, 4). A NaN or negative zero held in x never reaches the
		/// result.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _yzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, y, z, w); }
		/// <summary>
		/// Opens the zw group's second round, where slot two takes z. Here z is duplicated into
		/// slots two and three, so (1, 2, 3, 4) yields (1, 3, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, z, z, w); }
		/// <summary>
		/// Moves y to the front and repeats z, so (1, 2, 3, 4) gives (2, 3, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, z, z, w); }
		/// <summary>
		/// Broadcasts z into the first three slots and keeps w last, so (1, 2, 3, 4) gives (3, 3,
		/// 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, z, z, w); }
		/// <summary>
		/// w appears in both the first and last slots, so (1, 2, 3, 4) gives (4, 3, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wzzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, z, z, w); }
		/// <summary>
		/// Clears only slot one, so (1, 2, 3, 4) gives (0, 3, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _zzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, z, z, w); }
		/// <summary>
		/// w moves into slot two while z and w keep slots three and four, so (1, 2, 3, 4) gives (1,
		/// 4, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xwzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, w, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 ywzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, w, z, w); }
		/// <summary>
		/// Repeats the zw pair twice, so (1, 2, 3, 4) gives (3, 4, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zwzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, w, z, w); }
		/// <summary>
		/// Puts w in both leading slots, so (1, 2, 3, 4) gives (4, 4, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wwzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, w, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _wzw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, w, z, w); }
		/// <summary>
		/// The underscore in the second position zeroes slot two only, so (1, 2, 3, 4) gives (1, 0,
		/// 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 x_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, 0f, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 y_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, 0f, z, w); }
		/// <summary>
		/// z appears twice, with a zero between its copies, so (1, 2, 3, 4) gives (3, 0, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 z_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, 0f, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 w_zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, 0f, z, w); }
		/// <summary>
		/// Keeps z and w in their own slots and clears x and y, so (1, 2, 3, 4) gives (0, 0, 3, 4).
		/// This closes the zw group.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 __zw { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, 0f, z, w); }
		/// <summary>
		/// Starts the group ending in ww, where slot three takes w instead of z. For (1, 2, 3, 4)
		/// this gives (1, 1, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, x, w, w); }
		/// <summary>
		/// Swaps x and y in the first two slots, so (1, 2, 3, 4) gives (2, 1, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, x, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, x, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wxww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, x, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _xww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, x, w, w); }
		/// <summary>
		/// Keeps x and y in place and overwrites z with w, so (1, 2, 3, 4) gives (1, 2, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wyww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, y, w, w); }
		/// <summary>
		/// Zeroes slot one, so (1, 2, 3, 4) gives (0, 2, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _yww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, z, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, z, w, w); }
		/// <summary>
		/// Pairs two copies of z with two copies of w, so (1, 2, 3, 4) gives (3, 3, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, z, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wzww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, z, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _zww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, z, w, w); }
		/// <summary>
		/// w fills every slot but the first, so (1, 2, 3, 4) gives (1, 4, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xwww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, w, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 ywww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, w, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zwww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, w, w, w); }
		/// <summary>
		/// Broadcasts w to all four slots, so (1, 2, 3, 4) gives (4, 4, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wwww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, w, w, w); }
		/// <summary>
		/// Like wwww but with slot one cleared, so (1, 2, 3, 4) gives (0, 4, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _www { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, w, w, w); }
		/// <summary>
		/// Zeroes slot two and keeps x, so (1, 2, 3, 4) gives (1, 0, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 x_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, 0f, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 y_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, 0f, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 z_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, 0f, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 w_ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, 0f, w, w); }
		/// <summary>
		/// Leaves only the two w copies, so (1, 2, 3, 4) gives (0, 0, 4, 4). This closes the ww
		/// group.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 __ww { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, 0f, w, w); }
		/// <summary>
		/// Starts the group in which slot three is always 0f and w stays last. For (1, 2, 3, 4)
		/// this gives (1, 1, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, x, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, x, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, x, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wx_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, x, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _x_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, x, 0f, w); }
		/// <summary>
		/// Keeps x, y and w in place and clears z only, so (1, 2, 3, 4) gives (1, 2, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, y, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, y, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, y, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wy_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, y, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _y_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, y, 0f, w); }
		/// <summary>
		/// z moves into slot two while slot three is zeroed, so (1, 2, 3, 4) gives (1, 3, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, z, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, z, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, z, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wz_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, z, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _z_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, z, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, w, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, w, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zw_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, w, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 ww_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, w, 0f, w); }
		/// <summary>
		/// Alternates zero and w, so (1, 2, 3, 4) gives (0, 4, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _w_w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, w, 0f, w); }
		/// <summary>
		/// Keeps only the outer components x and w, so (1, 2, 3, 4) gives (1, 0, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 x__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, 0f, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 y__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, 0f, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 z__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, 0f, 0f, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 w__w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, 0f, 0f, w); }
		/// <summary>
		/// Keeps only w, in its own slot, so (1, 2, 3, 4) gives (0, 0, 0, 4). This closes the _w
		/// group.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 ___w { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, 0f, 0f, w); }
		/// <summary>
		/// Begins the group whose last slot is 0f and whose third slot holds x. In this group w
		/// survives only where a name puts it first. For (1, 2, 3, 4) this gives (1, 1, 1, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, x, x, 0f); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, x, x, 0f); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, x, x, 0f); }
		/// <summary>
		/// w is moved to the front while its own slot is cleared, so (1, 2, 3, 4) gives (4, 1, 1,
		/// 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, x, x, 0f); }
		/// <summary>
		/// Keeps two copies of x between two zeros, so (1, 2, 3, 4) gives (0, 1, 1, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _xx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, x, x, 0f); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 xyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(x, y, x, 0f); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 yyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(y, y, x, 0f); }
		/// <summary>
		/// Reverses the order of x, y and z and zeroes w, so (1, 2, 3, 4) gives (3, 2, 1, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 zyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(z, y, x, 0f); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 wyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(w, y, x, 0f); }
		/// <summary>
		/// Swaps y and x into the middle slots and zeroes both ends, so (1, 2, 3, 4) gives (0, 2,
		/// 1, 0). Because the struct is readonly, none of these getters can change the source, and
		/// each call returns a fresh value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		 public float4 _yx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new float4(0f, y, x, 0f); }
	}
}
