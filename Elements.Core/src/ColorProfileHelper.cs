using System;
using Renderite.Shared;

namespace Elements.Core
{
	/// <summary>
	/// Moves colour values between profiles with the sRGB transfer curve. Linear and sRGBLinear
	/// hold linear channels; sRGB curves r, g and b; sRGBAlpha curves alpha as well. A conversion
	/// first removes the curve of the source profile, then applies that of the target, so
	/// converting between two profiles that curve the same channels changes nothing.
	/// </summary>
	public static class ColorProfileHelper
	{
		/// <summary>
		/// Whether the profile stores r, g and b through the sRGB curve.
		/// </summary>
		private static bool CurvesColor(ColorProfile profile) => profile == ColorProfile.sRGB || profile == ColorProfile.sRGBAlpha;

		/// <summary>
		/// Whether the profile stores alpha through the sRGB curve.
		/// </summary>
		private static bool CurvesAlpha(ColorProfile profile) => profile == ColorProfile.sRGBAlpha;

		/// <summary>
		/// The sRGB decoding curve: 0.04045 and below is the linear toe, above it the 2.4 power.
		/// Values above 1 follow the power part, values below 0 the toe.
		/// </summary>
		private static float SRGBToLinear(float value)
		{
			if (value <= 0.04045f)
				return value / 12.92f;
			return MathF.Pow((value + 0.055f) / 1.055f, 2.4f);
		}

		/// <summary>
		/// The sRGB encoding curve, the inverse of SRGBToLinear.
		/// </summary>
		private static float LinearToSRGB(float value)
		{
			if (value <= 0.0031308f)
				return value * 12.92f;
			return 1.055f * MathF.Pow(value, 1f / 2.4f) - 0.055f;
		}

		private static float Convert(float value, bool fromCurved, bool toCurved)
		{
			if (fromCurved == toCurved)
				return value;
			return fromCurved ? SRGBToLinear(value) : LinearToSRGB(value);
		}

		/// <summary>
		/// The colour converted from profile from to profile to. c itself is left unchanged; it is
		/// passed by reference only to avoid a copy.
		/// </summary>
		public static color ConvertProfile(ref color c, ColorProfile from, ColorProfile to)
		{
			if (from == to)
				return c;
			bool fromColor = CurvesColor(from), toColor = CurvesColor(to);
			bool fromAlpha = CurvesAlpha(from), toAlpha = CurvesAlpha(to);
			return new color(
				Convert(c.r, fromColor, toColor),
				Convert(c.g, fromColor, toColor),
				Convert(c.b, fromColor, toColor),
				Convert(c.a, fromAlpha, toAlpha));
		}

		/// <summary>
		/// An alpha value converted from profile from to profile to: only sRGBAlpha curves alpha,
		/// so between any other two profiles it comes back unchanged.
		/// </summary>
		public static float ConvertProfile(float alpha, ColorProfile from, ColorProfile to)
		{
			return Convert(alpha, CurvesAlpha(from), CurvesAlpha(to));
		}
	}
}
