/*
 * Guesses a texture's role from keywords in its lower-cased file name and returns
 * TextureType.UNKNOWN when none match.
 */
using Elements.Core;
using System;
using System.Linq;

namespace Elements.Assets;

public static class MaterialHelper
{
	public static TextureType DetermineTextureType(string filename)
	{
		filename = filename.ToLower();
		// Checks run in order and the first match wins, so "albedo_normal.png" is Albedo and
		// "rough_gloss" is Gloss.
		if (filename.Contains("diffuse") || filename.Contains("albedo"))
			return TextureType.Albedo;

		if (filename.Contains("normal") || filename.Contains("norm"))
			return TextureType.Normal;

		if (filename.Contains("gloss"))
			return TextureType.Gloss;

		if (filename.Contains("rough"))
			return TextureType.Roughness;

		if (filename.Contains("height"))
			return TextureType.Height;

		if (filename.Contains("emit") || filename.Contains("emiss") || filename.Contains("unlit"))
			return TextureType.Emissive;

		if (filename.Contains("ambient"))
			return TextureType.AmbientOcclusion;

		return TextureType.UNKNOWN;
	}
}
