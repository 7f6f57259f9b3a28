using System;

namespace Elements.Assets;

/// <summary>
/// Bit layout: B in bits 0-4, G in bits 5-10 (6 bits), R in bits 11-15, as DDS stores R5G6B5.
/// </summary>
[Serializable]
public struct PixelRGB565 : IPixel<PixelRGB565>, IEquatable<PixelRGB565>
{
	#region Public Fields

	public ushort data;

	#endregion

	#region Public Properties

	/// <summary>
	/// bits per Red component
	/// </summary>
	/// <value>bits of Red</value>
	public int BitsR => 5;

	/// <summary>
	/// bits per Green component
	/// </summary>
	/// <value>bits of Green</value>
	public int BitsG => 6;

	/// <summary>
	/// bits per Blue component
	/// </summary>
	/// <value>bits of Blue</value>
	public int BitsB => 5;

	/// <summary>
	/// bits per Alpha component.
	/// </summary>
	/// <remarks>Some pixel formats don't have alpha and this should return 0.</remarks>
	/// <value>bits of Alpha</value>
	public int BitsA => 0;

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
		get => PixelHelper.From5Bits((byte)(data >> 11));
		// 2047 (0x07FF) keeps G and B, and the shift puts R in the top 5 bits.
		set => data = (ushort)(PixelHelper.To5Bits(value) << 11 | (data & 2047));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Green component of the pixel.
	/// </summary>
	/// <value>The Green component</value>
	public float G
	{
		get => PixelHelper.From6Bits((byte)(data >> 5));
		// 63519 (0xF81F) clears G's six bits, 5-10.
		set => data = (ushort)(PixelHelper.To6Bits(value) << 5 | (data & 63519));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Blue component of the pixel.
	/// </summary>
	/// <value>The Blue component</value>
	public float B
	{
		get => PixelHelper.From5Bits((byte)data);
		// 65504 (0xFFE0) clears B's bits 0-4 and keeps the other fields.
		set => data = (ushort)(PixelHelper.To5Bits(value) | (data & 65504));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Alpha component of the pixel.
	/// </summary>
	/// <remarks>If pixel format doesn't support transparency, the getter will always return 1 and the setter will be noop.</remarks>
	/// <value>The Alpha component</value>
	public float A
	{
		get => 1;
		set { }
	}

	public bool Equals(PixelRGB565 other)
	{
		return data == other.data;
	}

	#endregion
}
