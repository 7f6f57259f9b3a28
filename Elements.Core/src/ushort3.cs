/*
 * Holds an immutable vector of three unsigned 16-bit integers and supplies the arithmetic-free
 * plumbing around it: component access, copy-with-change, text output and parsing, equality and
 * hashing, per-component comparisons, masking, type conversions and swizzles. The readonly fields
 * x, y and z are fixed in the constructor, and every member here that yields a ushort3 builds a
 * new one instead of altering the receiver. Index-based reads all go through the indexer, while
 * SetComponent and its SetX, SetY and SetZ wrappers build modified copies in the same 0 = x, 1 =
 * y, 2 = z order. Parse and TryParse pass the text to PrimitivesUtility.ExtractElements and then
 * read three elements with ushort parsing. Comparisons against a scalar or another vector return
 * bool3 masks that Mask turns back into vectors. The swizzle properties rearrange components into
 * ushort2, ushort3 or ushort4, with an underscore in a name placing 0 in that slot.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Elements.Core;
using System.Linq;

namespace Elements.Core
{
	using Elements.Core;
	using System;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using Newtonsoft.Json;
	using Elements.Data;
	using System.Buffers.Binary;

	/// <summary>
	/// A three-component vector of unsigned 16-bit integers.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "IdentifierTypo")]
	[global::Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct ushort3 : IVector<ushort>, IVector, System.IEquatable<ushort3>, IFormattable, INumericVector
	{
		/// <summary>
		/// The base .NET type of elements that define a <see cref="ushort3"/>.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(ushort);

		/// <summary>
		/// The number of dimensions this vector represents: <c>3</c>
		/// </summary>
		public const int DIMENSIONS = 3;

		/// <summary>
		/// The name of the .NET base vector type, which defines the space in which this vector exists: <c>System.UInt16</c>
		/// </summary>
		public const string BASE_TYPENAME = "System.UInt16";
		/// <summary>
		/// The floating point component ratio of component vectors that define this vector.
		/// </summary>
		public const ushort COMPONENT_RATIO = default;

		/// <summary>
		/// The X component value.
		/// </summary>
		public readonly ushort x;

		/// <summary>
		/// The Y component value.
		/// </summary>
		public readonly ushort y;

		/// <summary>
		/// The Z component value.
		/// </summary>
		public readonly ushort z;

		/// <summary>
		/// The number of dimensions of this vector.
		/// </summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		public int Dimensions => DIMENSIONS;

		/// <summary>
		/// The vector with all components set to zero.
		/// </summary>
		public static ushort3 Zero => new ushort3(0, 0, 0);

		/// <summary>
		/// The vector with all components set to one.
		/// </summary>
		public static ushort3 One => new ushort3(1, 1, 1);

		/// <summary>
		/// The vector with minimal component values.
		/// </summary>
		public static ushort3 MinValue => new ushort3(ushort.MinValue);

		/// <summary>
		/// The vector with maximal component values.
		/// </summary>
		public static ushort3 MaxValue => new ushort3(ushort.MaxValue, ushort.MaxValue, ushort.MaxValue);

		/// <summary>
		/// The X component.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(PropertyName = "x")]
		[System.Text.Json.Serialization.JsonPropertyName("x")]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort X => this.x;

		/// <summary>
		/// The Y component.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(PropertyName = "y")]
		[System.Text.Json.Serialization.JsonPropertyName("y")]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort Y => this.y;

		/// <summary>
		/// The Z component.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(PropertyName = "z")]
		[System.Text.Json.Serialization.JsonPropertyName("z")]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort Z => this.z;

		/// <summary>
		/// Indexer property allowing access to components via integer index.
		/// </summary>
		/// <param name="n">A zero-based index of the element to access.</param>
		public ushort this[int n]
		{
			// Asks the runtime to inline this getter. Every index-based read in the struct passes
			// through it, including GetElement, GetBoxedElement and GetWithAllElementsSetTo, so
			// the body stays a small switch that never allocates or throws. Loops that walk
			// components by index gain from the inlining. The attribute is only a hint: the
			// returned value is identical whether or not the call is actually inlined, so
			// behaviour does not depend on it.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				{
					// Maps the zero-based index onto the fields in storage order: 0 is x, 1 is y,
					// 2 is z. SetComponent, the SetX, SetY and SetZ helpers and the Axis3D
					// overload of GetElement all share this order; that overload casts the axis to
					// byte before indexing. Reordering these cases would therefore silently change
					// the meaning of every index-based caller and break the rule that
					// SetComponent(v, i) followed by this[i] returns v.
					switch (n)
				{
					// Index 0 yields x. For the vector (10, 20, 30) this returns 10, and
					// GetElement(0) returns the same value, while GetBoxedElement(0) returns it
					// boxed as an object holding a ushort.
					case 0: return this.x;
					// Index 1 yields y. For (10, 20, 30) this returns 20;
					// GetWithAllElementsSetTo(1) on the same vector therefore produces (20, 20,
					// 20).
					case 1: return this.y;
					// Index 2 yields z, the last valid index because DIMENSIONS is 3. For (10, 20,
					// 30) this returns 30, and GetElement with the Axis3D value whose byte form is
					// 2 reads the same slot.
					case 2: return this.z;
					// Any other index, negative like -1 or past the end like 3, returns 0 instead
					// of throwing. A caller cannot tell a bad index from a component that really
					// holds 0, and GetWithAllElementsSetTo with such an index gives (0, 0, 0).
					// SetComponent treats the same indices by throwing, so a read-modify-write
					// loop over indices 0 to 3 reads quietly at 3 and only fails when it writes.
					default: return default ( ushort );
				}
				}
			}
		}

		/// <summary>
		/// Read vector element at index, no-garbage boxing available via `GetBoxedElement`.
		/// </summary>
		/// <param name="index">A zero-based index of the element to access.</param>
		public ushort GetElement(int index) => this[index];

		/// <summary>
		/// Read vector element at index.
		/// </summary>
		/// <param name="axis">The element axis to access.</param>
		public ushort GetElement(Axis3D axis) => this[(byte) axis];

		/// <summary>
		/// Returns a copy of the vector with the requested component set with the given value.
		/// </summary>
		/// <param name="value">Value to set.</param>
		/// <param name="index">A zero-based index of the element to access.</param>
		/// <returns>The modified copy of the vector.</returns>
		public ushort3 SetComponent(ushort value, int index)
		{
				// Builds a new vector instead of mutating, because the struct is readonly and its
				// fields cannot be assigned after construction; the receiver stays unchanged and
				// must be replaced by the return value. The index order matches the indexer, so
				// SetComponent(v, i) followed by this[i] returns v for every i from 0 to 2. For
				// example (1, 2, 3).SetComponent(9, 1) gives (1, 9, 3) while the original remains
				// (1, 2, 3).
				switch (index)
			{
				// Index 0 replaces x and copies y and z unchanged, so (1, 2, 3).SetComponent(9, 0)
				// returns (9, 2, 3). SetX delegates here with index 0, so it behaves identically.
				case 0: return new ushort3 ( value, y, z );
				// Index 1 replaces y and keeps x and z. SetY delegates here, so (1, 2, 3).SetY(9)
				// returns (1, 9, 3).
				case 1: return new ushort3 ( x, value, z );
				// Index 2 replaces z and keeps x and y. SetZ delegates here, so (1, 2, 3).SetZ(9)
				// returns (1, 2, 9).
				case 2: return new ushort3 ( x, y, value );
				// Every index outside 0 to 2 throws System.Exception itself, not a subclass, with
				// a fixed message. Only a catch for System.Exception or a bare catch intercepts
				// it; handlers written for argument exceptions do not. The indexer answers the
				// same bad index with 0, so the two paths react differently to identical input.
				default: throw new System.Exception("Invalid vector element index");
			}
		}

		/// <summary>
		/// Returns a copy of the vector with the x component set with the given value.
		/// </summary>
		/// <param name="value">Value to set.</param>
		/// <returns>The modified copy of the vector.</returns>
		public ushort3 SetX(ushort value) => SetComponent(value, 0);

		/// <summary>
		/// Returns a copy of the vector with the y component set with the given value.
		/// </summary>
		/// <param name="value">Value to set.</param>
		/// <returns>The modified copy of the vector.</returns>
		public ushort3 SetY(ushort value) => SetComponent(value, 1);

		/// <summary>
		/// Returns a copy of the vector with the z component set with the given value.
		/// </summary>
		/// <param name="value">Value to set.</param>
		/// <returns>The modified copy of the vector.</returns>
		public ushort3 SetZ(ushort value) => SetComponent(value, 2);

		/// <summary>
		/// Read vector element at index as a boxed object.
		/// </summary>
		/// <param name="n">A zero-based index of the element to access.</param>
		public object GetBoxedElement(int n) => this[n];

		/// <summary>
		/// Returns a version of this vector with all elements replaced by the average of all elements.
		/// </summary>
		public object GetWithElementsAveraged()
		{
			// Converts the vector to float3 so the averaging helper works on floating-point
			// components. Every integer from 0 to 65535 is exactly representable in a float, so no
			// component changes value on the way in. Working in float also lifts the 16-bit limit
			// on any intermediate sum: three components of 60000 add up to 180000, well beyond
			// 65535.
			float3 asFloat = this;
			// Whatever float MathX.AvgComponent returns is cast to ushort. The explicit cast is
			// required because float has no implicit conversion to ushort, and it drops any
			// fraction toward zero: a result of 1.67 becomes 1 and 2.99 becomes 2. Nothing is ever
			// rounded up, so for inputs whose average has a fraction the components of the output
			// are slightly below that average.
			ushort avg = (ushort)MathX.AvgComponent(in asFloat);
			// The same value fills all three slots. The return type is object, so the new ushort3
			// is boxed on the heap, and callers that need the vector must unbox it with a
			// (ushort3) cast. A cast to any other vector type throws InvalidCastException, because
			// unboxing must name the exact boxed type.
			return new ushort3(avg, avg, avg);
		}

		/// <summary>
		/// Returns a version of this vector with all elements replaced by the value at the given index.
		/// </summary>
		public object GetWithAllElementsSetTo(int n)
		{
			// Reads through the indexer, so an n outside 0 to 2 yields 0 rather than an exception,
			// and the method then returns (0, 0, 0). For (4, 5, 6) with n = 2 the value read is 6.
			var value = this[n];
			// Copies the chosen value into x, y and z and boxes the resulting ushort3 because the
			// return type is object. With n = 2 on (4, 5, 6) the returned box holds (6, 6, 6);
			// callers unbox it with a (ushort3) cast.
			return new ushort3(value, value, value);
		}

		/// <summary>
		/// The element type used in this vector representation, useful for reflection based operations.
		/// </summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		public Type ElementType => typeof(ushort);

		/// <summary>
		/// Constructor that creates a vector from individual components.
		/// </summary>
		/// <param name="x">X component.</param>
		/// <param name="y">Y component.</param>
		/// <param name="z">Z component.</param>
		[global::System.Text.Json.Serialization.JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public ushort3(ushort x = default, ushort y = default, ushort z = default)
		{
			// Every parameter defaults to 0, so this one constructor also serves calls with one or
			// two arguments: new ushort3(5) gives (5, 0, 0), and MinValue passes ushort.MinValue
			// once and lets y and z fall back to 0. The parameter names x, y and z match the JSON
			// property names on X, Y and Z, which both JSON libraries use to bind incoming values
			// to this constructor when deserializing the immutable struct.
			this.x = x;
			// Readonly fields can be assigned only inside a constructor, so these assignments are
			// where a ushort3's components are fixed. Nearly every member that returns a ushort3,
			// including Zero, One, MaxValue, SetComponent, Parse, Mask, the conversions and the
			// swizzles, builds its result through this constructor rather than changing an
			// existing instance.
			this.y = y;
			// z is set last. No validation runs because every ushort value from 0 to 65535 is a
			// legal component, and the parameter type already excludes anything outside that
			// range.
			this.z = z;
		}

		/// <summary>
		/// Constructor that copies a vector.
		/// </summary>
		/// <param name="xyz">Source vector.</param>
		public ushort3(ushort3 xyz)
		{
			// Assigning to this copies all three components at once, which C# permits inside a
			// struct constructor. Since ushort3 is a value type, the new instance shares nothing
			// with the source, and the two stay independent afterwards.
			this = xyz;
		}

		/// <summary>
		/// Constructor that composes a vector from a smaller vector and a scalar.
		/// </summary>
		/// <param name="xy">X and Y components.</param>
		/// <param name="z">Z component.</param>
		public ushort3(in ushort2 xy, ushort z) : this ( xy.x, xy.y, z )
		{
		}
	
		/// <summary>
		/// Constructor that composes a vector from a scalar and a smaller vector.
		/// </summary>
		/// <param name="x">X component.</param>
		/// <param name="yz">Y and Z components.</param>
		public ushort3(ushort x, in ushort2 yz) : this ( x, yz.x, yz.y )
		{
		}
	
		/// <summary>
		/// Excluded from System.Text.Json output; Newtonsoft skips it as well because the struct
		/// opts in and serializes only members marked with JsonProperty. The explicit
		/// INumericVector implementation returns the float3 from Normalized as object, so every
		/// call through the interface boxes a new float3, while code holding a ushort3 directly
		/// gets the float3 unboxed.
		/// </summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		object INumericVector.Normalized => Normalized;

		/// <summary>
		/// The sum of all squared elements.
		/// </summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		public float SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => ((float)this.x * (float)this.x + (float)this.y * (float)this.y + (float)this.z * (float)this.z); }

		/// <summary>
		/// The vector as float3 scaled to unit length; integer components cannot hold it.
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public float3 Normalized => ((float3)this).Normalized;

		/// <summary>
		/// Geometric magnitude of the primitive.
		/// </summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		public float Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => MathX.Sqrt(this.SqrMagnitude); }

		/// <summary>
		/// Returns a string that represents the vector using the invariant culture.
		/// </summary>
		public override string ToString() => ToString ( System.Globalization.CultureInfo.InvariantCulture );

		/// <summary>
		/// Returns a string that represents the current vector.
		/// </summary>
		public string ToString(System.IFormatProvider provider) => $"[{this.ToStringBase ( provider )}]";

		/// <summary>
		/// Returns a formatted string with internal separator.
		/// </summary>
		public string ToStringBase(System.IFormatProvider provider, string separator = ";") => x.ToString ( provider ) + separator + " " + y.ToString ( provider ) + separator + " " + z.ToString ( provider );

		/// <summary>
		/// Returns a formatted string representing the full vector with individual elements formatted using the given format.
		/// </summary>
		/// <param name="elementFormat">Element format string.</param>
		public string ToString(string elementFormat) => $"[{this.ToStringBase ( elementFormat )}]";
																				
		/// <summary>
		/// Returns a formatted string with internal separator.
		/// </summary>
		/// <param name="elementFormat">Element format string.</param>
		/// <param name="separator">Separator string (by default "; ")</param>
		public string ToStringBase(string elementFormat, string separator = ";") => x.ToString ( elementFormat ) + separator + " " + y.ToString ( elementFormat ) + separator + " " + z.ToString ( elementFormat );
																				
		/// <summary>
		/// Returns a formatted string representing the full vector with individual elements formatted using the given format.
		/// </summary>
		/// <param name="elementFormat">Element format string.</param>
		/// <param name="provider">Format provider used.</param>
		public string ToString(string elementFormat, IFormatProvider provider) => $"[{this.ToStringBase ( elementFormat, provider )}]";

		/// <summary>
		/// Returns a formatted string with internal separator.
		/// </summary>
		/// <param name="elementFormat">Element format string.</param>
		/// <param name="separator">Separator string (by default "; ")</param>
		/// <param name="provider">Format provider used.</param>
		public string ToStringBase(string elementFormat, IFormatProvider provider, string separator = ";") => x.ToString ( elementFormat, provider ) + separator + " " + y.ToString ( elementFormat, provider ) + separator + " " + z.ToString ( elementFormat, provider );

		/// <summary>
		/// Returns a code-correct constructor expression string.
		/// </summary>
		/// <param name="overrideType">An optional specific type override, it's a name of the constructor generator type: <c>long2</c>, <c>double3</c> etc.</param>
		public string ToStringConstructor(string overrideType = null ) => $"new {overrideType ?? "ushort3"}({PrimitiveCodeHelper.ToCodeLiteral(x) + ", " + PrimitiveCodeHelper.ToCodeLiteral(y) + ", " + PrimitiveCodeHelper.ToCodeLiteral(z)})";

		/// <summary>
		/// Returns a parsed vector quantity value from an expression string (default invariant culture format provider).
		/// </summary>
		/// <param name="s">String representation that includes the individual vector elements.</param>
		public static ushort3 Parse(string s)
		{
			// Passes the raw text and the expected element count of 3 to
			// PrimitivesUtility.ExtractElements. The result is indexed without a null check, so if
			// that helper returns null this overload ends in a NullReferenceException; TryParse,
			// by contrast, tests for null before touching the elements.
			var elements = PrimitivesUtility.ExtractElements ( s, DIMENSIONS );
			// Each element goes to ushort.Parse with no provider or style, which reads digits
			// using the current culture's number format and the Integer style (surrounding
			// whitespace and a leading sign allowed). An element such as "70000" or "-5" lies
			// outside 0 to 65535 and throws OverflowException; text that is not a number throws
			// FormatException. Elements are parsed x, y, z in order, so the first bad one decides
			// which exception surfaces.
			return new ushort3 ( ushort.Parse ( elements[0] ), ushort.Parse ( elements[1] ), ushort.Parse ( elements[2] ) );
		}

		/// <summary>
		/// Returns a parsed vector quantity value from a numeric string (default number style).
		/// </summary>
		/// <param name="s">String representation that includes the individual vector elements.</param>
		/// <param name="provider">Format provider used.</param>
		public static ushort3 Parse(string s, IFormatProvider provider)
		{
			// Extraction ignores the provider: only the string and the count of 3 reach
			// ExtractElements. A culture with different separators therefore changes how each
			// number is read below, not how the text is divided into three parts.
			var elements = PrimitivesUtility.ExtractElements ( s, DIMENSIONS );
			// Each element is parsed with the given provider and the default Integer style, so a
			// grouped value like "1,000" is rejected with FormatException even in a culture that
			// defines ',' as its group separator, because Integer does not include AllowThousands.
			// Out-of-range values still throw OverflowException.
			return new ushort3 ( ushort.Parse ( elements[0], provider ), ushort.Parse ( elements[1], provider ), ushort.Parse ( elements[2], provider ) );
		}

		/// <summary>
		/// Returns a parsed vector quantity value from a numeric string (default invariant culture format provider).
		/// </summary>
		/// <param name="s">String representation that includes the individual vector elements.</param>
		/// <param name="style">Number style used.</param>
		public static ushort3 Parse(string s, System.Globalization.NumberStyles style)
		{
			// Splitting does not depend on the style argument; the style only governs how each of
			// the three extracted pieces is read as a number, using the current culture.
			var elements = PrimitivesUtility.ExtractElements ( s, DIMENSIONS );
			// Each element is parsed with the caller's NumberStyles and the current culture.
			// NumberStyles.HexNumber, for instance, makes "FF" read as 255, while
			// NumberStyles.None accepts only bare digits, so a sign or padding makes the parse
			// throw FormatException. A style combination ushort.Parse does not support throws
			// ArgumentException.
			return new ushort3 ( ushort.Parse ( elements[0], style ), ushort.Parse ( elements[1], style ), ushort.Parse ( elements[2], style ) );
		}

		/// <summary>
		/// Returns a parsed vector quantity value from a numeric string (default number style).
		/// </summary>
		/// <param name="s">String representation that includes the individual vector elements.</param>
		/// <param name="style">Number style used.</param>
		/// <param name="provider">Format provider used.</param>
		public static ushort3 Parse(string s, System.Globalization.NumberStyles style, System.IFormatProvider provider)
		{
			// The fully parameterised form. ExtractElements still receives only the string and the
			// count of 3; style and provider are both applied per element below.
			var elements = PrimitivesUtility.ExtractElements ( s, DIMENSIONS );
			// Each of x, y and z is parsed with the same style and provider:
			// NumberStyles.AllowThousands with the invariant culture reads "1,000" as 1000. Any
			// element outside 0 to 65535 throws OverflowException, malformed text throws
			// FormatException, and nothing here catches either, so they reach the caller directly.
			return new ushort3 ( ushort.Parse ( elements[0], style, provider ), ushort.Parse ( elements[1], style, provider ), ushort.Parse ( elements[2], style, provider ) );
		}

		/// <summary>
		/// Attempts to return the parsed vector quantity value from an expression string.
		/// </summary>
		/// <param name="s">String representation that includes the individual vector elements.</param>
		/// <param name="val">Result of the successful parsing operation.</param>
		public static bool TryParse(string s, out ushort3 val)
		{
			// Extraction comes first and its result is the only thing checked for null. An
			// exception raised by PrimitivesUtility.ExtractElements itself is not caught here, so
			// whether this method can throw for some strings depends on that helper rather than on
			// the parsing below.
			var elements = PrimitivesUtility.ExtractElements ( s, DIMENSIONS );
			// A null element list is treated as failure: val gets the all-zero default and the
			// method returns false, where Parse would instead index into null.
			if ( elements == null ) { val = default ( ushort3 ); return false; }
			// All three components are attempted before any result is checked, so a bad x does not
			// skip y and z. ushort.TryParse here uses the current culture and Integer style, the
			// same rules as Parse(string), and a failed parse leaves its out value at 0.
			var resX = ushort.TryParse ( elements[0], out var vX );
			// y is parsed independently; "65536" or "-1" makes this call return false with vY set
			// to 0, which is enough on its own to fail the whole vector.
			var resY = ushort.TryParse ( elements[1], out var vY );
			// z is parsed last. Like the other two calls, a malformed or out-of-range element
			// produces false here rather than an exception.
			var resZ = ushort.TryParse ( elements[2], out var vZ );
			// Success requires all three parses to succeed. When the extracted elements are "1",
			// "2" and "3" the result is (1, 2, 3) and true.
			if ( resX && resY && resZ ) { val = new ushort3 ( vX, vY, vZ ); return true; }
			// On any failure val is reset to default, which is (0, 0, 0), even if two components
			// parsed. That value is indistinguishable from a successful parse of three zeros, so
			// only the returned bool tells the cases apart.
			val = default ( ushort3 );
			// Signals that at least one of the three elements failed to parse as a ushort.
			return false;
		}

		/// <summary>
		/// Attempts to return the parsed vector quantity value from a numeric string.
		/// </summary>
		/// <param name="s">String representation that includes the individual vector elements.</param>
		/// <param name="numberStyles">The number style used while parsing.</param>
		/// <param name="formatProvider">Format provider used.</param>
		/// <param name="val">Result of the successful parsing operation.</param>
		public static bool TryParse(string s, System.Globalization.NumberStyles numberStyles, System.IFormatProvider formatProvider, out ushort3 val)
		{
			// Same extraction as the simpler overload; numberStyles and formatProvider play no
			// part in splitting the string.
			var elements = PrimitivesUtility.ExtractElements ( s, DIMENSIONS );
			// A null element list returns false with val set to (0, 0, 0) before any element is
			// touched.
			if ( elements == null ) { val = default ( ushort3 ); return false; }
			// Style and provider apply to each element. An invalid NumberStyles value, such as
			// AllowHexSpecifier combined with AllowLeadingSign, makes ushort.TryParse throw
			// ArgumentException instead of returning false, so bad style arguments surface as
			// exceptions even here.
			var resX = ushort.TryParse ( elements[0], numberStyles, formatProvider, out var vX );
			// y is parsed even when x failed, with the same style and provider, so once extraction
			// succeeds all three calls run.
			var resY = ushort.TryParse ( elements[1], numberStyles, formatProvider, out var vY );
			// z completes the three parses; each out variable holds 0 when its parse fails.
			var resZ = ushort.TryParse ( elements[2], numberStyles, formatProvider, out var vZ );
			// Only when resX, resY and resZ are all true is the vector built. With
			// NumberStyles.HexNumber and elements "A", "B" and "C" the result is (10, 11, 12).
			if ( resX && resY && resZ ) { val = new ushort3 ( vX, vY, vZ ); return true; }
			// A single failure discards the components that did parse and leaves val at (0, 0, 0),
			// never a partial vector.
			val = default ( ushort3 );
			// Returns false; val holds the default vector rather than any partly parsed value.
			return false;
		}

		/// <summary>
		/// Masks vector value with a boolean vector.
		/// </summary>
		/// <param name="mask">Mask vector specifying which vector components to override with specified masked value.</param>
		/// <param name="masked">Masked value to set in place of the masked-out component.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public ushort3 Mask(bool3 mask, ushort masked = default)
		{
			// For each component the mask chooses between keeping the original (true) and
			// substituting the scalar (false). Paired with the scalar comparisons it filters: for
			// v = (5, 20, 11), v.Mask(v > 10) keeps 20 and 11 and replaces 5 with the default 0,
			// giving (0, 20, 11), while v.Mask(v > 10, 99) gives (99, 20, 11).
			return new ushort3(mask.x ? x : masked, mask.y ? y : masked, mask.z ? z : masked);
		}

		/// <summary>
		/// Masks vector value with a boolean vector.
		/// </summary>
		/// <param name="mask">Mask vector specifying which vector components to override with specified masked value.</param>
		/// <param name="masked">Masked value to set in place of the masked-out component.</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public ushort3 Mask(bool3 mask, in ushort3 masked)
		{
			// Like the scalar overload, but a false mask entry takes the component at the same
			// position from masked, so the call blends two vectors. With mask (true, false, true),
			// (1, 2, 3).Mask(mask, (7, 8, 9)) gives (1, 8, 3). The in modifier passes the struct
			// argument by readonly reference rather than copying it.
			return new ushort3(mask.x ? x : masked.x, mask.y ? y : masked.y, mask.z ? z : masked.z);
		}

		/// <summary>
		/// Determines whether this instance and a specified object are the same
		/// </summary>
		/// <returns>
		/// true if other is a ushort3 and its value is the same as this instance; otherwise, false.
		/// </returns>
		/// <param name="other">The object to compare.</param>
		/// <filterpriority>2</filterpriority>
		public override bool Equals(object other)
		{
			// The type test rejects null and every other type, including other vector types
			// holding the same numbers, so only a boxed ushort3 can compare equal. The cast then
			// unboxes it and defers to the strongly typed Equals, keeping the two overloads
			// consistent.
			return ( ( other is ushort3 ) && Equals ( ( ushort3 ) other ) );
		}

		/// <summary>
		/// Compares two vectors for exact equality.
		/// </summary>
		/// <param name="other">Other vector to compare with.</param>
		public bool Equals(ushort3 other)
		{
			// Exact component-wise comparison that gives the same answer as operator ==, so
			// collections using IEquatable and code using == agree. (1, 2, 3) equals (1, 2, 3) but
			// not (3, 2, 1).
			return ( x == other.x && y == other.y && z == other.z );
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override int GetHashCode()
		{
			// The multiply-and-xor mix overflows int for large components, and unchecked keeps it
			// from throwing even when checked arithmetic is enabled for the project. With all
			// components at 65535 the intermediate (65535 * 397 ^ 65535) * 397 is about 1.03e10,
			// far beyond int.MaxValue, and it simply wraps.
			unchecked
			{
				// ushort.GetHashCode yields the value itself, and * binds tighter than ^, so the
				// hash is ((x * 397) ^ y) * 397 ^ z. For (1, 2, 3): 1 * 397 = 397, 397 ^ 2 = 399,
				// 399 * 397 = 158403, 158403 ^ 3 = 158400. The multiplication makes order matter,
				// so (3, 2, 1) hashes to 472032 instead, while equal vectors always hash equally,
				// as Equals requires.
				return ( x.GetHashCode() * 397 ^ y.GetHashCode() ) * 397 ^ z.GetHashCode();
			}
		}
		
		/// <summary>
		/// Compares two vectors for exact equality.
		/// </summary>
		/// <param name="a">First vector</param>
		/// <param name="b">Second vector</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in ushort3 a, in ushort3 b)
		{
			// Compares component by component and stops at the first mismatch. Both operands are
			// passed by readonly reference with in, and because the struct is readonly no
			// defensive copies are needed. This overload returns a single bool, unlike the
			// ushort3-versus-ushort overload, which returns a bool3.
			return a.x == b.x && a.y == b.y && a.z == b.z;
		}

		/// <summary>
		/// Negation of a equality comparison between two vectors.
		/// </summary>
		/// <param name="a">First vector</param>
		/// <param name="b">Second vector</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator !=(in ushort3 a, in ushort3 b)
		{
			// Written as the De Morgan negation of == rather than by calling it, so the two
			// operators stay consistent only while both cover all three components. (1, 2, 3) !=
			// (1, 2, 4) is true because z differs.
			return a.x != b.x || a.y != b.y || a.z != b.z;
		}

		/// <summary>
		/// Compares a vector element-wise to a unsigned integer scalar.
		/// </summary>
		/// <param name="v">Vector to compare with.</param>
		/// <param name="n">Scalar to compare with.</param>
		/// <returns>Returns a bool vector where corresponding element is true when element equals the scalar.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator ==(ushort3 v, ushort n)
		{
			// Element-wise test against a scalar that produces a bool3 mask instead of a single
			// answer. For (0, 5, 0) == 0 the result is (true, false, true), which Mask can use to
			// keep or replace those slots.
			return new bool3(v.x == n, v.y == n, v.z == n);
		}

		/// <summary>
		/// Compares a vector element-wise to a unsigned integer scalar.
		/// </summary>
		/// <param name="v">Vector to compare with.</param>
		/// <param name="n">Scalar to compare with.</param>
		/// <returns>Returns a bool vector where corresponding element is true when element does not equal the scalar.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator !=(ushort3 v, ushort n)
		{
			// Each element is the negation of the matching element of v == n, so (0, 5, 0) != 0
			// gives (false, true, false). v.Mask(v != 0, 1) therefore replaces every zero with 1,
			// turning (0, 5, 0) into (1, 5, 1).
			return new bool3(v.x != n, v.y != n, v.z != n);
		}

		/// <summary>
		/// Compares a vector element-wise to a unsigned integer scalar.
		/// </summary>
		/// <param name="v">Vector to compare with.</param>
		/// <param name="n">Scalar to compare with.</param>
		/// <returns>Returns a bool vector where corresponding element is true when element is greater than the scalar.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >(ushort3 v, ushort n)
		{
			// Strict per-component test against the scalar: (3, 7, 10) > 7 gives (false, false,
			// true), since 7 is not greater than itself. With n = 65535 every element is false,
			// because no ushort exceeds ushort.MaxValue.
			return new bool3(v.x > n, v.y > n, v.z > n);
		}

		/// <summary>
		/// Compares a vector element-wise to a unsigned integer scalar.
		/// </summary>
		/// <param name="v">Vector to compare with.</param>
		/// <param name="n">Scalar to compare with.</param>
		/// <returns>Returns a bool vector where corresponding element is true when element is less than the scalar.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <(ushort3 v, ushort n)
		{
			// Strict per-component less-than: (3, 7, 10) < 7 gives (true, false, false). Because
			// components are unsigned, v < 0 is false in every slot for every vector.
			return new bool3(v.x < n, v.y < n, v.z < n);
		}

		/// <summary>
		/// Compares two vectors' elements and returns a vector of flag results.
		/// </summary>
		/// <param name="a">First vector.</param>
		/// <param name="b">Second vector.</param>
		/// <returns>Returns a bool vector where corresponding element is true when corresponding element in the first vector is greater than in second vector.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >(ushort3 a, ushort3 b)
		{
			// Compares matching positions of two vectors independently, so the results form no
			// total order: for a = (1, 5, 3) and b = (2, 4, 3), a > b gives (false, true, false)
			// and a < b gives (true, false, false). Combined with Mask, a.Mask(a > b, b) picks the
			// larger component at each position, here (2, 5, 3).
			return new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
		}

		/// <summary>
		/// Compares two vectors' elements and returns a vector of flag results.
		/// </summary>
		/// <param name="a">First vector.</param>
		/// <param name="b">Second vector.</param>
		/// <returns>Returns a bool vector where corresponding element is true when corresponding element in the first vector is less than in second vector.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <(ushort3 a, ushort3 b)
		{
			// Mirror of the vector greater-than: a < b matches b > a element by element. Equal
			// components, like the z pair in (1, 5, 3) versus (2, 4, 3), are false in both.
			return new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
		}

		/// <summary>
		/// Compares a vector element-wise to a unsigned integer scalar.
		/// </summary>
		/// <param name="v">Vector to compare with.</param>
		/// <param name="n">Scalar to compare with.</param>
		/// <returns>Returns a bool vector where corresponding element is true when element is greater than or equals the scalar.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >=(ushort3 v, ushort n)
		{
			// Non-strict scalar test: (3, 7, 10) >= 7 gives (false, true, true). With n = 0 every
			// element is true for any vector, and each slot is the negation of the matching slot
			// of v < n.
			return new bool3(v.x >= n, v.y >= n, v.z >= n);
		}

		/// <summary>
		/// Compares a vector element-wise to a unsigned integer scalar.
		/// </summary>
		/// <param name="v">Vector to compare with.</param>
		/// <param name="n">Scalar to compare with.</param>
		/// <returns>Returns a bool vector where corresponding element is true when element is less than or equals the scalar.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <=(ushort3 v, ushort n)
		{
			// Non-strict scalar test: (3, 7, 10) <= 7 gives (true, true, false). With n = 65535
			// every element is true, and each slot negates the matching slot of v > n.
			return new bool3(v.x <= n, v.y <= n, v.z <= n);
		}

		/// <summary>
		/// Compares two vectors' elements and returns a vector of flag results.
		/// </summary>
		/// <param name="a">First vector.</param>
		/// <param name="b">Second vector.</param>
		/// <returns>Returns a bool vector where corresponding element is true when corresponding element in the first vector is greater than or equals in second vector.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator >=(ushort3 a, ushort3 b)
		{
			// Per-component a.x >= b.x and so on. For a = (1, 5, 3) and b = (2, 4, 3) this gives
			// (false, true, true); the equal z components count as true here, unlike with a > b.
			return new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
		}

		/// <summary>
		/// Compares two vectors' elements and returns a vector of flag results.
		/// </summary>
		/// <param name="a">First vector.</param>
		/// <param name="b">Second vector.</param>
		/// <returns>Returns a bool vector where corresponding element is true when corresponding element in the first vector is less than or equals in second vector.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool3 operator <=(ushort3 a, ushort3 b)
		{
			// Per-component a.x <= b.x and so on. For a = (1, 5, 3) and b = (2, 4, 3) it gives
			// (true, false, true), each slot being the negation of the matching slot of a > b.
			return new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in float3 v)
		{
			// Each float component is cast to ushort, which drops the fraction toward zero: (2.9,
			// 0.5, 65535.0) becomes (2, 0, 65535), and -0.5 truncates to 0, which is still in
			// range. A value whose truncated result is below 0 or above 65535, or NaN or an
			// infinity, has no defined ushort result in an unchecked context and throws
			// OverflowException in a checked one.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in double3 v)
		{
			// Same truncating cast from double: 1234.99 becomes 1234. A double holds integers far
			// beyond 65535 exactly, but any that large still falls outside ushort and gets no
			// defined result unless checked arithmetic makes it throw.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Implicitly converts vector value of different base type while preserving value correctly.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ushort3(in byte3 v)
		{
			// Widening from bytes never loses information, which is why this is the only implicit
			// conversion into ushort3 in the struct: every value from 0 to 255 maps to itself, so
			// (0, 128, 255) stays (0, 128, 255). x needs no cast because byte converts implicitly
			// to ushort; the casts on y and z change nothing.
			return new ushort3(v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in sbyte3 v)
		{
			// Non-negative signed bytes keep their value. Under the default unchecked arithmetic,
			// negatives wrap to the top of the range: -1 becomes 65535 and -128 becomes 65408. In
			// a checked context any negative component throws OverflowException.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in short3 v)
		{
			// Short components from 0 to 32767 keep their value. Under unchecked arithmetic the
			// 16-bit pattern is reused, so -1 becomes 65535 and -32768 becomes 32768.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in int3 v)
		{
			// Under unchecked arithmetic the cast keeps only the low 16 bits: 70000 becomes 4464
			// (70000 - 65536) and -1 becomes 65535. Values outside 0 to 65535 thus come back as
			// different numbers instead of clamping at the limits.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in uint3 v)
		{
			// Unsigned 32-bit components above 65535 lose their upper bits under unchecked
			// arithmetic: 65536 becomes 0 and 65537 becomes 1, while values up to 65535 convert
			// unchanged.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in long3 v)
		{
			// Longs are cut to their low 16 bits under unchecked arithmetic, so 65536 becomes 0
			// and -2 becomes 65534. In a checked context any component outside 0 to 65535 throws
			// OverflowException.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort3(in ulong3 v)
		{
			// Unsigned 64-bit components keep only their low 16 bits under unchecked arithmetic:
			// 131071 (2 * 65536 - 1) becomes 65535 and 131072 becomes 0.
			return new ushort3((ushort) v.x, (ushort) v.y, (ushort) v.z);
		}

		/// <summary>
		/// Explicitly casts a different type of elements into this elemental primitive type.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator ushort2(in ushort3 v)
		{
			// Narrowing to ushort2 keeps x and y and discards z, so (1, 2, 3) becomes (1, 2). It
			// is explicit because z is lost; rebuilding a ushort3 through the constructor that
			// takes a ushort2 requires z to be supplied again.
			return new ushort2(v.x, v.y);
		}

		/// <summary>
		/// Implicitly converts vector value of different base type while preserving value correctly.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator ushort4(in ushort3 v)
		{
			// Widening to ushort4 copies x, y and z and sets the fourth component to 0, so (1, 2,
			// 3) becomes (1, 2, 3, 0). No information is lost, which is why the conversion is
			// implicit and happens automatically wherever a ushort4 is expected.
			return new ushort4(v.x, v.y, v.z, default);
		}

		/// <summary>Swizzle: `ushort3.xx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.x, this.x); }

		/// <summary>Swizzle: `ushort3.yx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.y, this.x); }

		/// <summary>Swizzle: `ushort3.zx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.z, this.x); }

		/// <summary>Swizzle: `ushort3._x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(default, this.x); }

		/// <summary>Swizzle: `ushort3.xy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.x, this.y); }

		/// <summary>Swizzle: `ushort3.yy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.y, this.y); }

		/// <summary>Swizzle: `ushort3.zy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.z, this.y); }

		/// <summary>Swizzle: `ushort3._y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(default, this.y); }

		/// <summary>Swizzle: `ushort3.xz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.x, this.z); }

		/// <summary>Swizzle: `ushort3.yz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.y, this.z); }

		/// <summary>Swizzle: `ushort3.zz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.z, this.z); }

		/// <summary>Swizzle: `ushort3._z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 _z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(default, this.z); }

		/// <summary>Swizzle: `ushort3.x_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.x, default); }

		/// <summary>Swizzle: `ushort3.y_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.y, default); }

		/// <summary>Swizzle: `ushort3.z_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort2 z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort2(this.z, default); }

		/// <summary>Swizzle: `ushort3.xxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.yxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.zxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.x, this.x); }

		/// <summary>Swizzle: `ushort3._xx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.xyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.yyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.zyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.y, this.x); }

		/// <summary>Swizzle: `ushort3._yx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.xzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.yzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.zzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.z, this.x); }

		/// <summary>Swizzle: `ushort3._zx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.x_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, default, this.x); }

		/// <summary>Swizzle: `ushort3.y_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, default, this.x); }

		/// <summary>Swizzle: `ushort3.z_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, default, this.x); }

		/// <summary>Swizzle: `ushort3.__x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, default, this.x); }

		/// <summary>Swizzle: `ushort3.xxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.yxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.zxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.x, this.y); }

		/// <summary>Swizzle: `ushort3._xy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.xyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.yyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.zyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.y, this.y); }

		/// <summary>Swizzle: `ushort3._yy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.xzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.yzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.zzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.z, this.y); }

		/// <summary>Swizzle: `ushort3._zy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.x_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, default, this.y); }

		/// <summary>Swizzle: `ushort3.y_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, default, this.y); }

		/// <summary>Swizzle: `ushort3.z_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, default, this.y); }

		/// <summary>Swizzle: `ushort3.__y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, default, this.y); }

		/// <summary>Swizzle: `ushort3.xxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.yxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.zxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.x, this.z); }

		/// <summary>Swizzle: `ushort3._xz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.xyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.yyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.zyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.y, this.z); }

		/// <summary>Swizzle: `ushort3._yz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.xzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.yzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.zzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.z, this.z); }

		/// <summary>Swizzle: `ushort3._zz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.x_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, default, this.z); }

		/// <summary>Swizzle: `ushort3.y_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, default, this.z); }

		/// <summary>Swizzle: `ushort3.z_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, default, this.z); }

		/// <summary>Swizzle: `ushort3.__z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, default, this.z); }

		/// <summary>Swizzle: `ushort3.xx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.x, default); }

		/// <summary>Swizzle: `ushort3.yx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.x, default); }

		/// <summary>Swizzle: `ushort3.zx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.x, default); }

		/// <summary>Swizzle: `ushort3._x_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.x, default); }

		/// <summary>Swizzle: `ushort3.xy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.y, default); }

		/// <summary>Swizzle: `ushort3.yy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.y, default); }

		/// <summary>Swizzle: `ushort3.zy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.y, default); }

		/// <summary>Swizzle: `ushort3._y_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.y, default); }

		/// <summary>Swizzle: `ushort3.xz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, this.z, default); }

		/// <summary>Swizzle: `ushort3.yz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, this.z, default); }

		/// <summary>Swizzle: `ushort3.zz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, this.z, default); }

		/// <summary>Swizzle: `ushort3._z_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(default, this.z, default); }

		/// <summary>Swizzle: `ushort3.x__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.x, default, default); }

		/// <summary>Swizzle: `ushort3.y__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.y, default, default); }

		/// <summary>Swizzle: `ushort3.z__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort3(this.z, default, default); }

		/// <summary>Swizzle: `ushort3.xxxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.yxxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.zxxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.x, this.x); }

		/// <summary>Swizzle: `ushort3._xxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.xyxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.yyxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.zyxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.x, this.x); }

		/// <summary>Swizzle: `ushort3._yxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.xzxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.yzxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.zzxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.x, this.x); }

		/// <summary>Swizzle: `ushort3._zxx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.x_xx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.y_xx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.z_xx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.__xx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.x, this.x); }

		/// <summary>Swizzle: `ushort3.xxyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.yxyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.zxyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.y, this.x); }

		/// <summary>Swizzle: `ushort3._xyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.xyyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.yyyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.zyyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.y, this.x); }

		/// <summary>Swizzle: `ushort3._yyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.xzyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.yzyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.zzyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.y, this.x); }

		/// <summary>Swizzle: `ushort3._zyx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.x_yx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.y_yx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.z_yx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.__yx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.y, this.x); }

		/// <summary>Swizzle: `ushort3.xxzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.yxzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.zxzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.z, this.x); }

		/// <summary>Swizzle: `ushort3._xzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.xyzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.yyzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.zyzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.z, this.x); }

		/// <summary>Swizzle: `ushort3._yzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.xzzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.yzzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.zzzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.z, this.x); }

		/// <summary>Swizzle: `ushort3._zzx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.x_zx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.y_zx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.z_zx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.__zx`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __zx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.z, this.x); }

		/// <summary>Swizzle: `ushort3.xx_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, default, this.x); }

		/// <summary>Swizzle: `ushort3.yx_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, default, this.x); }

		/// <summary>Swizzle: `ushort3.zx_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, default, this.x); }

		/// <summary>Swizzle: `ushort3._x_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, default, this.x); }

		/// <summary>Swizzle: `ushort3.xy_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, default, this.x); }

		/// <summary>Swizzle: `ushort3.yy_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, default, this.x); }

		/// <summary>Swizzle: `ushort3.zy_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, default, this.x); }

		/// <summary>Swizzle: `ushort3._y_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, default, this.x); }

		/// <summary>Swizzle: `ushort3.xz_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, default, this.x); }

		/// <summary>Swizzle: `ushort3.yz_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, default, this.x); }

		/// <summary>Swizzle: `ushort3.zz_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zz_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, default, this.x); }

		/// <summary>Swizzle: `ushort3._z_x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _z_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, default, this.x); }

		/// <summary>Swizzle: `ushort3.x__x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, default, this.x); }

		/// <summary>Swizzle: `ushort3.y__x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, default, this.x); }

		/// <summary>Swizzle: `ushort3.z__x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, default, this.x); }

		/// <summary>Swizzle: `ushort3.___x`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, default, this.x); }

		/// <summary>Swizzle: `ushort3.xxxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.yxxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.zxxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.x, this.y); }

		/// <summary>Swizzle: `ushort3._xxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.xyxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.yyxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.zyxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.x, this.y); }

		/// <summary>Swizzle: `ushort3._yxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.xzxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.yzxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.zzxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.x, this.y); }

		/// <summary>Swizzle: `ushort3._zxy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.x_xy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.y_xy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.z_xy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.__xy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.x, this.y); }

		/// <summary>Swizzle: `ushort3.xxyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.yxyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.zxyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.y, this.y); }

		/// <summary>Swizzle: `ushort3._xyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.xyyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.yyyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.zyyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.y, this.y); }

		/// <summary>Swizzle: `ushort3._yyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.xzyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.yzyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.zzyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.y, this.y); }

		/// <summary>Swizzle: `ushort3._zyy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.x_yy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.y_yy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.z_yy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.__yy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.y, this.y); }

		/// <summary>Swizzle: `ushort3.xxzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.yxzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.zxzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.z, this.y); }

		/// <summary>Swizzle: `ushort3._xzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.xyzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.yyzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.zyzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.z, this.y); }

		/// <summary>Swizzle: `ushort3._yzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.xzzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.yzzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.zzzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.z, this.y); }

		/// <summary>Swizzle: `ushort3._zzy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.x_zy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.y_zy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.z_zy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.__zy`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.z, this.y); }

		/// <summary>Swizzle: `ushort3.xx_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, default, this.y); }

		/// <summary>Swizzle: `ushort3.yx_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, default, this.y); }

		/// <summary>Swizzle: `ushort3.zx_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, default, this.y); }

		/// <summary>Swizzle: `ushort3._x_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, default, this.y); }

		/// <summary>Swizzle: `ushort3.xy_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, default, this.y); }

		/// <summary>Swizzle: `ushort3.yy_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, default, this.y); }

		/// <summary>Swizzle: `ushort3.zy_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, default, this.y); }

		/// <summary>Swizzle: `ushort3._y_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, default, this.y); }

		/// <summary>Swizzle: `ushort3.xz_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, default, this.y); }

		/// <summary>Swizzle: `ushort3.yz_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, default, this.y); }

		/// <summary>Swizzle: `ushort3.zz_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, default, this.y); }

		/// <summary>Swizzle: `ushort3._z_y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, default, this.y); }

		/// <summary>Swizzle: `ushort3.x__y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, default, this.y); }

		/// <summary>Swizzle: `ushort3.y__y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, default, this.y); }

		/// <summary>Swizzle: `ushort3.z__y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, default, this.y); }

		/// <summary>Swizzle: `ushort3.___y`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, default, this.y); }

		/// <summary>Swizzle: `ushort3.xxxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.yxxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.zxxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.x, this.z); }

		/// <summary>Swizzle: `ushort3._xxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.xyxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.yyxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.zyxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.x, this.z); }

		/// <summary>Swizzle: `ushort3._yxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.xzxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.yzxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.zzxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.x, this.z); }

		/// <summary>Swizzle: `ushort3._zxz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.x_xz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.y_xz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.z_xz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.__xz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.x, this.z); }

		/// <summary>Swizzle: `ushort3.xxyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.yxyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.zxyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.y, this.z); }

		/// <summary>Swizzle: `ushort3._xyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.xyyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.yyyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.zyyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.y, this.z); }

		/// <summary>Swizzle: `ushort3._yyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.xzyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.yzyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.zzyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.y, this.z); }

		/// <summary>Swizzle: `ushort3._zyz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.x_yz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.y_yz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.z_yz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.__yz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.y, this.z); }

		/// <summary>Swizzle: `ushort3.xxzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.yxzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.zxzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.z, this.z); }

		/// <summary>Swizzle: `ushort3._xzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.xyzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.yyzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.zyzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.z, this.z); }

		/// <summary>Swizzle: `ushort3._yzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.xzzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.yzzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.zzzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.z, this.z); }

		/// <summary>Swizzle: `ushort3._zzz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.x_zz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.y_zz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.z_zz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.__zz`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.z, this.z); }

		/// <summary>Swizzle: `ushort3.xx_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, default, this.z); }

		/// <summary>Swizzle: `ushort3.yx_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, default, this.z); }

		/// <summary>Swizzle: `ushort3.zx_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, default, this.z); }

		/// <summary>Swizzle: `ushort3._x_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, default, this.z); }

		/// <summary>Swizzle: `ushort3.xy_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, default, this.z); }

		/// <summary>Swizzle: `ushort3.yy_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, default, this.z); }

		/// <summary>Swizzle: `ushort3.zy_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, default, this.z); }

		/// <summary>Swizzle: `ushort3._y_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, default, this.z); }

		/// <summary>Swizzle: `ushort3.xz_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, default, this.z); }

		/// <summary>Swizzle: `ushort3.yz_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, default, this.z); }

		/// <summary>Swizzle: `ushort3.zz_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, default, this.z); }

		/// <summary>Swizzle: `ushort3._z_z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, default, this.z); }

		/// <summary>Swizzle: `ushort3.x__z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, default, this.z); }

		/// <summary>Swizzle: `ushort3.y__z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, default, this.z); }

		/// <summary>Swizzle: `ushort3.z__z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, default, this.z); }

		/// <summary>Swizzle: `ushort3.___z`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, default, this.z); }

		/// <summary>Swizzle: `ushort3.xxx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.x, default); }

		/// <summary>Swizzle: `ushort3.yxx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.x, default); }

		/// <summary>Swizzle: `ushort3.zxx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.x, default); }

		/// <summary>Swizzle: `ushort3._xx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.x, default); }

		/// <summary>Swizzle: `ushort3.xyx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.x, default); }

		/// <summary>Swizzle: `ushort3.yyx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.x, default); }

		/// <summary>Swizzle: `ushort3.zyx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.x, default); }

		/// <summary>Swizzle: `ushort3._yx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.x, default); }

		/// <summary>Swizzle: `ushort3.xzx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.x, default); }

		/// <summary>Swizzle: `ushort3.yzx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.x, default); }

		/// <summary>Swizzle: `ushort3.zzx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.x, default); }

		/// <summary>Swizzle: `ushort3._zx_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.x, default); }

		/// <summary>Swizzle: `ushort3.x_x_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.x, default); }

		/// <summary>Swizzle: `ushort3.y_x_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.x, default); }

		/// <summary>Swizzle: `ushort3.z_x_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.x, default); }

		/// <summary>Swizzle: `ushort3.__x_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.x, default); }

		/// <summary>Swizzle: `ushort3.xxy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.y, default); }

		/// <summary>Swizzle: `ushort3.yxy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.y, default); }

		/// <summary>Swizzle: `ushort3.zxy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.y, default); }

		/// <summary>Swizzle: `ushort3._xy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.y, default); }

		/// <summary>Swizzle: `ushort3.xyy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.y, default); }

		/// <summary>Swizzle: `ushort3.yyy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.y, default); }

		/// <summary>Swizzle: `ushort3.zyy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.y, default); }

		/// <summary>Swizzle: `ushort3._yy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.y, default); }

		/// <summary>Swizzle: `ushort3.xzy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.y, default); }

		/// <summary>Swizzle: `ushort3.yzy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.y, default); }

		/// <summary>Swizzle: `ushort3.zzy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.y, default); }

		/// <summary>Swizzle: `ushort3._zy_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.y, default); }

		/// <summary>Swizzle: `ushort3.x_y_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.y, default); }

		/// <summary>Swizzle: `ushort3.y_y_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.y, default); }

		/// <summary>Swizzle: `ushort3.z_y_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.y, default); }

		/// <summary>Swizzle: `ushort3.__y_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.y, default); }

		/// <summary>Swizzle: `ushort3.xxz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, this.z, default); }

		/// <summary>Swizzle: `ushort3.yxz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, this.z, default); }

		/// <summary>Swizzle: `ushort3.zxz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, this.z, default); }

		/// <summary>Swizzle: `ushort3._xz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, this.z, default); }

		/// <summary>Swizzle: `ushort3.xyz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, this.z, default); }

		/// <summary>Swizzle: `ushort3.yyz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, this.z, default); }

		/// <summary>Swizzle: `ushort3.zyz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, this.z, default); }

		/// <summary>Swizzle: `ushort3._yz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, this.z, default); }

		/// <summary>Swizzle: `ushort3.xzz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, this.z, default); }

		/// <summary>Swizzle: `ushort3.yzz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, this.z, default); }

		/// <summary>Swizzle: `ushort3.zzz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, this.z, default); }

		/// <summary>Swizzle: `ushort3._zz_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, this.z, default); }

		/// <summary>Swizzle: `ushort3.x_z_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, this.z, default); }

		/// <summary>Swizzle: `ushort3.y_z_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, this.z, default); }

		/// <summary>Swizzle: `ushort3.z_z_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, this.z, default); }

		/// <summary>Swizzle: `ushort3.__z_`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, default, this.z, default); }

		/// <summary>Swizzle: `ushort3.xx__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.x, default, default); }

		/// <summary>Swizzle: `ushort3.yx__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.x, default, default); }

		/// <summary>Swizzle: `ushort3.zx__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.x, default, default); }

		/// <summary>Swizzle: `ushort3._x__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.x, default, default); }

		/// <summary>Swizzle: `ushort3.xy__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.y, default, default); }

		/// <summary>Swizzle: `ushort3.yy__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.y, default, default); }

		/// <summary>Swizzle: `ushort3.zy__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.y, default, default); }

		/// <summary>Swizzle: `ushort3._y__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.y, default, default); }

		/// <summary>Swizzle: `ushort3.xz__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, this.z, default, default); }

		/// <summary>Swizzle: `ushort3.yz__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, this.z, default, default); }

		/// <summary>Swizzle: `ushort3.zz__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, this.z, default, default); }

		/// <summary>Swizzle: `ushort3._z__`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(default, this.z, default, default); }

		/// <summary>Swizzle: `ushort3.x___`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.x, default, default, default); }

		/// <summary>Swizzle: `ushort3.y___`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.y, default, default, default); }

		/// <summary>Swizzle: `ushort3.z___`.</summary>
		[global::System.Text.Json.Serialization.JsonIgnore]
		[global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ushort4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ushort4(this.z, default, default, default); }
	}
}
