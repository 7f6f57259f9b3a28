/*
 * Serves a font made of sprite glyphs registered at runtime, each backed by a bitmap file that
 * SpriteGlyph loads on first use. Two maps share one lock: glyph id to SpriteGlyph, and a two-way
 * map between codepoint and glyph id. Queries for unknown ids return false, null or a zero size
 * instead of throwing. Outlines, MSDF, kerning and loading from a file are not offered.
 */
using Elements.Core;
using System;
using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// Allows for a dynamic bitmap font that is built up of individual bitmap files that get loaded on demand.
/// Additional Sprite Glyphs can be added/removed at any time.
/// </summary>
public partial class DynamicBitmapFileFont : IFontDataSource
{
    /// <summary>
    /// Guards both _glyphs and _charToGlyphId; every method that reads or writes either map takes
    /// it.
    /// </summary>
    private object _lock = new object();

    private Dictionary<uint, SpriteGlyph> _glyphs = new Dictionary<uint, SpriteGlyph>();
    private BiDictionary<uint, uint> _charToGlyphId = new BiDictionary<uint, uint>();
    public string FontName { get; private set; }

    public int GlyphCount => _glyphs.Count;

    /// <summary>
    /// Line height is fixed at one em for all sprite glyphs.
    /// </summary>
    public float LineHeight => 1f;

    public uint CharToGlyphId(uint charcode)
    {
        lock (_lock)
        {
            _charToGlyphId.TryGetSecond(charcode, out uint glyphId);
            return glyphId;
        }
    }

    public void Dispose()
    {
        
    }

    public bool GetGlyphTintable(uint glyphId)
    {
        lock (_lock)
        {
            if(_glyphs.TryGetValue(glyphId, out SpriteGlyph glyph))
                return glyph.tintable;
        }
        return false;
    }

    public GlyphMetrics ExtractGlyphMetrics(uint glyphId)
    {
        lock (_lock)
        {
            if(_glyphs.TryGetValue(glyphId, out SpriteGlyph glyph))
                return glyph.metrics;
        }
        return null;
    }

    public int2 GetDefaultGlyphResolution(uint glyphId)
    {
        lock (_lock)
        {
            if(_glyphs.TryGetValue(glyphId, out SpriteGlyph glyph))
            {
                return glyph.SpriteResolution;
            }
        }
        return int2.Zero;
    }

    public GlyphOutline ExtractGlyphOutline(uint glyphId)
    {
        throw new NotSupportedException("This is a bitmap font and extracting outlines is not supported");
    }

    /// <summary>
    /// Only raster rendering is supported; enum values other than the two listed throw.
    /// </summary>
    public bool SupportsRenderMethod(GlyphRenderMethod method)
    {
        return method switch
        {
            GlyphRenderMethod.Raster => true,
            GlyphRenderMethod.MSDF => false,
            _ => throw new Exception("Unknown render method: " + method)
        };
    }

    /// <summary>
    /// Sprite glyphs have no kerning, so every pair gets a zero offset.
    /// </summary>
    public float2 ExtractKerning(uint leftGlyphId, uint rightGlyphId)
    {
        return float2.Zero;
    }

    public bool LoadFrom(string file)
    {
        throw new NotSupportedException("This font cannot be loaded from files");
    }

    /// <summary>
    /// Adds a sprite glyph to this font at runtime.
    /// </summary>
    /// <param name="glyphId">The value to assign to this glyph when calling CharToGlyphId</param>
    public void AddSpriteGlyph(uint glyphId, uint unicodeCodepoint, SpriteGlyph spriteGlyph)
    {
        lock (_lock)
        {
            // Dictionary.Add throws on a duplicate glyphId before the codepoint map is touched, so
            // a failed add changes nothing.
            _glyphs.Add(glyphId, spriteGlyph);
            // Codepoint 0 registers a glyph with no character mapping, reachable only by glyph id.
            if (unicodeCodepoint != 0)
            {
                // Any existing mapping for the same codepoint is dropped first, so the newest
                // glyph takes over the character.
                if(_charToGlyphId.ContainsFirst(unicodeCodepoint))
                    _charToGlyphId.RemoveByFirst(unicodeCodepoint);
                _charToGlyphId.Add(unicodeCodepoint, glyphId);
            }
        }
    }

    public void RemoveSpriteGlyph(uint glyphId)
    {
        lock (_lock)
        {
            _glyphs.Remove(glyphId);
            // The mapping is removed by glyph id, so no character resolves to the removed glyph
            // any more.
            _charToGlyphId.RemoveBySecond(glyphId);
        }
    }
    
    public partial class SpriteGlyph
    {
        public readonly string file;
        public readonly GlyphMetrics metrics;
        public readonly bool tintable;
        /// <summary>
        /// Set whenever a bitmap is assigned and not reset by FreeBitmap, so the size outlives the
        /// unloaded bitmap.
        /// </summary>
        private int2 _cachedSize;
        
        //may be null, will be filled when this glyph is first used
        public Bitmap2D LoadedBitmap { get; private set; }

        public SpriteGlyph(string file, GlyphMetrics metrics, bool tintable, Bitmap2D loadedBitmap = null)
        {
            this.file = file;
            this.metrics = metrics;
            this.tintable = tintable;
            LoadedBitmap = loadedBitmap;
            if (loadedBitmap != null)
            {
                _cachedSize = loadedBitmap.Size;
            }
        }
        
        /// <summary>
        /// Loads the bitmap only once; later calls return early while LoadedBitmap is set. A
        /// missing file falls back to TextureDecoder.ERRORTEXTURE rather than attempting a decode.
        /// </summary>
        public void EnsureLoadedBitmap()
        {
            if(LoadedBitmap != null)
                return;
            
            // does the file exist?
            if (System.IO.File.Exists(file))
            {
                LoadedBitmap =
                    TextureDecoder.Decode(file, false, AlphaHandling.KeepOriginal, int.MaxValue, 1f, null);
            }
            else
            {
                LoadedBitmap = TextureDecoder.ERRORTEXTURE;
            }
            _cachedSize = LoadedBitmap.Size;
        }

        /// <summary>
        /// Drops only the bitmap reference; a later EnsureLoadedBitmap reloads it from the file.
        /// </summary>
        public void FreeBitmap()
        {
            LoadedBitmap = null;
        }
    }
}
