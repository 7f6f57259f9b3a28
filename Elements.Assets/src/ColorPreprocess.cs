namespace Elements.Assets;

/// <summary>
/// What is done to the color channels of a texture before it is compressed into a variant.
/// Written by name in variant identifiers.
/// </summary>
public enum ColorPreprocess
{
	/// <summary>The color is stored as it is.</summary>
	None,
	/// <summary>The color is converted to the sRGB profile.</summary>
	sRGB,
	/// <summary>HDR color is converted to sRGB while keeping values above 1.</summary>
	HDRsRGB,
	/// <summary>HDR color is encoded as LogLUV, using the alpha channel too.</summary>
	LogLUV,
	/// <summary>HDR color is encoded as RGBM, using the alpha channel as the multiplier.</summary>
	RGBM,
}
