namespace Elements.Assets;

/// <summary>
/// What is done to the alpha channel of a texture before it is compressed into a variant. LogLUV
/// and RGBM must go with the same ColorPreprocess, since they fill alpha with color data.
/// </summary>
public enum AlphaPreprocess
{
	/// <summary>The alpha is stored as it is.</summary>
	None,
	/// <summary>A gamma of 2.2 is applied to the alpha.</summary>
	sRGB,
	/// <summary>The alpha holds part of the LogLUV encoded color.</summary>
	LogLUV,
	/// <summary>The alpha holds the RGBM multiplier.</summary>
	RGBM,
}
