/*
 * Turns laid-out text ranges into mesh bands. ExtractLineSegments walks a range of positions and
 * splits it into one LineSegment for each text line it crosses. Mark turns a segment into a band
 * the full height of its line. InsertLine(StringRenderTree, …) turns a segment into start and end
 * points, then passes them to the point-based InsertLine overload, which writes into the given
 * submesh. MatchStringPositionToGlyph maps a source-string position to a glyph index. AtlasData
 * and AtlasSubmesh pair a glyph atlas with custom data or with a submesh.
 */
using System;
using System.Collections.Generic;
using Elements.Core;

namespace Elements.Assets;

public readonly struct AtlasData
{
    public readonly GlyphAtlas glyphAtlas;
    public readonly object customData;

    public AtlasData(GlyphAtlas glyphAtlas, object customData = null)
    {
        this.glyphAtlas = glyphAtlas;
        this.customData = customData;
    }
}

public readonly struct AtlasSubmesh
{
    public readonly GlyphAtlas atlas;
    public readonly TriangleSubmesh submesh;

    public AtlasSubmesh(GlyphAtlas atlas, TriangleSubmesh submesh)
    {
        this.atlas = atlas;
        this.submesh = submesh;
    }
}

public static partial class GlyphAtlasMeshGenerator
{
    /// <summary>
    /// Records one line's run within a range, with the first and last glyph of that run copied out
    /// so InsertLine can read their rect and pen directly.
    /// </summary>
    private readonly struct LineSegment
    {
        public readonly StringLine line;
        public readonly int startGlyphIndex;
        public readonly int endGlyphIndex;
        public readonly RenderGlyph startGlyph;
        public readonly RenderGlyph endGlyph;

        public LineSegment(StringLine line, int startGlyphIndex, int endGlyphIndex, RenderGlyph startGlyph, RenderGlyph endGlyph)
        {
            this.line = line;
            this.startGlyphIndex = startGlyphIndex;
            this.endGlyphIndex = endGlyphIndex;
            this.startGlyph = startGlyph;
            this.endGlyph = endGlyph;
        }
    }

    /// <summary>
    /// Scans glyphs in order and assumes stringIndex rises along the layout. With stringIndex
    /// values 0, 1, 3 and position 2, the scan reaches index 2 (stringIndex 3 &gt; 2) and returns
    /// 1, the glyph before the gap. A negative position is returned unchanged. A position past
    /// every glyph returns GlyphLayoutLength. If the first glyph already lies past the position,
    /// the result is -1.
    /// </summary>
    private static int MatchStringPositionToGlyph(StringRenderTree renderTree, int stringPosition)
    {
        if (stringPosition < 0)
            return stringPosition;

        for (int i = 0; i < renderTree.GlyphLayoutLength; i++)
        {
            var glyph = renderTree.GetRenderGlyph(i);
            if (glyph.stringIndex == stringPosition)
                return i;

            if (glyph.stringIndex > stringPosition)
                return i - 1;
        }

        return renderTree.GlyphLayoutLength;
    }

    private static void Mark(StringRenderTree renderTree, MeshX mesh, TriangleSubmesh submesh, in LineSegment lineSegment, in color markColor, in float2 offset)
    {
        var lineHeight = lineSegment.line.ActualHeight;

        // The band is as thick as the line, and its offset is half the line height minus the
        // descender. For example, ActualHeight 20 and Descender 4 give an offset of 6.
        InsertLine(renderTree, mesh, submesh, lineSegment, markColor, 0.5f * lineHeight - lineSegment.line.Descender, lineHeight, offset);
    }


    private static void ExtractLineSegments(StringRenderTree renderTree, int startIndex, int length, List<LineSegment> lineSegments)
    {
        int lineStart = -1;
        var startGlyph = default(RenderGlyph);
        var lastGlyph = default(RenderGlyph);
        int startGlyphIndex = -1;
        int lastGlyphIndex = -1;

        for (int i = 0; i < length + 1; i++)
        {
            bool endReached = i == length;
            int stringPosition = startIndex + i;

            var atlasGlyph = default(RenderGlyph);

            if (!endReached)
            {
                atlasGlyph = renderTree.GetRenderGlyph(Math.Min(stringPosition, renderTree.GlyphLayoutLength - 1));
            }

            if (atlasGlyph.line != lineStart || endReached)
            {
                // LINE CHANGED

                if (lineStart >= 0)
                {
                    lineSegments.Add(new LineSegment(renderTree.GetLine(lineStart), startGlyphIndex, lastGlyphIndex, startGlyph, lastGlyph));
                }

                if (!endReached)
                {
                    startGlyph = atlasGlyph;
                    startGlyphIndex = stringPosition;
                    lineStart = atlasGlyph.line;
                }
            }

            // Updated on every step, so when a line change is detected these still hold the
            // previous line's final glyph.
            lastGlyph = atlasGlyph;
            lastGlyphIndex = stringPosition;
        }
    }

    private static void InsertLine(StringRenderTree renderTree, MeshX mesh, TriangleSubmesh submesh, in LineSegment segment, in color color, float heightOffset, float thickness, in float2 offset)
    {
        // The line's y position is negated before the offset is added. The start sits at the left
        // edge of the first glyph's rect, and the end sits at the last glyph's pen. Both are
        // shifted by the line's x position.
        float yOffset = -segment.line.Position.y + heightOffset;

        // Check next line
        float2 lineStart = new float2(segment.startGlyph.rect.xmin + segment.line.Position.x, yOffset);

        float2 lineEnd = new float2(segment.endGlyph.pen.x + segment.line.Position.x, yOffset);

        int nextGlyph = segment.endGlyphIndex + 1;

        // The bounds check keeps the look-ahead inside the layout. When the next glyph shares the
        // line, the end is stretched to that glyph's left edge, so any gap up to it is covered.
        // When it does not, the end stays at the pen.
        if (nextGlyph < renderTree.GlyphLayoutLength)
        {
            var nextG = renderTree.GetRenderGlyph(nextGlyph);
            if (nextG.line == segment.endGlyph.line)
            {
                lineEnd = new float2(nextG.rect.xmin + segment.line.Position.x, lineEnd.y);
            }
        }

        InsertLine(mesh, submesh, lineStart, lineEnd, color, thickness, offset);
    }
}

public partial struct RenderGlyph
{
    /// <summary>
    /// GetStringBetween treats a negative value as a glyph with no source character.
    /// </summary>
    public int stringIndex;
    public uint glyphId;
    public FontX font;

    /// <summary>
    /// Glyph bounds
    /// </summary>
    public Rect rect;

    /// <summary>
    /// Glyph pen
    /// </summary>
    public float2 pen;

    /// <summary>
    /// Compared between glyphs to find where one text line ends and the next begins.
    /// </summary>
    public int line;

    public void Translate(float x, float y) => Translate(new float2(x, y));
    public override string ToString() => $"String Index: {stringIndex}, GlyphId: {glyphId}, Pen: {pen}, Line: {line}, Rect: {rect}";
}
