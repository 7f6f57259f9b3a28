/*
 * Adds to the four-component Int64 vector a set of read-only swizzle properties, plus binary
 * stream helpers for it. Each swizzle builds a new long4 from chosen components of the current
 * value, putting zero wherever its name has an underscore. The receiver is never changed. The
 * extension class writes the four components to a BinaryWriter and reads them back with a
 * BinaryReader. The two methods must use the same component order so that a written vector reads
 * back unchanged.
 */
using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	using Elements.Core;
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Text.Json.Serialization;


	#region Type Definition
	/// <summary>
	/// Vector of 4 components (x, y, z, w) of Int64 type.
	/// </summary>
	public readonly partial struct long4 : IVector<Int64>, IVector, IEquatable<long4>, IFormattable, INumericVector
	{
		#region Swizzle properties
		/// <summary>
		/// In each name, the character in each position picks the source for that constructor
		/// argument: a letter copies that component and an underscore passes zero. For example,
		/// with x=1, y=2, z=3, w=4, xww_ yields (1, 4, 4, 0). JsonIgnore keeps these computed
		/// values out of JSON output, and DebuggerBrowsable.Never hides them from debugger variable
		/// views, so the vector shows only its stored components.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, w, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, w, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, w, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 www_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, w, 0); }
		/// <summary>
		/// A leading underscore zeroes the first argument, so (1, 2, 3, 4) gives (0, 4, 4, 0).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, w, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, w, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, w, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, w, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, w, 0); }
		/// <summary>
		/// Only the third argument receives a component, so (1, 2, 3, 4) gives (0, 0, 4, 0).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 __w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, w, 0); }
		/// <summary>
		/// From here the names carry two meaningful positions and the last two arguments are always
		/// zero; xx__ on (1, 2, 3, 4) gives (1, 1, 0, 0).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 ww__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, 0, 0); }
		/// <summary>
		/// These four copy one component into the first argument and zero the rest, so w___ on (1,
		/// 2, 3, 4) gives (4, 0, 0, 0).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, 0, 0); }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, 0, 0); }
		#endregion
		/// <summary>
		/// Exposes the element type as a Type object; being static readonly, it is set once when
		/// the struct's static fields are initialized.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(Int64);
	}
	#endregion


	/// <summary>
	/// Stream helpers are kept as extension methods on the reader and writer types, so callers can
	/// write bw.Write(v) next to the built-in overloads.
	/// </summary>
	public static class Long4Extensions
	{
		/// <summary>
		/// Write a ``long4`` to a ``BinaryWriter``.
		/// </summary>
		public static void Write(this BinaryWriter bw, in long4 v)
		{
			// Each component is written as an 8-byte Int64 with BinaryWriter's little-endian
			// encoding, for 32 bytes per vector in x, y, z, w order. The `in` parameter passes the
			// struct by read-only reference instead of copying it.
			bw.Write(v.x); bw.Write(v.y); bw.Write(v.z); bw.Write(v.w);
		}
		/// <summary>
		/// Read a ``long4`` from a ``BinaryReader``.
		/// </summary>
		public static long4 Read4D_Int64(this BinaryReader br)
		{
			// C# evaluates arguments from left to right, so the four reads fill the arguments in
			// the same order the writer emitted them. If fewer than 32 bytes remain, ReadInt64
			// throws EndOfStreamException, and any bytes already consumed stay consumed.
			return new long4(br.ReadInt64(), br.ReadInt64(), br.ReadInt64(), br.ReadInt64());
		}
	}
}
