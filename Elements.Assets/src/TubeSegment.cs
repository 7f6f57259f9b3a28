/*
 * Tube segment holding a radius, which marks the segment dirty on each change.
 */
using Elements.Core;
using Elements.Data;
using System;
using System.Buffers;
using System.Xml.Serialization;
using static Elements.Assets.SegmentedBuilder;

namespace Elements.Assets;

public partial class TubeSegment : Segment
{
	TubeBuilder _stripBuilder;

	internal override void Setup(SegmentedBuilder builder, int index)
	{
		_stripBuilder = (TubeBuilder)builder;
		base.Setup(builder, index);
	}
	
	float _radius = 1;

	public float Radius
	{
		get => _radius;
		set
		{
			_radius = value;
			MarkDirty();
		}
	}

	/// <summary>
	/// Full circle length: a radius of 0.5 gives π, about 3.14.
	/// </summary>
	protected override float SimpleCircumference => _radius * MathF.PI * 2;
}
