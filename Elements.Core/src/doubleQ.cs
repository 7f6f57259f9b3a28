/*
 * Stores a rotation quaternion as four readonly doubles in x, y, z, w order and provides the
 * arithmetic built on them: Hamilton products, rotation of a double3 through a rotation matrix,
 * inverse-side variants that fold a conjugate into the multiply, and Euler-angle extraction. Every
 * operator and property builds a new doubleQ, so calls never share mutable state. Text output,
 * parsing and the double4 conversions all pass through double4, so formatting and component order
 * follow that type. No constructor, operator or conversion here normalizes a value, so the
 * rotation results are only correct for unit-length input. IsValid checks unit length only
 * loosely.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// Represents a rotation quaternion. All methods on this type expect a UNIT quaternion.
	/// </summary>
	[StructLayout(LayoutKind.Sequential), Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles")]
	public readonly partial struct doubleQ : IEquatable<doubleQ>, IQuaternion<double>, IQuaternion
	{
		/// <summary>
		/// The first element of this instance.
		/// </summary>
		public readonly double x;

		/// <summary>
		/// The second element of this instance.
		/// </summary>
		public readonly double y;

		/// <summary>
		/// The third element of this instance.
		/// </summary>
		public readonly double z;

		/// <summary>
		/// The fourth element of this instance.
		/// </summary>
		public readonly double w;

		/// <summary>
		/// X component of the quaternion; this is equivalent to the x-component of its rotation axis when rotating by positive angles about that axis (with the right-hand grip rule).
		/// </summary>
		[JsonPropertyName("x"), Newtonsoft.Json.JsonProperty(PropertyName = "x")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double X => x;

		/// <summary>
		/// Y component of the quaternion; this is equivalent to the y-component of its rotation axis when rotating by positive angles about that axis (with the right-hand grip rule).
		/// </summary>
		[JsonPropertyName("y"), Newtonsoft.Json.JsonProperty(PropertyName = "y")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double Y => y;

		/// <summary>
		/// Z component of the quaternion; this is equivalent to the z-component of its rotation axis when rotating by positive angles about that axis (with the right-hand grip rule).
		/// </summary>
		[JsonPropertyName("z"), Newtonsoft.Json.JsonProperty(PropertyName = "z")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double Z => z;

		/// <summary>
		/// W component of the quaternion; this is equivalent to the cosine of half the angle of rotation.
		/// </summary>
		[JsonPropertyName("w"), Newtonsoft.Json.JsonProperty(PropertyName = "w")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double W => w;

		/// <summary>
		/// Reports the primitive type of the elements of this instance.
		/// </summary>
		[JsonIgnore]
		public Type ElementType => typeof(double);

		/// <summary>
		/// Reads through the indexer, so an index outside 0 to 3 throws the same
		/// IndexOutOfRangeException. The double result is boxed into a new object on every call.
		/// Identity.GetBoxedElement(3) therefore returns a boxed 1.0.
		/// </summary>
		public object GetBoxedElement(int n) => this[n];

		/// <summary>
		/// Stores the four components exactly as given, with no normalization, range check or NaN
		/// check. new doubleQ(0, 0, 0, 2) is accepted even though it is not unit length. The
		/// parameter names match the lowercase JSON names declared on X, Y, Z and W, which is what
		/// lets both System.Text.Json and Newtonsoft, through the two constructor attributes, bind
		/// serialized values to this constructor.
		/// </summary>
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public doubleQ(double x, double y, double z, double w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		/// <summary>
		/// Maps 0 to x, 1 to y, 2 to z and 3 to w, the same order as the fields, the StructLayout
		/// and the double4 conversion. Any other value throws IndexOutOfRangeException rather than
		/// wrapping or clamping. That includes negative numbers and 4, so this[4] fails instead of
		/// returning x.
		/// </summary>
		public double this[int index]
		=> index switch
		{
			0 => x,
			1 => y,
			2 => z,
			3 => w,
			_ => throw new IndexOutOfRangeException("Invalid quaternion element index!"),
		};


		/// <summary>
		/// Forwards to the indexer and inherits its range check. For a quarter turn about Z, (0, 0,
		/// √½, √½), GetElement(2) and GetElement(3) both return √½.
		/// </summary>
		public double GetElement(int index) => this[index];
		/// <summary>
		/// (0, 0, 0, 1) is the rotation that leaves vectors unchanged. In the Hamilton product
		/// below, q * Identity returns each component of q, because every term with b.x, b.y or b.z
		/// is zero and b.w is 1. The vector operator builds the identity matrix from it, since
		/// every w product is multiplied by a zero component. A new value is built on each read.
		/// </summary>
		public static doubleQ Identity { get => new doubleQ(0, 0, 0, 1); }

		/// <summary>
		/// Component-wise bounds for a unit quaternion, since no component of a value whose squares
		/// sum to 1 can lie outside [-1, 1]. Neither bound is itself a rotation. Both have squared
		/// magnitude 4, so IsValid reports false for both.
		/// </summary>
		public static doubleQ MinValue { get => new doubleQ(-1, -1, -1, -1); }
		public static doubleQ MaxValue { get => new doubleQ(1, 1, 1, 1); }

		/// <summary>
		/// Sum of the four squared components, which is the squared 4D length with no square root
		/// taken. A unit quaternion gives 1: for example, (0.6, 0, 0, 0.8) gives 0.36 + 0.64 = 1.
		/// IsValid reads this value directly.
		/// </summary>
		[JsonIgnore]
		public double SqrMagnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => x * x + y * y + z * z + w * w; }

		/// <summary>
		/// Square root of SqrMagnitude, taken through the Sqrt extension. (0, 0, 0, 2) gives 2, and
		/// (0.6, 0, 0, 0.8) gives 1. Reading it changes nothing. Dividing by it with the scalar
		/// division operator is how a near-unit value is brought back to length 1.
		/// </summary>
		[JsonIgnore]
		public double Magnitude { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => SqrMagnitude.Sqrt(); }

		/// <summary>
		/// Passes this quaternion by reference to MathX.Abs and adds the x, y, z and w of the value
		/// it returns. The result is a sum of four components, not a length like Magnitude.
		/// </summary>
		[JsonIgnore]
		public double AbsoluteSum { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var v = MathX.Abs(in this); return v.x + v.y + v.z + v.w; } }

		/// <summary>
		/// Replaces each component whose absolute value is below 1E-05 with exactly 0 and leaves
		/// the others as they are. (0.000003, 0.7071, -0.000001, 0.7071) becomes (0, 0.7071, 0,
		/// 0.7071). The result is not renormalized, so the removed parts are not redistributed
		/// among the remaining components.
		/// </summary>
		[JsonIgnore]
		public doubleQ Filtered { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new doubleQ(x.Abs() < 1E-05f ? 0 : x, y.Abs() < 1E-05f ? 0 : y, z.Abs() < 1E-05f ? 0 : z, w.Abs() < 1E-05f ? 0 : w); }

		/// <summary>
		/// True only when x, y and z are each within 1E-05 of 0 and w is within 1E-05 of +1. The
		/// negated value (0, 0, 0, -1) turns vectors exactly as Identity does through operator *,
		/// yet this property reports false for it. A test on this property alone therefore misses
		/// the sign-flipped form of the identity rotation.
		/// </summary>
		[JsonIgnore]
		public bool IsIdentity { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => x.Abs() < 1E-05f && y.Abs() < 1E-05f && z.Abs() < 1E-05f && (w - 1).Abs() < 1E-05f; }

		/// <summary>
		/// Accepts a squared magnitude strictly between 0.9 and 1.1, which is a length of roughly
		/// 0.949 to 1.049. (0, 0, 0, 0.97) has squared length 0.9409 and passes. The zero
		/// quaternion fails, and so does any value with a NaN component, because every comparison
		/// with NaN is false. Passing does not mean the value is exactly unit length, so rotation
		/// results can still be slightly scaled.
		/// </summary>
		[JsonIgnore]
		public bool IsValid { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var sqrMagnitude = SqrMagnitude; return sqrMagnitude > 0.9f && sqrMagnitude < 1.1f; } }

		/// <summary>
		/// True if any of the four components is NaN. Such a value never compares Equal to itself
		/// either, because Equals uses exact == on each double and NaN == NaN is false.
		/// </summary>
		[JsonIgnore]
		public bool IsNaN { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z) || double.IsNaN(w); }

		/// <summary>
		/// True if any component is positive or negative infinity, for example after the
		/// scalar-over-quaternion division below divides by a zero component. This test and IsNaN
		/// cover separate conditions, so both are needed to reject every non-finite value.
		/// </summary>
		[JsonIgnore]
		public bool IsInfinity { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => double.IsInfinity(x) || double.IsInfinity(y) || double.IsInfinity(z) || double.IsInfinity(w); }

		/// <summary>
		/// Flips the sign of all four components through the unary minus operator. In operator *
		/// with a double3, every matrix entry is either 1 or a product of two components, so the
		/// signs cancel. The negated quaternion therefore rotates vectors exactly like the
		/// original. Only the raw components, IsIdentity and the exact Equals tell the two apart.
		/// </summary>
		[JsonIgnore]
		public doubleQ Negated { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => -this; }
		/// <summary>
		/// Negates the vector part and keeps w, which reverses the rotation. The quarter turn about
		/// +Z, (0, 0, √½, √½), becomes (0, 0, -√½, √½). In the Hamilton product, a unit q times its
		/// conjugate gives (0, 0, 0, 1): the cross terms cancel and w becomes w² + x² + y² + z².
		/// </summary>
		[JsonIgnore]
		public doubleQ Conjugated { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new doubleQ(-x, -y, -z, w); }
		/// <summary>
		/// Returns the conjugate without dividing by the squared magnitude, so it equals the true
		/// inverse only for unit quaternions, as the type summary requires. For (0, 0, 0, 2) it
		/// returns (0, 0, 0, 2), and the product of the two is (0, 0, 0, 4) rather than Identity.
		/// </summary>
		[JsonIgnore]
		public doubleQ Inverted { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => Conjugated; }


		/// <summary>
		/// Converts the rotation into three angles, each built from products of the components. The
		/// first comes from an arcsine and the other two from two-argument arctangents. It assumes
		/// unit length like the rest of the type. The 1 - 2(...) terms equal the matching
		/// differences of squares only when x² + y² + z² + w² is 1.
		/// </summary>
		[JsonIgnore]
		public double3 EulerAnglesRad
		{
			// The clamp keeps the arcsine input inside [-1, 1], so rounding on a nearly unit
			// quaternion cannot push it past 1 and produce NaN. Worked example: a quarter turn
			// about X, (√½, 0, 0, √½), gives 2 * (√½ * √½ - 0 * 0) = 1. The first angle is then
			// asin(1) = π/2, about 1.5708 radians.
			get => new double3(
				(2 * (x * w - z * y)).Clamp(-1, 1).Asin(),
				((2 * (w * y + z * x)).Atan2(1 - 2 * (x * x + y * y))),
				(2 * (y * x + z * w)).Atan2(1 - 2 * (x * x + z * z))
			);
		}


		/// <inheritdoc cref="MathX.AxisAngle(in double3, double)"/>
		public static doubleQ AxisAngle(in double3 axis, double angle) => AxisAngleRad(axis, angle * 0.017453292f);

		/// <inheritdoc cref="MathX.LookRotation(in double3)"/>
		public static doubleQ LookRotation(in double3 forward) => LookRotation(forward, double3.Up);

		/// <inheritdoc cref="MathX.Euler(double, double, double)"/>
		public static doubleQ Euler(double x, double y, double z) => Euler(new double3(x, y, z));

		/// <inheritdoc cref="MathX.EulerRad(double, double, double)"/>
		public static doubleQ EulerRad(double x, double y, double z) => EulerRad(new double3(x, y, z));


		/// <summary>
		/// Negates every component. Because q and -q rotate vectors identically, this flips the
		/// sign of the 4D value rather than reversing the rotation. Conjugated is what reverses the
		/// rotation.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator -(in doubleQ a) => new doubleQ(-a.x, -a.y, -a.z, -a.w);

		/// <summary>
		/// Component-wise sum with no renormalization, so the result is generally not a unit
		/// quaternion. Identity + Identity is (0, 0, 0, 2), with squared length 4, which IsValid
		/// rejects. A sum has to be brought back to unit length before operator * with a double3
		/// can treat it as a pure rotation.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator +(in doubleQ a, in doubleQ b) => new doubleQ(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);

		/// <summary>
		/// Component-wise difference, also not normalized. q - q is the zero quaternion, which
		/// fails IsValid and is not a rotation. q - (-q) gives 2q even though q and -q turn vectors
		/// the same way, so differences of rotations depend on which sign each operand happens to
		/// carry.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator -(in doubleQ a, in doubleQ b) => new doubleQ(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);



		/// <summary>
		/// Scales all four components, w included, so the length of the result is |s| times the
		/// original. A scaled value fed to operator * with a double3 does not just scale the output
		/// vector. Doubling the quarter turn about X to (√2, 0, 0, √2) sends (0, 1, 0) to (0, -3,
		/// 4) instead of (0, 0, 1), because the 1 - ... diagonal terms assume unit length.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator *(in doubleQ a, in double s) => new doubleQ(a.x * s, a.y * s, a.z * s, a.w * s);

		/// <summary>
		/// Gives the same result as a * s, with the scalar on the left so both operand orders
		/// compile. With s = -1 it produces the same components as Negated, which is the same
		/// rotation.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator *(in double s, in doubleQ a) => new doubleQ(a.x * s, a.y * s, a.z * s, a.w * s);

		/// <summary>
		/// Divides each component by s. Under IEEE double rules, s = 0 gives infinities for nonzero
		/// components and NaN for zero ones, which IsInfinity and IsNaN then report. Dividing by
		/// Magnitude rescales a near-unit value to length 1: (0, 0, 0, 0.97) / 0.97 gives Identity.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator /(in doubleQ a, in double s) => new doubleQ(a.x / s, a.y / s, a.z / s, a.w / s);

		/// <summary>
		/// Divides the scalar by each component separately, which is not the quaternion inverse. 1
		/// / Identity gives (∞, ∞, ∞, 1) because x, y and z are 0. For the quarter turn about Z, 1
		/// / (0, 0, √½, √½) gives (∞, ∞, √2, √2). The rotation inverse is Inverted.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator /(in double s, in doubleQ a) => new doubleQ(s / a.x, s / a.y, s / a.z, s / a.w);



		/// <summary>
		/// Hamilton product. The vector part is a.v * b.w + b.v * a.w + a.v × b.v, and w is a.w *
		/// b.w minus the dot product of the vector parts. It is not commutative. Combined with the
		/// vector operator below, (a * b) * v rotates v by b first and then by a. Worked example:
		/// two quarter turns about Z, (0, 0, √½, √½) * (0, 0, √½, √½), give z = ½ + ½ = 1 and w = ½
		/// - ½ = 0, that is (0, 0, 1, 0), a half turn about Z.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ operator *(in doubleQ a, in doubleQ b) => new doubleQ(
				 a.x * b.w + b.x * a.w + a.y * b.z - a.z * b.y,
				 a.y * b.w + b.y * a.w + a.z * b.x - a.x * b.z,
				 a.z * b.w + b.z * a.w + a.x * b.y - a.y * b.x,
				 a.w * b.w - (a.x * b.x + a.y * b.y + a.z * b.z));

		/// <summary>
		/// Rotates v by building the 3×3 rotation matrix of q and multiplying v by it, instead of
		/// forming the product q·v·q* with quaternions. The entries form a pure rotation only when
		/// q has unit length. Every entry is 1 or a product of two components, so q and -q build
		/// the same matrix.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 operator *(in doubleQ q, in double3 v)
		{
			// Doubled components, so each product below already carries the factor of 2 that the
			// rotation matrix needs. For example, xya is 2xy and zza is 2z².
			var xa = q.x + q.x;
			var ya = q.y + q.y;
			var za = q.z + q.z;
			// The w products appear only in the off-diagonal entries, added on one side of the
			// diagonal and subtracted on the other. That sign pattern sets the direction of the
			// turn. Negating w, as InvertedMultiply does, swaps the two sides and so reverses the
			// rotation.
			var wxa = q.w * xa;
			var wya = q.w * ya;
			var wza = q.w * za;
			// Squares feed the diagonal (xxa, yya, zza) and mixed products feed the off-diagonal
			// entries. None of these involve w.
			var xxa = q.x * xa;
			var xya = q.x * ya;
			var xza = q.x * za;
			var yya = q.y * ya;
			var yza = q.y * za;
			var zza = q.z * za;
			// The naming is column then row: m10 is column 1 of row 0. Each returned component is
			// therefore a row of the matrix dotted with v. The entries are the standard
			// unit-quaternion rotation matrix, for example m00 = 1 - 2y² - 2z².
			var m00 = 1 - yya - zza;
			var m10 = xya - wza;
			var m20 = xza + wya;
			var m01 = xya + wza;
			var m11 = 1 - xxa - zza;
			var m21 = yza - wxa;
			var m02 = xza - wya;
			var m12 = yza + wxa;
			var m22 = 1 - xxa - yya;
			// Worked example: q = (0, 0, √½, √½), a quarter turn about +Z, gives zza = 1 and wza =
			// 1, so m00 = 0, m01 = 1 and m02 = 0. v = (1, 0, 0) therefore becomes (0, 1, 0),
			// turning +X onto +Y as the right-hand rule about +Z predicts. The z component of any
			// v passes through unchanged because m22 = 1.
			return new double3(
				v.x * m00 + v.y * m10 + v.z * m20,
				v.x * m01 + v.y * m11 + v.z * m21,
				v.x * m02 + v.y * m12 + v.z * m22);

		}

		/// <summary>
		/// Copies x, y, z and w into the same slots. All text formatting and parsing below depend
		/// on this order staying aligned with the double4-to-doubleQ conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator double4(in doubleQ q) => new double4(q.x, q.y, q.z, q.w);

		/// <summary>
		/// Copies the four components without checking or normalizing them. (doubleQ)new double4(1,
		/// 2, 3, 4) yields squared magnitude 30, which IsValid rejects. Parse and TryParse return
		/// whatever this conversion produces.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator doubleQ(in double4 v) => new doubleQ(v.x, v.y, v.z, v.w);

		/// <summary>
		/// Narrows each component to float independently, keeping roughly seven significant digits.
		/// The float components are not renormalized afterwards. A double beyond the float range
		/// becomes infinity under C# conversion rules.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator floatQ(in doubleQ q) => new floatQ((float)q.x, (float)q.y, (float)q.z, (float)q.w);


		/// <summary>
		/// Exact comparison of all four doubles with ==, so it is stricter than operator ==. Values
		/// that differ by 1e-12 are not Equal, q and -q are not Equal although they rotate alike,
		/// and a value with a NaN component is not Equal to itself. This exact test is the one that
		/// matches GetHashCode.
		/// </summary>
		public bool Equals(doubleQ other) => x == other.x && y == other.y && z == other.z && w == other.w;
		/// <summary>
		/// Returns false for null and for any boxed value that is not a doubleQ, including a floatQ
		/// holding the same numbers. Otherwise it unboxes and uses the exact comparison.
		/// </summary>
		public override bool Equals(object other) => other is doubleQ && Equals((doubleQ)other);

		/// <summary>
		/// Unlike Equals, this delegates to MathX.Approximately with a tolerance of 1.0E-6, so a ==
		/// b and a.Equals(b) can disagree. Two values that compare == may also hash differently, so
		/// hash-based collections follow Equals and GetHashCode, not this operator.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in doubleQ a, in doubleQ b) => MathX.Approximately(a, b, 1.0E-6f);

		/// <summary>
		/// Folds the four double hashes in x, y, z, w order: multiply the running value by 397,
		/// then XOR in the next component's hash. Swapping two components therefore usually changes
		/// the hash. In an unchecked context the integer multiplications wrap on overflow. Values
		/// that are Equal always hash the same, because both use the exact component values.
		/// </summary>
		public override int GetHashCode() => ((x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode()) * 397 ^ w.GetHashCode();


		/// <summary>
		/// Formats through the double4 conversion, so the output is the text a double4 with the
		/// same four components would produce. Each overload passes its format and provider on
		/// unchanged.
		/// </summary>
		public override string ToString() => ((double4)this).ToString();
		public string ToString(IFormatProvider provider) => ((double4)this).ToString(provider);
		public string ToString(string elementFormat) => ((double4)this).ToString(elementFormat);
		public string ToString(string elementFormat, IFormatProvider provider) => ((double4)this).ToString(elementFormat, provider);
		/// <summary>
		/// Hands the name doubleQ to double4's constructor-style formatter, so the produced text
		/// names this type rather than double4.
		/// </summary>
		public string ToStringConstructor() => ((double4)this).ToStringConstructor("doubleQ");

		/// <summary>
		/// Parses the text as a double4 and then converts it. The result is neither checked for
		/// unit length nor normalized. A parse failure surfaces as whatever double4.Parse throws.
		/// </summary>
		public static doubleQ Parse(string s) => (doubleQ)double4.Parse(s);
		public static doubleQ Parse(string s, IFormatProvider provider) => (doubleQ)double4.Parse(s, provider);
		public static doubleQ Parse(string s, global::System.Globalization.NumberStyles style) => (doubleQ)double4.Parse(s, style);
		public static doubleQ Parse(string s, global::System.Globalization.NumberStyles style, IFormatProvider provider) => (doubleQ)double4.Parse(s, style, provider);
		/// <summary>
		/// Assigns val from the converted double4 whether or not parsing succeeded, so callers must
		/// check the returned bool before using val. Even a successful parse can yield a non-unit
		/// value, because nothing here normalizes it.
		/// </summary>
		public static bool TryParse(string s, out doubleQ val) { var ret = double4.TryParse(s, out var v); val = (doubleQ)v; return ret; }
		/// <summary>
		/// Passes the style and provider on to double4.TryParse and assigns val in the same
		/// unconditional way as the simpler overload.
		/// </summary>
		public static bool TryParse(string s, global::System.Globalization.NumberStyles style, IFormatProvider provider, out doubleQ val) { var ret = double4.TryParse(s, style, provider, out var v); val = (doubleQ)v; return ret; }
		/// <summary>
		/// Holds the same typeof(double) that ElementType reports, but as a static field readable
		/// without an instance.
		/// </summary>
		public static readonly Type BASE_TYPE = typeof(double);
		/// <summary>
		/// Swizzle properties. Each letter of the name copies that component, and each underscore
		/// inserts 0.0, in the order written: yx returns (y, x) and _w returns (0, w). The results
		/// are plain double2 vectors, not quaternions. The list cycles the first character through
		/// x, y, z, w and _ fastest and the last character slowest. Every combination appears
		/// except a name made only of underscores.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 xx => new double2(x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 yx => new double2(y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 zx => new double2(z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 wx => new double2(w, x);
		/// <summary>
		/// A leading underscore puts the zero first. For the quarter turn about X, (√½, 0, 0, √½),
		/// _x gives (0, √½).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 _x => new double2(0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 xy => new double2(x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 yy => new double2(y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 zy => new double2(z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 wy => new double2(w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 _y => new double2(0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 xz => new double2(x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 yz => new double2(y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 zz => new double2(z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 wz => new double2(w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 _z => new double2(0.0, z);
		/// <summary>
		/// For a rotation only about X, x and w are the only nonzero components, so xw captures all
		/// of it. The quarter turn about X gives (√½, √½), and Identity gives (0, 1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 xw => new double2(x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 yw => new double2(y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 zw => new double2(z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 ww => new double2(w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 _w => new double2(0.0, w);
		/// <summary>
		/// Names ending in an underscore start here, after every name whose last character is a
		/// letter. x_ returns (x, 0), the mirror image of _x.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 x_ => new double2(x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 y_ => new double2(y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 z_ => new double2(z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double2 w_ => new double2(w, 0.0);

		/// <summary>
		/// Three-component swizzles, generated the same way: the first character varies fastest,
		/// the last varies slowest, and names ending in an underscore are grouped at the end of the
		/// block. Each returns a new double3 built from the current fields, and nothing here writes
		/// back to this quaternion.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xxx => new double3(x, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yxx => new double3(y, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zxx => new double3(z, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wxx => new double3(w, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _xx => new double3(0.0, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xyx => new double3(x, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yyx => new double3(y, y, x);
		/// <summary>
		/// zyx reverses the vector part: (0.1, 0.2, 0.3, w) gives (0.3, 0.2, 0.1). The reversed
		/// triple is generally a different axis, so it does not describe the same rotation.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zyx => new double3(z, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wyx => new double3(w, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _yx => new double3(0.0, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xzx => new double3(x, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yzx => new double3(y, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zzx => new double3(z, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wzx => new double3(w, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _zx => new double3(0.0, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xwx => new double3(x, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 ywx => new double3(y, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zwx => new double3(z, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wwx => new double3(w, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _wx => new double3(0.0, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 x_x => new double3(x, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 y_x => new double3(y, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 z_x => new double3(z, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 w_x => new double3(w, 0.0, x);
		/// <summary>
		/// Two zeros, then x. For the quarter turn about Z, (0, 0, √½, √½), __x is (0, 0, 0)
		/// because x is 0, whereas __z is (0, 0, √½).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 __x => new double3(0.0, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xxy => new double3(x, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yxy => new double3(y, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zxy => new double3(z, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wxy => new double3(w, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _xy => new double3(0.0, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xyy => new double3(x, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yyy => new double3(y, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zyy => new double3(z, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wyy => new double3(w, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _yy => new double3(0.0, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xzy => new double3(x, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yzy => new double3(y, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zzy => new double3(z, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wzy => new double3(w, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _zy => new double3(0.0, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xwy => new double3(x, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 ywy => new double3(y, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zwy => new double3(z, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wwy => new double3(w, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _wy => new double3(0.0, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 x_y => new double3(x, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 y_y => new double3(y, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 z_y => new double3(z, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 w_y => new double3(w, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 __y => new double3(0.0, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xxz => new double3(x, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yxz => new double3(y, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zxz => new double3(z, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wxz => new double3(w, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _xz => new double3(0.0, x, z);
		/// <summary>
		/// xyz is the vector part in field order, the same three values that operator * doubles
		/// when it builds the rotation matrix. For a unit quaternion its length is √(1 - w²): the
		/// quarter turn about Z gives (0, 0, √½), which has length √½.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xyz => new double3(x, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yyz => new double3(y, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zyz => new double3(z, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wyz => new double3(w, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _yz => new double3(0.0, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xzz => new double3(x, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yzz => new double3(y, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zzz => new double3(z, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wzz => new double3(w, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _zz => new double3(0.0, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xwz => new double3(x, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 ywz => new double3(y, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zwz => new double3(z, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wwz => new double3(w, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _wz => new double3(0.0, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 x_z => new double3(x, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 y_z => new double3(y, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 z_z => new double3(z, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 w_z => new double3(w, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 __z => new double3(0.0, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xxw => new double3(x, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yxw => new double3(y, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zxw => new double3(z, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wxw => new double3(w, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _xw => new double3(0.0, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xyw => new double3(x, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yyw => new double3(y, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zyw => new double3(z, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wyw => new double3(w, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _yw => new double3(0.0, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xzw => new double3(x, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yzw => new double3(y, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zzw => new double3(z, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wzw => new double3(w, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _zw => new double3(0.0, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xww => new double3(x, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yww => new double3(y, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zww => new double3(z, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 www => new double3(w, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _ww => new double3(0.0, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 x_w => new double3(x, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 y_w => new double3(y, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 z_w => new double3(z, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 w_w => new double3(w, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 __w => new double3(0.0, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xx_ => new double3(x, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yx_ => new double3(y, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zx_ => new double3(z, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wx_ => new double3(w, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _x_ => new double3(0.0, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xy_ => new double3(x, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yy_ => new double3(y, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zy_ => new double3(z, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wy_ => new double3(w, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _y_ => new double3(0.0, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xz_ => new double3(x, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yz_ => new double3(y, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zz_ => new double3(z, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 wz_ => new double3(w, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _z_ => new double3(0.0, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 xw_ => new double3(x, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 yw_ => new double3(y, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 zw_ => new double3(z, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 ww_ => new double3(w, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 _w_ => new double3(0.0, w, 0.0);
		/// <summary>
		/// The double3 names ending in two underscores close the block. Each places one component
		/// in the first slot of an otherwise zero vector: Identity.w__ is (1, 0, 0), and
		/// Identity.x__ is (0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 x__ => new double3(x, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 y__ => new double3(y, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 z__ => new double3(z, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double3 w__ => new double3(w, 0.0, 0.0);

		/// <summary>
		/// Four-component swizzles in the same generation order, covering every mix of x, y, z, w
		/// and underscore except the all-underscore name. They return double4 vectors, not
		/// quaternions. Turning one back into a rotation needs the explicit double4-to-doubleQ
		/// conversion, which does not normalize.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxxx => new double4(x, x, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxxx => new double4(y, x, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxxx => new double4(z, x, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxxx => new double4(w, x, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xxx => new double4(0.0, x, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyxx => new double4(x, y, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyxx => new double4(y, y, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyxx => new double4(z, y, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyxx => new double4(w, y, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yxx => new double4(0.0, y, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzxx => new double4(x, z, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzxx => new double4(y, z, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzxx => new double4(z, z, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzxx => new double4(w, z, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zxx => new double4(0.0, z, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwxx => new double4(x, w, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywxx => new double4(y, w, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwxx => new double4(z, w, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwxx => new double4(w, w, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wxx => new double4(0.0, w, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_xx => new double4(x, 0.0, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_xx => new double4(y, 0.0, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_xx => new double4(z, 0.0, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_xx => new double4(w, 0.0, x, x);
		/// <summary>
		/// Names with underscores are interleaved with the others in the cycling order rather than
		/// kept in a separate list, so __xx sits between w_xx and xxyx.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __xx => new double4(0.0, 0.0, x, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxyx => new double4(x, x, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxyx => new double4(y, x, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxyx => new double4(z, x, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxyx => new double4(w, x, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xyx => new double4(0.0, x, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyyx => new double4(x, y, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyyx => new double4(y, y, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyyx => new double4(z, y, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyyx => new double4(w, y, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yyx => new double4(0.0, y, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzyx => new double4(x, z, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzyx => new double4(y, z, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzyx => new double4(z, z, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzyx => new double4(w, z, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zyx => new double4(0.0, z, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwyx => new double4(x, w, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywyx => new double4(y, w, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwyx => new double4(z, w, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwyx => new double4(w, w, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wyx => new double4(0.0, w, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_yx => new double4(x, 0.0, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_yx => new double4(y, 0.0, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_yx => new double4(z, 0.0, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_yx => new double4(w, 0.0, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __yx => new double4(0.0, 0.0, y, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxzx => new double4(x, x, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxzx => new double4(y, x, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxzx => new double4(z, x, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxzx => new double4(w, x, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xzx => new double4(0.0, x, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyzx => new double4(x, y, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyzx => new double4(y, y, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyzx => new double4(z, y, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyzx => new double4(w, y, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yzx => new double4(0.0, y, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzzx => new double4(x, z, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzzx => new double4(y, z, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzzx => new double4(z, z, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzzx => new double4(w, z, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zzx => new double4(0.0, z, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwzx => new double4(x, w, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywzx => new double4(y, w, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwzx => new double4(z, w, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwzx => new double4(w, w, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wzx => new double4(0.0, w, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_zx => new double4(x, 0.0, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_zx => new double4(y, 0.0, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_zx => new double4(z, 0.0, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_zx => new double4(w, 0.0, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __zx => new double4(0.0, 0.0, z, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxwx => new double4(x, x, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxwx => new double4(y, x, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxwx => new double4(z, x, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxwx => new double4(w, x, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xwx => new double4(0.0, x, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xywx => new double4(x, y, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yywx => new double4(y, y, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zywx => new double4(z, y, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wywx => new double4(w, y, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _ywx => new double4(0.0, y, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzwx => new double4(x, z, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzwx => new double4(y, z, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzwx => new double4(z, z, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzwx => new double4(w, z, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zwx => new double4(0.0, z, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwwx => new double4(x, w, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywwx => new double4(y, w, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwwx => new double4(z, w, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwwx => new double4(w, w, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wwx => new double4(0.0, w, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_wx => new double4(x, 0.0, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_wx => new double4(y, 0.0, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_wx => new double4(z, 0.0, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_wx => new double4(w, 0.0, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __wx => new double4(0.0, 0.0, w, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xx_x => new double4(x, x, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yx_x => new double4(y, x, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zx_x => new double4(z, x, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wx_x => new double4(w, x, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _x_x => new double4(0.0, x, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xy_x => new double4(x, y, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yy_x => new double4(y, y, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zy_x => new double4(z, y, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wy_x => new double4(w, y, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _y_x => new double4(0.0, y, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xz_x => new double4(x, z, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yz_x => new double4(y, z, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zz_x => new double4(z, z, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wz_x => new double4(w, z, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _z_x => new double4(0.0, z, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xw_x => new double4(x, w, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yw_x => new double4(y, w, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zw_x => new double4(z, w, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ww_x => new double4(w, w, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _w_x => new double4(0.0, w, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x__x => new double4(x, 0.0, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y__x => new double4(y, 0.0, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z__x => new double4(z, 0.0, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w__x => new double4(w, 0.0, 0.0, x);
		/// <summary>
		/// ___x is the last name whose final character is x, and the names ending in y follow. It
		/// yields (0, 0, 0, x).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ___x => new double4(0.0, 0.0, 0.0, x);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxxy => new double4(x, x, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxxy => new double4(y, x, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxxy => new double4(z, x, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxxy => new double4(w, x, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xxy => new double4(0.0, x, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyxy => new double4(x, y, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyxy => new double4(y, y, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyxy => new double4(z, y, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyxy => new double4(w, y, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yxy => new double4(0.0, y, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzxy => new double4(x, z, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzxy => new double4(y, z, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzxy => new double4(z, z, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzxy => new double4(w, z, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zxy => new double4(0.0, z, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwxy => new double4(x, w, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywxy => new double4(y, w, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwxy => new double4(z, w, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwxy => new double4(w, w, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wxy => new double4(0.0, w, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_xy => new double4(x, 0.0, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_xy => new double4(y, 0.0, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_xy => new double4(z, 0.0, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_xy => new double4(w, 0.0, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __xy => new double4(0.0, 0.0, x, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxyy => new double4(x, x, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxyy => new double4(y, x, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxyy => new double4(z, x, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxyy => new double4(w, x, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xyy => new double4(0.0, x, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyyy => new double4(x, y, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyyy => new double4(y, y, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyyy => new double4(z, y, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyyy => new double4(w, y, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yyy => new double4(0.0, y, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzyy => new double4(x, z, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzyy => new double4(y, z, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzyy => new double4(z, z, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzyy => new double4(w, z, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zyy => new double4(0.0, z, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwyy => new double4(x, w, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywyy => new double4(y, w, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwyy => new double4(z, w, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwyy => new double4(w, w, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wyy => new double4(0.0, w, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_yy => new double4(x, 0.0, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_yy => new double4(y, 0.0, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_yy => new double4(z, 0.0, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_yy => new double4(w, 0.0, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __yy => new double4(0.0, 0.0, y, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxzy => new double4(x, x, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxzy => new double4(y, x, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxzy => new double4(z, x, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxzy => new double4(w, x, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xzy => new double4(0.0, x, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyzy => new double4(x, y, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyzy => new double4(y, y, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyzy => new double4(z, y, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyzy => new double4(w, y, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yzy => new double4(0.0, y, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzzy => new double4(x, z, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzzy => new double4(y, z, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzzy => new double4(z, z, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzzy => new double4(w, z, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zzy => new double4(0.0, z, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwzy => new double4(x, w, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywzy => new double4(y, w, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwzy => new double4(z, w, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwzy => new double4(w, w, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wzy => new double4(0.0, w, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_zy => new double4(x, 0.0, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_zy => new double4(y, 0.0, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_zy => new double4(z, 0.0, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_zy => new double4(w, 0.0, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __zy => new double4(0.0, 0.0, z, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxwy => new double4(x, x, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxwy => new double4(y, x, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxwy => new double4(z, x, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxwy => new double4(w, x, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xwy => new double4(0.0, x, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xywy => new double4(x, y, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yywy => new double4(y, y, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zywy => new double4(z, y, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wywy => new double4(w, y, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _ywy => new double4(0.0, y, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzwy => new double4(x, z, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzwy => new double4(y, z, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzwy => new double4(z, z, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzwy => new double4(w, z, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zwy => new double4(0.0, z, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwwy => new double4(x, w, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywwy => new double4(y, w, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwwy => new double4(z, w, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwwy => new double4(w, w, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wwy => new double4(0.0, w, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_wy => new double4(x, 0.0, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_wy => new double4(y, 0.0, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_wy => new double4(z, 0.0, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_wy => new double4(w, 0.0, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __wy => new double4(0.0, 0.0, w, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xx_y => new double4(x, x, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yx_y => new double4(y, x, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zx_y => new double4(z, x, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wx_y => new double4(w, x, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _x_y => new double4(0.0, x, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xy_y => new double4(x, y, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yy_y => new double4(y, y, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zy_y => new double4(z, y, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wy_y => new double4(w, y, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _y_y => new double4(0.0, y, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xz_y => new double4(x, z, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yz_y => new double4(y, z, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zz_y => new double4(z, z, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wz_y => new double4(w, z, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _z_y => new double4(0.0, z, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xw_y => new double4(x, w, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yw_y => new double4(y, w, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zw_y => new double4(z, w, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ww_y => new double4(w, w, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _w_y => new double4(0.0, w, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x__y => new double4(x, 0.0, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y__y => new double4(y, 0.0, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z__y => new double4(z, 0.0, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w__y => new double4(w, 0.0, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ___y => new double4(0.0, 0.0, 0.0, y);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxxz => new double4(x, x, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxxz => new double4(y, x, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxxz => new double4(z, x, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxxz => new double4(w, x, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xxz => new double4(0.0, x, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyxz => new double4(x, y, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyxz => new double4(y, y, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyxz => new double4(z, y, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyxz => new double4(w, y, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yxz => new double4(0.0, y, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzxz => new double4(x, z, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzxz => new double4(y, z, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzxz => new double4(z, z, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzxz => new double4(w, z, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zxz => new double4(0.0, z, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwxz => new double4(x, w, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywxz => new double4(y, w, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwxz => new double4(z, w, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwxz => new double4(w, w, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wxz => new double4(0.0, w, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_xz => new double4(x, 0.0, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_xz => new double4(y, 0.0, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_xz => new double4(z, 0.0, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_xz => new double4(w, 0.0, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __xz => new double4(0.0, 0.0, x, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxyz => new double4(x, x, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxyz => new double4(y, x, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxyz => new double4(z, x, y, z);
		/// <summary>
		/// wxyz moves w to the front, so Identity becomes (1, 0, 0, 0). This is the scalar-first
		/// layout. The double4 conversion and xyzw keep w last.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxyz => new double4(w, x, y, z);
		/// <summary>
		/// _xyz drops w and shifts the vector part into the last three slots. The quarter turn
		/// about X gives (0, √½, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xyz => new double4(0.0, x, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyyz => new double4(x, y, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyyz => new double4(y, y, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyyz => new double4(z, y, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyyz => new double4(w, y, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yyz => new double4(0.0, y, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzyz => new double4(x, z, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzyz => new double4(y, z, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzyz => new double4(z, z, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzyz => new double4(w, z, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zyz => new double4(0.0, z, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwyz => new double4(x, w, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywyz => new double4(y, w, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwyz => new double4(z, w, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwyz => new double4(w, w, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wyz => new double4(0.0, w, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_yz => new double4(x, 0.0, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_yz => new double4(y, 0.0, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_yz => new double4(z, 0.0, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_yz => new double4(w, 0.0, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __yz => new double4(0.0, 0.0, y, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxzz => new double4(x, x, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxzz => new double4(y, x, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxzz => new double4(z, x, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxzz => new double4(w, x, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xzz => new double4(0.0, x, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyzz => new double4(x, y, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyzz => new double4(y, y, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyzz => new double4(z, y, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyzz => new double4(w, y, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yzz => new double4(0.0, y, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzzz => new double4(x, z, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzzz => new double4(y, z, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzzz => new double4(z, z, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzzz => new double4(w, z, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zzz => new double4(0.0, z, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwzz => new double4(x, w, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywzz => new double4(y, w, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwzz => new double4(z, w, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwzz => new double4(w, w, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wzz => new double4(0.0, w, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_zz => new double4(x, 0.0, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_zz => new double4(y, 0.0, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_zz => new double4(z, 0.0, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_zz => new double4(w, 0.0, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __zz => new double4(0.0, 0.0, z, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxwz => new double4(x, x, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxwz => new double4(y, x, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxwz => new double4(z, x, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxwz => new double4(w, x, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xwz => new double4(0.0, x, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xywz => new double4(x, y, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yywz => new double4(y, y, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zywz => new double4(z, y, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wywz => new double4(w, y, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _ywz => new double4(0.0, y, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzwz => new double4(x, z, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzwz => new double4(y, z, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzwz => new double4(z, z, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzwz => new double4(w, z, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zwz => new double4(0.0, z, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwwz => new double4(x, w, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywwz => new double4(y, w, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwwz => new double4(z, w, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwwz => new double4(w, w, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wwz => new double4(0.0, w, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_wz => new double4(x, 0.0, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_wz => new double4(y, 0.0, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_wz => new double4(z, 0.0, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_wz => new double4(w, 0.0, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __wz => new double4(0.0, 0.0, w, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xx_z => new double4(x, x, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yx_z => new double4(y, x, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zx_z => new double4(z, x, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wx_z => new double4(w, x, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _x_z => new double4(0.0, x, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xy_z => new double4(x, y, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yy_z => new double4(y, y, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zy_z => new double4(z, y, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wy_z => new double4(w, y, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _y_z => new double4(0.0, y, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xz_z => new double4(x, z, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yz_z => new double4(y, z, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zz_z => new double4(z, z, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wz_z => new double4(w, z, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _z_z => new double4(0.0, z, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xw_z => new double4(x, w, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yw_z => new double4(y, w, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zw_z => new double4(z, w, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ww_z => new double4(w, w, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _w_z => new double4(0.0, w, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x__z => new double4(x, 0.0, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y__z => new double4(y, 0.0, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z__z => new double4(z, 0.0, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w__z => new double4(w, 0.0, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ___z => new double4(0.0, 0.0, 0.0, z);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxxw => new double4(x, x, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxxw => new double4(y, x, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxxw => new double4(z, x, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxxw => new double4(w, x, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xxw => new double4(0.0, x, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyxw => new double4(x, y, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyxw => new double4(y, y, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyxw => new double4(z, y, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyxw => new double4(w, y, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yxw => new double4(0.0, y, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzxw => new double4(x, z, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzxw => new double4(y, z, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzxw => new double4(z, z, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzxw => new double4(w, z, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zxw => new double4(0.0, z, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwxw => new double4(x, w, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywxw => new double4(y, w, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwxw => new double4(z, w, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwxw => new double4(w, w, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wxw => new double4(0.0, w, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_xw => new double4(x, 0.0, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_xw => new double4(y, 0.0, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_xw => new double4(z, 0.0, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_xw => new double4(w, 0.0, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __xw => new double4(0.0, 0.0, x, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxyw => new double4(x, x, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxyw => new double4(y, x, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxyw => new double4(z, x, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxyw => new double4(w, x, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xyw => new double4(0.0, x, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyyw => new double4(x, y, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyyw => new double4(y, y, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyyw => new double4(z, y, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyyw => new double4(w, y, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yyw => new double4(0.0, y, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzyw => new double4(x, z, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzyw => new double4(y, z, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzyw => new double4(z, z, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzyw => new double4(w, z, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zyw => new double4(0.0, z, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwyw => new double4(x, w, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywyw => new double4(y, w, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwyw => new double4(z, w, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwyw => new double4(w, w, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wyw => new double4(0.0, w, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_yw => new double4(x, 0.0, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_yw => new double4(y, 0.0, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_yw => new double4(z, 0.0, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_yw => new double4(w, 0.0, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __yw => new double4(0.0, 0.0, y, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxzw => new double4(x, x, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxzw => new double4(y, x, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxzw => new double4(z, x, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxzw => new double4(w, x, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xzw => new double4(0.0, x, z, w);
		/// <summary>
		/// xyzw returns the components in field order, the same values as the explicit conversion
		/// to double4. For (0.6, 0, 0, 0.8) it is (0.6, 0, 0, 0.8).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyzw => new double4(x, y, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyzw => new double4(y, y, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyzw => new double4(z, y, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyzw => new double4(w, y, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yzw => new double4(0.0, y, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzzw => new double4(x, z, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzzw => new double4(y, z, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzzw => new double4(z, z, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzzw => new double4(w, z, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zzw => new double4(0.0, z, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwzw => new double4(x, w, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywzw => new double4(y, w, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwzw => new double4(z, w, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwzw => new double4(w, w, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wzw => new double4(0.0, w, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_zw => new double4(x, 0.0, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_zw => new double4(y, 0.0, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_zw => new double4(z, 0.0, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_zw => new double4(w, 0.0, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __zw => new double4(0.0, 0.0, z, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxww => new double4(x, x, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxww => new double4(y, x, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxww => new double4(z, x, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxww => new double4(w, x, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xww => new double4(0.0, x, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyww => new double4(x, y, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyww => new double4(y, y, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyww => new double4(z, y, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyww => new double4(w, y, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yww => new double4(0.0, y, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzww => new double4(x, z, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzww => new double4(y, z, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzww => new double4(z, z, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzww => new double4(w, z, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zww => new double4(0.0, z, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwww => new double4(x, w, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywww => new double4(y, w, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwww => new double4(z, w, w, w);
		/// <summary>
		/// wwww copies the scalar part into all four slots. Identity gives (1, 1, 1, 1), the same
		/// numbers as MaxValue but typed as a double4.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwww => new double4(w, w, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _www => new double4(0.0, w, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_ww => new double4(x, 0.0, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_ww => new double4(y, 0.0, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_ww => new double4(z, 0.0, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_ww => new double4(w, 0.0, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __ww => new double4(0.0, 0.0, w, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xx_w => new double4(x, x, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yx_w => new double4(y, x, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zx_w => new double4(z, x, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wx_w => new double4(w, x, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _x_w => new double4(0.0, x, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xy_w => new double4(x, y, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yy_w => new double4(y, y, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zy_w => new double4(z, y, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wy_w => new double4(w, y, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _y_w => new double4(0.0, y, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xz_w => new double4(x, z, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yz_w => new double4(y, z, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zz_w => new double4(z, z, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wz_w => new double4(w, z, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _z_w => new double4(0.0, z, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xw_w => new double4(x, w, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yw_w => new double4(y, w, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zw_w => new double4(z, w, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ww_w => new double4(w, w, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _w_w => new double4(0.0, w, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x__w => new double4(x, 0.0, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y__w => new double4(y, 0.0, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z__w => new double4(z, 0.0, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w__w => new double4(w, 0.0, 0.0, w);
		/// <summary>
		/// ___w is the last name ending in w. The names ending in an underscore, whose fourth slot
		/// is 0.0, follow.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ___w => new double4(0.0, 0.0, 0.0, w);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxx_ => new double4(x, x, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxx_ => new double4(y, x, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxx_ => new double4(z, x, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxx_ => new double4(w, x, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xx_ => new double4(0.0, x, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyx_ => new double4(x, y, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyx_ => new double4(y, y, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyx_ => new double4(z, y, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyx_ => new double4(w, y, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yx_ => new double4(0.0, y, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzx_ => new double4(x, z, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzx_ => new double4(y, z, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzx_ => new double4(z, z, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzx_ => new double4(w, z, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zx_ => new double4(0.0, z, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwx_ => new double4(x, w, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywx_ => new double4(y, w, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwx_ => new double4(z, w, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwx_ => new double4(w, w, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wx_ => new double4(0.0, w, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_x_ => new double4(x, 0.0, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_x_ => new double4(y, 0.0, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_x_ => new double4(z, 0.0, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_x_ => new double4(w, 0.0, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __x_ => new double4(0.0, 0.0, x, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxy_ => new double4(x, x, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxy_ => new double4(y, x, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxy_ => new double4(z, x, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxy_ => new double4(w, x, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xy_ => new double4(0.0, x, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyy_ => new double4(x, y, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyy_ => new double4(y, y, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyy_ => new double4(z, y, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyy_ => new double4(w, y, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yy_ => new double4(0.0, y, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzy_ => new double4(x, z, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzy_ => new double4(y, z, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzy_ => new double4(z, z, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzy_ => new double4(w, z, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zy_ => new double4(0.0, z, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwy_ => new double4(x, w, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywy_ => new double4(y, w, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwy_ => new double4(z, w, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwy_ => new double4(w, w, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wy_ => new double4(0.0, w, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_y_ => new double4(x, 0.0, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_y_ => new double4(y, 0.0, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_y_ => new double4(z, 0.0, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_y_ => new double4(w, 0.0, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __y_ => new double4(0.0, 0.0, y, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxz_ => new double4(x, x, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxz_ => new double4(y, x, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxz_ => new double4(z, x, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxz_ => new double4(w, x, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xz_ => new double4(0.0, x, z, 0.0);
		/// <summary>
		/// xyz_ is the vector part with a zero fourth slot, so for a unit quaternion its squared
		/// length is 1 - w². Identity gives (0, 0, 0, 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyz_ => new double4(x, y, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyz_ => new double4(y, y, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyz_ => new double4(z, y, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyz_ => new double4(w, y, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yz_ => new double4(0.0, y, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzz_ => new double4(x, z, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzz_ => new double4(y, z, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzz_ => new double4(z, z, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzz_ => new double4(w, z, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zz_ => new double4(0.0, z, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwz_ => new double4(x, w, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywz_ => new double4(y, w, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwz_ => new double4(z, w, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwz_ => new double4(w, w, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wz_ => new double4(0.0, w, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_z_ => new double4(x, 0.0, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_z_ => new double4(y, 0.0, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_z_ => new double4(z, 0.0, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_z_ => new double4(w, 0.0, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __z_ => new double4(0.0, 0.0, z, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xxw_ => new double4(x, x, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxw_ => new double4(y, x, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxw_ => new double4(z, x, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxw_ => new double4(w, x, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xw_ => new double4(0.0, x, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyw_ => new double4(x, y, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyw_ => new double4(y, y, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyw_ => new double4(z, y, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyw_ => new double4(w, y, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yw_ => new double4(0.0, y, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzw_ => new double4(x, z, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzw_ => new double4(y, z, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzw_ => new double4(z, z, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzw_ => new double4(w, z, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zw_ => new double4(0.0, z, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xww_ => new double4(x, w, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yww_ => new double4(y, w, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zww_ => new double4(z, w, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 www_ => new double4(w, w, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _ww_ => new double4(0.0, w, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_w_ => new double4(x, 0.0, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_w_ => new double4(y, 0.0, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_w_ => new double4(z, 0.0, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_w_ => new double4(w, 0.0, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __w_ => new double4(0.0, 0.0, w, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xx__ => new double4(x, x, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yx__ => new double4(y, x, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zx__ => new double4(z, x, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wx__ => new double4(w, x, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _x__ => new double4(0.0, x, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xy__ => new double4(x, y, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yy__ => new double4(y, y, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zy__ => new double4(z, y, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wy__ => new double4(w, y, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _y__ => new double4(0.0, y, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xz__ => new double4(x, z, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yz__ => new double4(y, z, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zz__ => new double4(z, z, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wz__ => new double4(w, z, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _z__ => new double4(0.0, z, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xw__ => new double4(x, w, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yw__ => new double4(y, w, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zw__ => new double4(z, w, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ww__ => new double4(w, w, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _w__ => new double4(0.0, w, 0.0, 0.0);
		/// <summary>
		/// x___ through w___ end the list, each placing a single component in the first slot.
		/// Identity.w___ is (1, 0, 0, 0), matching Identity.wxyz.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x___ => new double4(x, 0.0, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y___ => new double4(y, 0.0, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z___ => new double4(z, 0.0, 0.0, 0.0);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w___ => new double4(w, 0.0, 0.0, 0.0);
		/// <summary>
		/// Computes a.Conjugated * b in one step. Each term matches the Hamilton product above with
		/// a.x, a.y and a.z negated, so no conjugate value is built first. For unit a this is the r
		/// for which a * r equals b. InvertedMultiply(q, q) gives (0, 0, 0, 1), and with a =
		/// Identity the result is b unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static doubleQ InvertedMultiply(in doubleQ a, in doubleQ b) => new doubleQ(
			-a.x * b.w + b.x * a.w - a.y * b.z + a.z * b.y,
			-a.y * b.w + b.y * a.w - a.z * b.x + a.x * b.z,
			-a.z * b.w + b.z * a.w - a.x * b.y + a.y * b.x,
			 a.w * b.w - (-a.x * b.x - a.y * b.y - a.z * b.z));

		/// <summary>
		/// Rotates v by the inverse of q. The body repeats operator * with a double3, except that w
		/// is negated in the three w products. That builds the matrix of (x, y, z, -w), which is
		/// the negated conjugate and so the same rotation as the conjugate. For unit q,
		/// InvertedMultiply(q, q * v) returns v.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double3 InvertedMultiply(in doubleQ q, in double3 v)
		{
			var xa = q.x + q.x;
			var ya = q.y + q.y;
			var za = q.z + q.z;
			// Negating w is the only change from the forward rotation. It swaps the signs of the w
			// terms between each pair of mirrored off-diagonal entries, which transposes the
			// matrix. The transpose of a rotation matrix is its inverse.
			var wxa = -q.w * xa;
			var wya = -q.w * ya;
			var wza = -q.w * za;
			// The doubled vector products are the same as in the forward rotation. The diagonal
			// entries use no w, so they are identical in both directions.
			var xxa = q.x * xa;
			var xya = q.x * ya;
			var xza = q.x * za;
			var yya = q.y * ya;
			var yza = q.y * za;
			var zza = q.z * za;
			var m00 = 1 - yya - zza;
			var m10 = xya - wza;
			var m20 = xza + wya;
			var m01 = xya + wza;
			var m11 = 1 - xxa - zza;
			var m21 = yza - wxa;
			var m02 = xza - wya;
			var m12 = yza + wxa;
			var m22 = 1 - xxa - yya;
			// Worked example: q = (0, 0, √½, √½) now gives wza = -1, so m10 = 1 and m11 = 0. v =
			// (0, 1, 0) becomes (1, 0, 0), which undoes the forward example that turned +X onto
			// +Y.
			return new double3(
				v.x * m00 + v.y * m10 + v.z * m20,
				v.x * m01 + v.y * m11 + v.z * m21,
				v.x * m02 + v.y * m12 + v.z * m22);
		}
	}
}
