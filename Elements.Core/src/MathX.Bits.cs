using System;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// Quantisation of 0..1 values to fixed bit widths, half-precision bits, single bits of a
	/// byte and Morton codes. All are extension methods, so a pixel writer can say
	/// color.r.ToByte().
	/// </summary>
	public static partial class MathX
	{
		/// <summary>
		/// A 0..1 value as 0..255, rounded to nearest; values outside 0..1 are clamped first.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static byte ToByte(this float value) => (byte)MathF.Round(Clamp01(value) * 255f);

		/// <summary>
		/// 0..255 back to 0..1: value / 255.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float FromByte(this byte value) => value / 255f;

		/// <summary>
		/// A 0..1 value as 0..31 (5 bits), rounded to nearest and clamped.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static byte To5Bits(this float value) => (byte)MathF.Round(Clamp01(value) * 31f);

		/// <summary>
		/// A 0..1 value as 0..63 (6 bits), rounded to nearest and clamped.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static byte To6Bits(this float value) => (byte)MathF.Round(Clamp01(value) * 63f);

		/// <summary>
		/// The IEEE 754 half-precision bits of value (rounded to nearest; out of range becomes
		/// infinity).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ushort ToHalf(this float value) => BitConverter.HalfToUInt16Bits((Half)value);

		/// <summary>
		/// Reads half-precision bits back as a Half; cast it to float to compute with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static Half HalfFromUshort(this ushort bits) => BitConverter.UInt16BitsToHalf(bits);

		/// <summary>
		/// Bit number index of value, 0 being the lowest.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool GetBit(this byte value, int index) => (value & (1 << index)) != 0;

		/// <summary>
		/// Sets or clears bit number index of value in place, 0 being the lowest.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static void SetBit(ref this byte value, int index, bool state)
		{
			if (state)
				value = (byte)(value | (1 << index));
			else
				value = (byte)(value & ~(1 << index));
		}

		/// <summary>
		/// The position inside a 16x16 tile that the low 8 bits of a Morton (Z-order) code
		/// stand for: x is made of the even bits 0, 2, 4, 6 and y of the odd bits 1, 3, 5, 7.
		/// Higher bits are ignored. 0b1011 gives (1, 3).
		/// </summary>
		public static uint2 DecodeMorton2D_16x16(this uint code)
		{
			uint x = (code & 1u) | ((code >> 1) & 2u) | ((code >> 2) & 4u) | ((code >> 3) & 8u);
			uint y = ((code >> 1) & 1u) | ((code >> 2) & 2u) | ((code >> 3) & 4u) | ((code >> 4) & 8u);
			return new uint2(x, y);
		}
	}
}
