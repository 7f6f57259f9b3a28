using Elements.Core;

namespace Elements.Assets;

public partial class StripSegment
{
	/// <summary>
	/// The points are spread evenly across the width along the builder's BaseOffset, centred on
	/// the segment, plus the builder's per-point offsets if GetOffsetsArray was asked for.
	/// </summary>
	protected internal override float3 GetPointOffset(int point)
	{
		var offset = _stripBuilder.BaseOffset * ((point * _stripBuilder.PointStep * 2f - 1f) * _halfWidth);
		var extra = _stripBuilder._offsets;
		if (extra != null) offset += extra[point];
		return offset;
	}
}
