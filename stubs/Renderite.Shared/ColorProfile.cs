// Stand-in for the maker's renderer interface library (Renderite.Shared): the colour profiles a colour value is in.
namespace Renderite.Shared
{
	public enum ColorProfile
	{
		/// <summary>Linear light, no transfer curve.</summary>
		Linear,
		/// <summary>sRGB transfer curve on the colour channels, linear alpha.</summary>
		sRGB,
		/// <summary>sRGB transfer curve on the colour channels and on alpha.</summary>
		sRGBAlpha,
		/// <summary>Values stored linear that are meant to be shown as sRGB.</summary>
		sRGBLinear,
	}
}
