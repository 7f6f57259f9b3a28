namespace Elements.Assets;

/// <summary>
/// What the alpha channel of an image holds, ordered from the least to the most information.
/// </summary>
public enum AlphaChannelData
{
	UNKNOWN,
	FullyOpaque,
	FullyTransparent,
	OneBitAlpha,
	Alpha,
	AlphaHDR,
}
