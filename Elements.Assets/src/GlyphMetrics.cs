/*
 * Immutable per-glyph layout values: box size, plus advance and bearing for horizontal and
 * vertical layout. FreeTypeFont fills every field from unscaled font units times 1/UnitsPerEM, so
 * a 1000-unit advance in a 2048-unit em becomes about 0.488.
 */
namespace Elements.Assets;

/// <summary>
/// the unit for most measurements here is FONT UNITS RELATIVE TO 1 EM
/// </summary>
public class GlyphMetrics
{
    public readonly uint glyphId;
    
    public readonly float width; // em
    public readonly float height;

    public readonly float horizontalAdvance;
    /// <summary>
    /// As FreeTypeFont fills them, bearings are FreeType's offsets from the pen origin to the edges
    /// of the glyph box.
    /// </summary>
    public readonly float horizontalBearingX;
    public readonly float horizontalBearingY;
    
    public readonly float verticalAdvance;
    public readonly float verticalBearingX;
    public readonly float verticalBearingY;
    
    public GlyphMetrics(uint glyphId, float width, float height, float horizontalAdvance, float horizontalBearingX, float horizontalBearingY, float verticalAdvance, float verticalBearingX, float verticalBearingY)
    {
        this.glyphId = glyphId;
        
        this.width = width;
        this.height = height;
        this.horizontalAdvance = horizontalAdvance;
        this.horizontalBearingX = horizontalBearingX;
        this.horizontalBearingY = horizontalBearingY;
        this.verticalAdvance = verticalAdvance;
        this.verticalBearingX = verticalBearingX;
        this.verticalBearingY = verticalBearingY;
    }
    
    /// <summary>
    /// Bearings print as XxY, for example "HorizontalBearing: 0.05x0.7".
    /// </summary>
    public override string ToString()
    {
        return $"GlyphId: {glyphId}, Width: {width}, Height: {height}, " +
               $"HorizontalAdvance: {horizontalAdvance}, HorizontalBearing: {horizontalBearingX}x{horizontalBearingY}, " +
               $"VerticalAdvance: {verticalAdvance}, VerticalBearing: {verticalBearingX}x{verticalBearingY}";
    }
}
