using System;

namespace Elements.Assets;

/// <summary>
/// Bit layout: B in bits 0-4, G in bits 5-9, R in bits 10-14. Bit 15 is unused and is kept as-is by
/// every setter.
/// </summary>
[Serializable]
public struct PixelBGR555 : IPixel<PixelBGR555>, IEquatable<PixelBGR555>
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
	public int BitsG => 5;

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
		get => PixelHelper.From5Bits((byte)(data >> 10));
		// 33791 (0x83FF) clears R's bits 10-14 and keeps bit 15.
		set => data = (ushort)(PixelHelper.To5Bits(value) << 10 | (data & 33791));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Green component of the pixel.
	/// </summary>
	/// <value>The Green component</value>
	public float G
	{
		get => PixelHelper.From5Bits((byte)(data >> 5));
		// 64543 (0xFC1F) clears G's bits 5-9.
		set => data = (ushort)(PixelHelper.To5Bits(value) << 5 | (data & 64543));
	}

	/// <summary>
	/// Gets or sets a value, typically within 0 to 1 range, representing Blue component of the pixel.
	/// </summary>
	/// <value>The Blue component</value>
	public float B
	{
		get => PixelHelper.From5Bits((byte)data);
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

	public bool Equals(PixelBGR555 other)
	{
		// Compares the whole ushort, including the unused bit 15.
		return data == other.data;
	}

	#endregion
}
