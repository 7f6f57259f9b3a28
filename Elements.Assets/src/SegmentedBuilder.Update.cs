using Elements.Core;

namespace Elements.Assets;

public abstract partial class SegmentedBuilder<S>
{
	private float3 _lastShapePosition;
	private floatQ _lastShapeRotation = floatQ.Identity;
	private float3 _lastShapeScale = float3.One;

	/// <summary>
	/// Places the vertices of every segment (and the caps) once any segment changed, the first or
	/// last segment is another one than at the previous Update, the automatic orientation was
	/// turned on or off, or the shape's transform moved. Each point goes to the segment's position
	/// plus its cross-section offset turned by the segment's rotation (or, with
	/// AutoOrientSegments, by a rotation facing along the path). Normals face out of the surface,
	/// UVs are generated with AutoGenerateUV, and a Connected builder joins its last segment back
	/// to its first. <paramref name="changedGeometry"/> tells whether segments were added or
	/// removed since the previous Update.
	/// </summary>
	public void Update(out bool changedGeometry)
	{
		int count = segments.Count;
		Segment first = count > 0 ? segments[0] : null;
		Segment last = count > 0 ? segments[count - 1] : null;

		changedGeometry = first != _lastFirstSegment || last != _lastLastSegment;
		bool connected = EndsType == Ends.Connected && count > 2;
		if (changedGeometry && connected)
		{
			// The closing band belongs to the last segment, as any other band does.
			last.ConnectTo(first);
		}

		bool transformChanged = Position != _lastShapePosition || Rotation != _lastShapeRotation || Scale != _lastShapeScale;
		if (!changedGeometry && !transformChanged && !allDirty && dirtySegments.Count == 0 && AutoOrientSegments == _lastAutoOrientSegments)
		{
			return;
		}

		_lastFirstSegment = first;
		_lastLastSegment = last;
		_lastAutoOrientSegments = AutoOrientSegments;
		_lastShapePosition = Position;
		_lastShapeRotation = Rotation;
		_lastShapeScale = Scale;
		allDirty = false;
		dirtySegments.Clear();

		if (count == 0) return;

		ComputeOrientations(connected);
		for (int i = 0; i < count; i++)
		{
			PlaceSegment(i, connected);
			segments[i].IsDirty = false;
		}
		if (EndsType == Ends.SmoothNormals && count > 1) JoinEndNormals(first, last);
		if (AutoGenerateUV) GenerateUVs(connected);
		if (EndsType == Ends.Capped && TopologyType == Topology.Circle) PlaceCaps(first, last);

		TransformVertices(true);
	}

	/// <summary>
	/// The direction of the path at each segment and the rotation its cross-section takes.
	/// </summary>
	private void ComputeOrientations(bool connected)
	{
		int count = segments.Count;
		float3 up = Up;
		for (int i = 0; i < count; i++)
		{
			var segment = segments[i];
			float3 dirIn = i > 0 ? segment.Position - segments[i - 1].Position : (connected ? segment.Position - segments[count - 1].Position : float3.Zero);
			float3 dirOut = i < count - 1 ? segments[i + 1].Position - segment.Position : (connected ? segments[0].Position - segment.Position : float3.Zero);
			bool hasIn = dirIn.SqrMagnitude > 0;
			bool hasOut = dirOut.SqrMagnitude > 0;

			float3 dir;
			if (hasIn && hasOut && BlendOrientation) dir = dirIn.Normalized + dirOut.Normalized;
			else if (hasOut) dir = dirOut;
			else dir = dirIn;
			if (dir.SqrMagnitude <= 0)
			{
				// No path to follow (a lone segment, or one on top of its neighbours).
				dir = i > 0 ? segments[i - 1].PathDirection : (AutoOrientSegments ? float3.Forward : segment.Rotation * float3.Forward);
			}
			dir = dir.Normalized;

			if (AutoOrientSegments)
			{
				// Without ForceUp the up direction is carried along the path from segment to
				// segment, so the cross-section doesn't twist where the path turns.
				if (!ForceUp && i > 0) up = floatQ.FromToRotation(segments[i - 1].PathDirection, dir) * up;
				segment.ActualRotation = floatQ.LookRotation(dir, ForceUp ? Up : up) * AutoOrientOffset;
			}
			else
			{
				segment.ActualRotation = segment.Rotation;
			}
			segment.PathDirection = dir;
		}
	}

	private void PlaceSegment(int index, bool connected)
	{
		var segment = segments[index];
		int count = segments.Count;
		if (FlatSegments)
		{
			// Each band's rings face along that band.
			var prev = index > 0 ? segments[index - 1] : (connected ? segments[count - 1] : null);
			var next = index < count - 1 ? segments[index + 1] : (connected ? segments[0] : null);
			PlaceRing(segment, segment.ConnectAtVertices, BandDirection(prev, segment, segment.PathDirection));
			PlaceRing(segment, segment.ConnectToVertices, BandDirection(segment, next, segment.PathDirection));
		}
		else
		{
			PlaceRing(segment, segment.ConnectAtVertices, segment.PathDirection);
		}
	}

	private static float3 BandDirection(Segment from, Segment to, in float3 fallback)
	{
		if (from == null || to == null) return fallback;
		var dir = to.Position - from.Position;
		return dir.SqrMagnitude > 0 ? dir.Normalized : fallback;
	}

	/// <summary>
	/// Positions and normals of one ring, and of its back copy for dual-sided builders.
	/// </summary>
	private void PlaceRing(Segment segment, VertexCollection ring, in float3 forward)
	{
		int ringCount = Segment.RingVertexCount(this);
		bool circle = TopologyType == Topology.Circle;
		for (int v = 0; v < ringCount; v++)
		{
			int point = Segment.RingVertexStep(this, v) % Points;
			float3 tangent;
			if (FlatSides)
			{
				// Along the side the vertex belongs to.
				int side = v / 2;
				int end = circle ? (side + 1) % Points : side + 1;
				tangent = segment.GetPointOffset(end) - segment.GetPointOffset(side);
			}
			else
			{
				int prev = circle ? (point + Points - 1) % Points : MathX.Max(point - 1, 0);
				int next = circle ? (point + 1) % Points : MathX.Min(point + 1, Points - 1);
				tangent = segment.GetPointOffset(next) - segment.GetPointOffset(prev);
			}

			var position = segment.Position + segment.ActualRotation * segment.GetPointOffset(point);
			var normal = Cross(forward, segment.ActualRotation * tangent).Normalized;

			var vertex = ring[v];
			vertex.Position = position;
			vertex.Normal = normal;
			if (DualSided)
			{
				var back = ring[ringCount + v];
				back.Position = position;
				back.Normal = -normal;
			}
		}
	}

	/// <summary>
	/// Gives the first ring and the last one the same normals, so a path that ends where it
	/// starts shows no seam.
	/// </summary>
	private void JoinEndNormals(Segment first, Segment last)
	{
		int ringCount = Segment.RingVertexCount(this);
		for (int v = 0; v < ringCount; v++)
		{
			var a = first.ConnectAtVertices[v];
			var b = last.ConnectToVertices[v];
			var normal = (a.Normal + b.Normal).Normalized;
			a.Normal = normal;
			b.Normal = normal;
			if (DualSided)
			{
				var backA = first.ConnectAtVertices[ringCount + v];
				var backB = last.ConnectToVertices[ringCount + v];
				backA.Normal = -normal;
				backB.Normal = -normal;
			}
		}
	}

	/// <summary>
	/// U runs across the cross-section from 0 to 1 and V along the path by distance, divided by
	/// the cross-section's circumference with ScaleUVByCircumference. With PreciseUV the distance
	/// is measured per point rather than between segment centres.
	/// </summary>
	private void GenerateUVs(bool connected)
	{
		int ringCount = Segment.RingVertexCount(this);
		var distances = new float[ringCount];
		for (int i = 0; i < segments.Count; i++)
		{
			var segment = segments[i];
			if (i > 0)
			{
				var prev = segments[i - 1];
				float scale = 1f;
				if (ScaleUVByCircumference) scale = MathX.Max((prev.Circumference + segment.Circumference) * 0.5f, MinimalCircumference);
				float centerDistance = (segment.Position - prev.Position).Magnitude;
				for (int v = 0; v < ringCount; v++)
				{
					float distance = PreciseUV ? (segment.ConnectAtVertices[v].Position - prev.ConnectToVertices[v].Position).Magnitude : centerDistance;
					distances[v] += distance / scale;
				}
			}

			for (int v = 0; v < ringCount; v++)
			{
				float u = Segment.RingVertexStep(this, v) * PointStep;
				var uv = SwapUV ? new float2(distances[v], u) : new float2(u, distances[v]);
				uv = uv * UVScale + UVOffset;
				SetRingUV(segment.ConnectAtVertices, v, ringCount, uv);
				if (segment.ConnectToVertices != segment.ConnectAtVertices) SetRingUV(segment.ConnectToVertices, v, ringCount, uv);
			}
		}
	}

	private void SetRingUV(VertexCollection ring, int v, int ringCount, in float2 uv)
	{
		var vertex = ring[v];
		vertex.UV0 = uv;
		if (DualSided)
		{
			var back = ring[ringCount + v];
			back.UV0 = uv;
		}
	}

	/// <summary>
	/// The cap vertices take the first and last segments' points, facing back along the path at
	/// the start and forward at the end.
	/// </summary>
	private void PlaceCaps(Segment first, Segment last)
	{
		for (int p = 0; p < Points; p++)
		{
			var begin = AllVertices[_beginCapVertOffset + p];
			var end = AllVertices[_endCapVertOffset + p];
			begin.Position = first.Position + first.ActualRotation * first.GetPointOffset(p);
			end.Position = last.Position + last.ActualRotation * last.GetPointOffset(p);
			begin.Normal = -first.PathDirection;
			end.Normal = last.PathDirection;
			if (AutoGenerateUV)
			{
				float angle = p * PointStep * MathF.PI * 2f;
				var uv = new float2(0.5f + 0.5f * MathF.Sin(angle), 0.5f + 0.5f * MathF.Cos(angle)) * UVScale + UVOffset;
				begin.UV0 = uv;
				end.UV0 = uv;
			}
		}
	}
}
