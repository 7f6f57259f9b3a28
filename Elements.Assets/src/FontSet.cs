/*
 * Keeps an ordered list of fonts that acts as a fallback chain, where the first entry is the main
 * font. Lookups by code point or by glyph name try each font in list order and stop at the first
 * one that has the glyph, so earlier fonts take priority. Each lookup reports which font matched,
 * so callers can read the metrics against that font.
 */
using System.Collections.Generic;

namespace Elements.Assets
{
    public class FontSet
    {
        /// <summary>
        /// This is the font passed to the constructor, unless the Fonts list is edited afterwards.
        /// </summary>
        public FontX MainFont => Fonts[0];

        public readonly List<FontX> Fonts = new List<FontX>();

        public FontSet(FontX mainFont)
        {
            this.Fonts.Add(mainFont);
        }

        /// <summary>
        /// Attempts to retreive the metrics of a giving glyph by unicode
        /// </summary>
        public bool GetGlyphByUnicode(uint charcode, out GlyphMetrics metrics, out FontX font)
        {
            foreach (var fnt in Fonts)
            {
                metrics = fnt.GetCharMetrics(charcode);
                if (metrics != null && metrics.glyphId > 0)
                {
                    font = fnt;
                    return true;
                }
            }

            //Show unknown glyph
            metrics = MainFont.GetCharMetrics(charcode);
            font = MainFont;

            return false;
        }

        /// <summary>
        /// A glyph id of 0 means that font does not know the name. When every font fails, the
        /// outputs are null, null and 0.
        /// </summary>
        public bool GetGlyphByName(string name, out GlyphMetrics metrics, out uint glyphId, out FontX font)
        {
            foreach (var fnt in Fonts)
            {
                glyphId = fnt.GetGlyphIdFromName(name);

                if (glyphId > 0)
                {
                    font = fnt;
                    metrics = fnt.GetGlyphMetrics(glyphId);
                    return true;
                }
            }

            metrics = null;
            font = null;
            glyphId = 0;
            return false;
        }

    }
}
