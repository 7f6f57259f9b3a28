/*
 * Strip segment holding a width, plus a cached half width kept in step by the setter. Each change
 * marks the segment dirty.
 */
using Elements.Core;
using Elements.Data;
using System.Buffers;
using System.Xml.Serialization;
using static Elements.Assets.SegmentedBuilder;

namespace Elements.Assets;

public partial class StripSegment : Segment
{
	StripBuilder _stripBuilder;

	/// <summary>
	/// The cast throws if the builder is not a StripBuilder.
	/// </summary>
	internal override void Setup(SegmentedBuilder builder, int index)
	{
		_stripBuilder = (StripBuilder)builder;
		base.Setup(builder, index);
	}

	float _width = 1;
	float _halfWidth = 0.5f; //precomputed

	public float Width
	{
		get => _width;
		set
		{
			_width = value;
			_halfWidth = value * 0.5f;
			MarkDirty();
		}
	}

	/// <summary>
	/// For a flat strip, the width serves as the circumference.
	/// </summary>
	protected override float SimpleCircumference => _width;
}
