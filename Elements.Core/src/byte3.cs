/*
 * Implements an immutable three-component byte vector whose only state is the readonly fields x, y
 * and z, so any operation that would change a component returns a new value instead. Values come
 * in through the constructors, the explicit conversions from other vector types, or the
 * Parse/TryParse family, which splits a string with PrimitivesUtility.ExtractElements and parses
 * each piece as a byte; ToString and ToStringBase turn a vector back into bracketed,
 * separator-joined text. Length-style queries such as SqrMagnitude, Magnitude, Normalized and
 * element averaging widen the components to float first, so byte overflow cannot occur there.
 * Comparisons against a scalar or between two vectors yield a per-component bool3, except the
 * vector-to-vector == and !=, which fold all three components into one bool. The large block of
 * swizzle properties rearranges, repeats or zeroes components into new byte2, byte3 and byte4
 * values without touching the source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A constructable 3-dimensional byte vector which is also a valid primitive type.
	/// </summary>
	[Newtonsoft.Json.JsonObject( Newtonsoft.Json.MemberSerialization.OptIn )]
	public readonly partial struct byte3 : IVector<byte>, IEquatable<byte3>, IFormattable, INumericVector
	{
		/// <summary>
		/// Component count of the vector; the parsing methods pass it to
		/// PrimitivesUtility.ExtractElements as the number of elements expected, the instance
		/// Dimensions property returns it, and the indexer, SetComponent and every parser assume
		/// exactly these three slots (indices 0, 1 and 2).
		/// </summary>
		public const int DIMENSIONS = 3;

		/// <summary>
		/// Kept out of System.Text.Json output so a serialized vector carries only its components;
		/// Newtonsoft.Json skips it anyway because the struct is marked opt-in and this property
		/// has no JsonProperty attribute.
		/// </summary>
		[JsonIgnore]
		public int Dimensions => DIMENSIONS;

		/// <summary>
		/// Full name of the element type as a compile-time string, which can be used where a Type
		/// object is not allowed, such as attribute arguments or switch labels; it has to name the
		/// same type as BASE_TYPE and ElementType, and changing the element type of the struct
		/// means updating all three together.
		/// </summary>
		public const string BASE_TYPENAME = "System.Byte";
		/// <summary>
		/// Runtime Type object for the element type, held in a static readonly field so repeated
		/// reads return the same instance; ElementType returns an equivalent typeof expression per
		/// call.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof( byte );

		public const byte COMPONENT_RATIO = 0;

		/// <summary>
		/// Expression-bodied, so each read builds a fresh (0, 0, 0) value rather than reading a
		/// stored field; TryParse hands this same value back through its out parameter whenever
		/// parsing fails.
		/// </summary>
		public static byte3 Zero => new(0, 0, 0);
		/// <summary>
		/// Like Zero, built anew on every access; (1, 1, 1) is the identity for component-wise
		/// scaling, but no operator in this struct multiplies vectors.
		/// </summary>
		public static byte3 One => new(1, 1, 1);

		/// <summary>
		/// This vector located at the minimum bound of a primitive's value range
		/// </summary>
		public static byte3 MinValue => new(byte.MinValue, byte.MinValue, byte.MinValue);
		/// <summary>
		/// This vector located at the maximum bound of a primitive's value range
		/// </summary>
		public static byte3 MaxValue => new(byte.MaxValue, byte.MaxValue, byte.MaxValue);

		/// <summary>
		/// The three components are the whole state of the struct; because they are readonly and
		/// the struct is declared readonly, no member can change them after construction, and even
		/// the Set methods return copies. They are public, so the operators and Mask read them
		/// directly.
		/// </summary>
		public readonly byte x;
		public readonly byte y;
		public readonly byte z;

		/// <summary>
		/// Exposes x under the JSON name "x" for both serializers, since System.Text.Json ignores
		/// public fields by default and Newtonsoft.Json only serializes opt-in members;
		/// DebuggerBrowsable Never hides it so the debugger does not show each component twice,
		/// once as the field and once as this property.
		/// </summary>
		[JsonPropertyName( "x" )]
		[Newtonsoft.Json.JsonProperty( PropertyName = "x" ), DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public byte X => x;
		/// <summary>
		/// Same pattern as X: the JSON name "y" matches the y parameter of the JsonConstructor
		/// constructor, which is how both serializers route the stored value back into the new
		/// vector on deserialization.
		/// </summary>
		[JsonPropertyName( "y" )]
		[Newtonsoft.Json.JsonProperty( PropertyName = "y" ), DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public byte Y => y;
		/// <summary>
		/// Completes the x, y, z trio of opt-in members; only these three properties appear in
		/// Newtonsoft.Json output, so a serialized vector (1, 2, 3) carries exactly the keys x, y
		/// and z.
		/// </summary>
		[JsonPropertyName( "z" )]
		[Newtonsoft.Json.JsonProperty( PropertyName = "z" ), DebuggerBrowsable( DebuggerBrowsableState.Never )]
		public byte Z => z;

		/// <summary>
		/// Maps index 0 to x, 1 to y and 2 to z; an index outside that range, including negative
		/// values or 3, falls through the switch and yields 0 rather than throwing, so this[5]
		/// cannot be told apart from a real zero component. SetComponent, by contrast, throws for
		/// the same indices.
		/// </summary>
		public byte this[int n]
		{
			// The getter is only a small switch, so it is marked for inlining; GetElement,
			// GetBoxedElement and GetWithAllElementsSetTo all route through it and share its
			// out-of-range behaviour.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get
			{
				// Each case returns directly, so there is no fall-through between components;
				// anything not matched by a case reaches the final return.
				switch( n )
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
				}
				// Fallback for any index outside 0..2; callers get a silent zero here, never an
				// exception.
				return 0;
			}
		}

		/// <summary>
		/// Forwards to the indexer, so GetElement(1) on (10, 20, 30) gives 20 and GetElement(7)
		/// gives 0.
		/// </summary>
		public byte GetElement( int index ) => this[index];
		/// <summary>
		/// Casts the enum to int and reuses the indexer, so the component read depends on the
		/// numeric value of the Axis3D member; a member whose value falls outside 0..2 yields 0.
		/// </summary>
		public byte GetElement( Axis3D axis ) => this[( int )axis];

		/// <summary>
		/// Returns a copy with one component replaced and leaves the receiver unchanged; for
		/// example (1, 2, 3).SetComponent(9, 1) gives (1, 9, 3). The caller must use the returned
		/// value, since discarding it changes nothing.
		/// </summary>
		public byte3 SetComponent( byte value, int index )
		{
			// Each case builds the full vector from the new value plus the two untouched fields,
			// in x, y, z order.
			switch( index )
			{
				case 0: return new byte3( value, y, z );
				case 1: return new byte3( x, value, z );
				case 2: return new byte3( x, y, value );
			}
			// Unlike the indexer, an index outside 0..2 is reported by throwing a plain
			// System.Exception, so callers catching ArgumentOutOfRangeException will not see it.
			throw new Exception( "Invalid vector element index" );
		}
		/// <summary>
		/// SetX, SetY and SetZ pass fixed indices 0, 1 and 2, so they never reach the throw in
		/// SetComponent.
		/// </summary>
		public byte3 SetX( byte value ) => SetComponent( value, 0 );
		public byte3 SetY( byte value ) => SetComponent( value, 1 );
		public byte3 SetZ( byte value ) => SetComponent( value, 2 );

		/// <summary>
		/// Boxes the byte from the indexer into an object; the boxed value is a byte even when the
		/// index is out of range, in which case it holds 0.
		/// </summary>
		public object GetBoxedElement( int n ) => this[n];
		/// <summary>
		/// Returns the result boxed as object, so callers working through the interface receive a
		/// byte3 holding three equal components.
		/// </summary>
		public object GetWithElementsAveraged()
		{
			// Assigning the vector to a float3 without a cast relies on an implicit conversion to
			// float3, which widens every component before the averaging call so the arithmetic
			// does not happen in bytes.
			float3 n = this;
			// The float returned by MathX.AvgComponent is the single value that will be copied
			// into all three slots of the result.
			float v = MathX.AvgComponent( n );

			// The cast to byte drops any fractional part, so a float result of 2.75 becomes 2 and
			// one of 254.9 becomes 254; the components are never rounded up.
			byte b = ( byte )v;
			return new byte3( b, b, b );
		}
		/// <summary>
		/// The parameter is an index, not a value: the component at that index is broadcast into
		/// all three slots, so n = 2 on (7, 8, 9) gives (9, 9, 9), and an index outside 0..2 gives
		/// (0, 0, 0) through the indexer.
		/// </summary>
		public object GetWithAllElementsSetTo( int n )
		{
			// Read once through the indexer and reused three times, so the out-of-range zero
			// applies uniformly.
			byte b = this[n];
			return new byte3( b, b, b );
		}

		/// <summary>
		/// Reports typeof(byte) at runtime, matching BASE_TYPE; JsonIgnore keeps a Type object out
		/// of System.Text.Json output, where it could not be serialized meaningfully.
		/// </summary>
		[JsonIgnore]
		public Type ElementType => typeof( byte );

		/// <summary>
		/// Constructs a 3 dimensional vector.
		/// </summary>
		/// <param name="x">The x coordinate.</param>
		/// <param name="y">The y coordinate.</param>
		/// <param name="z">The z coordinate.</param>
		[JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public byte3( byte x = 0, byte y = 0, byte z = 0 )
		{
			// All three parameters default to 0, so new byte3(5) gives (5, 0, 0) and new byte3(5,
			// 6) gives (5, 6, 0). The parameter names x, y and z match the JSON property names,
			// which lets both serializers bind them when this constructor is picked through the
			// JsonConstructor attributes.
			this.x = x;
			// Every field must be assigned before a struct constructor returns, so none of these
			// three assignments can be removed.
			this.y = y;
			// Last of the three assignments; after this the value is fixed for its lifetime
			// because the fields are readonly.
			this.z = z;
		}

		/// <summary>
		/// Constructs a 3 dimensional vector from another 3 dimensional vector.
		/// </summary>
		public byte3( byte3 xyz )
		{
			// Assigning to this inside a struct constructor replaces the whole value at once,
			// copying x, y and z from the argument in one step.
			this = xyz;
		}

		/// <summary>
		/// Constructs a 3 dimensional vector from a 2 dimensional vector (x, y) and a z coordinate.
		/// </summary>
		/// <param name="xy">The vector providing x, y components.</param>
		/// <param name="z">The z coordinate.</param>
		public byte3( in byte2 xy, byte z ) : this( xy.x, xy.y, z ) { }

		/// <summary>
		/// Constructs a 3 dimensional vector from a x coordinate and a 2 dimensional vector (y, z).
		/// </summary>
		/// <param name="x">The x coordinate.</param>
		/// <param name="yz">The vector providing y, z components.</param>
		public byte3( byte x, in byte2 yz ) : this( x, yz.x, yz.y ) { }

		/// <summary>
		/// Explicit interface member: code holding the vector as an INumericVector receives the
		/// float3 from Normalized boxed as object, not a byte3, because byte components cannot hold
		/// fractions below one.
		/// </summary>
		[JsonIgnore]
		object INumericVector.Normalized => Normalized;

		/// <summary>
		/// Sum of squared components, computed in float so byte arithmetic cannot overflow; (3, 4,
		/// 0) gives 25 and the largest possible vector (255, 255, 255) gives 3 × 65025 = 195075.
		/// </summary>
		[JsonIgnore]
		public float SqrMagnitude
		{
			// Each operand is cast to float before multiplying, so 255 × 255 = 65025 is exact
			// instead of wrapping in a narrower type; the float result is exact for all reachable
			// values because 195075 is well within float's exact integer range.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => ( float )x * ( float )x + ( float )y * ( float )y + ( float )z * ( float )z;
		}
		/// <summary>
		/// The vector as float3 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[JsonIgnore]
		public float3 Normalized => ((float3)this).Normalized;

		/// <summary>
		/// Euclidean length, computed by passing SqrMagnitude to MathX.Sqrt; (3, 4, 0) gives 5 and
		/// (255, 255, 255) gives about 441.67.
		/// </summary>
		[JsonIgnore]
		public float Magnitude
		{
			// Derived on every read from SqrMagnitude, so nothing is cached and the struct holds
			// no extra state.
			[MethodImpl( MethodImplOptions.AggressiveInlining )]
			get => MathX.Sqrt( SqrMagnitude );
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString() => ToString( CultureInfo.InvariantCulture );

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public string ToString( IFormatProvider provider ) => "[" + ToStringBase( provider ) + "]";
		/// <summary>
		/// Formats each component with the given provider and joins them with the separator plus
		/// one space, so (12, 0, 255) becomes "12; 0; 255" and ToString(provider) wraps that as
		/// "[12; 0; 255]". A null separator concatenates as empty text, giving "12 0 255". The
		/// parameterless ToString calls the provider overload with CultureInfo.InvariantCulture, so
		/// its output does not vary with the current culture.
		/// </summary>
		public string ToStringBase( IFormatProvider provider, string? separator = ";" ) =>
			x.ToString( provider ) + separator + " " +
			y.ToString( provider ) + separator + " " +
			z.ToString( provider );


		/// <summary>
		/// Applies one format string to every component and wraps the result in brackets; "X2"
		/// turns (12, 0, 255) into "[0C; 00; FF]". Since byte.ToString(string) uses the current
		/// culture, this overload can differ from the culture-invariant parameterless ToString.
		/// </summary>
		public string ToString( string? elementFormat ) => "[" + ToStringBase( elementFormat ) + "]";
		/// <summary>
		/// Same joining rule as the provider overload: separator then a single space between
		/// components, so a "," separator with format "X2" yields "0C, 00, FF" and no trailing
		/// separator after z.
		/// </summary>
		public string ToStringBase( string? elementFormat, string? separator = ";" ) =>
			x.ToString( elementFormat ) + separator + " " +
			y.ToString( elementFormat ) + separator + " " +
			z.ToString( elementFormat );


		/// <summary>
		/// IFormattable entry point: a format specifier in string.Format or an interpolated string
		/// reaches this overload, so $"{v:D3}" for (12, 0, 255) yields "[012; 000; 255]".
		/// </summary>
		public string ToString( string? elementFormat, IFormatProvider? provider ) => "[" + ToStringBase( elementFormat, provider ) + "]";
		/// <summary>
		/// Passes both the format string and the provider to each byte, which gives full control
		/// over digits and culture; the separator rule matches the other ToStringBase overloads.
		/// </summary>
		public string ToStringBase( string? elementFormat, IFormatProvider? provider, string? separator = ";" ) =>
			x.ToString( elementFormat, provider ) + separator + " " +
			y.ToString( elementFormat, provider ) + separator + " " +
			z.ToString( elementFormat, provider );


		/// <summary>
		/// Returns a string with a compiling constructor in C#
		/// </summary>
		/// <param name="overrideType">t</param>
		public string ToStringConstructor( string? overrideType = null ) => $"new {( overrideType ?? nameof( byte3 ) )}({
			PrimitiveCodeHelper.ToCodeLiteral( x ) + ", " + 
			PrimitiveCodeHelper.ToCodeLiteral( y ) + ", " + 
			PrimitiveCodeHelper.ToCodeLiteral( z )
		})";

		#region Parsing
		/// <summary>
		/// Parses out a 3d byte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static byte3 Parse( string s )
		{
			// PrimitivesUtility.ExtractElements is told to expect DIMENSIONS pieces, and the three
			// indexing operations that follow read exactly indices 0, 1 and 2 of its result.
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			// byte.Parse throws FormatException for non-numeric text and OverflowException for
			// values above 255 or below 0, so "256" or "-1" as any piece makes the whole call
			// fail; pieces are parsed in x, y, z order and the first failure stops the rest.
			return new byte3( byte.Parse( split[0] ), byte.Parse( split[1] ), byte.Parse( split[2] ) ); ;
		}

		/// <summary>
		/// Parses out a 3d byte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static byte3 Parse( string s, IFormatProvider? provider )
		{
			// Same element extraction as the plain overload; the provider only affects the
			// per-byte parsing below, not how ExtractElements splits the string.
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			// The provider supplies culture-specific signs and symbols used by byte.Parse, which
			// otherwise uses the current culture; out-of-range and malformed pieces still throw as
			// in the plain overload.
			return new byte3( byte.Parse( split[0], provider ), byte.Parse( split[1], provider ), byte.Parse( split[2], provider ) );
		}

		/// <summary>
		/// Parses out a 3d byte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static byte3 Parse( string s, NumberStyles style )
		{
			// Extraction does not depend on the style, so the style governs only what each
			// individual piece may contain.
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			// The style changes what each piece may look like, so NumberStyles.HexNumber lets a
			// piece "FF" parse to 255; the current culture is still used for symbols.
			return new byte3( byte.Parse( split[0], style ), byte.Parse( split[1], style ), byte.Parse( split[2], style ) );
		}

		/// <summary>
		/// Parses out a 3d byte vector from a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <exception cref="ArgumentNullException">s is null</exception>
		/// <exception cref="FormatException">s does not match expected format</exception>
		public static byte3 Parse( string s, NumberStyles style, IFormatProvider? provider )
		{
			// The most general Parse overload; the other three differ from it only in which of the
			// style and provider defaults they leave to byte.Parse.
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			// Both style and provider reach every byte.Parse call, so all three components are
			// read under identical rules.
			return new byte3( byte.Parse( split[0], style, provider ), byte.Parse( split[1], style, provider ), byte.Parse( split[2], style, provider ) );
		}

		/// <summary>
		/// Parses a string in the form of "[x;y;z]" or "x y z"
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="val">The value when the method returns.</param>
		/// <returns>True if parsing was successful, false otherwise.</returns>
		public static bool TryParse( [NotNullWhen( true )] string? s, out byte3 val )
		{
			// Unlike Parse, nothing here throws for a bad string; a null result from
			// ExtractElements is the signal for text that could not be split into the expected
			// pieces.
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );
			// Checked before any indexing so a failed extraction turns into a false return instead
			// of an exception.
			if( split == null )
			{
				// Failure still assigns the out parameter, as C# requires, using (0, 0, 0).
				val = Zero;
				return false;
			}

			// All three byte.TryParse calls run even if an earlier one failed, because each result
			// is stored before any test; a failed piece leaves its out byte at 0, and overflowing
			// text such as "300" fails instead of wrapping.
			bool x = byte.TryParse( split[0], out byte xx );
			// Uses the current culture and default integer style, like the plain Parse overload.
			bool y = byte.TryParse( split[1], out byte yy );
			// The third piece fills the z component when all three succeed.
			bool z = byte.TryParse( split[2], out byte zz );
			// Success requires all three pieces to parse; one bad piece makes the whole call
			// report failure.
			if( x && y && z )
			{
				// The vector is built only on full success, so the caller never receives a partly
				// parsed result.
				val = new byte3( xx, yy, zz );
				return true;
			}

			// Any partial failure resets the out value to (0, 0, 0) and discards the pieces that
			// did parse; callers must check the return value, since a parsed "0 0 0" produces the
			// same vector.
			val = Zero;
			return false;
		}

		/// <summary>
		/// Parses a string in the form of "[x;y;z]" or "x y z".
		/// </summary>
		/// <param name="s">The string to parse.</param>
		/// <param name="val">The value when the method returns.</param>
		/// <returns>True if parsing was successful, false otherwise.</returns>
		public static bool TryParse( [NotNullWhen( true )] string? s, NumberStyles numberStyles, IFormatProvider? formatProvider, out byte3 val )
		{
			// Same extraction step as the simpler TryParse; the style and provider take no part in
			// splitting.
			string[] split = PrimitivesUtility.ExtractElements( s, DIMENSIONS );

			// Guard against a failed extraction so the indexing below only runs on a real result.
			if( split == null )
			{
				// Out value is (0, 0, 0) whenever the method returns false, on this path and on
				// the final one.
				val = Zero;
				return false;
			}

			// The caller's numberStyles and formatProvider reach every piece, so AllowHexSpecifier
			// with pieces "0A", "FF" and "10" yields (10, 255, 16).
			bool x = byte.TryParse( split[0], numberStyles, formatProvider, out byte xx );
			// Evaluated regardless of whether x succeeded; nothing short-circuits between the
			// three calls.
			bool y = byte.TryParse( split[1], numberStyles, formatProvider, out byte yy );
			// Last of the three parses; its boolean joins the other two in the combined check
			// below.
			bool z = byte.TryParse( split[2], numberStyles, formatProvider, out byte zz );

			// All three flags must be true, so a single failure rejects the whole string.
			if( x && y && z )
			{
				// Constructed only from fully parsed values, in x, y, z order.
				val = new byte3( xx, yy, zz );
				return true;
			}

			// Same failure value as the other TryParse, so both overloads report failure
			// identically.
			val = Zero;
			return false;
		}
		#endregion

		#region Builtin GLSL-like Methods
		/// <summary>
		/// Mask this vector with a boolean vector input.
		/// Returns a new vector with elements of this vector found to the
		/// mask input ending up in the return vector whilst values negative to the mask input will be zeroed.
		/// </summary>
		/// <param name="mask">Mask vector to mask this vector with.</param>
		/// <param name="masked">Value for any bit in the result which has not been masked.</param>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public byte3 Mask( bool3 mask, byte masked = 0 )
			=> new(
				( mask.x ? x : masked ),
				( mask.y ? y : masked ),
				( mask.z ? z : masked ) );

		/// <summary>
		/// Mask this vector with a boolean vector input.
		/// Returns a new vector with elements of this vector found to the
		/// mask input ending up in the return vector whilst values negative to the mask input will be zeroed.
		/// </summary>
		/// <param name="mask">Mask vector to mask this vector with.</param>
		/// <param name="masked">Value for any bit in the result which has not been masked.</param>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public byte3 Mask( bool3 mask, in byte3 masked )
			=> new(
				( mask.x ? x : masked.x ),
				( mask.y ? y : masked.y ),
				( mask.z ? z : masked.z ) );
		#endregion

		#region Comparisons
		/// <summary>
		/// The type test makes null, and boxed vectors of other types with equal numbers such as a
		/// byte2 or int3, compare unequal; only a boxed byte3 is unboxed and compared field by
		/// field.
		/// </summary>
		public override bool Equals( object? other ) => other is byte3 && Equals( ( byte3 )other );
		/// <summary>
		/// Exact component-wise equality, consistent with the == operator and with GetHashCode,
		/// which hashes the same three fields.
		/// </summary>
		public bool Equals( byte3 other ) => x == other.x && y == other.y && z == other.z;
		/// <summary>
		/// Equal vectors always hash equally because only x, y and z feed the hash, in a fixed
		/// order, so swapped components such as (1, 2, 3) and (3, 2, 1) usually land in different
		/// buckets.
		/// </summary>
		public override int GetHashCode()
		{
			// The multiplications can exceed int range once the running hash grows; unchecked
			// makes them wrap instead of throwing even when the project enables overflow checking.
			unchecked
			{
				// The running hash starts from x alone; byte.GetHashCode returns the byte's
				// numeric value, so this is simply x widened to int.
				int hashCode = x.GetHashCode();
				// Multiply by 397 and XOR in the next component; for (1, 2, 3), 1 × 397 = 397 and
				// 397 ^ 2 = 399.
				hashCode = ( hashCode * 397 ) ^ y.GetHashCode();
				// Continuing the example, 399 × 397 = 158403 and 158403 ^ 3 = 158400, which is the
				// final hash for (1, 2, 3).
				hashCode = ( hashCode * 397 ) ^ z.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// Equates if all elements are equal between two vectors.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool operator ==( in byte3 a, in byte3 b ) => ( a.x == b.x && a.y == b.y && a.z == b.z );

		/// <summary>
		/// Equates if any element is not equal between two vectors.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool operator !=( in byte3 a, in byte3 b ) => ( a.x != b.x || a.y != b.y || !( a.z == b.z ) );

		/// <summary>
		/// Compares every component with one scalar and returns a bool3 rather than a bool, so (5,
		/// 7, 5) == 5 gives (true, false, true); this differs from the vector-to-vector ==, which
		/// returns a single bool.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator ==( byte3 v, byte n ) => new( v.x == n, v.y == n, v.z == n );

		/// <summary>
		/// Component-wise complement of the scalar ==, so (5, 7, 5) != 5 gives (false, true,
		/// false).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator !=( byte3 v, byte n ) => new( v.x != n, v.y != n, v.z != n );
		/// <summary>
		/// Per-component test against one scalar, so (5, 7, 5) &gt; 5 gives (false, true, false).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >( byte3 v, byte n ) => new( v.x > n, v.y > n, v.z > n );
		/// <summary>
		/// Per-component, so (5, 7, 5) &lt; 6 gives (true, false, true).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <( byte3 v, byte n ) => new( v.x < n, v.y < n, v.z < n );
		/// <summary>
		/// Two vectors have no single ordering, so the result is one flag per axis: (1, 9, 3) &gt;
		/// (2, 2, 3) gives (false, true, false).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >( byte3 a, byte3 b ) => new( a.x > b.x, a.y > b.y, a.z > b.z );
		/// <summary>
		/// Mirror of the vector &gt; operator; equal components give false in both directions, so
		/// (1, 9, 3) &lt; (2, 2, 3) gives (true, false, false).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <( byte3 a, byte3 b ) => new( a.x < b.x, a.y < b.y, a.z < b.z );
		/// <summary>
		/// Because byte components cannot be negative, v &gt;= 0 is true in every slot for any
		/// vector.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >=( byte3 v, byte n ) => new( v.x >= n, v.y >= n, v.z >= n );
		/// <summary>
		/// Likewise, v &lt;= 255 is true in every slot, since 255 is the byte maximum.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <=( byte3 v, byte n ) => new( v.x <= n, v.y <= n, v.z <= n );
		/// <summary>
		/// Per axis this is the negation of a &lt; b, so equal components produce true here and
		/// false there.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator >=( byte3 a, byte3 b ) => new( a.x >= b.x, a.y >= b.y, a.z >= b.z );
		/// <summary>
		/// Per-component, so (2, 9, 3) &lt;= (2, 2, 3) gives (true, false, true).
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static bool3 operator <=( byte3 a, byte3 b ) => new( a.x <= b.x, a.y <= b.y, a.z <= b.z );
		#endregion

		#region Conversions
		/// <summary>
		/// Each float is truncated toward zero before being stored, so (3.9, 0.2, 255.7) becomes
		/// (3, 0, 255); a component that is negative, NaN, or 256 or larger has no defined byte
		/// result in an unchecked context.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in float3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Same truncation rule as the float3 conversion, with the same unspecified result for
		/// values outside 0..255 or NaN.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in double3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// In an unchecked context the sbyte bit pattern is reinterpreted, so -1 becomes 255 and
		/// -128 becomes 128, while 0..127 pass through unchanged.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in sbyte3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Only the low 8 bits survive in an unchecked context, so 256 becomes 0 and 300 becomes
		/// 44.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in ushort3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Low 8 bits again, in an unchecked context: -1 becomes 255, 256 becomes 0 and 1000
		/// becomes 232.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in short3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Keeps the value modulo 256 in an unchecked context, so 1000 becomes 232 and -1 becomes
		/// 255; no clamping to 0..255 happens.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in int3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Low 8 bits of each unsigned 32-bit component, so 511 becomes 255 and 512 becomes 0.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in uint3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Same wrap-around as the narrower signed types: -300 becomes 212, because -300 + 512 =
		/// 212.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in long3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Low 8 bits of each 64-bit unsigned component, so 257 becomes 1.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte3( in ulong3 v ) => new( ( byte )v.x, ( byte )v.y, ( byte )v.z );
		/// <summary>
		/// Drops z and keeps (x, y); declared explicit, so z is discarded only where the caller
		/// writes a cast.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static explicit operator byte2( in byte3 v ) => new( v.x, v.y );
		/// <summary>
		/// Adds a fourth component of 0, so (1, 2, 3) becomes (1, 2, 3, 0); as an implicit
		/// conversion it applies silently wherever a byte4 is expected.
		/// </summary>
		[MethodImpl( MethodImplOptions.AggressiveInlining )]
		public static implicit operator byte4( in byte3 v ) => new( v.x, v.y, v.z, 0 );
		#endregion

		#region Swizzles
		/// <summary>
		/// Each swizzle name lists source components in output order, so xx on (10, 20, 30) gives
		/// (10, 10). DebuggerBrowsable Never keeps the debugger from listing this whole block,
		/// JsonIgnore keeps it out of System.Text.Json, and Newtonsoft.Json skips it because the
		/// struct is opt-in.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 xx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x ); }
		/// <summary>
		/// Swaps the first two slots: on (10, 20, 30), yx gives (20, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 yx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x ); }
		/// <summary>
		/// Pairs the last component with the first: on (10, 20, 30), zx gives (30, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 zx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x ); }
		/// <summary>
		/// An underscore in a swizzle name stands for a literal 0 in that slot, so _x on (10, 20,
		/// 30) gives (0, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 _x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x ); }
		/// <summary>
		/// Yields the same value as the explicit byte2 conversion, since both take x then y.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 xy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 yy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y ); }
		/// <summary>
		/// Reverses the last two components into a byte2: (10, 20, 30) gives (30, 20).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 zy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y ); }
		/// <summary>
		/// Moves y into the second slot and zeroes the first: (10, 20, 30) gives (0, 20).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 _y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y ); }
		/// <summary>
		/// Skips y: (10, 20, 30) gives (10, 30), a projection onto the x and z axes.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 xz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z ); }
		/// <summary>
		/// Drops x and keeps the last two: (10, 20, 30) gives (20, 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 yz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 zz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z ); }
		/// <summary>
		/// Places z second with a zero first: (10, 20, 30) gives (0, 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 _z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z ); }
		/// <summary>
		/// Trailing underscore zeroes the second slot, so x_ on (10, 20, 30) gives (10, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0 ); }
		/// <summary>
		/// z in the first slot and 0 in the second: (10, 20, 30) gives (30, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte2 z_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0 ); }

		/// <summary>
		/// Three-letter names build a byte3 by the same rules; xxx broadcasts x, so (10, 20, 30)
		/// gives (10, 10, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _xx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, x ); }
		/// <summary>
		/// Reverses the component order: (10, 20, 30) gives (30, 20, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _yx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, x ); }
		/// <summary>
		/// Rotates components one place left: (10, 20, 30) gives (20, 30, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _zx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 x_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 y_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 z_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, x ); }
		/// <summary>
		/// Moves x into the z slot and zeroes the rest: (10, 20, 30) gives (0, 0, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 __x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, y ); }
		/// <summary>
		/// Rotates one place right, the inverse of yzx: (10, 20, 30) gives (30, 10, 20).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _xy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _yy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, y ); }
		/// <summary>
		/// Swaps y and z while keeping x: (10, 20, 30) gives (10, 30, 20).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _zy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 x_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 y_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 z_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 __y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, z ); }
		/// <summary>
		/// Swaps x and y while keeping z: (10, 20, 30) gives (20, 10, 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _xz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, z ); }
		/// <summary>
		/// Identity swizzle: returns a new vector equal to the source, component for component.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, z ); }
		/// <summary>
		/// Zeroes only x: (10, 20, 30) gives (0, 20, 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _yz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _zz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 x_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, z ); }
		/// <summary>
		/// Moves y into the first slot, zeroes y's slot and keeps z: (10, 20, 30) gives (20, 0,
		/// 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 y_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 z_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 __z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, 0 ); }
		/// <summary>
		/// Keeps x and y and zeroes z: (10, 20, 30) gives (10, 20, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, 0 ); }
		/// <summary>
		/// Keeps only y in its own slot: (10, 20, 30) gives (0, 20, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 xz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 yz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 zz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 _z_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, 0 ); }
		/// <summary>
		/// Isolates x in its own slot with the other two zeroed: (10, 20, 30) gives (10, 0, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 x__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 y__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, 0 ); }
		/// <summary>
		/// Moves z into the first slot with the rest zeroed: (10, 20, 30) gives (30, 0, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte3 z__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, 0 ); }

		/// <summary>
		/// Four-letter names build a byte4; xxxx broadcasts x, so (10, 20, 30) gives (10, 10, 10,
		/// 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zxx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_xx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_xx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_xx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __xx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, x, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zyx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_yx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_yx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_yx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __yx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, y, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, z, x ); }
		/// <summary>
		/// Appends x after the identity order: (10, 20, 30) gives (10, 20, 30, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zzx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_zx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_zx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_zx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __zx { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, z, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xx_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yx_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zx_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _x_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xy_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yy_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zy_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _y_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xz_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yz_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zz_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _z_x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x__x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y__x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z__x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, 0, x ); }
		/// <summary>
		/// Leaves x only in the fourth slot: (10, 20, 30) gives (0, 0, 0, 10).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 ___x { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, 0, x ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, x, y ); }
		/// <summary>
		/// Repeats the x, y pair twice: (10, 20, 30) gives (10, 20, 10, 20).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zxy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_xy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_xy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_xy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __xy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, x, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zyy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_yy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_yy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_yy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __yy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, y, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zzy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_zy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_zy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_zy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __zy { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, z, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xx_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yx_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zx_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _x_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xy_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yy_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zy_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _y_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xz_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yz_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zz_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _z_y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x__y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y__y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z__y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 ___y { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, 0, y ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zxz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_xz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_xz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_xz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, x, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __xz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, x, z ); }
		/// <summary>
		/// Duplicates x in front of the full vector: (10, 20, 30) gives (10, 10, 20, 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, y, z ); }
		/// <summary>
		/// Shifts the vector one slot right behind a leading zero: (10, 20, 30) gives (0, 10, 20,
		/// 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zyz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_yz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_yz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_yz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __yz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, y, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, z, z ); }
		/// <summary>
		/// Repeats z in the fourth slot: (10, 20, 30) gives (10, 20, 30, 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, z, z ); }
		/// <summary>
		/// Broadcasts z into all four slots: (10, 20, 30) gives (30, 30, 30, 30).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zzz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_zz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_zz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_zz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __zz { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, z, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xx_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yx_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zx_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _x_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zy_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _y_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zz_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _z_z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z__z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, 0, z ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 ___z { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, 0, z ); }
		/// <summary>
		/// Broadcasts x into the first three slots with a zero fourth: (10, 20, 30) gives (10, 10,
		/// 10, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, x, 0 ); }
		/// <summary>
		/// Reversed order with a zero fourth slot: (10, 20, 30) gives (30, 20, 10, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zx_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __x_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, x, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zy_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __y_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, y, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xxz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yxz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zxz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _xz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, z, 0 ); }
		/// <summary>
		/// Gives the same value as the implicit byte4 conversion, which also appends 0 after x, y
		/// and z.
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xyz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yyz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zyz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _yz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xzz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yzz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zzz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _zz_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x_z_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y_z_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z_z_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 __z_ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, 0, z, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xx__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, x, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yx__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, x, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zx__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, x, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _x__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, x, 0, 0 ); }
		/// <summary>
		/// Keeps x and y and zeroes the last two slots: (10, 20, 30) gives (10, 20, 0, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xy__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, y, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yy__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, y, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zy__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, y, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _y__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, y, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 xz__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, z, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 yz__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, z, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 zz__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, z, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 _z__ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( 0, z, 0, 0 ); }
		/// <summary>
		/// Isolates x in the first of four slots: (10, 20, 30) gives (10, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 x___ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( x, 0, 0, 0 ); }
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 y___ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( y, 0, 0, 0 ); }
		/// <summary>
		/// Moves z into the first slot and zeroes the remaining three: (10, 20, 30) gives (30, 0,
		/// 0, 0).
		/// </summary>
		[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]
		public byte4 z___ { [MethodImpl( MethodImplOptions.AggressiveInlining )] get => new( z, 0, 0, 0 ); }
		#endregion
	}
}
