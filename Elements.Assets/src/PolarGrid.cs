/*
 * Holds the settings of a polar grid shape on a MeshX: radius ranges, widths and counts for its
 * rings and radial lines, plus the Ring and Quad shapes it keeps.
 */
using Elements.Core;
using System.Collections.Generic;

namespace Elements.Assets;

public partial class PolarGrid : MeshXShape
{
    public readonly int RingSegments;
    public float RingsRadiusBegin = 0.1f;
    public float RingsRadiusEnd = 4f;
    public float RingWidth = 0.01f;
    public int RingCount = 32;

    public float LinesRadiusBegin = 0.1f;
    public float LinesRadiusEnd = 4f;
    public float LineThickness = 0.01f;
    public int LineCount = 32;

    List<Ring> rings = [];
    List<Quad> lines = [];

    public PolarGrid(MeshX meshx, int ringSegments = 32) : base(meshx)
    {
        RingSegments = ringSegments;
        meshx.TrackRemovals = true;
    }
}
