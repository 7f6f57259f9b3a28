/*
 * Adds read-only swizzle properties to byte4. Each property returns a new byte4 built from the
 * current x, y, z and w in the order spelled by its name. A letter copies that component into the
 * matching output slot, and an underscore puts the byte 0 there, so for x=10, y=20, z=30, w=40 the
 * property xz_w yields (10, 30, 0, 40). Every getter only calls the constructor, and the struct is
 * readonly, so reading a swizzle never changes the source vector. The properties share no state
 * and can be read in any order or combination.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using static System.FormattableString;
#pragma warning disable CS0675

namespace Elements.Core
{
	/// <summary>
	/// A 4 component vector of bytes.
	/// </summary>
	public readonly partial struct byte4 : IVector<byte>, IVector, IEquatable<byte4>, IFormattable, INumericVector
	{
		#region Swizzle properties
		/// <summary>
		/// Every property here carries the same three markers. DebuggerBrowsable Never keeps the
		/// debugger from listing and evaluating all these derived values when a byte4 is expanded.
		/// JsonIgnore keeps System.Text.Json from writing them, so a serialized vector holds only
		/// its own components. AggressiveInlining asks the JIT to inline the tiny getter. With the
		/// example vector (10, 20, 30, 40), yyzw returns (20, 20, 30, 40): the first slot repeats y
		/// instead of taking x.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, z, w); }
		/// <summary>
		/// Only the first slot differs from the source: zyzw of (10, 20, 30, 40) is (30, 20, 30,
		/// 40), with z appearing twice.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, z, w); }
		/// <summary>
		/// Copying w into the first slot does not remove it from the last slot, because each read
		/// builds a fresh struct: (40, 20, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, z, w); }
		/// <summary>
		/// The underscore writes a literal zero rather than reading a component, so (10, 20, 30,
		/// 40) gives (0, 20, 30, 40). The (byte)0 cast keeps every constructor argument typed as
		/// byte.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, y, z, w); }
		/// <summary>
		/// The second slot now switches to z, while the first slot keeps cycling x, y, z, w and
		/// underscore, the order every group in this file follows. Example: (10, 30, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, z, w); }
		/// <summary>
		/// The source y moves to the front and z fills both middle slots: (20, 30, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, z, w); }
		/// <summary>
		/// Broadcasts z into the first three slots while w stays in place: (30, 30, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, z, w); }
		/// <summary>
		/// Example: (40, 30, 30, 40), with w at both ends and z twice in the middle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, z, w); }
		/// <summary>
		/// Zero first, then z twice and w: (0, 30, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, z, z, w); }
		/// <summary>
		/// The second slot becomes w from here. Example: (10, 40, 30, 40); the original y is not
		/// read at all.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, z, w); }
		/// <summary>
		/// Example: (20, 40, 30, 40), with y moved to the front and w to the second slot.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, z, w); }
		/// <summary>
		/// Repeats the pair (z, w) in both halves: (30, 40, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, z, w); }
		/// <summary>
		/// Example: (40, 40, 30, 40); w fills three of the four slots.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, z, w); }
		/// <summary>
		/// Example: (0, 40, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, w, z, w); }
		/// <summary>
		/// The zero now sits in the second slot: x_zw of (10, 20, 30, 40) is (10, 0, 30, 40). This
		/// matches the source except that y is cleared.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, (byte)0, z, w); }
		/// <summary>
		/// Example: (20, 0, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, (byte)0, z, w); }
		/// <summary>
		/// Example: (30, 0, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, (byte)0, z, w); }
		/// <summary>
		/// Example: (40, 0, 30, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, (byte)0, z, w); }
		/// <summary>
		/// Both leading slots are zero, so only z and w survive in their own places: (0, 0, 30,
		/// 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, (byte)0, z, w); }
		/// <summary>
		/// A new group begins with w in the third slot, so the original z is dropped from every
		/// result below until z appears as a letter again. xxww gives (10, 10, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, w, w); }
		/// <summary>
		/// Swaps x and y in the first half: (20, 10, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, w, w); }
		/// <summary>
		/// Example: (30, 10, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, w, w); }
		/// <summary>
		/// Example: (40, 10, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, w, w); }
		/// <summary>
		/// Example: (0, 10, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, x, w, w); }
		/// <summary>
		/// Keeps x and y in place and overwrites z with w: (10, 20, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, w, w); }
		/// <summary>
		/// Example: (20, 20, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, w, w); }
		/// <summary>
		/// Example: (30, 20, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, w, w); }
		/// <summary>
		/// Example: (40, 20, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, w, w); }
		/// <summary>
		/// Example: (0, 20, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, y, w, w); }
		/// <summary>
		/// Example: (10, 30, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, w, w); }
		/// <summary>
		/// Shifts y and z one slot toward the front and fills the tail with w: (20, 30, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, w, w); }
		/// <summary>
		/// Example: (30, 30, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, w, w); }
		/// <summary>
		/// Example: (40, 30, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, w, w); }
		/// <summary>
		/// Example: (0, 30, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, z, w, w); }
		/// <summary>
		/// Example: (10, 40, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, w, w); }
		/// <summary>
		/// Example: (20, 40, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, w, w); }
		/// <summary>
		/// Example: (30, 40, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, w, w); }
		/// <summary>
		/// Broadcasts w into all four slots: (40, 40, 40, 40). If w is 0 the result equals an
		/// all-zero vector.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, w, w); }
		/// <summary>
		/// Example: (0, 40, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, w, w, w); }
		/// <summary>
		/// Example: (10, 0, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, (byte)0, w, w); }
		/// <summary>
		/// Example: (20, 0, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, (byte)0, w, w); }
		/// <summary>
		/// Example: (30, 0, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, (byte)0, w, w); }
		/// <summary>
		/// Example: (40, 0, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, (byte)0, w, w); }
		/// <summary>
		/// Example: (0, 0, 40, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, (byte)0, w, w); }
		/// <summary>
		/// The third slot is now a zero. xx_w of (10, 20, 30, 40) is (10, 10, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, (byte)0, w); }
		/// <summary>
		/// Example: (20, 10, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, (byte)0, w); }
		/// <summary>
		/// Example: (30, 10, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, (byte)0, w); }
		/// <summary>
		/// Example: (40, 10, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, (byte)0, w); }
		/// <summary>
		/// Zeros in two slots: (0, 10, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, x, (byte)0, w); }
		/// <summary>
		/// Matches the source except that z is cleared: (10, 20, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, (byte)0, w); }
		/// <summary>
		/// Example: (20, 20, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, (byte)0, w); }
		/// <summary>
		/// Example: (30, 20, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, (byte)0, w); }
		/// <summary>
		/// Example: (40, 20, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, y, (byte)0, w); }
		/// <summary>
		/// Example: (0, 20, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, y, (byte)0, w); }
		/// <summary>
		/// Example: (10, 30, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, z, (byte)0, w); }
		/// <summary>
		/// Example: (20, 30, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, z, (byte)0, w); }
		/// <summary>
		/// Example: (30, 30, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, z, (byte)0, w); }
		/// <summary>
		/// Example: (40, 30, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, z, (byte)0, w); }
		/// <summary>
		/// Example: (0, 30, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, z, (byte)0, w); }
		/// <summary>
		/// Example: (10, 40, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, w, (byte)0, w); }
		/// <summary>
		/// Example: (20, 40, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, w, (byte)0, w); }
		/// <summary>
		/// Example: (30, 40, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, w, (byte)0, w); }
		/// <summary>
		/// Example: (40, 40, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, w, (byte)0, w); }
		/// <summary>
		/// Example: (0, 40, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, w, (byte)0, w); }
		/// <summary>
		/// Keeps only x and w in their own slots: (10, 0, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, (byte)0, (byte)0, w); }
		/// <summary>
		/// Example: (20, 0, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, (byte)0, (byte)0, w); }
		/// <summary>
		/// Example: (30, 0, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, (byte)0, (byte)0, w); }
		/// <summary>
		/// Example: (40, 0, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, (byte)0, (byte)0, w); }
		/// <summary>
		/// Only w survives, in its own slot, and the other three are zero: (0, 0, 0, 40).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, (byte)0, (byte)0, w); }
		/// <summary>
		/// The last slot is cleared from here on, so w is not read by this getter: (10, 10, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, x, x, (byte)0); }
		/// <summary>
		/// Example: (20, 10, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, x, x, (byte)0); }
		/// <summary>
		/// Example: (30, 10, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, x, x, (byte)0); }
		/// <summary>
		/// Moves w to the front while clearing the last slot: (40, 10, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(w, x, x, (byte)0); }
		/// <summary>
		/// Example: (0, 10, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4((byte)0, x, x, (byte)0); }
		/// <summary>
		/// Example: (10, 20, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(x, y, x, (byte)0); }
		/// <summary>
		/// Example: (20, 20, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(y, y, x, (byte)0); }
		/// <summary>
		/// Reverses the first three components and zeroes the fourth: (10, 20, 30, 40) becomes (30,
		/// 20, 10, 0).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), JsonIgnore]
		public byte4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new byte4(z, y, x, (byte)0); }
		#endregion
	}
}
