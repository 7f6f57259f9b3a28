using Elements.Core;
using SharpFont;

namespace Elements.Assets;

public partial class FreeTypeFont
{
	/// <summary>
	/// Turns an outline point in font units into ems with this font's ratio.
	/// </summary>
	private float2 ToEngine(ref FTVector point)
	{
		return new float2(point.X.Value * conversionRatio, point.Y.Value * conversionRatio);
	}

	/// <summary>
	/// Turns an outline point in font units into ems with the ratio of the font now decomposing
	/// through the static callbacks.
	/// </summary>
	private static float2 ToEngineStatic(ref FTVector point)
	{
		return new float2(point.X.Value * staticConversionRatio, point.Y.Value * staticConversionRatio);
	}
}
