/*
 * Adds read-only swizzle properties to bool4. Each one builds a new bool4 by taking this value's
 * components in the order its name spells, and an underscore in the name stands for a constant
 * false slot. Every getter reads only x, y, z and w of the current instance and passes them to the
 * four-argument constructor, so nothing is mutated or shared and the properties can be read in any
 * order. The properties follow a fixed sequence: the first letter changes fastest and the last
 * letter slowest, each cycling through x, y, z, w and underscore, and the block ending in w comes
 * before the block ending in underscore.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct bool4 : IVector<bool>
	{
		#region BoolSwizzles

		/// <summary>
		/// DebuggerBrowsable Never keeps these many derived values out of the debugger's variable
		/// view. JsonIgnore stops System.Text.Json from writing them, so only the stored components
		/// are serialized. Without it, each property's value is itself a bool4 with the same
		/// properties, and serialization would nest one inside another at every level. Example: for
		/// (x, y, z, w) = (true, false, true, false), zxww yields (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, w, w); }

		/// <summary>
		/// AggressiveInlining asks the JIT to inline the getter at each call site, which is a hint
		/// rather than a guarantee. Example: with x false and w true, the result is (true, false,
		/// true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, w, w); }

		/// <summary>
		/// The leading underscore puts the constant false in the first slot instead of reading a
		/// component. For example, on (true, true, true, true) the result is (false, true, true,
		/// true), so its first component is false whatever the source holds.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, w, w); }

		/// <summary>
		/// This keeps x and y in place and copies w over z. For example, (true, false, true, false)
		/// becomes (true, false, false, false). This drops the original z.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, w, w); }

		/// <summary>
		/// A component may appear more than once. Here y fills both of the first two slots, so
		/// (false, true, true, false) gives (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, w, w); }

		/// <summary>
		/// This keeps x first and moves z into the second slot, discarding y. For example, (true,
		/// false, true, false) gives (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, w, w); }

		/// <summary>
		/// All four slots come from w, so the result is all true or all false depending only on w.
		/// For example, (true, true, true, false) gives (false, false, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, w, w); }

		/// <summary>
		/// With w true this gives (false, true, true, true). With w false every slot is false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, w, w); }

		/// <summary>
		/// This starts the run where the second slot is the constant false. Only the first letter
		/// varies across the next five properties.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, w, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, w, w); }

		/// <summary>
		/// Both leading slots are constant false, so the result depends only on w. It is (false,
		/// false, true, true) when w is true.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, w, w); }

		/// <summary>
		/// This starts the run where the third slot is constant false and the fourth comes from w.
		/// The first two letters again cycle through x, y, z, w and underscore.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, false, w); }

		/// <summary>
		/// For example, (true, true, false, true) gives (false, true, false, true). Only x and w
		/// reach the output.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, w); }

		/// <summary>
		/// The source's w appears twice here, in the second and fourth slots. For example, (true,
		/// false, false, true) gives (true, true, false, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, false, w); }

		/// <summary>
		/// Only the first and last slots read components. For example, (true, true, true, false)
		/// gives (true, false, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, w); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, false, w); }

		/// <summary>
		/// Only the last slot can be true, so this is (false, false, false, true) when w is true
		/// and all false otherwise.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, w); }

		/// <summary>
		/// This starts the run where the fourth slot is the constant false. Every property from
		/// here on yields a bool4 whose w is false, whatever the source's w holds.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, false); }

		/// <summary>
		/// This reverses the first three components and clears w. For example, (true, false, false,
		/// true) gives (false, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, false); }

		/// <summary>
		/// For example, (true, false, false, true) gives (true, true, true, false). x fills the
		/// first and third slots, and w is moved into the second.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, x, false); }

		/// <summary>
		/// x is repeated in the first and third slots with false between and after. For x true the
		/// result is (true, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, x, false); }

		/// <summary>
		/// Only the third slot reads a component. For example, (true, false, false, false) gives
		/// (false, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, false); }

		/// <summary>
		/// This rotates the first three components: z moves to the front and x and y shift right by
		/// one. For example, (true, false, true, true) gives (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, false); }

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, false); }

		/// <summary>
		/// x and y shift one slot to the right between two constant false slots. For example,
		/// (true, false, true, true) gives (false, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public bool4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, false); }
		#endregion BoolSwizzles
	}
}
