/*
 * Builds each procedural shape or builder into a fresh MeshX, calls Update, and checks vertex and
 * triangle counts, that every position lies on the intended surface, and that faces point away
 * from a chosen center. The helpers at the top give face normals, centroids and the nearest point
 * on a path. AssertFacesOutwards ties them together, so one check serves every shape by taking a
 * function from a centroid to the point it must face away from. Later tests run constrained
 * Delaunay triangulation on outlines with holes and check area and triangle count, then try the
 * quad, fan and point cloud helpers on a bare submesh.
 */
using Elements.Assets;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Assets.Mesh;

/// <summary>
/// Procedural shapes and builders, constrained triangulation, and the quad, fan and point cloud
/// helpers.
/// </summary>
public class ShapeTests
{
	/// <summary>
	/// Absolute tolerance for positions checked against bounds; the 4 decimal places given to
	/// Assert.Equal do the same job elsewhere.
	/// </summary>
	private const float Eps = 1e-4f;

	private static float3 Cross(float3 a, float3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

	private static float Dot(float3 a, float3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

	/// <summary>
	/// Right-hand cross product of the two edges leaving Vertex0, so it points towards the side
	/// from which the winding looks counterclockwise; its length is twice the triangle's area.
	/// </summary>
	private static float3 FaceNormal(Triangle t) => Cross(t.Vertex1.Position - t.Vertex0.Position, t.Vertex2.Position - t.Vertex0.Position);

	private static float3 Centroid(Triangle t) => (t.Vertex0.Position + t.Vertex1.Position + t.Vertex2.Position) / 3f;

	/// <summary>
	/// Every non-degenerate triangle of a shape round the origin faces away from it, and its vertex
	/// normals lean the same way as its face.
	/// </summary>
	private static void AssertFacesOutwards(MeshX mesh, Func<float3, float3> center = null)
	{
		// The submesh must hold triangles, so an empty build fails instead of passing with nothing
		// checked.
		var submesh = mesh.TryGetSubmesh<TriangleSubmesh>();
		Assert.True(submesh.Count > 0);
		for (int i = 0; i < submesh.Count; i++)
		{
			var t = submesh.GetTriangle(i);
			var n = FaceNormal(t);
			// Triangles with near-zero area have no dependable direction and are skipped.
			if (n.Magnitude < 1e-6f) continue;
			var c = Centroid(t);
			// With no center function each triangle is judged from the origin; otherwise outwards
			// runs from the point the function returns for this centroid, such as the nearest
			// point on an axis or a ring.
			var outwards = c - (center?.Invoke(c) ?? float3.Zero);
			Assert.True(Dot(n, outwards) > 0, $"triangle {i} at {c} faces {n}");
			// Only Vertex0's normal is compared, and only by sign, so smooth normals that lean
			// away from the face still pass.
			Assert.True(Dot(n, t.Vertex0.Normal) > 0, $"triangle {i} normal {t.Vertex0.Normal} against face {n}");
		}
	}

	/// <summary>
	/// Nearest point to p on the polyline through path, found by projecting p onto each segment and
	/// clamping to its ends. For p = (1,0,0) and a segment from (0,0,-1) to (0,0,2), d = (0,0,3),
	/// the parameter is 3 / 9 = 1/3 and q = (0,0,0), which beats path[0] at distance √2.
	/// </summary>
	private static float3 Closest(float3 p, params float3[] path)
	{
		var best = path[0];
		for (int i = 0; i < path.Length - 1; i++)
		{
			var d = path[i + 1] - path[i];
			var q = path[i] + d * MathX.Clamp(Dot(p - path[i], d) / Dot(d, d), 0, 1);
			if ((q - p).Magnitude < (best - p).Magnitude) best = q;
		}
		return best;
	}

	/// <summary>
	/// Lazy: each Max, Min or foreach reads the vertices again from the mesh as it is at that
	/// moment.
	/// </summary>
	private static IEnumerable<float3> Positions(MeshX mesh) => Enumerable.Range(0, mesh.VertexCount).Select(i => mesh.GetVertex(i).Position);

	[Fact]
	public void BevelBoxFillsItsExtentsAndFacesOutwards()
	{
		var mesh = new MeshX();
		// Size is the full extent, so the box must span ±1, ±2 and ±3 on its three axes.
		var box = new BevelBox(mesh) { Size = new float3(2, 4, 6), Bevel = 0.25f };
		box.Update();

		Assert.Equal(96, mesh.VertexCount);
		Assert.Equal(44, mesh.TotalTriangleCount);
		foreach (var p in Positions(mesh))
		{
			Assert.True(MathF.Abs(p.x) <= 1 + Eps && MathF.Abs(p.y) <= 2 + Eps && MathF.Abs(p.z) <= 3 + Eps, p.ToString());
		}
		Assert.Equal(1, Positions(mesh).Max(p => p.x), 4);
		Assert.Equal(-3, Positions(mesh).Min(p => p.z), 4);
		AssertFacesOutwards(mesh);
	}

	[Fact]
	public void CircleLiesOnItsRadius()
	{
		var mesh = new MeshX();
		var circle = new Circle(mesh, 16, true) { Radius = 2 };
		circle.Update();

		// One center vertex plus 16 rim vertices; the last rim vertex repeats the first, so the
		// fan has 15 triangles.
		Assert.Equal(17, mesh.VertexCount);
		Assert.Equal(15, mesh.TotalTriangleCount);
		Assert.Equal(float3.Zero, mesh.GetVertex(0).Position);
		for (int i = 1; i < mesh.VertexCount; i++)
		{
			var p = mesh.GetVertex(i).Position;
			Assert.Equal(2, p.Magnitude, 4);
			Assert.Equal(0, p.z, 4);
		}
		// The rim spans the whole turn, its last vertex closing on its first.
		Assert.True((mesh.GetVertex(16).Position - mesh.GetVertex(1).Position).Magnitude < Eps);
		// Subtracting Forward makes outwards equal Forward for every triangle, so the disc in the
		// z = 0 plane must face +z.
		AssertFacesOutwards(mesh, c => c - float3.Forward);
	}

	[Fact]
	public void FrustumTubeTorusAndSphereLieOnTheirSurfaces()
	{
		var mesh = new MeshX();
		// Height 2 centers the frustum on y = 0; with false, every vertex sits on one of the two
		// rims, since a cap center at radius 0 would fail the check below.
		var frustum = new ConicalFrustum(mesh, 12, false) { Height = 2, RadiusBottom = 1, RadiusTop = 0.5f };
		frustum.Update();
		foreach (var p in Positions(mesh))
		{
			float r = MathF.Sqrt(p.x * p.x + p.z * p.z);
			Assert.True(MathF.Abs(p.y) <= 1 + Eps);
			Assert.Equal(p.y < 0 ? 1 : 0.5f, r, 4);
		}
		AssertFacesOutwards(mesh);

		mesh = new MeshX();
		new ConicalFrustum(mesh, 8, true) { Radius = 1 }.Update();
		AssertFacesOutwards(mesh);

		mesh = new MeshX();
		var tube = new ConicalTube(mesh, 16);
		tube.Update();
		foreach (var p in Positions(mesh))
		{
			float r = MathF.Sqrt(p.x * p.x + p.z * p.z);
			// With no properties set, every tube vertex stays between radius 0.25 and 1 from the y
			// axis.
			Assert.True(r >= 0.25f - Eps && r <= 1 + Eps, p.ToString());
		}

		mesh = new MeshX();
		var torus = new Torus(mesh, 12, 24) { MajorRadius = 2, MinorRadius = 0.5f };
		torus.Update();
		// Each count is one more than the segments asked for, 13 and 25.
		Assert.Equal(25 * 13, mesh.VertexCount);
		foreach (var p in Positions(mesh))
		{
			float r = MathF.Sqrt(p.x * p.x + p.z * p.z);
			// Distance from the ring of radius 2 in the XZ plane must equal the minor radius for
			// every vertex.
			Assert.Equal(0.5f, MathF.Sqrt((r - 2) * (r - 2) + p.y * p.y), 4);
		}
		AssertFacesOutwards(mesh, c =>
		{
			// The point on the major circle under the centroid, so each triangle must face away
			// from the tube's core rather than from the origin.
			var flat = new float3(c.x, 0, c.z);
			return flat.Normalized * 2;
		});

		foreach (var shading in Enum.GetValues<UVSphereCapsule.Shading>())
		{
			mesh = new MeshX();
			new UVSphereCapsule(mesh, 9, 16, shading) { Radius = 1.5f }.Update();
			foreach (var p in Positions(mesh)) Assert.Equal(1.5f, p.Magnitude, 4);
			AssertFacesOutwards(mesh);
		}

		mesh = new MeshX();
		// Height 2 is the distance between the two hemisphere centers at y = ±1, so the top
		// reaches 1 + 0.5 = 1.5.
		new UVSphereCapsule(mesh, 9, 16, UVSphereCapsule.Shading.Smooth, capsule: true) { Radius = 0.5f, Height = 2 }.Update();
		foreach (var p in Positions(mesh))
		{
			// Clamping y onto the axis segment gives the nearest axis point; a top vertex at y =
			// 1.5 measures from (0,1,0).
			var axis = new float3(0, MathX.Clamp(p.y, -1, 1), 0);
			Assert.Equal(0.5f, (p - axis).Magnitude, 4);
		}
		Assert.Equal(1.5f, Positions(mesh).Max(p => p.y), 4);
		AssertFacesOutwards(mesh, c => new float3(0, MathX.Clamp(c.y, -1, 1), 0));
	}

	[Fact]
	public void ArrowRunsAlongItsVector()
	{
		var mesh = new MeshX();
		// The head starts HeadLength before the tip, at z = 1.5, and only from there may the
		// radius grow from 0.1 to 0.3.
		var arrow = new Arrow(mesh, 8) { Vector = new float3(0, 0, 2), BodyRadius = 0.1f, HeadRadius = 0.3f, HeadLength = 0.5f };
		arrow.Update();

		var positions = Positions(mesh).ToList();
		Assert.Equal(2, positions.Max(p => p.z), 4);
		Assert.Equal(0, positions.Min(p => p.z), 4);
		foreach (var p in positions)
		{
			float r = MathF.Sqrt(p.x * p.x + p.y * p.y);
			Assert.True(r <= (p.z >= 1.5f - Eps ? 0.3f : 0.1f) + Eps, p.ToString());
		}
	}

	[Fact]
	public void PolarGridFollowsItsCounts()
	{
		var mesh = new MeshX();
		var grid = new PolarGrid(mesh, 16) { RingCount = 3, LineCount = 4, RingsRadiusBegin = 1, RingsRadiusEnd = 3 };
		grid.Update();
		Assert.Equal(3 * 32 + 4 * 4, mesh.VertexCount);
		foreach (var p in Positions(mesh))
		{
			Assert.Equal(0, p.y, 5);
			float r = p.Magnitude;
			Assert.True(r >= 0.09f && r <= 4.01f, p.ToString());
		}
		// Outwards is Up everywhere, so the flat grid must face +y.
		AssertFacesOutwards(mesh, c => c - float3.Up);

		grid.RingCount = 1;
		grid.LineCount = 2;
		grid.Update();
		// Update rebuilds from the changed counts: one ring of 32 vertices and 32 triangles, two
		// lines of 4 vertices and 2 triangles each.
		Assert.Equal(32 + 2 * 4, mesh.VertexCount);
		Assert.Equal(32 + 2 * 2, mesh.TotalTriangleCount);
	}

	[Fact]
	public void BevelPlaneBuildsTheCutPlate()
	{
		var mesh = new MeshX();
		// Half extents are 1, 0.5 and 0.1; the top-left corner at (-1, 0.5) has x - y = -1.5,
		// while the cut line through (-0.7, 0.5) and (-1, 0.2) lies at x - y = -1.2, which the
		// check below enforces.
		var plane = new BevelPlane(mesh) { Width = 2, Height = 1, Thickness = 0.2f, TopLeftCut = 0.3f };
		plane.Update();
		Assert.True(mesh.TotalTriangleCount > 0);
		foreach (var p in Positions(mesh))
		{
			Assert.True(MathF.Abs(p.x) <= 1 + Eps && MathF.Abs(p.y) <= 0.5f + Eps && MathF.Abs(p.z) <= 0.1f + Eps, p.ToString());
			// The cut corner stays empty.
			Assert.True(p.x - p.y >= -1 - 0.5f + 0.3f - Eps, p.ToString());
		}
		AssertFacesOutwards(mesh);

		// A square given clockwise, its normals worked out from the points.
		mesh = new MeshX();
		var block = new BevelEdgeBlockBuilder(mesh, flatShading: false) { Thickness = 0.2f };
		// Positions go round clockwise in XY; the builder works out each corner's normal from its
		// neighbours.
		foreach (var (x, y) in new[] { (-1, -1), (-1, 1), (1, 1), (1, -1) }) block.AddPoint().Position = new float2(x, y);
		block.Update(out bool built);
		Assert.True(built);
		// The corner at (-1, 1) gets the diagonal (-1, 1), left at length √2 rather than unit
		// length.
		Assert.Equal(new float2(-1, 1), block.GetPoint(1).Normal);
		Assert.Equal(1, Positions(mesh).Max(p => p.x), 4);
		// Vertices above z = 0.05 reach only x = 0.9, so the front face is inset by half the
		// thickness.
		Assert.Equal(0.9f, Positions(mesh).Max(p => p.z > 0.05f ? p.x : -9), 4);
		AssertFacesOutwards(mesh);
	}

	[Fact]
	public void TubeAndStripBuildersConnectTheirSegments()
	{
		var mesh = new MeshX();
		var tube = new TubeBuilder(mesh, 8);
		// Three segments along z, each of radius 0.5, so two bands lie between them.
		tube.AddSegment(float3.Zero).Radius = 0.5f;
		tube.AddSegment(new float3(0, 0, 1)).Radius = 0.5f;
		tube.AddSegment(new float3(0, 0, 3)).Radius = 0.5f;
		tube.Update();

		// Two caps of 8 triangles less two, and two bands of 8 quads.
		Assert.Equal(2 * 6 + 2 * 16, mesh.TotalTriangleCount);
		foreach (var p in Positions(mesh))
		{
			Assert.True(MathF.Sqrt(p.x * p.x + p.y * p.y) <= 0.5f + Eps, p.ToString());
		}
		// Clamping just inside the ends makes cap triangles at z = 0 and z = 3 face along the axis
		// instead of being measured from a point in their own plane.
		AssertFacesOutwards(mesh, c => new float3(0, 0, MathX.Clamp(c.z, 0.01f, 2.99f)));

		tube.RemoveLastSegment();
		// The out flag reports whether the mesh was rebuilt; removing a segment must count as a
		// change.
		tube.Update(out bool changed);
		Assert.True(changed);
		Assert.Equal(2 * 6 + 16, mesh.TotalTriangleCount);
		Assert.Equal(1, Positions(mesh).Max(p => p.z), 4);

		foreach (var shading in Enum.GetValues<SegmentedBuilder.Shading>())
		{
			mesh = new MeshX();
			// Open ends add no caps, and AutoOrientSegments turns each ring to follow the path.
			var bent = new TubeBuilder(mesh, 6, SegmentedBuilder.Ends.Open, shading) { AutoOrientSegments = true };
			foreach (var p in new[] { new float3(0, 0, 0), new float3(0, 0, 2), new float3(2, 0, 4) }) bent.AddSegment(p).Radius = 0.5f;
			bent.Update();
			// The middle segment turns halfway between the two directions of the path.
			foreach (var v in bent[1].ConnectAtVertices)
			{
				var offset = v.Position - new float3(0, 0, 2);
				// The path turns from (0,0,1) to (1,0,1)/√2; their sum (1/√2, 0, 1 + 1/√2), scaled
				// by √2, is (1, 0, 1 + √2), so every middle ring vertex lies square to that
				// bisector.
				Assert.Equal(0, Dot(offset, new float3(1, 0, 1 + MathF.Sqrt(2)).Normalized), 4);
				Assert.Equal(0.5f, offset.Magnitude, 4);
			}
			// The path is stretched past both ends so triangles at the open ends project onto the
			// axis line rather than onto an end point.
			AssertFacesOutwards(mesh, c => Closest(c, new float3(0, 0, -1), new float3(0, 0, 2), new float3(3, 0, 5)));
		}

		mesh = new MeshX();
		// Three points across the strip; two segments 4 apart give one band of two quads, 4
		// triangles.
		var strip = new StripBuilder(mesh, 3) { AutoOrientSegments = true, AutoGenerateUV = true };
		strip.AddSegment(float3.Zero).Width = 2;
		strip.AddSegment(new float3(0, 0, 4)).Width = 2;
		strip.Update();
		Assert.Equal(4, mesh.TotalTriangleCount);
		// The first segment's three points run across width 2, from -1 to 1.
		Assert.Equal(new[] { -1f, 0f, 1f }, Enumerable.Range(0, 3).Select(i => mesh.GetVertex(i).Position.x));
		Assert.All(Enumerable.Range(0, mesh.VertexCount), i => Assert.Equal(float3.Up, mesh.GetVertex(i).Normal));
		// Vertex 5 is the third point of the second segment, at x = 1 and z = 4.
		Assert.Equal(new float2(1, 2), mesh.GetVertex(5).UV0);
	}

	[Fact]
	public void TriangulationFillsAnOutlineAroundItsHole()
	{
		var mesh = new MeshX();
		var outline = new List<int>();
		var hole = new List<int>();
		// A square of side 4 on the XZ plane with a square hole of side 2 in its middle, the hole
		// given the other way round.
		foreach (var (x, z) in new[] { (0, 0), (4, 0), (4, 4), (0, 4) }) outline.Add(mesh.AddVertex(new float3(x, 1, z)).Index);
		foreach (var (x, z) in new[] { (1, 1), (1, 3), (3, 3), (3, 1) }) hole.Add(mesh.AddVertex(new float3(x, 1, z)).Index);

		var submesh = mesh.TryGetSubmesh<TriangleSubmesh>();
		// Indices refer to the mesh's own vertices; the point and Up normal give the plane of the
		// square at y = 1.
		submesh.TriangulateConstrainedDelaunay(new float3(2, 1, 2), float3.Up, outline, new List<IList<int>> { hole });

		// Eight vertices and one hole give 8 + 2 - 2 = 8 triangles.
		Assert.Equal(8, submesh.Count);
		float area = 0;
		for (int i = 0; i < submesh.Count; i++)
		{
			var t = submesh.GetTriangle(i);
			area += t.Area;
			var c = Centroid(t);
			Assert.False(c.x > 1 && c.x < 3 && c.z > 1 && c.z < 3, $"triangle {i} at {c} is inside the hole");
		}
		// Square area 16 less the hole's 4.
		Assert.Equal(16 - 4, area, 4);
	}

	[Fact]
	public void TriangulationHandlesConcaveOutlinesWithManyHoles()
	{
		var mesh = new MeshX();
		// A comb-shaped outline and several round holes in its back.
		var outline = new List<float2> { new(0, 0), new(10, 0), new(10, 6) };
		// Teeth are added from right to left so the outline keeps one winding: along the bottom,
		// up the right side, then back across the top through five notches 1 wide and 3 deep.
		for (int tooth = 4; tooth >= 0; tooth--)
		{
			outline.Add(new(tooth * 2 + 1.5f, 6));
			outline.Add(new(tooth * 2 + 1.5f, 3));
			outline.Add(new(tooth * 2 + 0.5f, 3));
			outline.Add(new(tooth * 2 + 0.5f, 6));
		}
		outline.Add(new(0, 6));
		// 24 outline points, laid on the XZ plane at y = 0.
		var outlineIndices = outline.Select(p => mesh.AddVertex(new float3(p.x, 0, p.y)).Index).ToList();

		var holes = new List<IList<int>>();
		float holeArea = 0;
		for (int h = 0; h < 4; h++)
		{
			var ring = new List<int>();
			for (int i = 0; i < 12; i++)
			{
				float a = i * MathF.PI * 2 / 12;
				// Circles of radius 0.7 centered at z = 1.5 stay between z 0.8 and 2.2, below the
				// notches that start at z = 3, and between x 0.8 and 9.1.
				ring.Add(mesh.AddVertex(new float3(1.5f + h * 2.3f + 0.7f * MathF.Cos(a), 0, 1.5f + 0.7f * MathF.Sin(a))).Index);
			}
			holes.Add(ring);
			// A regular 12-gon inscribed in radius 0.7 is 12 triangles of ½ r² sin 30°, 1.47 in
			// all.
			holeArea += 12 * 0.5f * 0.7f * 0.7f * MathF.Sin(MathF.PI * 2 / 12);
		}

		var submesh = mesh.TryGetSubmesh<TriangleSubmesh>();
		submesh.TriangulateConstrainedDelaunay(float3.Zero, float3.Up, outlineIndices, holes);

		float outlineArea = 0;
		for (int i = 0; i < outline.Count; i++)
		{
			var a = outline[i];
			var b = outline[(i + 1) % outline.Count];
			outlineArea += a.x * b.y - b.x * a.y;
		}
		// Shoelace sum, halved: here 60 less five notches of area 3, so 45.
		outlineArea = MathF.Abs(outlineArea) * 0.5f;

		float area = 0;
		for (int i = 0; i < submesh.Count; i++) area += submesh.GetTriangle(i).Area;
		// 72 vertices and 4 holes give 78 triangles, whose areas must add to 45 - 4 × 1.47 =
		// 39.12.
		Assert.Equal(outlineArea - holeArea, area, 3);
		// Every vertex is used: n points and h holes give n + 2h - 2 triangles.
		Assert.Equal(mesh.VertexCount + 2 * holes.Count - 2, submesh.Count);
	}

	[Fact]
	public void QuadsFansAndPointClouds()
	{
		var mesh = new MeshX();
		// Six vertices at default positions; only indices matter below.
		mesh.AddVertices(6);
		var submesh = mesh.TryGetSubmesh<TriangleSubmesh>();

		// The quad is split along its 0-2 diagonal.
		var quad = submesh.AddQuadAsTriangles(0, 1, 2, 3);
		Assert.Equal((0, 1, 2), (quad.first.Vertex0Index, quad.first.Vertex1Index, quad.first.Vertex2Index));
		Assert.Equal((0, 2, 3), (quad.second.Vertex0Index, quad.second.Vertex1Index, quad.second.Vertex2Index));
		var reversed = submesh.AddQuadAsTriangles(0, 1, 2, 3, reverse: true);
		// Reversed, the first triangle runs back through 3, 2, 1.
		Assert.Equal((3, 2, 1), (reversed.first.Vertex0Index, reversed.first.Vertex1Index, reversed.first.Vertex2Index));

		var fan = new TriangleCollection();
		// With reverseOrder the hub 5 stays first and the rim 4, 3, 2 is walked backwards, giving
		// (5,2,3) and (5,3,4); the triangles are also collected into fan.
		submesh.AddTriangleFan(new[] { 5, 4, 3, 2 }, reverseOrder: true, triangles: fan);
		Assert.Equal(2, fan.Count);
		Assert.Equal((5, 2, 3), (fan[0].Vertex0Index, fan[0].Vertex1Index, fan[0].Vertex2Index));
		Assert.Equal((5, 3, 4), (fan[1].Vertex0Index, fan[1].Vertex1Index, fan[1].Vertex2Index));
		// Two indices cannot make a triangle, and the call throws.
		Assert.Throws<Exception>(() => submesh.AddTriangleFan(new[] { 0, 1 }));

		// The triangle submesh gives way to a single point submesh over all 6 vertices.
		mesh.ConvertToPointCloud();
		var points = mesh.TryGetSubmesh<PointSubmesh>();
		Assert.Equal(SubmeshTopology.Points, mesh.GetSubmesh(0).Topology);
		Assert.Equal(6, points.Count);
		Assert.Equal(1, mesh.SubmeshCount);

		var cloud = new MeshX();
		cloud.AddVertices(3);
		cloud.SetupAsPointCloud();
		Assert.Equal(new[] { 0, 1, 2 }, cloud.TryGetSubmesh<PointSubmesh>().RawIndicies.Take(3));
		// Setting up a mesh that is already a point cloud a second time throws.
		Assert.Throws<Exception>(() => cloud.SetupAsPointCloud());
	}
}
