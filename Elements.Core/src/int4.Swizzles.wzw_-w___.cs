/*
 * Adds swizzle properties to int4 that copy chosen components into a new int4. Each name is read
 * left to right as the source of each result slot, and an underscore means zero. Every property
 * here leaves the fourth slot zero, so each name ends in an underscore. Each getter only reads x,
 * y, z and w of the readonly struct and builds a fresh value, so calls can be chained or repeated
 * in any order without changing the source vector. All of them are hidden from the debugger's
 * member view and skipped by JSON serialization.
 */
using Elements.Core;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	public readonly partial struct int4 : IVector<int>, IVector, IEquatable<int4>, IFormattable, INumericVector
	{
		/// <summary>
		/// For (1, 2, 3, 4) this returns (4, 3, 4, 0), with both the first and third slots taking
		/// w. JsonIgnore keeps the serializer out of this property, whose int4 result would expose
		/// the same swizzles again and nest without end.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 wzw_
		{
			// AggressiveInlining asks the JIT to inline the getter, so a swizzle costs about as
			// much as constructing the new int4 directly.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, z, w, 0);
		}

		/// <summary>
		/// A leading underscore zeroes the x slot: (1, 2, 3, 4) gives (0, 3, 4, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 _zw_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(0, z, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 xww_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(x, w, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 yww_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(y, w, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 zww_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(z, w, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 www_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, w, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 _ww_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(0, w, w, 0);
		}

		/// <summary>
		/// An underscore can sit between letters: (1, 2, 3, 4) gives (1, 0, 4, 0), keeping x first
		/// and moving w into the third slot.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 x_w_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(x, 0, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 y_w_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(y, 0, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 z_w_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(z, 0, w, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 w_w_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, 0, w, 0);
		}

		/// <summary>
		/// Only w survives, moved to the third slot: (1, 2, 3, 4) gives (0, 0, 4, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 __w_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(0, 0, w, 0);
		}

		/// <summary>
		/// A letter may repeat to copy one component into several slots: (1, 2, 3, 4) gives (1, 1,
		/// 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 xx__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(x, x, 0, 0);
		}

		/// <summary>
		/// Reverses the order of x and y in the first two slots: (1, 2, 3, 4) gives (2, 1, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 yx__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(y, x, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 zx__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(z, x, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 wx__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, x, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 _x__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(0, x, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 xy__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(x, y, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 yy__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(y, y, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 zy__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(z, y, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 wy__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, y, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 _y__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(0, y, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 xz__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(x, z, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 yz__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(y, z, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 zz__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(z, z, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 wz__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, z, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 _z__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(0, z, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 xw__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(x, w, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 yw__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(y, w, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 zw__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(z, w, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 ww__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, w, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 _w__
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(0, w, 0, 0);
		}

		/// <summary>
		/// This last group keeps one component in the x slot and zeroes the rest: x___ of (1, 2, 3,
		/// 4) is (1, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 x___
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(x, 0, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 y___
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(y, 0, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 z___
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(z, 0, 0, 0);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
		public int4 w___
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new int4(w, 0, 0, 0);
		}

		/// <summary>
		/// Records int as the element type of int4, matching the IVector&lt;int&gt; it implements.
		/// Being static, it holds one value shared by all int4 instances rather than one per
		/// vector.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(int);
	}
}
