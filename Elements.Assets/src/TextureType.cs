namespace Elements.Assets;

/// <summary>
/// The role of a texture in a material, as MaterialHelper.DetermineTextureType guesses it from a file name.
/// </summary>
public enum TextureType
{
	Albedo,
	Normal,
	Gloss,
	Roughness,
	Height,
	Emissive,
	AmbientOcclusion,
	UNKNOWN
}
