/*
 * Holds a pixel as four bytes, one per channel. The float properties map each byte to 0..1 through
 * PixelHelper, so a write is clamped to 0..1 and rounded to the nearest of 256 steps: setting R to
 * 0.5 stores 128, which reads back as about 0.502.
 */
using System;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Four 8-bit channels in r, g, b, a order.
/// </summary>
[Serializable]
public struct PixelRGBA32 : IPixel<PixelRGBA32>, IEquatable<PixelRGBA32>
{
	public byte r;
	public byte g;
	public byte b;
	public byte a;

	public PixelRGBA32(byte r, byte g, byte b, byte a)
	{
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}

	/// <summary>
	/// Copies the color32 bytes as they are, with no float conversion.
	/// </summary>
	public PixelRGBA32(color32 color) : this(color.r, color.g, color.b, color.a)
	{
	}

	public int BitsR => 8;
	public int BitsG => 8;
	public int BitsB => 8;
	public int BitsA => 8;

	public bool SupportsHDR => false;

	public float R
	{
		get => PixelHelper.FromByte(r);
		set => r = PixelHelper.ToByte(value);
	}

	public float G
	{
		get => PixelHelper.FromByte(g);
		set => g = PixelHelper.ToByte(value);
	}

	public float B
	{
		get => PixelHelper.FromByte(b);
		set => b = PixelHelper.ToByte(value);
	}

	public float A
	{
		get => PixelHelper.FromByte(a);
		set => a = PixelHelper.ToByte(value);
	}

	/// <summary>
	/// Compares the raw bytes, so two colors that round to the same bytes are equal.
	/// </summary>
	public bool Equals(PixelRGBA32 other) => r == other.r && g == other.g && b == other.b && a == other.a;
}
