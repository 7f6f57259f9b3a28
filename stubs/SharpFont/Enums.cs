// Stands in for the SharpFont enums FreeTypeFont uses (FreeType's FT_KERNING_*, FT_LOAD_*, FT_LOAD_TARGET_*),
// with FreeType's values.
using System;

namespace SharpFont
{
	public enum KerningMode
	{
		/// <summary>Kerning in font units, as the font stores it.</summary>
		Unscaled = 2
	}

	[Flags]
	public enum LoadFlags
	{
		/// <summary>Loads the glyph in font units, without scaling to a pixel size.</summary>
		NoScale = 1
	}

	public enum LoadTarget
	{
		Normal = 0
	}
}
