using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Converts channel values between 0..1 floats and the fixed bit widths pixel layouts store them
/// in. The From methods take the raw bits (higher bits of the byte are ignored), the To methods
/// round to nearest after clamping to 0..1.
/// </summary>
public static class PixelHelper
{
	public static float From4Bits(byte value) => (value & 15) / 15f;

	public static float From5Bits(byte value) => (value & 31) / 31f;

	public static float From6Bits(byte value) => (value & 63) / 63f;

	public static float FromByte(byte value) => value / 255f;

	public static float FromUshort(ushort value) => value / 65535f;

	public static int To4Bits(float value) => (int)MathF.Round(MathX.Clamp01(value) * 15f);

	public static int To5Bits(float value) => (int)MathF.Round(MathX.Clamp01(value) * 31f);

	public static int To6Bits(float value) => (int)MathF.Round(MathX.Clamp01(value) * 63f);

	public static byte ToByte(float value) => (byte)MathF.Round(MathX.Clamp01(value) * 255f);

	public static ushort ToUshort(float value) => (ushort)MathF.Round(MathX.Clamp01(value) * 65535f);

	/// <summary>
	/// The pixel's four channels as a color.
	/// </summary>
	public static color ToColor<P>(P pixel) where P : IPixel => new color(pixel.R, pixel.G, pixel.B, pixel.A);
}
