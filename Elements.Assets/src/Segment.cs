using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// One cross-section of a SegmentedBuilder: a position and rotation along the path, with a ring
/// of vertices for its points. Consecutive segments are joined by bands of quads. Changing a
/// segment marks it dirty, and the builder's next Update places its vertices again.
/// </summary>
public abstract class Segment
{
	/// <summary>
	/// The builder this segment belongs to.
	/// </summary>
	public SegmentedBuilder Builder { get; private set; }

	/// <summary>
	/// The position of the segment in the builder's list.
	/// </summary>
	public int Index { get; private set; }

	private float3 _position;
	private floatQ _rotation = floatQ.Identity;

	/// <summary>
	/// The centre of the cross-section.
	/// </summary>
	public float3 Position
	{
		get => _position;
		set
		{
			_position = value;
			MarkDirty();
		}
	}

	/// <summary>
	/// The orientation of the cross-section, which lies on its local XY plane with the path
	/// running along local Z. Ignored while the builder orients segments automatically.
	/// </summary>
	public floatQ Rotation
	{
		get => _rotation;
		set
		{
			_rotation = value;
			MarkDirty();
		}
	}

	/// <summary>
	/// The vertices the band from the previous segment ends at.
	/// </summary>
	public VertexCollection ConnectAtVertices { get; private set; }

	/// <summary>
	/// The vertices the band to the next segment starts from. The same collection as
	/// ConnectAtVertices unless the builder shades segments flat, which gives each band its own.
	/// </summary>
	public VertexCollection ConnectToVertices { get; private set; }

	/// <summary>
	/// The triangles of the band from this segment to the next one, or null while there is none.
	/// </summary>
	public TriangleCollection Triangles { get; set; }

	internal bool IsDirty;

	/// <summary>
	/// The rotation used for the last placement: Rotation, or the automatic one.
	/// </summary>
	internal floatQ ActualRotation;

	/// <summary>
	/// The direction of the path at this segment, used for the normals.
	/// </summary>
	internal float3 PathDirection;

	/// <summary>
	/// The length of the cross-section, for scaling UVs along the path.
	/// </summary>
	protected abstract float SimpleCircumference { get; }

	internal float Circumference => SimpleCircumference;

	/// <summary>
	/// The offset of a point of the cross-section from the segment's centre, before rotation.
	/// </summary>
	protected internal abstract float3 GetPointOffset(int point);

	/// <summary>
	/// Ties the segment to its builder and adds its vertices: one ring, or two with flat segments,
	/// each twice over for dual-sided builders.
	/// </summary>
	internal virtual void Setup(SegmentedBuilder builder, int index)
	{
		Builder = builder;
		Index = index;

		int count = RingVertexCount(builder) * (builder.DualSided ? 2 : 1);
		ConnectAtVertices = new VertexCollection(count);
		builder.Mesh.AddVertices(count, ConnectAtVertices);
		builder.AllVertices.AddRange(ConnectAtVertices);

		if (builder.FlatSegments)
		{
			ConnectToVertices = new VertexCollection(count);
			builder.Mesh.AddVertices(count, ConnectToVertices);
			builder.AllVertices.AddRange(ConnectToVertices);
		}
		else
		{
			ConnectToVertices = ConnectAtVertices;
		}
	}

	/// <summary>
	/// Flags the segment so the builder places it again on its next Update.
	/// </summary>
	public void MarkDirty()
	{
		if (IsDirty || Builder == null) return;
		IsDirty = true;
		Builder.RegisterDirtySegment(this);
	}

	/// <summary>
	/// Builds the band of quads from this segment to the next, replacing any band this segment had.
	/// The quads face outwards of a tube, and up (local +Y) for a strip spread along local +X.
	/// </summary>
	internal void ConnectTo(Segment next)
	{
		var builder = Builder;
		if (Triangles != null)
		{
			builder.Submesh.Remove(Triangles);
			foreach (var t in Triangles) builder.AllTriangles.Remove(t);
		}

		Triangles = new TriangleCollection(builder.Sides * (builder.DualSided ? 4 : 2));
		int ring = RingVertexCount(builder);
		for (int side = 0; side < builder.Sides; side++)
		{
			int a = SideVertex(builder, side, 0);
			int b = SideVertex(builder, side, 1);
			AddQuad(ConnectToVertices[a], ConnectToVertices[b], next.ConnectAtVertices[b], next.ConnectAtVertices[a], true);
			if (builder.DualSided)
			{
				AddQuad(ConnectToVertices[ring + a], ConnectToVertices[ring + b], next.ConnectAtVertices[ring + b], next.ConnectAtVertices[ring + a], false);
			}
		}
		builder.AllTriangles.AddRange(Triangles);
	}

	/// <summary>
	/// The vertices of one ring (one side of the surface): with flat sides two per side, else one
	/// per point, plus a seam copy of the first point for a closed circle so its U can run to 1.
	/// </summary>
	internal static int RingVertexCount(SegmentedBuilder builder)
	{
		if (builder.FlatSides) return builder.Sides * 2;
		return builder.TopologyType == SegmentedBuilder.Topology.Circle ? builder.Points + 1 : builder.Points;
	}

	/// <summary>
	/// The ring vertex at the start (end 0) or end (end 1) of a side.
	/// </summary>
	internal static int SideVertex(SegmentedBuilder builder, int side, int end) => builder.FlatSides ? side * 2 + end : side + end;

	/// <summary>
	/// How far along the cross-section a ring vertex is, in steps of PointStep (the seam copy of a
	/// circle being at Points).
	/// </summary>
	internal static int RingVertexStep(SegmentedBuilder builder, int vertex) => builder.FlatSides ? vertex / 2 + vertex % 2 : vertex;

	private void AddQuad(Vertex v0, Vertex v1, Vertex v2, Vertex v3, bool reverse)
	{
		var tris = Builder.Submesh.AddQuadAsTriangles(v0, v1, v2, v3, reverse);
		Triangles.Add(tris.first);
		Triangles.Add(tris.second);
	}
}
