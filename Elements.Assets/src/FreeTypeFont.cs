/*
 * Wraps a SharpFont face as a font source whose metrics, kerning and outlines are in em units:
 * glyphs load unscaled and font units are multiplied by 1/UnitsPerEM. A single static Library is
 * shared by all instances and locked for face creation and disposal; per-glyph work locks the
 * face. Outlines come from FreeType decomposing a glyph into move/line/conic/cubic callbacks that
 * append to a GlyphOutline, using per-instance or shared static callbacks as chosen at
 * construction.
 */
using System;
using System.Collections.Concurrent;
using Elements.Core;
using SharpFont;
using float2 = Elements.Core.float2;

namespace Elements.Assets;

public partial class FreeTypeFont : IFontDataSource
{
    /// <summary>
    /// Read only in the constructor, so changing it affects fonts created afterwards, not existing
    /// ones.
    /// </summary>
    public static bool UseStaticCallbacks = false;

    public static string FreeTypeVersion
    {
        get
        {
            lock (SharpFontLibrary)
            {
                return SharpFontLibrary.Version.ToString();
            }
        }
    }

    private static Library SharpFontLibrary = new Library();

    private Face face;
    private float conversionRatio;
    
    private OutlineFuncs outlineFuncs;
    private GlyphOutline currentOutline;
    
    /// <summary>
    /// Created once and shared by all instances in static mode; the static state beside it is only
    /// meaningful while a decomposition holds the library lock.
    /// </summary>
    private static OutlineFuncs staticOutlineFuncs;
    private static float staticConversionRatio;
    private static GlyphOutline staticCurrentOutline;

    public FreeTypeFont(string file)
    {
        lock (SharpFontLibrary)
        {
            // The whole file is read into memory and face index 0 is opened.
            face = new Face(SharpFontLibrary, System.IO.File.ReadAllBytes(file), 0);

            FontName = face.FamilyName;
            GlyphCount = face.GlyphCount;

            // Example: UnitsPerEM 2048 gives a ratio of about 0.000488, so face.Height 2400
            // becomes a LineHeight of about 1.17 em.
            conversionRatio = 1.0f / face.UnitsPerEM;
            LineHeight = face.Height * conversionRatio;

            if (!UseStaticCallbacks)
            {
                outlineFuncs = new OutlineFuncs(MoveTo, LineTo, ConicTo, CubicTo, 0, 0);
            }
            else if (staticOutlineFuncs == null)
            {
                staticOutlineFuncs = new OutlineFuncs(MoveToStatic, LineToStatic, ConicToStatic, CubicToStatic, 0, 0);
            }
        }
    }

    public string FontName { get; private set; }

    public int GlyphCount { get; private set; }

    public float LineHeight { get; private set; }

    public void Dispose()
    {
        Face face;
        // The reference is swapped out under the face lock, then disposed under the library lock
        // that also guards face creation.
        lock (this.face)
        {
            face = this.face;
            this.face = null;
        }

        outlineFuncs?.Dispose();
        outlineFuncs = null;

        lock (SharpFontLibrary)
        {
            face?.Dispose();
        }
    }

    /// <summary>
    /// An outline font has no native pixel size, so zero is reported.
    /// </summary>
    public int2 GetDefaultGlyphResolution(uint glyphId)
    {
        return int2.Zero;
    }

    public uint CharToGlyphId(uint charcode)
    {
        lock (face)
        {
            // FreeType returns 0, the missing-glyph index, for codepoints the face does not map.
            return face.GetCharIndex(charcode);
        }
    }

    public bool GetGlyphTintable(uint glyphId)
    {
        return true;
    }

    public float2 ExtractKerning(uint leftGlyphId, uint rightGlyphId)
    {
        lock (face)
        {
            // Unscaled mode gives raw font units, which the ratio converts to em.
            FTVector26Dot6 kerning = face.GetKerning(leftGlyphId, rightGlyphId, KerningMode.Unscaled);

            return new float2(
                x: kerning.X.Value * conversionRatio,
                y: kerning.Y.Value * conversionRatio
            );
        }
    }

    public GlyphMetrics ExtractGlyphMetrics(uint glyphId)
    {
        // Ids past the glyph count return null without calling FreeType.
        if (glyphId >= GlyphCount) return null;
        lock (face)
        {
            face.LoadGlyph(glyphId, LoadFlags.NoScale, LoadTarget.Normal);

            return new GlyphMetrics(
                glyphId: glyphId,
                width: face.Glyph.Metrics.Width.Value * conversionRatio,
                height: face.Glyph.Metrics.Height.Value * conversionRatio,
                horizontalAdvance: face.Glyph.Metrics.HorizontalAdvance.Value * conversionRatio,
                horizontalBearingX: face.Glyph.Metrics.HorizontalBearingX.Value * conversionRatio,
                horizontalBearingY: face.Glyph.Metrics.HorizontalBearingY.Value * conversionRatio,
                verticalAdvance: face.Glyph.Metrics.VerticalAdvance.Value * conversionRatio,
                verticalBearingX: face.Glyph.Metrics.VerticalBearingX.Value * conversionRatio,
                verticalBearingY: face.Glyph.Metrics.VerticalBearingY.Value * conversionRatio
            );
        }
    }

    public GlyphOutline ExtractGlyphOutline(uint glyphId)
    {
        lock (face)
        {
            face.LoadGlyph(glyphId, LoadFlags.NoScale, LoadTarget.Normal);

            // The callbacks write into this field, so it must exist before Decompose runs;
            // outlineFuncs is null exactly when static callbacks were chosen.
            currentOutline = new GlyphOutline();
            
            if (outlineFuncs is not null)
            {
                face.Glyph.Outline.Decompose(
                    outlineFuncs,
                    nint.Zero
                );
            }
            else
            {
                // Static callbacks read fields shared by every font, so the library lock
                // serializes them; the fields are set just before decomposition and cleared right
                // after.
                lock(SharpFontLibrary)
                {
                    staticCurrentOutline = currentOutline;
                    staticConversionRatio = conversionRatio;
                
                    face.Glyph.Outline.Decompose(
                        staticOutlineFuncs,
                        nint.Zero
                    );

                    staticCurrentOutline = null;
                    staticConversionRatio = 0.0f;
                }
            }
            
            currentOutline.FixArtifacts();
            
            GlyphOutline result = currentOutline;
            // Cleared so the instance field does not keep the returned outline alive.
            currentOutline = null;
            
            return result;
        }
    }

    public bool SupportsRenderMethod(GlyphRenderMethod method)
    {
        // Only MSDF is supported; enum values other than the two listed throw.
        return method switch
        {
            GlyphRenderMethod.Raster => false,
            GlyphRenderMethod.MSDF => true,
            _ => throw new Exception("Unknown render method: " + method)
        };
    }

    public void RenderRawGlyphBitmap(uint glyphId, Bitmap2D target, IntRect rect, bool rotated)
    {
        throw new NotSupportedException("FreeTypeFont doesn't currently support raw glyph rendering");
    }

    /// <summary>
    /// Returning 0 tells FreeType to keep decomposing. Each move starts a new contour at the given
    /// point.
    /// </summary>
    private int MoveTo(ref FTVector point, nint userData)
    {
        currentOutline.AddContour(ToEngine(ref point));
        return 0;
    }

    private int LineTo(ref FTVector point, nint userData)
    {
        currentOutline.LastContour.AddLine(ToEngine(ref point));
        return 0;
    }

    private int ConicTo(ref FTVector controlPoint, ref FTVector point, nint userData)
    {
        // FreeType passes the control point first, while AddConic takes the end point first, so
        // the order is swapped.
        currentOutline.LastContour.AddConic(ToEngine(ref point), ToEngine(ref controlPoint));
        return 0;
    }

    private int CubicTo(ref FTVector controlPoint0, ref FTVector controlPoint1, ref FTVector point, nint userData)
    {
        currentOutline.LastContour.AddCubic(ToEngine(ref point), ToEngine(ref controlPoint0), ToEngine(ref controlPoint1));
        return 0;
    }
    
    /// <summary>
    /// Same as MoveTo, but writes into the static outline that ExtractGlyphOutline sets.
    /// </summary>
    private static int MoveToStatic(ref FTVector point, nint userData)
    {
        staticCurrentOutline.AddContour(ToEngineStatic(ref point));
        return 0;
    }

    private static int LineToStatic(ref FTVector point, nint userData)
    {
        staticCurrentOutline.LastContour.AddLine(ToEngineStatic(ref point));
        return 0;
    }

    private static int ConicToStatic(ref FTVector controlPoint, ref FTVector point, nint userData)
    {
        staticCurrentOutline.LastContour.AddConic(ToEngineStatic(ref point), ToEngineStatic(ref controlPoint));
        return 0;
    }

    private static int CubicToStatic(ref FTVector controlPoint0, ref FTVector controlPoint1, ref FTVector point, nint userData)
    {
        staticCurrentOutline.LastContour.AddCubic(ToEngineStatic(ref point), ToEngineStatic(ref controlPoint0), ToEngineStatic(ref controlPoint1));
        return 0;
    }
}
