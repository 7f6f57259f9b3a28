using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

public partial class Bitmap3D
{
	/// <summary>
	/// Samples level 0 between the eight surrounding texels, at pixel coordinates: (1.5, 0, 0)
	/// blends texels 1 and 2 along x equally. Positions outside the volume read the edge texels.
	/// </summary>
	public color GetPixelBilinear(float3 position)
	{
		int x1 = MathX.FloorToInt(position.x), y1 = MathX.FloorToInt(position.y), z1 = MathX.FloorToInt(position.z);
		float u = MathX.Clamp01(position.x - x1);
		float v = MathX.Clamp01(position.y - y1);
		float w = MathX.Clamp01(position.z - z1);

		int x2 = MathX.Clamp(x1 + 1, 0, Size.x - 1), y2 = MathX.Clamp(y1 + 1, 0, Size.y - 1), z2 = MathX.Clamp(z1 + 1, 0, Size.z - 1);
		x1 = MathX.Clamp(x1, 0, Size.x - 1);
		y1 = MathX.Clamp(y1, 0, Size.y - 1);
		z1 = MathX.Clamp(z1, 0, Size.z - 1);

		color slice1 = MathX.LerpUnclamped(
			MathX.LerpUnclamped(GetPixel(x1, y1, z1), GetPixel(x2, y1, z1), u),
			MathX.LerpUnclamped(GetPixel(x1, y2, z1), GetPixel(x2, y2, z1), u), v);
		color slice2 = MathX.LerpUnclamped(
			MathX.LerpUnclamped(GetPixel(x1, y1, z2), GetPixel(x2, y1, z2), u),
			MathX.LerpUnclamped(GetPixel(x1, y2, z2), GetPixel(x2, y2, z2), u), v);
		return MathX.LerpUnclamped(slice1, slice2, w);
	}
}
