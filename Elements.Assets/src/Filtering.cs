namespace Elements.Assets;

/// <summary>
/// The filter used when a bitmap is rescaled, from the cheapest to the sharpest.
/// </summary>
public enum Filtering
{
	/// <summary>Averages the source pixels each target pixel covers.</summary>
	Box,
	/// <summary>Linear (tent) filter.</summary>
	Bilinear,
	/// <summary>Cubic B-spline: smooth, slightly blurring.</summary>
	BSpline,
	/// <summary>Mitchell-Netravali cubic (B = C = 1/3).</summary>
	Bicubic,
	/// <summary>Catmull-Rom spline: sharper cubic.</summary>
	CatmullRom,
	/// <summary>Windowed sinc with three lobes: sharpest.</summary>
	Lanczos3,
}
