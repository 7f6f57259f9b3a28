/*
 * Declares one enum naming six asset kinds, from texture to Gaussian splat.
 */
namespace Elements.Assets;

public enum AssetVariantType
{
	Texture,
	Cubemap,
	Volume,
	Mesh,
	Shader,
	GaussianSplat,
}
