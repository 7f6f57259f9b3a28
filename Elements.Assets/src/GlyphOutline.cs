/*
 * Stores a glyph outline as a list of contours, each a start point followed by segments that each
 * begin where the previous one ended. FreeTypeFont builds it through AddContour and LastContour as
 * FreeType reports moves and curves. It then calls FixArtifacts to drop degenerate contours.
 */
using Elements.Core;
using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// the unit for most measurements here is FONT UNITS RELATIVE TO 1 EM
/// </summary>
public class GlyphOutline : IEnumerable<GlyphContour>
{
    private readonly List<GlyphContour> _contours = new List<GlyphContour>();
    
    public int ContourCount => _contours.Count;
    
    /// <summary>
    /// Throws when there are no contours, so a contour must be added before any segment is
    /// appended.
    /// </summary>
    public GlyphContour LastContour => _contours[ContourCount - 1];

    /// <summary>
    /// Returns the new contour so the caller can append segments to it directly.
    /// </summary>
    public GlyphContour AddContour(in float2 origin)
    {
        GlyphContour contour = new GlyphContour(in origin);
        _contours.Add(contour);
        return contour;
    }
    
    public void AddContour(GlyphContour contour)
    {
        _contours.Add(contour);
    }
    public GlyphContour this[int index] => _contours[index];
    public void RemoveContourAt(int index) => _contours.RemoveAt(index);
    public List<GlyphContour>.Enumerator GetEnumerator() => _contours.GetEnumerator();
    IEnumerator<GlyphContour> IEnumerable<GlyphContour>.GetEnumerator() => GetEnumerator();
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

    public void FixArtifacts()
    {
        // Walks backwards so RemoveAt does not shift indices still to be visited.
        for(int i = ContourCount - 1; i >= 0; i--)
        {
            if (_contours[i].SegmentCount == 0)
            {
                _contours.RemoveAt(i);
                continue;
            }

            // Origin plus one line encloses no area. Example: contours with 0, 3 and 1 line
            // segments leave only the 3-segment one.
            if (_contours[i].SegmentCount == 1 && _contours[i].segments[0].type == GlyphSegmentType.Line)
            {
                _contours.RemoveAt(i);
            }
        }
    }
}

public class GlyphContour
{
    public readonly List<GlyphSegment> segments = new List<GlyphSegment>();
    public float2 origin;

    public GlyphContour(in float2 origin)
    {
        this.origin = origin;
    }

    public int SegmentCount { get => segments.Count; }
    
    /// <summary>
    /// Index 0 starts at the contour origin and any later index at the previous end point; index 2
    /// starts at segments[1].point.
    /// </summary>
    public float2 GetOriginPoint(int segmentIndex)
    {
        return segmentIndex == 0 ? origin : segments[segmentIndex - 1].point;
    }

    public void AddLine(in float2 point)
    {
        segments.Add(GlyphSegment.Line(in point));
    }

    public void AddConic(in float2 point, in float2 controlPoint)
    {
        segments.Add(GlyphSegment.Conic(in point, in controlPoint));
    }

    public void AddCubic(in float2 point, in float2 controlPoint0, in float2 controlPoint1)
    {
        segments.Add(GlyphSegment.Cubic(in point, in controlPoint0, in controlPoint1));
    }
}

/// <summary>
/// Unused control points stay default: a line uses none, a conic only controlPoint0, a cubic both.
/// </summary>
public readonly struct GlyphSegment
{
    public readonly GlyphSegmentType type;
    public readonly float2 point;
    public readonly float2 controlPoint0;
    public readonly float2 controlPoint1;
    
    private GlyphSegment(GlyphSegmentType type, in float2 point, in float2 controlPoint0, in float2 controlPoint1)
    {
        this.type = type;
        this.point = point;
        this.controlPoint0 = controlPoint0;
        this.controlPoint1 = controlPoint1;
    }
    
    public static GlyphSegment Line(in float2 point) => 
        new GlyphSegment(GlyphSegmentType.Line, in point, default, default);
    
    public static GlyphSegment Conic(in float2 point, in float2 controlPoint) => 
        new GlyphSegment(GlyphSegmentType.Conic, in point, in controlPoint, default);

    public static GlyphSegment Cubic(in float2 point, in float2 controlPoint0, in float2 controlPoint1) => 
        new GlyphSegment(GlyphSegmentType.Cubic, in point, in controlPoint0, in controlPoint1);
}
