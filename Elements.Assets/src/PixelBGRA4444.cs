using System;

namespace Elements.Assets;

/// <summary>
/// Each byte holds two 4-bit channels. bg has B in the low nibble and G in the high nibble. ra has
/// R in the low nibble and A in the high nibble.
/// </summary>
[Serializable]
public struct PixelBGRA4444 : IPixel<PixelBGRA4444>, IEquatable<PixelBGRA4444>
{
	#region Public Fields

	public byte bg;
	public byte ra;

	#endregion

	#region Public Properties

	/// <summary>
	/// bits per Red component
	/// </summary>
	/// <value>bits of Red</value>
	public int BitsR => 4;

	/// <summary>
	/// bits per Green component
	/// </summary>
	/// <value>bits of Green</value>
	public int BitsG => 4;

	/// <summary>
	/// bits per Blue component
	/// </summary>
	/// <value>bits of Blue</value>
	public int BitsB => 4;

	/// <summary>
	/// bits per Alpha component.
	/// </summary>
	/// <remarks>Some pixel formats don't have alpha and this should return 0.</remarks>
	/// <value>bits of Alpha</value>
	public int BitsA => 4;

	/// <summary>
	/// Does this support storign HDR values -- any component is greater than 1.
	/// </summary>
	/// <value><c>true</c> if supports HDR; otherwise, <c>false</c>.</value>
	public bool SupportsHDR => false;

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Red component of the pixel.
	/// </summary>
	/// <value>The Red component</value>
	public float R
	{
		get => PixelHelper.From4Bits(ra);
		// 240 (0xF0) keeps alpha in the high nibble while R is replaced.
		set => ra = (byte)(PixelHelper.To4Bits(value) | (ra & 240));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Green component of the pixel.
	/// </summary>
	/// <value>The Green component</value>
	public float G
	{
		get => PixelHelper.From4Bits((byte)(bg >> 4));
		// 15 (0x0F) keeps B in the low nibble while G is replaced.
		set => bg = (byte)((bg & 15) | (PixelHelper.To4Bits(value) << 4));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Blue component of the pixel.
	/// </summary>
	/// <value>The Blue component</value>
	public float B
	{
		get => PixelHelper.From4Bits(bg);
		set => bg = (byte)(PixelHelper.To4Bits(value) | (bg & 240));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Alpha component of the pixel.
	/// </summary>
	/// <remarks>If pixel format doesn't support transparency, the getter will always return 1 and the setter will be noop.</remarks>
	/// <value>The Alpha component</value>
	public float A
	{
		get => PixelHelper.From4Bits((byte)(ra >> 4));
		// 15 (0x0F) keeps R in the low nibble while A is replaced.
		set => ra = (byte)((ra & 15) | (PixelHelper.To4Bits(value) << 4));
	}

	public bool Equals(PixelBGRA4444 other)
	{
		return bg == other.bg && ra == other.ra;
	}

	#endregion
}
