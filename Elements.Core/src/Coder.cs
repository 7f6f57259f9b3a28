/*
 * Gives generic code one entry point per operation over a fixed set of value types. Each method
 * tests typeof(T) against the supported types in turn and reads the argument's bytes as the
 * matched type with As. It then runs that type's own operator, writer or reader, and hands the
 * result back as T with From. Encode and Decode, and Save and Load, are pairs that must stay in
 * step, because neither format stores a type marker. A new type needs a branch in every method, or
 * only the methods missing that branch throw for it.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// Per-value operations that generic containers such as the spherical harmonics series need
	/// on their element type: validity, binary and data tree coding, and add, subtract and scale.
	/// Supported types are float, double, float2, float3, float4, double2, double3, double4 and
	/// color; every operation throws NotSupportedException for any other T. The type tests are
	/// constants for each T, so the JIT keeps only the matching branch.
	/// </summary>
	public static class Coder<T>
		where T : unmanaged, IEquatable<T>
	{
		/// <summary>
		/// Reads the bytes of value as U with no conversion. This is meaningful only when U is T,
		/// which each caller ensures by calling it inside the branch whose typeof test matched.
		/// value is a by-value parameter, so the caller's variable is not touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static U As<U>(T value) where U : unmanaged => Unsafe.As<T, U>(ref value);

		/// <summary>
		/// The reverse of As, with U inferred from the argument. For example,
		/// From(reader.ReadSingle()) uses U = float inside the float branch, so the bytes handed
		/// back as T are T's own.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static T From<U>(U value) where U : unmanaged => Unsafe.As<U, T>(ref value);

		/// <summary>
		/// Returned rather than thrown, so each method can end in throw Unsupported() and the
		/// compiler sees every unmatched path end in a throw.
		/// </summary>
		private static NotSupportedException Unsupported() => new NotSupportedException("Type " + typeof(T) + " is not supported by Coder");

		/// <summary>
		/// Overloads let each IsValid branch call Finite on components of either precision. For
		/// example, 1e38f passes, while NaN and both infinities fail.
		/// </summary>
		private static bool Finite(float v) => float.IsFinite(v);
		private static bool Finite(double v) => double.IsFinite(v);

		/// <summary>
		/// True when every component is a finite number (no NaN, no infinity).
		/// </summary>
		public static bool IsValid(T value)
		{
			if (typeof(T) == typeof(float)) return Finite(As<float>(value));
			if (typeof(T) == typeof(double)) return Finite(As<double>(value));
			// One bad component fails the whole value, so float2(1, NaN) is invalid.
			if (typeof(T) == typeof(float2)) { var v = As<float2>(value); return Finite(v.x) && Finite(v.y); }
			if (typeof(T) == typeof(float3)) { var v = As<float3>(value); return Finite(v.x) && Finite(v.y) && Finite(v.z); }
			if (typeof(T) == typeof(float4)) { var v = As<float4>(value); return Finite(v.x) && Finite(v.y) && Finite(v.z) && Finite(v.w); }
			if (typeof(T) == typeof(double2)) { var v = As<double2>(value); return Finite(v.x) && Finite(v.y); }
			if (typeof(T) == typeof(double3)) { var v = As<double3>(value); return Finite(v.x) && Finite(v.y) && Finite(v.z); }
			if (typeof(T) == typeof(double4)) { var v = As<double4>(value); return Finite(v.x) && Finite(v.y) && Finite(v.z) && Finite(v.w); }
			// Alpha is checked like the colour channels, so an infinite alpha fails.
			if (typeof(T) == typeof(color)) { var v = As<color>(value); return Finite(v.r) && Finite(v.g) && Finite(v.b) && Finite(v.a); }
			// An unsupported T such as int throws here instead of returning false.
			throw Unsupported();
		}

		/// <summary>
		/// Writes the value with the type's own BinaryWriter extension; Decode reads it back.
		/// </summary>
		public static void Encode(T value, BinaryWriter writer)
		{
			// Only the matching branch runs. The bytes come from that type's Write overload, four
			// for a float and eight for a double, with no type marker written before them.
			if (typeof(T) == typeof(float)) writer.Write(As<float>(value));
			else if (typeof(T) == typeof(double)) writer.Write(As<double>(value));
			else if (typeof(T) == typeof(float2)) writer.Write(As<float2>(value));
			else if (typeof(T) == typeof(float3)) writer.Write(As<float3>(value));
			else if (typeof(T) == typeof(float4)) writer.Write(As<float4>(value));
			else if (typeof(T) == typeof(double2)) writer.Write(As<double2>(value));
			else if (typeof(T) == typeof(double3)) writer.Write(As<double3>(value));
			else if (typeof(T) == typeof(double4)) writer.Write(As<double4>(value));
			else if (typeof(T) == typeof(color)) writer.Write(As<color>(value));
			else throw Unsupported();
		}

		/// <summary>
		/// Must be called with the same T that Encode used. Reading float3 data as float4 consumes
		/// extra bytes and shifts every later read in the stream.
		/// </summary>
		public static T Decode(BinaryReader reader)
		{
			// Each reader mirrors the Write overload that Encode uses for the same type, e.g.
			// ReadSingle for Write(float).
			if (typeof(T) == typeof(float)) return From(reader.ReadSingle());
			if (typeof(T) == typeof(double)) return From(reader.ReadDouble());
			if (typeof(T) == typeof(float2)) return From(reader.Read2D_Single());
			if (typeof(T) == typeof(float3)) return From(reader.Read3D_Single());
			if (typeof(T) == typeof(float4)) return From(reader.Read4D_Single());
			if (typeof(T) == typeof(double2)) return From(reader.Read2D_Double());
			if (typeof(T) == typeof(double3)) return From(reader.Read3D_Double());
			if (typeof(T) == typeof(double4)) return From(reader.Read4D_Double());
			if (typeof(T) == typeof(color)) return From(reader.ReadColor());
			throw Unsupported();
		}

		/// <summary>
		/// Saves the value with the type's LoadSaveHelper layout; Load reads it back.
		/// </summary>
		public static DataTreeNode Save(T value)
		{
			// Each branch calls that type's own Save extension, so the node layout is whatever
			// that extension builds.
			if (typeof(T) == typeof(float)) return As<float>(value).Save();
			if (typeof(T) == typeof(double)) return As<double>(value).Save();
			if (typeof(T) == typeof(float2)) return As<float2>(value).Save();
			if (typeof(T) == typeof(float3)) return As<float3>(value).Save();
			if (typeof(T) == typeof(float4)) return As<float4>(value).Save();
			if (typeof(T) == typeof(double2)) return As<double2>(value).Save();
			if (typeof(T) == typeof(double3)) return As<double3>(value).Save();
			if (typeof(T) == typeof(double4)) return As<double4>(value).Save();
			if (typeof(T) == typeof(color)) return As<color>(value).Save();
			throw Unsupported();
		}

		/// <summary>
		/// Expects a node built by Save with the same T. Each branch calls the Load method that
		/// matches that type's Save.
		/// </summary>
		public static T Load(DataTreeNode node)
		{
			if (typeof(T) == typeof(float)) return From(node.LoadFloat());
			if (typeof(T) == typeof(double)) return From(node.LoadDouble());
			if (typeof(T) == typeof(float2)) return From(node.LoadFloat2());
			if (typeof(T) == typeof(float3)) return From(node.LoadFloat3());
			if (typeof(T) == typeof(float4)) return From(node.LoadFloat4());
			if (typeof(T) == typeof(double2)) return From(node.LoadDouble2());
			if (typeof(T) == typeof(double3)) return From(node.LoadDouble3());
			if (typeof(T) == typeof(double4)) return From(node.LoadDouble4());
			if (typeof(T) == typeof(color)) return From(node.LoadColor());
			throw Unsupported();
		}

		/// <summary>
		/// Component-wise sum.
		/// </summary>
		public static T Add(T a, T b)
		{
			// Uses each type's + operator, so results follow that type's arithmetic. For example,
			// 3e38f + 3e38f overflows to infinity, which IsValid then rejects.
			if (typeof(T) == typeof(float)) return From(As<float>(a) + As<float>(b));
			if (typeof(T) == typeof(double)) return From(As<double>(a) + As<double>(b));
			if (typeof(T) == typeof(float2)) return From(As<float2>(a) + As<float2>(b));
			if (typeof(T) == typeof(float3)) return From(As<float3>(a) + As<float3>(b));
			if (typeof(T) == typeof(float4)) return From(As<float4>(a) + As<float4>(b));
			if (typeof(T) == typeof(double2)) return From(As<double2>(a) + As<double2>(b));
			if (typeof(T) == typeof(double3)) return From(As<double3>(a) + As<double3>(b));
			if (typeof(T) == typeof(double4)) return From(As<double4>(a) + As<double4>(b));
			if (typeof(T) == typeof(color)) return From(As<color>(a) + As<color>(b));
			throw Unsupported();
		}

		/// <summary>
		/// Component-wise difference a - b.
		/// </summary>
		public static T Sub(T a, T b)
		{
			// Order matters: Sub(5f, 2f) is 3, while Sub(2f, 5f) is -3.
			if (typeof(T) == typeof(float)) return From(As<float>(a) - As<float>(b));
			if (typeof(T) == typeof(double)) return From(As<double>(a) - As<double>(b));
			if (typeof(T) == typeof(float2)) return From(As<float2>(a) - As<float2>(b));
			if (typeof(T) == typeof(float3)) return From(As<float3>(a) - As<float3>(b));
			if (typeof(T) == typeof(float4)) return From(As<float4>(a) - As<float4>(b));
			if (typeof(T) == typeof(double2)) return From(As<double2>(a) - As<double2>(b));
			if (typeof(T) == typeof(double3)) return From(As<double3>(a) - As<double3>(b));
			if (typeof(T) == typeof(double4)) return From(As<double4>(a) - As<double4>(b));
			if (typeof(T) == typeof(color)) return From(As<color>(a) - As<color>(b));
			throw Unsupported();
		}

		/// <summary>
		/// Every component multiplied by n; colours scale alpha too.
		/// </summary>
		public static T Scale(T value, float n)
		{
			// n is a float for every T, and the float types multiply by it directly.
			if (typeof(T) == typeof(float)) return From(As<float>(value) * n);
			if (typeof(T) == typeof(double)) return From(As<double>(value) * n);
			if (typeof(T) == typeof(float2)) return From(As<float2>(value) * n);
			if (typeof(T) == typeof(float3)) return From(As<float3>(value) * n);
			if (typeof(T) == typeof(float4)) return From(As<float4>(value) * n);
			// The factor is widened to double, so the multiply runs at double precision while n
			// keeps float precision. For example, 0.1f becomes 0.100000001490116… rather than 0.1.
			if (typeof(T) == typeof(double2)) return From(As<double2>(value) * (double)n);
			if (typeof(T) == typeof(double3)) return From(As<double3>(value) * (double)n);
			if (typeof(T) == typeof(double4)) return From(As<double4>(value) * (double)n);
			if (typeof(T) == typeof(color)) return From(As<color>(value) * n);
			throw Unsupported();
		}
	}
}
