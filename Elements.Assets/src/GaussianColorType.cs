namespace Elements.Assets;

/// <summary>
/// What the colour data of a Gaussian splat cloud holds for each splat: spherical harmonics of the
/// given order, one RGB float triple a coefficient. GaussianColorTypeHelper gives the sizes.
/// </summary>
public enum GaussianColorType
{
	/// <summary>Only the constant term (one coefficient).</summary>
	SH0_RGB_Float,
	/// <summary>Up to order 1 (4 coefficients).</summary>
	SH1_RGB_Float,
	/// <summary>Up to order 2 (9 coefficients).</summary>
	SH2_RGB_Float,
	/// <summary>Up to order 3 (16 coefficients).</summary>
	SH3_RGB_Float,
}
