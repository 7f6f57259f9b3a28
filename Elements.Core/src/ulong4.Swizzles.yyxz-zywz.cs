/*
 * Adds read-only four-component swizzle properties to the ulong4 struct. Each getter copies the
 * components x, y, z and w, or a literal 0 where the name has an underscore, into a new ulong4,
 * passing them in the order its name spells. Every getter here passes z as the last argument. The
 * third argument steps through x, y, z and w in four groups; within a group the second argument is
 * the outer loop and the first argument the inner loop over x, y, z, w and 0. The struct is
 * readonly and no getter writes state, so calls may come in any order and never change the source
 * vector.
 */
#pragma warning disable 1591
using Newtonsoft.Json;
using System.Numerics;

namespace Elements.Core
{
	#region ulong4

	public readonly partial struct ulong4: IVector<ulong>, IVector, System.IEquatable<@ulong4>, System.IFormattable, INumericVector
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yyxz
		{
			// AggressiveInlining asks the JIT to inline this one-line getter, so v.yyxz costs
			// about the same as writing the constructor call by hand. It is a hint, not a
			// guarantee, and it does not change the result.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, y, x, z); }
		}

		/// <summary>
		/// Sample (1, 2, 3, 4) gives the arguments (3, 2, 1, 3): z fills both the first and last
		/// slots, and w is dropped.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zyxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, y, x, z); }
		}

		/// <summary>
		/// Sample gives (4, 2, 1, 3). All four components appear exactly once, so this argument
		/// list is a full permutation of x, y, z and w.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wyxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, y, x, z); }
		}

		/// <summary>
		/// The underscore becomes the literal 0 in the first slot, so the sample gives (0, 2, 1, 3)
		/// whatever the value of w.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _yxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, y, x, z); }
		}

		/// <summary>
		/// The second argument moves from y to z and the first argument restarts its cycle at x.
		/// The sample gives (1, 3, 1, 3), one pair passed twice.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xzxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, z, x, z); }
		}

		/// <summary>
		/// Sample gives (2, 3, 1, 3). The result is a separate struct value, so changing it later
		/// leaves the source vector as it was.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yzxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, z, x, z); }
		}

		/// <summary>
		/// Sample gives (3, 3, 1, 3): z is passed three times, and only x shows up among the other
		/// arguments.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zzxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, z, x, z); }
		}

		/// <summary>
		/// Sample gives (4, 3, 1, 3), again a full permutation with each component used once.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wzxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, z, x, z); }
		}

		/// <summary>
		/// Zero first, then z, x, z: the sample gives (0, 3, 1, 3); y and w do not reach the
		/// result.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _zxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, z, x, z); }
		}

		/// <summary>
		/// The second argument becomes w for the next five getters. The sample gives (1, 4, 1, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xwxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, w, x, z); }
		}

		/// <summary>
		/// Sample gives (2, 4, 1, 3); every component is used once.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 ywxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, w, x, z); }
		}

		/// <summary>
		/// Sample gives (3, 4, 1, 3); y is the one component left out.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zwxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, w, x, z); }
		}

		/// <summary>
		/// Sample gives (4, 4, 1, 3): w is duplicated in the first two slots.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wwxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, w, x, z); }
		}

		/// <summary>
		/// Sample gives (0, 4, 1, 3); the leading slot is zero regardless of input.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _wxz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, w, x, z); }
		}

		/// <summary>
		/// The second argument is now the literal 0, the last outer step of the xz group. The
		/// sample gives (1, 0, 1, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 x_xz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, 0, x, z); }
		}

		/// <summary>
		/// Sample gives (2, 0, 1, 3): a zero is placed between y and x.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 y_xz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, 0, x, z); }
		}

		/// <summary>
		/// Sample gives (3, 0, 1, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 z_xz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, 0, x, z); }
		}

		/// <summary>
		/// Sample gives (4, 0, 1, 3); only the second slot is zeroed.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 w_xz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, 0, x, z); }
		}

		/// <summary>
		/// Both leading arguments are zero, which closes the xz group. The sample gives (0, 0, 1,
		/// 3), so only x and z carry through.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 __xz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, 0, x, z); }
		}

		/// <summary>
		/// The third argument changes to y, opening the yz group, which runs through all 25
		/// first-and-second pairs. The sample gives (1, 1, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xxyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, x, y, z); }
		}

		/// <summary>
		/// Sample gives (2, 1, 2, 3); y appears twice and w is dropped.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yxyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, x, y, z); }
		}

		/// <summary>
		/// Sample gives (3, 1, 2, 3), a permutation of x, y and z with z repeated at the end.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zxyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, x, y, z); }
		}

		/// <summary>
		/// Sample gives (4, 1, 2, 3): every component once, with w moved to the front and the other
		/// three following in x, y, z order.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wxyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, x, y, z); }
		}

		/// <summary>
		/// Sample gives (0, 1, 2, 3): the arguments are x, y, z shifted one slot right, with zero
		/// filling the first slot.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _xyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, x, y, z); }
		}

		/// <summary>
		/// Sample gives (1, 2, 2, 3); y fills the two middle slots.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xyyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, y, y, z); }
		}

		/// <summary>
		/// Sample gives (2, 2, 2, 3): y is repeated three times before z.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yyyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, y, y, z); }
		}

		/// <summary>
		/// Sample gives (3, 2, 2, 3); the argument list reads the same forwards and backwards.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zyyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, y, y, z); }
		}

		/// <summary>
		/// Sample gives (4, 2, 2, 3); x is the component left out.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wyyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, y, y, z); }
		}

		/// <summary>
		/// Sample gives (0, 2, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _yyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, y, y, z); }
		}

		/// <summary>
		/// The second argument becomes z here. The sample gives (1, 3, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xzyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, z, y, z); }
		}

		/// <summary>
		/// Sample gives (2, 3, 2, 3): the pair y, z is passed twice in a row.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yzyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, z, y, z); }
		}

		/// <summary>
		/// Sample gives (3, 3, 2, 3); z fills three of the four slots.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zzyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, z, y, z); }
		}

		/// <summary>
		/// Sample gives (4, 3, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wzyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, z, y, z); }
		}

		/// <summary>
		/// Sample gives (0, 3, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _zyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, z, y, z); }
		}

		/// <summary>
		/// The second argument becomes w. The sample gives (1, 4, 2, 3), a full permutation.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xwyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, w, y, z); }
		}

		/// <summary>
		/// Sample gives (2, 4, 2, 3); x does not appear.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 ywyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, w, y, z); }
		}

		/// <summary>
		/// Sample gives (3, 4, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zwyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, w, y, z); }
		}

		/// <summary>
		/// Sample gives (4, 4, 2, 3): w is doubled at the front.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wwyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, w, y, z); }
		}

		/// <summary>
		/// Sample gives (0, 4, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _wyz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, w, y, z); }
		}

		/// <summary>
		/// The second argument is the literal 0 for the last five getters of the yz group. The
		/// sample gives (1, 0, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 x_yz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, 0, y, z); }
		}

		/// <summary>
		/// Sample gives (2, 0, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 y_yz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, 0, y, z); }
		}

		/// <summary>
		/// Sample gives (3, 0, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 z_yz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, 0, y, z); }
		}

		/// <summary>
		/// Sample gives (4, 0, 2, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 w_yz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, 0, y, z); }
		}

		/// <summary>
		/// Sample gives (0, 0, 2, 3), which closes the yz group; x and w are both discarded.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 __yz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, 0, y, z); }
		}

		/// <summary>
		/// The third argument changes to z, opening the zz group, so the last two arguments are
		/// both z. The sample gives (1, 1, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xxzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, x, z, z); }
		}

		/// <summary>
		/// Sample gives (2, 1, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yxzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, x, z, z); }
		}

		/// <summary>
		/// Sample gives (3, 1, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zxzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, x, z, z); }
		}

		/// <summary>
		/// Sample gives (4, 1, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wxzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, x, z, z); }
		}

		/// <summary>
		/// Sample gives (0, 1, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _xzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, x, z, z); }
		}

		/// <summary>
		/// This differs from the x, y, z, w order only in the last slot, where z replaces w. The
		/// sample gives (1, 2, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xyzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, y, z, z); }
		}

		/// <summary>
		/// Sample gives (2, 2, 3, 3): two pairs.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yyzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, y, z, z); }
		}

		/// <summary>
		/// Sample gives (3, 2, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zyzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, y, z, z); }
		}

		/// <summary>
		/// Sample gives (4, 2, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wyzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, y, z, z); }
		}

		/// <summary>
		/// Sample gives (0, 2, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _yzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, y, z, z); }
		}

		/// <summary>
		/// Sample gives (1, 3, 3, 3): z fills the last three slots.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xzzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, z, z, z); }
		}

		/// <summary>
		/// Sample gives (2, 3, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yzzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, z, z, z); }
		}

		/// <summary>
		/// z is broadcast to all four arguments, so the result depends only on z: the sample gives
		/// (3, 3, 3, 3) whatever x, y and w hold.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zzzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, z, z, z); }
		}

		/// <summary>
		/// Sample gives (4, 3, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wzzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, z, z, z); }
		}

		/// <summary>
		/// Sample gives (0, 3, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _zzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, z, z, z); }
		}

		/// <summary>
		/// The second argument becomes w. The sample gives (1, 4, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xwzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, w, z, z); }
		}

		/// <summary>
		/// Sample gives (2, 4, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 ywzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, w, z, z); }
		}

		/// <summary>
		/// Sample gives (3, 4, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zwzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, w, z, z); }
		}

		/// <summary>
		/// Sample gives (4, 4, 3, 3): two pairs, w then z.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wwzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, w, z, z); }
		}

		/// <summary>
		/// Sample gives (0, 4, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _wzz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, w, z, z); }
		}

		/// <summary>
		/// Sample gives (1, 0, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 x_zz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, 0, z, z); }
		}

		/// <summary>
		/// Sample gives (2, 0, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 y_zz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, 0, z, z); }
		}

		/// <summary>
		/// Sample gives (3, 0, 3, 3); this is zero unless z is nonzero.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 z_zz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, 0, z, z); }
		}

		/// <summary>
		/// Sample gives (4, 0, 3, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 w_zz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, 0, z, z); }
		}

		/// <summary>
		/// Closes the zz group. The sample gives (0, 0, 3, 3), and the whole argument list is zero
		/// exactly when z is zero.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 __zz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, 0, z, z); }
		}

		/// <summary>
		/// The third argument changes to w, opening the wz group, which stops partway through its
		/// cycle. The sample gives (1, 1, 4, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xxwz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, x, w, z); }
		}

		/// <summary>
		/// Sample gives (2, 1, 4, 3), a full permutation.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yxwz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, x, w, z); }
		}

		/// <summary>
		/// Sample gives (3, 1, 4, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zxwz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, x, w, z); }
		}

		/// <summary>
		/// Sample gives (4, 1, 4, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 wxwz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(w, x, w, z); }
		}

		/// <summary>
		/// Sample gives (0, 1, 4, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 _xwz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(0, x, w, z); }
		}

		/// <summary>
		/// This is the x, y, z, w order with the last two arguments swapped. The sample gives (1,
		/// 2, 4, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 xywz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(x, y, w, z); }
		}

		/// <summary>
		/// Sample gives (2, 2, 4, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 yywz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(y, y, w, z); }
		}

		/// <summary>
		/// The final swizzle: the wz group ends with this getter. The sample gives (3, 2, 4, 3).
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Text.Json.Serialization.JsonIgnore]
		public @ulong4 zywz
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return new @ulong4(z, y, w, z); }
		}
	}

	#endregion // ulong4
}
