/*
 * Open-line segmented builder whose segments carry a width. Shading, end mode, point count,
 * dual-sidedness and base offset are fixed at construction, and the topology is always Line, so
 * Initialize never adds caps here.
 */
using Elements.Core;
using Elements.Data;
using System.Buffers;
using System.Xml.Serialization;
using static Elements.Assets.SegmentedBuilder;

namespace Elements.Assets;

[DataModelType]
[OldTypeName("Elements.Core.StripBuilder", "Elements.Core")]
public class StripBuilder : SegmentedBuilder<StripSegment>
{
	public override bool DualSided => _dualSided;
	public override Shading ShadingType => _shading;
	public override Ends EndsType => _ends;
	public override int Points => _points;
	public override float PointStep => _pointStep;
	public override Topology TopologyType => Topology.Line;
	public float3 BaseOffset => _baseOffset;

	bool _dualSided;
	Shading _shading;
	readonly int _points;
	Ends _ends;
	float _pointStep;
	float3 _baseOffset;
	internal float3[] _offsets;

	public StripBuilder(
		TriangleSubmesh submesh,
		int points,
		Ends ends = Ends.Open,
		Shading shading = Shading.Smooth,
		bool dualSided = false,
		float3? baseOffset = null)
		: base(submesh)
	{
		_points = points;
		_ends = ends;
		_shading = shading;
		_dualSided = dualSided;
		// Points span 0 to 1 inclusive, so 5 points give a step of 0.25.
		_pointStep = 1.0f / (points - 1);
		// Without a given base offset it defaults to the unit X axis.
		_baseOffset = baseOffset ?? new float3(1, 0, 0);
		// This call must come last, because Initialize reads the overrides backed by the fields
		// set above.
		Initialize();
	}

	/// <summary>
	/// The array is allocated once with Points entries and reused on every later call.
	/// </summary>
	public float3[] GetOffsetsArray()
	{
		if (_offsets == null)
		{
			_offsets = new float3[Points];
		}
		return _offsets;
	}
}
