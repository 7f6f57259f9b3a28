/*
 * Closed-ring segmented builder whose segments carry a radius. It defaults to capped ends, so
 * Initialize adds the two cap fans.
 */
using Elements.Core;
using Elements.Data;
using System.Buffers;
using System.Xml.Serialization;
using static Elements.Assets.SegmentedBuilder;

namespace Elements.Assets;

[DataModelType]
[OldTypeName("Elements.Core.TubeBuilder", "Elements.Core")]
public class TubeBuilder : SegmentedBuilder<TubeSegment>
{
	public override bool DualSided => _dualSided;
	public override Shading ShadingType => _shading;
	public override Ends EndsType => _ends;
	public override int Points => _points;
	public override float PointStep => _pointStep;
	public override Topology TopologyType => Topology.Circle;

	bool _dualSided;
	Shading _shading;
	readonly int _points;
	Ends _ends;
	float _pointStep;
	internal float3[] _offsets;

	public TubeBuilder(
		TriangleSubmesh submesh,
		int points,
		Ends ends = Ends.Capped,
		Shading shading = Shading.Smooth,
		bool dualSided = false)
		: base(submesh)
	{
		_points = points;
		_ends = ends;
		_shading = shading;
		_dualSided = dualSided;
		// The ring closes on itself, so the step is 1/points: 8 points give 0.125, ending at 0.875
		// before wrapping.
		_pointStep = 1f / _points;
		Initialize();
	}
}
