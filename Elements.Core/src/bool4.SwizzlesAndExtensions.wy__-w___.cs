/*
 * Adds swizzle properties to bool4, plus binary read and write helpers for bool4 values. Each
 * swizzle builds a new bool4 by copying the named components, in the order named, into the leading
 * slots. Every other slot is set to false, and an underscore marks a slot held at false. The
 * debugger view and System.Text.Json serialization skip the swizzles because of their attributes.
 * Read4D_Boolean reads back what Write stores, one byte per value.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.IO;

namespace Elements.Core
{
	public readonly partial struct bool4 : IVector<bool>, IVector, IEquatable<bool4>, IFormattable
	{
		/// <summary>
		/// Example: with x=true, y=false, z=true, w=true, wy__ yields (true, false, false, false),
		/// because w goes to the first slot and y to the second.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 wy__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( w, y, false, false ); }

		/// <summary>
		/// The leading underscore keeps the first slot false, so y stays in the second slot, which
		/// is its own position.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 _y__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( false, y, false, false ); }
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 xz__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( x, z, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 yz__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( y, z, false, false ); }

		/// <summary>
		/// A component may repeat, so zz__ copies z into both leading slots.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 zz__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( z, z, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 wz__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( w, z, false, false ); }

		/// <summary>
		/// Unlike _y__, this places z in the second slot rather than in its own third slot.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 _z__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( false, z, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 xw__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( x, w, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 yw__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( y, w, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 zw__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( z, w, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 ww__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( w, w, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 _w__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( false, w, false, false ); }

		/// <summary>
		/// Single-component forms move the named value to the first slot and clear the other three.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 x___ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( x, false, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 y___ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( y, false, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 z___ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( z, false, false, false ); }

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[System.Text.Json.Serialization.JsonIgnore]
		public bool4 w___ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new bool4( w, false, false, false ); }

		/// <summary>
		/// Gives bool as the element type, matching the IVector&lt;bool&gt; interface the struct
		/// implements.
		/// </summary>
		public static readonly System.Type BASE_TYPE = typeof( bool );
	}

	public static class Bool4Extensions
	{
		/// <summary>
		/// Writes only the flags member, with no header or length, so whoever reads the stream must
		/// already know that a bool4 comes next.
		/// </summary>
		public static void Write( this BinaryWriter bw, in bool4 v )
		{
			bw.Write( v.flags );
		}

		/// <summary>
		/// Reads exactly one byte and passes it to the bool4 constructor that takes a byte. That
		/// byte must sit where Write stored flags, or every later read in the stream falls out of
		/// step.
		/// </summary>
		public static bool4 Read4D_Boolean( this BinaryReader br )
		{
			return new bool4( br.ReadByte() );
		}
	}
}
