namespace Elements.Assets;

/// <summary>
/// What the colour channels of an image hold, ordered from the least to the most information.
/// </summary>
public enum ColorChannelData
{
	UNKNOWN,
	Black,
	White,
	OneBitColor,
	Grayscale,
	GrayscaleHDR,
	Color,
	ColorHDR,
}
