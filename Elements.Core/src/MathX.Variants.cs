using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// Packing of 0..1 vectors into unsigned normalized bit fields, x in the lowest bits. Each
	/// component is clamped to 0..1 and rounded to the nearest step, so 0 and 1 map to the
	/// smallest and largest value of their field.
	/// </summary>
	public static partial class MathX
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static uint EncodeNorm(float value, uint maxValue) => (uint)MathF.Round(Clamp01(value) * maxValue);

		/// <summary>
		/// Three 16-bit fields in the low 48 bits: x in bits 0..15, y in 16..31, z in 32..47.
		/// </summary>
		public static ulong EncodeFloat3ToNorm16(this in float3 v)
			=> EncodeNorm(v.x, 65535) | ((ulong)EncodeNorm(v.y, 65535) << 16) | ((ulong)EncodeNorm(v.z, 65535) << 32);

		/// <summary>
		/// 11, 10 and 11 bits: x in bits 0..10, y in 11..20, z in 21..31.
		/// </summary>
		public static uint EncodeFloat3ToNorm11(this in float3 v)
			=> EncodeNorm(v.x, 2047) | (EncodeNorm(v.y, 1023) << 11) | (EncodeNorm(v.z, 2047) << 21);

		/// <summary>
		/// 6, 5 and 5 bits: x in bits 0..5, y in 6..10, z in 11..15.
		/// </summary>
		public static ushort EncodeFloat3ToNorm655(this in float3 v)
			=> (ushort)(EncodeNorm(v.x, 63) | (EncodeNorm(v.y, 31) << 6) | (EncodeNorm(v.z, 31) << 11));

		/// <summary>
		/// 5, 6 and 5 bits: x in bits 0..4, y in 5..10, z in 11..15.
		/// </summary>
		public static ushort EncodeFloat3ToNorm565(this in float3 v)
			=> (ushort)(EncodeNorm(v.x, 31) | (EncodeNorm(v.y, 63) << 5) | (EncodeNorm(v.z, 31) << 11));

		/// <summary>
		/// A quaternion packed by floatQ.PackSmallest3 (the three kept components in x, y, z as 0..1,
		/// the index of the dropped component divided by 3 in w) as 10, 10, 10 and 2 bits: x in bits
		/// 0..9, y in 10..19, z in 20..29 and the dropped index in 30..31.
		/// </summary>
		public static uint EncodePackedQuaternionToNorm10(this in float4 v)
			=> EncodeNorm(v.x, 1023) | (EncodeNorm(v.y, 1023) << 10) | (EncodeNorm(v.z, 1023) << 20) | (EncodeNorm(v.w, 3) << 30);

		/// <summary>
		/// The "square centered" curve that InvSquareCentered01 undoes: the distance from 0.5 is
		/// squared (and doubled), keeping its side, so 0.5 stays 0.5, 0 and 1 stay 0 and 1, and 0.75
		/// gives 0.625.
		/// </summary>
		public static float SquareCentered01(float value)
		{
			float x = value - 0.5f;
			return x * Math.Abs(x) * 2f + 0.5f;
		}
	}
}
