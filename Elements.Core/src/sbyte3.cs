using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A constructable 3-dimensional sbyte vector which is also a valid primitive type.
	/// </summary>
	[Newtonsoft.Json.JsonObject( Newtonsoft.Json.MemberSerialization.OptIn )]
	public readonly partial struct sbyte3 : IVector<sbyte>, IEquatable<sbyte3>, IFormattable, INumericVector
	{
		/// <summary>
		/// Every component read, write and parse assumes exactly these three components. Parse and
		/// TryParse pass this count on when splitting text.
		/// </summary>
		public const int DIMENSIONS = 3;

		/// <summary>
		/// Computed members carry JsonIgnore so that System.Text.Json writes only X, Y and Z. For
		/// Newtonsoft, the opt-in attribute on the struct has the same effect.
		/// </summary>
		[JsonIgnore]
		public int Dimensions => DIMENSIONS;

		/// <summary>
		/// This must name the same type as BASE_TYPE; typeof(sbyte).FullName is this string.
		/// </summary>
		public const string BASE_TYPENAME = "System.SByte";
		public static readonly Type BASE_TYPE = typeof( sbyte );

		public const sbyte COMPONENT_RATIO = 0;

		public static sbyte3 Zero => new( 0, 0, 0 );
		public static sbyte3 One => new( 1, 1, 1 );

		/// <summary>
		/// This vector located at the minimum bound of a primitive's value range
		/// </summary>
		public static sbyte3 MinValue => new( sbyte.MinValue, sbyte.MinValue, sbyte.MinValue );
		/// <summary>
		/// This vector located at the maximum bound of a primitive's value range
		/// </summary>
		public static sbyte3 MaxValue => new( sbyte.MaxValue, sbyte.MaxValue, sbyte.MaxValue );

		public readonly sbyte x;
		public readonly sbyte y;
		public readonly sbyte z;

		/// <summary>
		/// System.Text.Json skips public fields by default, so these properties carry the JSON
		/// names. DebuggerBrowsable hides them because the fields already show the same values.
		/// </summary>
		[JsonPropertyName( "x" )]
		[Newtonsoft.Json.JsonProperty( PropertyName = "x" ), DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public sbyte X => x;
		[JsonPropertyName( "y" )]
		[Newtonsoft.Json.JsonProperty( PropertyName = "y" ), DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public sbyte Y => y;
		[JsonPropertyName( "z" )]
		[Newtonsoft.Json.JsonProperty( PropertyName = "z" ), DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public sbyte Z => z;

		public sbyte this[int n]
		{
			// The indexer is get only because the fields are readonly. A changed component needs
			// SetComponent, SetX, SetY or SetZ.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				switch( n )
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
				}
				// Any other index, including a negative one, reads as 0 and throws nothing.
				return 0;
			}
		}

		/// <summary>
		/// This follows the same out-of-range rule as the indexer: indices other than 0 to 2 give
		/// 0.
		/// </summary>
		public sbyte GetElement( int index ) => this[index];
		/// <summary>
		/// The enum value is cast straight to an index, so X, Y and Z reach x, y and z.
		/// </summary>
		public sbyte GetElement( Axis3D axis ) => this[( int )axis];

		/// <summary>
		/// The receiver is left as it was, and a new vector comes back with one component replaced.
		/// Example: (1, -2, 3).SetComponent(9, 1) gives (1, 9, 3).
		/// </summary>
		public sbyte3 SetComponent( sbyte value, int index )
		{
			switch( index )
			{
				case 0: return new sbyte3( value, y, z );
				case 1: return new sbyte3( x, value, z );
				case 2: return new sbyte3( x, y, value );
			}
			// As in the sibling vectors, a bad index throws a plain Exception while the indexer
			// reads it as 0.
			throw new Exception( "Invalid vector element index" );
		}
		public sbyte3 SetX( sbyte value ) => SetComponent( value, 0 );
		public sbyte3 SetY( sbyte value ) => SetComponent( value, 1 );
		public sbyte3 SetZ( sbyte value ) => SetComponent( value, 2 );

		/// <summary>
		/// The component is boxed as an sbyte. An n outside 0 to 2 yields a boxed 0.
		/// </summary>
		public object GetBoxedElement( int n ) => this[n];
		public object GetWithElementsAveraged()
		{
			float3 n = this;
			// The cast truncates toward zero, so an average of -2.33 becomes -2 in every component.
			sbyte b = ( sbyte )MathX.AvgComponent( in n );
			return new sbyte3( b, b, b );
		}
		public object GetWithAllElementsSetTo( int n )
		{
			// n is a component index read through the indexer, so an n outside 0 to 2 gives
			// (0, 0, 0) instead of an error.
			sbyte b = this[n];
			return new sbyte3( b, b, b );
		}

		[JsonIgnore]
		public Type ElementType => typeof( sbyte );

		/// <summary>
		/// Constructs a 3 dimensional vector.
		/// </summary>
		/// <param name="x">The x coordinate.</param>
		/// <param name="y">The y coordinate.</param>
		/// <param name="z">The z coordinate.</param>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public sbyte3( sbyte x = 0, sbyte y = 0, sbyte z = 0 )
		{
			// The parameter names match the JSON property names, which lets both serializers bind
			// this constructor. A property missing from the JSON leaves its component at 0.
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>
		/// Constructs a 3 dimensional vector from another 3 dimensional vector.
		/// </summary>
		public sbyte3( sbyte3 xyz )
		{
			this = xyz;
		}

		/// <summary>
		/// Constructs a 3 dimensional vector from a 2 dimensional vector (x, y) and a z coordinate.
		/// </summary>
		/// <param name="xy">The vector providing x, y components.</param>
		/// <param name="z">The z coordinate.</param>
		public sbyte3( in sbyte2 xy, sbyte z ) : this( xy.x, xy.y, z ) { }

		/// <summary>
		/// Constructs a 3 dimensional vector from a x coordinate and a 2 dimensional vector (y, z).
		/// </summary>
		/// <param name="x">The x coordinate.</param>
		/// <param name="yz">The vector providing y, z components.</param>
		public sbyte3( sbyte x, in sbyte2 yz ) : this( x, yz.x, yz.y ) { }

		[JsonIgnore]
		object INumericVector.Normalized => Normalized;

		/// <summary>
		/// The vector as float3 scaled to unit length. An integer vector cannot hold a unit
		/// length, so the result is a float3.
		/// </summary>
		[JsonIgnore]
		public float3 Normalized => ( ( float3 )this ).Normalized;

		[JsonIgnore]
		public float SqrMagnitude
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => ( float )x * ( float )x + ( float )y * ( float )y + ( float )z * ( float )z;
		}
		[JsonIgnore]
		public float Magnitude
		{
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => MathX.Sqrt( SqrMagnitude );
		}

		/// <summary>
		/// Returns a string that represents the current object, in the invariant culture.
		/// </summary>
		public override string ToString() => ToString( CultureInfo.InvariantCulture );

		/// <summary>
		/// Returns a string that represents the current object, e.g. "[1; -2; 3]".
		/// </summary>
		public string ToString( IFormatProvider provider ) => "[" + ToStringBase( provider ) + "]";
		/// <summary>
		/// Each separator is followed by a space, so (1, -2, 3) with the invariant culture gives
		/// "1; -2; 3".
		/// </summary>
		public string ToStringBase( IFormatProvider provider, string? separator = ";" ) =>
			x.ToString( provider ) + separator + " " +
			y.ToString( provider ) + separator + " " +
			z.ToString( provider );

		/// <summary>
		/// This passes no provider, so each component is formatted with the current culture.
		/// </summary>
		public string ToString( string? elementFormat ) => "[" + ToStringBase( elementFormat ) + "]";
		public string ToStringBase( string? elementFormat, string? separator = ";" ) =>
			x.ToString( elementFormat ) + separator + " " +
			y.ToString( elementFormat ) + separator + " " +
			z.ToString( elementFormat );

		/// <summary>
		/// Both arguments go to every component.
		/// </summary>
		public string ToString( string? elementFormat, IFormatProvider? provider ) => "[" + ToStringBase( elementFormat, provider ) + "]";
		public string ToStringBase( string? elementFormat, IFormatProvider? provider, string? separator = ";" ) =>
			x.ToString( elementFormat, provider ) + separator + " " +
			y.ToString( elementFormat, provider ) + separator + " " +
			z.ToString( elementFormat, provider );

		/// <summary>
		/// Returns a string with a compiling constructor in C#
		/// </summary>
		/// <param name="overrideType">The type name to write instead of sbyte3.</param>
		public string ToStringConstructor( string? overrideType = null ) => $"new {( overrideType ?? nameof( sbyte3 ) )}({
			PrimitiveCodeHelper.ToCodeLiteral( x ) + ", " +
			PrimitiveCodeHelper.ToCodeLiteral( y ) + ", " +
			PrimitiveCodeHelper.ToCodeLiteral( z )
		})";

		/// <summary>
		/// Parses out a 3d sbyte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static sbyte3 Parse( string s )
		{
			// A component outside -128 to 127 throws OverflowException, non-numeric text throws
			// FormatException.
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			return new sbyte3( sbyte.Parse( split[0] ), sbyte.Parse( split[1] ), sbyte.Parse( split[2] ) );
		}

		/// <summary>
		/// Parses out a 3d sbyte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static sbyte3 Parse( string s, IFormatProvider? provider )
		{
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			return new sbyte3( sbyte.Parse( split[0], provider ), sbyte.Parse( split[1], provider ), sbyte.Parse( split[2], provider ) );
		}

		/// <summary>
		/// Parses out a 3d sbyte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static sbyte3 Parse( string s, NumberStyles style )
		{
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			return new sbyte3( sbyte.Parse( split[0], style ), sbyte.Parse( split[1], style ), sbyte.Parse( split[2], style ) );
		}

		/// <summary>
		/// Parses out a 3d sbyte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static sbyte3 Parse( string s, NumberStyles style, IFormatProvider? provider )
		{
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			return new sbyte3( sbyte.Parse( split[0], style, provider ), sbyte.Parse( split[1], style, provider ), sbyte.Parse( split[2], style, provider ) );
		}

		/// <summary>
		/// Parses a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="val">The value when the method returns.</param>
		/// <returns>True if parsing was successful, false otherwise.</returns>
		public static bool TryParse( [NotNullWhen( true )] string? s, out sbyte3 val )
		{
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			if( split == null )
			{
				val = Zero;
				return false;
			}

			// One bad element gives Zero and false, never a partly filled vector.
			bool x = sbyte.TryParse( split[0], out sbyte xx );
			bool y = sbyte.TryParse( split[1], out sbyte yy );
			bool z = sbyte.TryParse( split[2], out sbyte zz );
			if( x && y && z )
			{
				val = new sbyte3( xx, yy, zz );
				return true;
			}

			val = Zero;
			return false;
		}

		/// <summary>
		/// Parses a string in the form of "[x;y;z]" or "x y z".
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="val">The value when the method returns.</param>
		/// <returns>True if parsing was successful, false otherwise.</returns>
		public static bool TryParse( [NotNullWhen( true )] string? s, NumberStyles numberStyles, IFormatProvider? formatProvider, out sbyte3 val )
		{
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			if( split == null )
			{
				val = Zero;
				return false;
			}

			bool x = sbyte.TryParse( split[0], numberStyles, formatProvider, out sbyte xx );
			bool y = sbyte.TryParse( split[1], numberStyles, formatProvider, out sbyte yy );
			bool z = sbyte.TryParse( split[2], numberStyles, formatProvider, out sbyte zz );
			if( x && y && z )
			{
				val = new sbyte3( xx, yy, zz );
				return true;
			}

			val = Zero;
			return false;
		}

		/// <summary>
		/// Mask this vector with a boolean vector input.
		/// Returns a new vector with elements of this vector found to the
		/// mask input ending up in the return vector whilst values negative to the mask input will be zeroed.
		/// </summary>
		/// <param name="mask">Mask vector to mask this vector with.</param>
		/// <param name="masked">Value for any bit in the result which has not been masked.</param>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public sbyte3 Mask( bool3 mask, sbyte masked = 0 )
			=> new(
				( mask.x ? x : masked ),
				( mask.y ? y : masked ),
				( mask.z ? z : masked ) );

		/// <summary>
		/// Mask this vector with a boolean vector input.
		/// Returns a new vector with elements of this vector found to the
		/// mask input ending up in the return vector whilst values negative to the mask input are taken from masked.
		/// </summary>
		/// <param name="mask">Mask vector to mask this vector with.</param>
		/// <param name="masked">Values for any element in the result which has not been masked.</param>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public sbyte3 Mask( bool3 mask, in sbyte3 masked )
			=> new(
				( mask.x ? x : masked.x ),
				( mask.y ? y : masked.y ),
				( mask.z ? z : masked.z ) );

		/// <summary>
		/// Only a boxed sbyte3 can compare equal; a boxed sbyte2 or sbyte4 never does.
		/// </summary>
		public override bool Equals( object? other ) => other is sbyte3 v && Equals( v );
		public bool Equals( sbyte3 other ) => x == other.x && y == other.y && z == other.z;
		/// <summary>
		/// The hash uses the same three fields as Equals, so equal vectors always hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hashCode = x.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ y.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ z.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Equates if all elements are equal between two vectors.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool operator ==( in sbyte3 a, in sbyte3 b ) => a.x == b.x && a.y == b.y && a.z == b.z;

		/// <summary>
		/// Equates if any element is not equal between two vectors.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool operator !=( in sbyte3 a, in sbyte3 b ) => a.x != b.x || a.y != b.y || a.z != b.z;

		/// <summary>
		/// Comparing with a scalar gives a bool3 with one result per component. Example:
		/// (-1, 5, 5) == 5 gives (false, true, true).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator ==( sbyte3 v, sbyte n ) => new( v.x == n, v.y == n, v.z == n );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator !=( sbyte3 v, sbyte n ) => new( v.x != n, v.y != n, v.z != n );
		/// <summary>
		/// The ordering operators work component by component and return bool3. Example:
		/// (-1, 5, 9) &gt; 4 gives (false, true, true).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >( sbyte3 v, sbyte n ) => new( v.x > n, v.y > n, v.z > n );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <( sbyte3 v, sbyte n ) => new( v.x < n, v.y < n, v.z < n );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >( sbyte3 a, sbyte3 b ) => new( a.x > b.x, a.y > b.y, a.z > b.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <( sbyte3 a, sbyte3 b ) => new( a.x < b.x, a.y < b.y, a.z < b.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >=( sbyte3 v, sbyte n ) => new( v.x >= n, v.y >= n, v.z >= n );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <=( sbyte3 v, sbyte n ) => new( v.x <= n, v.y <= n, v.z <= n );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >=( sbyte3 a, sbyte3 b ) => new( a.x >= b.x, a.y >= b.y, a.z >= b.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <=( sbyte3 a, sbyte3 b ) => new( a.x <= b.x, a.y <= b.y, a.z <= b.z );

		/// <summary>
		/// The (sbyte) cast from a floating value truncates toward zero, so 2.9 becomes 2 and -2.9
		/// becomes -2.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in float3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in double3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		/// <summary>
		/// Integer narrowing keeps only the low 8 bits, so values outside -128..127 wrap: byte 255
		/// becomes -1 and 200 becomes -56.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in byte3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in ushort3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in short3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in int3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in uint3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in long3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte3( in ulong3 v ) => new( ( sbyte )v.x, ( sbyte )v.y, ( sbyte )v.z );
		/// <summary>
		/// z is discarded, so (1, -2, 3) gives (1, -2).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator sbyte2( in sbyte3 v ) => new( v.x, v.y );
		/// <summary>
		/// Nothing is lost, so this is implicit: w is filled with 0.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static implicit operator sbyte4( in sbyte3 v ) => new( v.x, v.y, v.z, 0 );
	}
}
