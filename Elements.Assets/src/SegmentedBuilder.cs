/*
 * Builds a tube- or strip-like mesh from an ordered chain of segments. The non-generic base holds
 * settings that subclasses expose through abstract properties, and the generic class owns the
 * segment list, dirty tracking and optional end caps. AddSegment appends a segment and links the
 * previous one to it. RemoveLastSegment undoes this by trimming the tails of AllVertices and
 * AllTriangles, so it depends on the newest geometry always sitting at the end of both lists.
 * Subclass constructors must call Initialize after their backing fields are set, because it reads
 * EndsType, TopologyType and Points.
 */
using Elements.Core;
using Elements.Data;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Elements.Assets;

public abstract class SegmentedBuilder : MeshXShape
{
	[DataModelType]
	[OldTypeName("Elements.Core.SegmentedBuilder+Ends", "Elements.Core")]
	public enum Ends
	{
		Open,
		Capped,
		SmoothNormals,
		Connected,
	}
	[DataModelType]
	[OldTypeName("Elements.Core.SegmentedBuilder+Topology", "Elements.Core")]
	public enum Topology
	{
		Circle,
		Line
	}
	[DataModelType]
	[OldTypeName("Elements.Core.SegmentedBuilder+Shading", "Elements.Core")]
	public enum Shading
	{
		Smooth,
		FlatSides,
		FlatSegments,
		Flat
	}

	public readonly TriangleSubmesh Submesh;

	public float2 UVScale = new(1f, 1f);
	public bool ScaleUVByCircumference = true;
	public float MinimalCircumference = 0.001f;

	public abstract bool DualSided { get; }
	/// <summary>
	/// Flat turns on both FlatSides and FlatSegments; each of the other two flat modes turns on
	/// only its own flag.
	/// </summary>
	public bool FlatSides => ShadingType == Shading.Flat || ShadingType == Shading.FlatSides;
	public bool FlatSegments => ShadingType == Shading.Flat || ShadingType == Shading.FlatSegments;
	public abstract Shading ShadingType { get; }
	public float3 Up = float3.Up;
	public abstract int Points { get; }
	/// <summary>
	/// A closed ring wraps around, so 8 points give 8 quads, while an open line of 8 points gives
	/// 7.
	/// </summary>
	public int Sides => TopologyType == Topology.Circle ? Points : Points - 1; //How many side quads
	public abstract float PointStep { get; }
	public bool ForceUp;
	public floatQ AutoOrientOffset = floatQ.Identity;
	public bool AutoOrientSegments;
	public bool BlendOrientation = true;
	public abstract Topology TopologyType { get; }
	public bool AutoGenerateUV;
	public abstract Ends EndsType { get; }
	public bool PreciseUV;
	public bool SwapUV;
	public abstract Segment GetSegment(int index);
	public abstract int SegmentCount { get; }
	public float2 UVOffset;

	internal abstract void RegisterDirtySegment(Segment segment);
	public abstract void MarkAllDirty();

	public SegmentedBuilder(TriangleSubmesh submesh) : base(submesh.Mesh)
	{
		Submesh = submesh;
	}
}

public abstract partial class SegmentedBuilder<S> : SegmentedBuilder where S : Segment, new()
{

	private List<S> segments = new();
	public override int SegmentCount => segments.Count;
	public S this[int index] => segments[index];
	public override Segment GetSegment(int index) => this[index];

	private List<S> dirtySegments = new();
	private bool allDirty;

	int _beginCapVertOffset;
	int _endCapVertOffset;

	/// <summary>
	/// While everything is already marked dirty, single entries are skipped, since the full pass
	/// covers them anyway. The cast throws if the segment is not an S.
	/// </summary>
	internal override void RegisterDirtySegment(Segment segment)
	{
		if (allDirty) return;
		dirtySegments.Add((S)segment);
	}

	/// <summary>
	/// The pending list is emptied because the all-dirty flag supersedes it.
	/// </summary>
	public override void MarkAllDirty()
	{
		allDirty = true;
		dirtySegments.Clear();
	}

	public SegmentedBuilder(TriangleSubmesh submesh) : base(submesh) { }

	/// <summary>
	/// This only runs for capped circles. It reserves two blocks of Points vertices, first the
	/// begin cap and then the end cap, and fans each block with opposite flags. Called before any
	/// segment exists, it places the cap vertices ahead of all segment vertices, outside the tail
	/// that RemoveLastSegment trims.
	/// </summary>
	protected void Initialize()
	{
		if (EndsType == Ends.Capped && TopologyType == Topology.Circle)
		{
			_beginCapVertOffset = AllVertices.Count;
			Mesh.AddVertices(Points, AllVertices);
			_endCapVertOffset = AllVertices.Count;
			Mesh.AddVertices(Points, AllVertices);
			Submesh.AddTriangleFan(AllVertices, _beginCapVertOffset, Points, false, AllTriangles);
			Submesh.AddTriangleFan(AllVertices, _endCapVertOffset, Points, true, AllTriangles);
		}
	}

	/// <summary>
	/// The count is reached from the end of the chain: with 5 segments, a count of 3 removes two
	/// and a count of 7 appends two. A count of 0 clears the chain, and a negative count throws.
	/// </summary>
	public void EnsureSegmentCount(int count)
	{
		if (count < 0) throw new System.ArgumentOutOfRangeException(nameof(count));
		while (SegmentCount > count) RemoveLastSegment();
		while (SegmentCount < count) AddSegment();
	}

	/// <summary>
	/// The new segment gets its index as the count before it is added, so the first segment is 0.
	/// Without a given position it starts at the previous segment's position, or at zero when it is
	/// the first.
	/// </summary>
	public S AddSegment(float3? pos = null)
	{
		S last = default;
		if (segments.Count > 0) last = segments[segments.Count - 1];

		S segment = new S();
		segment.Setup(this, segments.Count);

		segments.Add(segment);

		segment.Position = pos ?? last?.Position ?? float3.Zero;

		last?.ConnectTo(segment);

		return segment;
	}

	/// <summary>
	/// A shared connect/connect-at collection is counted once. The previous segment's triangles are
	/// dropped because they are assumed to be the last block in AllTriangles. Vertices are then cut
	/// from the end of AllVertices by the same count.
	/// </summary>
	public void RemoveLastSegment()
	{
		S segment = segments.TakeLast();

		VertexCollection verticesToRemove = new(4);

		if (segment.ConnectAtVertices != null) verticesToRemove.AddRange(segment.ConnectAtVertices);
		if (segment.ConnectToVertices != null && segment.ConnectToVertices != segment.ConnectAtVertices) verticesToRemove.AddRange(segment.ConnectToVertices);

		if (segments.Count > 0)
		{
			S prevSegment = segments[segments.Count - 1];
			AllTriangles.RemoveRange(AllTriangles.Count - prevSegment.Triangles.Count, prevSegment.Triangles.Count);
			Submesh.Remove(prevSegment.Triangles);
			prevSegment.Triangles = null;
		}

		AllVertices.RemoveRange(AllVertices.Count - verticesToRemove.Count, verticesToRemove.Count);
		Mesh.RemoveVertices(verticesToRemove);
	}
	private Segment _lastFirstSegment;
	private Segment _lastLastSegment;
	private bool _lastAutoOrientSegments;

	/// <summary>
	/// The flag returned by the overload is discarded.
	/// </summary>
	public override void Update()
	{
		Update(out bool _);
	}
}
