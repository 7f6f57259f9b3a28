using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct ulong4 : IVector<ulong>, IVector, System.IEquatable<ulong4>, System.IFormattable, INumericVector
	{
		/// <summary>
		/// Returns new ulong4(x, z, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xzyw
		{
			// Swaps y and z and keeps x and w in place: (1, 2, 3, 4) becomes (1, 3, 2, 4). The
			// getter only reads fields and builds a new value, so calling it on a readonly
			// instance never changes the source.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, z, y, w);
		}

		/// <summary>
		/// Returns new ulong4(y, z, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yzyw
		{
			// A component may appear more than once; y fills the first and third slots. With (1,
			// 2, 3, 4) the result is (2, 3, 2, 4), and x is dropped.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, z, y, w);
		}

		/// <summary>
		/// Returns new ulong4(z, z, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zzyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, z, y, w);
		}

		/// <summary>
		/// Returns new ulong4(w, z, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wzyw
		{
			// Puts w in the first slot while keeping w in the last. With (1, 2, 3, 4) the result
			// is (4, 3, 2, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, z, y, w);
		}

		/// <summary>
		/// Returns new ulong4(0, z, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _zyw
		{
			// An underscore in the name marks a slot that is filled with zero rather than read
			// from a component. Here (7, 8, 9, 10) becomes (0, 9, 8, 10). The 0UL literal keeps
			// the argument typed as ulong, so the same constructor overload is chosen as for the
			// component slots.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, z, y, w);
		}

		/// <summary>
		/// Returns new ulong4(x, w, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xwyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, w, y, w);
		}

		/// <summary>
		/// Returns new ulong4(y, w, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 ywyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, w, y, w);
		}

		/// <summary>
		/// Returns new ulong4(z, w, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zwyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, w, y, w);
		}

		/// <summary>
		/// Returns new ulong4(w, w, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wwyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, w, y, w);
		}

		/// <summary>
		/// Returns new ulong4(0, w, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _wyw
		{
			// With (1, 2, 3, 4) the result is (0, 4, 2, 4). Here w fills two slots and x is
			// replaced by zero.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, w, y, w);
		}

		/// <summary>
		/// Returns new ulong4(x, 0, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 x_yw
		{
			// The zero goes in the second slot only. With (1, 2, 3, 4) the result is (1, 0, 2, 4).
			// The original y reappears in the third slot, so the y value is moved, not lost.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, 0UL, y, w);
		}

		/// <summary>
		/// Returns new ulong4(y, 0, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 y_yw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, 0UL, y, w);
		}

		/// <summary>
		/// Returns new ulong4(z, 0, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 z_yw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, 0UL, y, w);
		}

		/// <summary>
		/// Returns new ulong4(w, 0, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 w_yw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, 0UL, y, w);
		}

		/// <summary>
		/// Returns new ulong4(0, 0, y, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 __yw
		{
			// Two leading underscores zero both the x and y slots. With (5, 6, 7, 8) the result is
			// (0, 0, 7, 8). The z and w values pass through unchanged, and no arithmetic is done,
			// so no wrap-around can occur.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, 0UL, y, w);
		}

		/// <summary>
		/// Returns new ulong4(x, x, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xxzw
		{
			// Duplicates x into the first two slots and drops y. With (3, 8, 5, 6) the result is
			// (3, 3, 5, 6).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, x, z, w);
		}

		/// <summary>
		/// Returns new ulong4(y, x, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yxzw
		{
			// Swaps only x and y. With (1, 2, 3, 4) the result is (2, 1, 3, 4), and applying the
			// getter twice gives back the starting value.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, x, z, w);
		}

		/// <summary>
		/// Returns new ulong4(z, x, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zxzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, x, z, w);
		}

		/// <summary>
		/// Returns new ulong4(w, x, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wxzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, x, z, w);
		}

		/// <summary>
		/// Returns new ulong4(0, x, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _xzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, x, z, w);
		}

		/// <summary>
		/// Returns new ulong4(x, y, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xyzw
		{
			// Returns a copy with every component in its own slot, so (1, 2, 3, 4) stays (1, 2, 3,
			// 4). Because ulong4 is a readonly struct, the copy can be changed through its own
			// setters, if any, without touching this value.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, y, z, w);
		}

		/// <summary>
		/// Returns new ulong4(y, y, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yyzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, y, z, w);
		}

		/// <summary>
		/// Returns new ulong4(z, y, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zyzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, y, z, w);
		}

		/// <summary>
		/// Returns new ulong4(w, y, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wyzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, y, z, w);
		}

		/// <summary>
		/// Returns new ulong4(0, y, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _yzw
		{
			// Zeros x and leaves the other components in place. With (1, 2, 3, 4) the result is
			// (0, 2, 3, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, y, z, w);
		}

		/// <summary>
		/// Returns new ulong4(x, z, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xzzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, z, z, w);
		}

		/// <summary>
		/// Returns new ulong4(y, z, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yzzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, z, z, w);
		}

		/// <summary>
		/// Returns new ulong4(z, z, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zzzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, z, z, w);
		}

		/// <summary>
		/// Returns new ulong4(w, z, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wzzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, z, z, w);
		}

		/// <summary>
		/// Returns new ulong4(0, z, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _zzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, z, z, w);
		}

		/// <summary>
		/// Returns new ulong4(x, w, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xwzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, w, z, w);
		}

		/// <summary>
		/// Returns new ulong4(y, w, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 ywzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, w, z, w);
		}

		/// <summary>
		/// Returns new ulong4(z, w, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zwzw
		{
			// Repeats the z, w pair. With (1, 2, 3, 4) the result is (3, 4, 3, 4). The extreme
			// value ulong.MaxValue is copied as is, since no arithmetic is done.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, w, z, w);
		}

		/// <summary>
		/// Returns new ulong4(w, w, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wwzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, w, z, w);
		}

		/// <summary>
		/// Returns new ulong4(0, w, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _wzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, w, z, w);
		}

		/// <summary>
		/// Returns new ulong4(x, 0, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 x_zw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, 0UL, z, w);
		}

		/// <summary>
		/// Returns new ulong4(y, 0, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 y_zw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, 0UL, z, w);
		}

		/// <summary>
		/// Returns new ulong4(z, 0, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 z_zw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, 0UL, z, w);
		}

		/// <summary>
		/// Returns new ulong4(w, 0, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 w_zw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, 0UL, z, w);
		}

		/// <summary>
		/// Returns new ulong4(0, 0, z, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 __zw
		{
			// Keeps only the z, w half and zeros the rest. With (1, 2, 3, 4) the result is (0, 0,
			// 3, 4). A value that is already zero gives the same result as the default struct.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, 0UL, z, w);
		}

		/// <summary>
		/// Returns new ulong4(x, x, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xxww
		{
			// With (1, 2, 3, 4) the result is (1, 1, 4, 4). The z component is dropped, and w
			// fills both upper slots.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, x, w, w);
		}

		/// <summary>
		/// Returns new ulong4(y, x, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yxww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, x, w, w);
		}

		/// <summary>
		/// Returns new ulong4(z, x, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zxww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, x, w, w);
		}

		/// <summary>
		/// Returns new ulong4(w, x, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wxww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, x, w, w);
		}

		/// <summary>
		/// Returns new ulong4(0, x, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _xww
		{
			// With (1, 2, 3, 4) the result is (0, 1, 4, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, x, w, w);
		}

		/// <summary>
		/// Returns new ulong4(x, y, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xyww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, y, w, w);
		}

		/// <summary>
		/// Returns new ulong4(y, y, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yyww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, y, w, w);
		}

		/// <summary>
		/// Returns new ulong4(z, y, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zyww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, y, w, w);
		}

		/// <summary>
		/// Returns new ulong4(w, y, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wyww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, y, w, w);
		}

		/// <summary>
		/// Returns new ulong4(0, y, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _yww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, y, w, w);
		}

		/// <summary>
		/// Returns new ulong4(x, z, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xzww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, z, w, w);
		}

		/// <summary>
		/// Returns new ulong4(y, z, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yzww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, z, w, w);
		}

		/// <summary>
		/// Returns new ulong4(z, z, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zzww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, z, w, w);
		}

		/// <summary>
		/// Returns new ulong4(w, z, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wzww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, z, w, w);
		}

		/// <summary>
		/// Returns new ulong4(0, z, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _zww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, z, w, w);
		}

		/// <summary>
		/// Returns new ulong4(x, w, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xwww
		{
			// With (1, 2, 3, 4) the result is (1, 4, 4, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, w, w, w);
		}

		/// <summary>
		/// Returns new ulong4(y, w, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 ywww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, w, w, w);
		}

		/// <summary>
		/// Returns new ulong4(z, w, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zwww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, w, w, w);
		}

		/// <summary>
		/// Returns new ulong4(w, w, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wwww
		{
			// Fills all four slots with w. With (1, 2, 3, 9) the result is (9, 9, 9, 9). The other
			// components are read by no code in this getter.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, w, w, w);
		}

		/// <summary>
		/// Returns new ulong4(0, w, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _www
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, w, w, w);
		}

		/// <summary>
		/// Returns new ulong4(x, 0, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 x_ww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, 0UL, w, w);
		}

		/// <summary>
		/// Returns new ulong4(y, 0, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 y_ww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, 0UL, w, w);
		}

		/// <summary>
		/// Returns new ulong4(z, 0, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 z_ww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, 0UL, w, w);
		}

		/// <summary>
		/// Returns new ulong4(w, 0, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 w_ww
		{
			// With (1, 2, 3, 4) the result is (4, 0, 4, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, 0UL, w, w);
		}

		/// <summary>
		/// Returns new ulong4(0, 0, w, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 __ww
		{
			// Clears the lower half and fills the upper half with w. With (1, 2, 3, 4) the result
			// is (0, 0, 4, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, 0UL, w, w);
		}

		/// <summary>
		/// Returns new ulong4(x, x, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xx_w
		{
			// The zero sits in the third slot. With (2, 9, 7, 5) the result is (2, 2, 0, 5).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, x, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(y, x, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yx_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, x, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(z, x, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zx_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, x, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(w, x, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wx_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, x, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(0, x, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _x_w
		{
			// Zeros fall in the first and third slots, and x moves into the second. With (4, 5, 6,
			// 7) the result is (0, 4, 0, 7).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, x, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(x, y, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xy_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, y, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(y, y, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yy_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, y, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(z, y, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zy_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(z, y, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(w, y, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wy_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(w, y, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(0, y, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _y_w
		{
			// With (1, 2, 3, 4) the result is (0, 2, 0, 4).
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(0UL, y, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(x, z, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xz_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(x, z, 0UL, w);
		}

		/// <summary>
		/// Returns new ulong4(y, z, 0, w).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yz_w
		{
			// With (1, 2, 3, 4) the result is (2, 3, 0, 4). The attributes above hide this
			// property from the debugger view and from System.Text.Json output, so this derived
			// value is never written during serialization.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new ulong4(y, z, 0UL, w);
		}
	}
}
