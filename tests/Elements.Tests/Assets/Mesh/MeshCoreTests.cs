/*
 * Checks MeshX editing, serialization, normal and tangent generation, skinning, blendshapes,
 * geometry masks and metadata, plus the MaterialHelper and MathHelper helpers. Small fixture
 * builders (Quad, FullMesh, Skinned, TwoTriangles) make meshes whose positions, normals and
 * indices can be checked by hand. Tests then edit, bake, split or save those meshes and compare
 * the results either exactly or through Near. Near uses float3.Approximately with a 1e-4 default
 * tolerance. Mesh files go to the temp directory under random names and are deleted in finally
 * blocks.
 */
using System.IO;
using Elements.Assets;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Assets.Mesh;

public class MeshCoreTests
{
	private static void Near(float3 expected, float3 actual, float tolerance = 1e-4f)
	{
		Assert.True(expected.Approximately(actual, tolerance), $"expected {expected}, got {actual}");
	}

	/// <summary>
	/// Pure translation by (x, y, z), used both to move geometry and as a bind pose.
	/// </summary>
	private static float4x4 Translation(float x, float y, float z) => new float4x4(1, 0, 0, x, 0, 1, 0, y, 0, 0, 1, z, 0, 0, 0, 1);

	/// <summary>
	/// Unit quad in the XY plane facing +Z: vertices (0,0) (1,0) (1,1) (0,1), UV0 = XY, triangles (0,1,2) and (0,2,3).
	/// </summary>
	private static MeshX Quad()
	{
		MeshX mesh = new MeshX();
		float2[] corners = { new float2(0, 0), new float2(1, 0), new float2(1, 1), new float2(0, 1) };
		foreach (float2 corner in corners)
		{
			// UV0 equals the XY position, so U runs along +X.
			mesh.AddVertex(new float3(corner.x, corner.y, 0)).SetUV(0, corner);
		}
		mesh.AddTriangle(0, 1, 2);
		mesh.AddTriangle(0, 2, 3);
		return mesh;
	}

	private static void Bind(MeshX mesh, int index, BoneBinding binding)
	{
		// The tests rely on setting BoneBinding through this vertex handle to write into the mesh.
		Vertex vertex = mesh.GetVertex(index);
		vertex.BoneBinding = binding;
	}

	private static int[] Indices(Triangle t) => new[] { t.Vertex0Index, t.Vertex1Index, t.Vertex2Index };

	[Fact]
	public void Editing_RemovalsKeepTrackedHandlesAndMarkIndicesOfRemovedVertices()
	{
		MeshX mesh = Quad();
		// With tracking on, handles taken before a removal follow their element to its new index.
		mesh.TrackRemovals = true;
		Triangle second = mesh.GetTriangle(1);
		Vertex last = mesh.GetVertex(3);
		// Removing triangle 0 shifts triangle 1 down to index 0.
		mesh.RemoveTriangle(0);
		Assert.Equal(0, second.Index);
		// Removing vertex 1 shifts vertices 2 and 3 down by one, so triangle (0,2,3) becomes
		// (0,1,2) and the old corner (0,1) is now vertex 2.
		mesh.RemoveVertex(1);
		Assert.Equal(3, mesh.VertexCount);
		Assert.Equal(2, last.Index);
		Assert.Equal(new[] { 0, 1, 2 }, Indices(second));
		Near(new float3(0, 1, 0), last.Position);

		// Without tracking, a handle made before a shifting removal refuses to guess; primitives that used a removed
		// vertex stay, with -1 in its place.
		MeshX untracked = Quad();
		Vertex stale = untracked.GetVertex(3);
		untracked.RemoveVertex(0);
		Assert.Throws<InvalidOperationException>(() => stale.Position);
		// Removing vertex 0 turns (0,1,2) into (−1,0,1): later indices shift down and the removed
		// one becomes −1.
		Assert.Equal(new[] { -1, 0, 1 }, Indices(untracked.GetTriangle(0)));
		// Both quad triangles used vertex 0, so the submesh reports 2 invalid indices.
		Assert.Equal(2, untracked.CalculateSubmeshMetadata()[0].invalidIndicieCount);
		// The new vertex 0 is still used by triangles, so asking to throw on removal from
		// submeshes makes the call fail.
		Assert.Throws<InvalidOperationException>(() => untracked.RemoveVertices(new List<int> { 0 }, throwOnRemovedFromSubmeshes: true));
	}

	[Fact]
	public void GeometryMask_ClearingAVertexRebuildsTheRemap()
	{
		GeometryMask mask = new GeometryMask(TwoTriangles());
		mask.MaskVertex(3);
		mask.MaskVertex(5);
		mask.EnsureRemappedVertexIndicies();
		mask.ClearVertex(3);
		mask.EnsureRemappedVertexIndicies();
		// Only masked vertices get new indices, in order; after clearing 3 only vertex 5 remains,
		// so it maps to 0. The second Ensure call must rebuild the remap after the change.
		Assert.Equal(new[] { -1, 0 }, new[] { mask.GetNewVertexIndex(3), mask.GetNewVertexIndex(5) });
	}

	[Fact]
	public void Editing_CopyAppendMergeSplitAndFlatShading()
	{
		MeshX mesh = Quad();
		// The second submesh reuses vertices 1, 3 and 2.
		mesh.AddSubmesh<TriangleSubmesh>().AddTriangle(1, 3, 2);
		mesh.AddBone("root");
		Bind(mesh, 2, new BoneBinding { boneIndex0 = 0, weight0 = 1, boneIndex1 = -1, boneIndex2 = -1, boneIndex3 = -1 });
		mesh.AddBlendShape("lift").AddFrame(1f).SetPositionDelta(2, new float3(0, 0, 1));

		MeshX copy = new MeshX(mesh);
		// ToString serves as a summary of counts, so equal strings mean matching structure.
		Assert.Equal(mesh.ToString(), copy.ToString());
		Assert.Equal(0, copy.GetVertex(2).BoneBinding.boneIndex0);
		Near(new float3(0, 0, 1), copy.GetBlendShape("lift")[0].GetPositionDelta(2));

		// Appending moves the geometry and the bind poses with it, adds bones and merges blendshapes by name.
		AppendResult result = copy.Append(mesh, copyBones: true, Translation(5, 0, 0));
		// Appended vertices start after the copy's 4. The two source submeshes become submeshes 2
		// and 3, and the bone becomes bone 1. "lift" merges into the existing blendshape 0.
		Assert.Equal(4, result.vertexOffset);
		Assert.Equal(new[] { 2, 3 }, result.submeshMapping);
		Assert.Equal(new[] { 1 }, result.boneMapping);
		Assert.Equal(new[] { 0 }, result.blendshapeMapping);
		// Vertex 6 is source vertex 2, (1,1,0), moved by (5,0,0).
		Near(new float3(6, 1, 0), copy.GetVertex(6).Position);
		Assert.Equal(1, copy.GetVertex(6).BoneBinding.boneIndex0);
		// The appended bone's bind pose absorbs the translation, so a moved vertex lands in bone
		// space where its original did.
		Near(copy.GetBone(0).BindPose.TransformPoint3x4(new float3(1, 1, 0)), copy.GetBone(1).BindPose.TransformPoint3x4(new float3(6, 1, 0)));
		Near(new float3(0, 0, 1), copy.GetBlendShape("lift")[0].GetPositionDelta(6));
		// Source triangle (1,3,2) from submesh 1, offset by 4.
		Assert.Equal(new[] { 5, 7, 6 }, Indices(copy.GetTriangle(0, 3)));
		// Copying over a mesh that had blendshapes starts from a clean name map.
		copy.Copy(mesh);
		Assert.Equal(new[] { "lift" }, copy.BlendShapes.Select(b => b.Name));

		List<MeshX> parts = mesh.SplitSubmeshes();
		Assert.Equal(2, parts.Count);
		// Submesh 0 needs all 4 vertices; submesh 1 uses only 1, 3 and 2.
		Assert.Equal(4, parts[0].VertexCount);
		Assert.Equal(3, parts[1].VertexCount);
		// Vertices are renumbered in order of first use: 1→0, 3→1, 2→2.
		Assert.Equal(new[] { 0, 1, 2 }, Indices(parts[1].GetTriangle(0)));
		Near(new float3(0, 0, 1), parts[1].GetBlendShape("lift")[0].GetPositionDelta(2));

		List<int> sources = new List<int>();
		// Both submeshes share key "a", so they merge into one holding all 3 triangles; sources
		// gets the single entry 0.
		mesh.MergeSubmeshesByKey(new List<object> { "a", "a" }, sources);
		Assert.Equal(1, mesh.SubmeshCount);
		Assert.Equal(3, mesh.TotalTriangleCount);
		Assert.Equal(new[] { 0 }, sources);

		MeshX flat = Quad();
		flat.ConvertToFlatShading();
		// Flat shading gives each of the 2 triangles its own 3 vertices, with face normals along
		// +Z.
		Assert.Equal(6, flat.VertexCount);
		Assert.All(flat.RawNormals.Take(6), n => Near(float3.Forward, n));
		Assert.Equal(new[] { 3, 4, 5 }, Indices(flat.GetTriangle(1)));
	}

	/// <summary>
	/// A mesh with every channel the file stores: normals, tangents, colors, bindings, a 2D and a 3D UV channel, a
	/// point and a triangle submesh, a bone and a blendshape with normals.
	/// </summary>
	private static MeshX FullMesh()
	{
		MeshX mesh = Quad();
		mesh.RecalculateNormals();
		mesh.RecalculateTangents();
		mesh.SetColor(1, new color(1, 0, 0, 0.5f));
		mesh.SetHasUV_3D(1, true);
		// Vertex 3's 3D UV is written straight into the raw channel array.
		mesh.GetRawUVs_3D(1)[3] = new float3(1, 2, 3);
		mesh.AddPoints(2, 1);
		Point point = mesh.GetPoint(1, 1);
		point.VertexIndex = 3;
		Bone bone = mesh.AddBone("hip");
		bone.BindPose = Translation(0, -1, 0);
		Bind(mesh, 3, new BoneBinding { boneIndex0 = 0, weight0 = 1, boneIndex1 = -1, boneIndex2 = -1, boneIndex3 = -1 });
		BlendShapeFrame frame = mesh.AddBlendShape("smile").AddFrame(0.5f);
		frame.SetPositionDelta(2, new float3(0, 0, 1));
		frame.SetNormalDelta(2, new float3(0, 1, 0));
		mesh.Profile = ColorProfile.Linear;
		return mesh;
	}

	[Theory]
	[InlineData(MeshX.Encoding.Plain)]
	[InlineData(MeshX.Encoding.LZ4)]
	[InlineData(MeshX.Encoding.LZMA)]
	public void SaveAndLoad_RoundTripsEveryChannel(MeshX.Encoding encoding)
	{
		MeshX mesh = FullMesh();
		// A GUID name keeps parallel runs from sharing a file.
		string file = Path.Combine(Path.GetTempPath(), $"meshcore-{Guid.NewGuid():N}.meshx");
		try
		{
			mesh.SaveToFile(file, encoding);
			MeshX loaded = new MeshX(file);
			Assert.Equal(mesh.ToString(), loaded.ToString());
			Assert.Equal(mesh.RawPositions.Take(4), loaded.RawPositions.Take(4));
			Assert.Equal(mesh.RawNormals.Take(4), loaded.RawNormals.Take(4));
			Assert.Equal(mesh.RawTangents.Take(4), loaded.RawTangents.Take(4));
			Assert.Equal(new color(1, 0, 0, 0.5f), loaded.GetVertex(1).Color);
			Assert.Equal(new float2(1, 1), loaded.GetVertex(2).UV0);
			Assert.Equal(3, loaded.GetUV_Dimension(1));
			Assert.Equal(new float3(1, 2, 3), loaded.GetRawUVs_3D(1)[3]);
			Assert.Equal(SubmeshTopology.Points, loaded.GetSubmesh(1).Topology);
			Assert.Equal(3, loaded.GetPoint(1, 1).VertexIndex);
			Assert.Equal(new[] { 0, 2, 3 }, Indices(loaded.GetTriangle(1)));
			Assert.Equal("hip", loaded.GetBone(0).Name);
			Assert.Equal(mesh.GetBone(0).BindPose, loaded.GetBone(0).BindPose);
			Assert.Equal(0, loaded.GetVertex(3).BoneBinding.boneIndex0);
			Assert.Equal(ColorProfile.Linear, loaded.Profile);
			BlendShape smile = loaded.GetBlendShape("smile");
			Assert.True(smile.HasNormals);
			Assert.Equal(0.5f, smile[0].Weight);
			Assert.Equal(new float3(0, 0, 1), smile[0].GetPositionDelta(2));
			Assert.Equal(new float3(0, 1, 0), smile[0].GetNormalDelta(2));
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void Load_ReadsVersion0WithBindingsAndVersion2WithLegacySubmeshes()
	{
		// Version 0: no encoding byte, one implicit submesh of int triangles, bone weights normalized on load.
		MemoryStream v0 = new MemoryStream();
		using (BinaryWriter w = new BinaryWriter(v0, System.Text.Encoding.UTF8, leaveOpen: true))
		{
			// Header: the magic string, version 0 and a flag word, followed by three 7-bit-encoded
			// counts.
			w.Write("MeshX");
			w.Write(0);
			w.Write(1u << 3);
			w.Write7BitEncoded(3UL);
			w.Write7BitEncoded(1UL);
			w.Write7BitEncoded(1UL);
			w.Write(new float3(0, 0, 0));
			w.Write(new float3(1, 0, 0));
			w.Write(new float3(0, 1, 0));
			for (int i = 0; i < 3; i++)
			{
				// Each vertex stores four bone indices, then weights 2, 2, 0, 0; the load
				// normalizes these to 0.5, 0.5.
				foreach (ulong bone in new ulong[] { 0, 0, 0, 0 })
				{
					w.Write7BitEncoded(bone);
				}
				w.Write(2f);
				w.Write(2f);
				w.Write(0f);
				w.Write(0f);
			}
			// The one triangle as three ints, then the bone's name and bind pose.
			w.Write(0);
			w.Write(1);
			w.Write(2);
			w.Write("bone");
			w.Write(Translation(1, 2, 3));
		}
		v0.Position = 0;
		MeshX old = new MeshX(v0);
		Assert.Equal(3, old.VertexCount);
		Assert.Equal(new[] { 0, 1, 2 }, Indices(old.GetTriangle(0)));
		Assert.Equal(0.5f, old.GetVertex(1).BoneBinding.weight0);
		Assert.Equal(Translation(1, 2, 3), old.GetBone(0).BindPose);
		// Version 0 has no profile field and loads as sRGB.
		Assert.Equal(ColorProfile.sRGB, old.Profile);

		// Version 2: flags carry colors and UV0, triangles and their submesh indices are stored apart.
		MemoryStream v2 = new MemoryStream();
		using (BinaryWriter w = new BinaryWriter(v2, System.Text.Encoding.UTF8, leaveOpen: true))
		{
			w.Write("MeshX");
			w.Write(2);
			w.Write((1u << 2) | (1u << 4));
			w.Write7BitEncoded(4UL);
			w.Write7BitEncoded(2UL);
			w.Write7BitEncoded(0UL);
			w.Write7BitEncoded(2UL);
			// From version 2 an encoding byte follows the counts.
			w.WriteEnumBinary(MeshX.Encoding.Plain);
			for (int i = 0; i < 4; i++)
			{
				w.Write(new float3(i, 0, 0));
			}
			for (int i = 0; i < 4; i++)
			{
				w.Write(new color(i * 0.25f, 0, 0, 1));
			}
			for (int i = 0; i < 4; i++)
			{
				w.Write(new float2(i, 1));
			}
			// Triangles (0,1,2) and (1,2,3), then each triangle's submesh index: the first goes to
			// submesh 1 and the second to submesh 0.
			foreach (int index in new[] { 0, 1, 2, 1, 2, 3 })
			{
				w.Write(index);
			}
			w.Write(1);
			w.Write(0);
		}
		v2.Position = 0;
		MeshX legacy = new MeshX(v2);
		Assert.Equal(2, legacy.SubmeshCount);
		Assert.Equal(new[] { 1, 2, 3 }, Indices(legacy.GetTriangle(0, 0)));
		Assert.Equal(new[] { 0, 1, 2 }, Indices(legacy.GetTriangle(0, 1)));
		// Vertex colors were stored as i·0.25 in red, so vertex 3 reads 0.75.
		Assert.Equal(new color(0.75f, 0, 0, 1), legacy.GetVertex(3).Color);
		Assert.Equal(new float2(2, 1), legacy.GetVertex(2).UV0);
	}

	[Fact]
	public void Normals_PlainAndMergedAcrossSplitVertices()
	{
		// A roof: two slopes meeting at a ridge whose vertices are split (4 and 5 sit on 1 and 2).
		MeshX roof = new MeshX();
		// Vertices 0, 1, 2, 3 form the left slope and 4, 5, 6, 7 the right; 4 and 5 sit on top of
		// 1 and 2.
		foreach (float3 p in new[] { new float3(-1, 0, 0), new float3(0, 1, 0), new float3(0, 1, 1), new float3(-1, 0, 1), new float3(0, 1, 0), new float3(0, 1, 1), new float3(1, 0, 0), new float3(1, 0, 1) })
		{
			roof.AddVertex(p);
		}
		roof.AddTriangle(0, 2, 1);
		roof.AddTriangle(0, 3, 2);
		roof.AddTriangle(4, 5, 6);
		roof.AddTriangle(6, 5, 7);
		roof.RecalculateNormals();
		float s = MathF.Sqrt(0.5f);
		// Plain normals follow each vertex's own faces: (−s,s,0) on the left slope and (s,s,0) on
		// the right, with s = √½.
		Near(new float3(-s, s, 0), roof.GetVertex(1).Normal);
		Near(new float3(s, s, 0), roof.GetVertex(4).Normal);
		roof.RecalculateNormalsMerged();
		// Merged normals average vertices at the same position, so the ridge points straight up.
		// Vertex 0 has no twin and keeps its slope normal.
		Near(float3.Up, roof.GetVertex(1).Normal);
		Near(float3.Up, roof.GetVertex(5).Normal);
		Near(new float3(-s, s, 0), roof.GetVertex(0).Normal);

		// Only the given triangles are recomputed.
		roof.RecalculateNormals(new TriangleCollection { roof.GetTriangle(0) });
		Near(new float3(-s, s, 0), roof.GetVertex(1).Normal);
		Near(float3.Up, roof.GetVertex(5).Normal);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void Tangents_FollowUAndCarryMirroredHandedness(bool mikktspace)
	{
		MeshX mesh = Quad();
		// Mirror U on the copy: the tangent turns around and the bitangent sign flips.
		MeshX mirrored = Quad();
		for (int i = 0; i < 4; i++)
		{
			float2 uv = mirrored.GetVertex(i).UV0;
			mirrored.GetVertex(i).SetUV(0, new float2(1 - uv.x, uv.y));
		}
		foreach ((MeshX m, float3 expected, float sign) in new[] { (mesh, float3.Right, 1f), (mirrored, float3.Left, -1f) })
		{
			// Without normals, tangent generation returns false; after RecalculateNormals it
			// succeeds.
			Assert.False(mikktspace ? m.RecalculateTangentsMikktspace() : m.RecalculateTangents());
			m.RecalculateNormals();
			Assert.True(mikktspace ? m.RecalculateTangentsMikktspace() : m.RecalculateTangents());
			for (int i = 0; i < 4; i++)
			{
				float4 t = m.GetVertex(i).Tangent4;
				Near(expected, t.xyz);
				// w is the bitangent sign: +1 for the plain quad and −1 once U is mirrored.
				Assert.Equal(sign, t.w);
			}
		}
	}

	/// <summary>
	/// Vertex 0 at the origin on bone "base" (bind at origin), vertex 1 at (0,1,0) on bone "tip" (bone at (0,1,0)),
	/// vertex 2 shared half and half.
	/// </summary>
	private static MeshX Skinned()
	{
		MeshX mesh = new MeshX();
		mesh.AddVertex(float3.Zero);
		mesh.AddVertex(float3.Up);
		mesh.AddVertex(new float3(0, 0.5f, 0));
		mesh.AddTriangle(0, 1, 2);
		mesh.AddBone("base");
		// The tip bone's bind pose moves (0,1,0) to its origin.
		mesh.AddBone("tip").BindPose = Translation(0, -1, 0);
		mesh.AddBone("unused");
		BoneBinding empty = BoneBinding.Empty;
		empty.SetBinding(0, 0, 1f);
		Bind(mesh, 0, empty);
		empty.SetBinding(0, 1, 1f);
		Bind(mesh, 1, empty);
		empty.SetBinding(0, 0, 0.2f);
		empty.SetBinding(1, 1, 0.6f);
		// Vertex 2 uses three slots; the tiny third weight is there for trimming to remove.
		empty.SetBinding(2, 2, 0.00001f);
		Bind(mesh, 2, empty);
		return mesh;
	}

	[Fact]
	public void Skinning_TransformsBakesBoundsAndBoneMetadata()
	{
		MeshX mesh = Skinned();
		mesh.SortTrimAndNormalizeBoneWeights();
		BoneBinding shared = mesh.GetVertex(2).BoneBinding;
		// The 0.00001 weight on bone 2 is dropped. The rest are sorted by weight and divided by
		// their 0.8 total: 0.6/0.8 = 0.75 on bone 1 and 0.2/0.8 = 0.25 on bone 0.
		Assert.Equal((1, 0.75f, 0, 0.25f, -1), (shared.boneIndex0, shared.weight0, shared.boneIndex1, shared.weight1, shared.boneIndex2));

		List<BoneMetadata> metadata = mesh.CalculateBoneMetadata();
		// Count of vertices with each bone as primary: bone 0 has vertex 0, bone 1 has vertices 1
		// and 2, bone 2 has none.
		Assert.Equal(new[] { 1, 2, 0 }, metadata.Select(m => m.weight0count));
		Assert.Equal(1, metadata[0].weight1count);
		// Bounds are in bone space: the tip bone sees its vertices at y 0 and -0.5.
		Assert.Equal(new float3(0, -0.5f, 0), metadata[1].bounds.min);
		List<ApproximateBoneBounds> spheres = mesh.CalculateApproximateBoneBounds();
		Assert.Equal(new[] { 0, 1 }, spheres.Select(b => b.rootBoneIndex));
		// Only bones 0 and 1 get spheres. The tip sphere spans y 0 to −0.5, giving radius 0.25.
		Assert.Equal(0.25f, spheres[1].bounds.radius, 4);

		// Only the unused bone is stripped.
		Assert.Equal(1, mesh.StripEmptyBones());
		Assert.Equal(2, mesh.BoneCount);

		// The tip bone moves 1 along X from its bind place.
		float4x4[] pose = { float4x4.Identity, Translation(1, 1, 0) };
		// Vertex 1 is at (0,0,0) in tip space; the pose moves that to (1,1,0).
		Near(new float3(1, 1, 0), mesh.TransformVertex(1, pose));
		BoundingBox bounds = mesh.ComputeSkinnedBounds(pose);
		Near(new float3(1, 1, 0), bounds.max);
		mesh.BakeSkinnedMesh(pose);
		// Vertex 2 blends 0.25·(0,0.5,0) from the base bone with 0.75·(1,0.5,0) from the tip,
		// giving (0.75,0.5,0).
		Near(new float3(0.75f, 0.5f, 0), mesh.GetVertex(2).Position);
		Assert.False(mesh.HasBoneBindings);
		Assert.Equal(0, mesh.BoneCount);
		// Baking removes bones and bindings, so skinned bounds can no longer be computed.
		Assert.Throws<InvalidOperationException>(() => mesh.ComputeSkinnedBounds(pose));
	}

	/// <summary>
	/// Two separate triangles: 0-2 untouched, 3-5 with vertex 5 lifted by blendshape "lift" (frames at 0.5 and 1).
	/// </summary>
	private static MeshX TwoTriangles()
	{
		MeshX mesh = new MeshX();
		for (int t = 0; t < 2; t++)
		{
			// Triangle t sits at x = 2t; vertex 5 is (2,1,0).
			mesh.AddVertex(new float3(t * 2, 0, 0));
			mesh.AddVertex(new float3(t * 2 + 1, 0, 0));
			mesh.AddVertex(new float3(t * 2, 1, 0));
			mesh.AddTriangle(t * 3, t * 3 + 2, t * 3 + 1);
		}
		BlendShape lift = mesh.AddBlendShape("lift");
		// Frames are at weight 0.5 (+1 in z) and weight 1 (+3 in z).
		lift.AddFrame(0.5f).SetPositionDelta(5, new float3(0, 0, 1));
		lift.AddFrame(1f).SetPositionDelta(5, new float3(0, 0, 3));
		mesh.AddBlendShape("empty").AddFrame(1f);
		return mesh;
	}

	[Fact]
	public void BlendShapes_InterpolateBakeMergeAndSplit()
	{
		MeshX mesh = TwoTriangles();
		// Weight 0.25 is halfway to the first frame, giving 0.5. Weight 0.75 is halfway between
		// frames, 1 + 0.5·2 = 2. Weight 1.5 keeps the last segment's slope of 4 per unit, 3 +
		// 0.5·4 = 5.
		foreach ((float weight, float z) in new[] { (0.25f, 0.5f), (0.75f, 2f), (1.5f, 5f) })
		{
			float3 pos = mesh.GetVertex(5).Position, normal = float3.Zero;
			float4 tangent = float4.Zero;
			// One weight per blendshape, in index order; "empty" gets 0.
			mesh.TransformVertexByBlendshapes(5, ref pos, ref normal, ref tangent, new[] { weight, 0f });
			Assert.Equal(z, pos.z, 4);
		}

		MeshX baked = new MeshX(mesh);
		baked.BakeBlendShapes(new Dictionary<int, float> { { 0, 0.75f } });
		Assert.Equal(2f, baked.GetVertex(5).Position.z, 4);

		List<int> stripped = new List<int>();
		baked.StripEmptyBlendshapes(stripped);
		// Only blendshape 1, "empty", has no deltas.
		Assert.Equal(new[] { 1 }, stripped);
		baked.AddBlendShape("other").AddFrame(1f).SetPositionDelta(0, float3.One);
		baked.MergeBlendshapes();
		Assert.Equal(1, baked.BlendShapeCount);
		// "lift" and "other" merge into one blendshape with frames at weights 0, 0.5 and 1.
		Assert.Equal(new[] { 0f, 0.5f, 1f }, baked.GetBlendShape(0).Frames.Select(f => f.Weight));

		MeshX unaffected = new MeshX(mesh).SeparateGeometryUnaffectedByBlendshapes();
		Assert.Equal(3, unaffected.VertexCount);
		// Only triangle 0 is unaffected; the original vertex 1, at (1,0,0), ends up at index 2.
		Near(new float3(1, 0, 0), unaffected.GetVertex(2).Position);

		(MeshX split, AppendResult result) = mesh.SplitBlendShapesIntoStaticMesh(new Dictionary<int, float> { { 0, 1f } });
		Assert.Equal(3, split.VertexCount);
		Assert.Equal(0, split.BlendShapeCount);
		// The split holds the affected triangle baked at weight 1: vertex 5, (2,1,0), raised by 3.
		Near(new float3(2, 1, 3), split.GetVertex(2).Position);
		Assert.Equal(3, mesh.VertexCount);
		Assert.Equal(new[] { "empty" }, mesh.BlendShapes.Select(b => b.Name));
		// The source keeps only the unaffected triangle and the blendshapes that were not split.
		Assert.Equal(new[] { 0, 2, 1 }, Indices(mesh.GetTriangle(0)));
	}

	[Fact]
	public void BlendShapes_NormalAndTangentDeltasFollowTheDeformation()
	{
		// The frame swings the x = 1 edge round to z = 1: the quad turns to face -X, with U running along +Z.
		MeshX mesh = Quad();
		BlendShapeFrame frame = mesh.AddBlendShape("turn").AddFrame(1f);
		frame.SetPositionDelta(1, new float3(-1, 0, 1));
		frame.SetPositionDelta(2, new float3(-1, 0, 1));
		mesh.RecalculateBlendshapeNormals();
		mesh.RecalculateBlendshapeTangentsMikktspace();
		for (int i = 0; i < 4; i++)
		{
			Vertex vertex = mesh.GetVertex(i);
			// Base normal plus delta gives the deformed normal; it is normalized because the sum
			// need not be unit length.
			Near(float3.Left, (vertex.Normal + vertex.GetBlendShapeNormalDelta("turn")).Normalized);
			Near(float3.Forward, vertex.Tangent + vertex.GetBlendShapeTangentDelta("turn"));
		}
	}

	[Fact]
	public void Metadata_FromFileAndBrokenFile()
	{
		MeshX mesh = Skinned();
		// The triangle becomes (0,0,0), (0,1,0), (1,0.5,0): base 1 along y and height 1, so its
		// area is 0.5.
		mesh.SetVertex(2, new float3(1, 0.5f, 0));
		// The NaN vertex counts as invalid and is kept out of the bounds.
		mesh.AddVertex(new float3(float.NaN, 0, 0));
		string file = Path.Combine(Path.GetTempPath(), $"meshcore-{Guid.NewGuid():N}.meshx");
		try
		{
			mesh.SaveToFile(file);
			MeshMetadata meta = MeshMetadata.GenerateMetadata(file);
			Assert.False(meta.IsCorrupted);
			// The unused bone is still present, so there are 3 bones and 3 bone-bound entries.
			Assert.Equal((4, 1, 1, 3), (meta.VertexCount, meta.InvalidVertexCount, meta.TotalTriangleCount, meta.BoneCount));
			Assert.Equal(new float3(1, 1, 0), meta.Bounds.max);
			Assert.Equal(0.5f, meta.LargestTriangleArea, 4);
			Assert.Equal(SubmeshTopology.Triangles, meta.SubmeshMetadata[0].topology);
			Assert.Equal(new float3(1, 1, 0), meta.SubmeshMetadata[0].bounds.max);
			Assert.Equal(3, meta.BoneMetadata.Count);
			Assert.Equal(3, meta.ApproximateBoneBounds.Count);
			// Three arbitrary bytes are not a mesh; metadata then reports corruption but still
			// carries the path.
			File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
			MeshMetadata broken = MeshMetadata.GenerateMetadata(file);
			Assert.True(broken.IsCorrupted);
			Assert.Equal(file, broken.AssetIdentifier);
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void GeometryMask_RemapsAndRemovesMaskedGeometry()
	{
		MeshX mesh = TwoTriangles();
		GeometryMask mask = new GeometryMask(mesh);
		mask.MaskVertex(4);
		// Masking vertex 4 masks triangle 1, and that triangle in turn masks vertices 3, 4 and 5.
		mask.MaskPrimitivesFromVertices();
		mask.MaskVerticesFromMaskedPrimitives();
		Assert.Equal(3, mask.MaskedVertexCount);
		Assert.True(mask.IsPrimitiveMasked(0, 1));
		mask.EnsureRemappedVertexIndicies();
		// Masked vertices are numbered in order (3→0, 4→1, 5→2); unmasked ones map to −1.
		Assert.Equal(new[] { -1, 0, 2 }, new[] { mask.GetNewVertexIndex(0), mask.GetNewVertexIndex(3), mask.GetNewVertexIndex(5) });
		MeshX part = new MeshX();
		part.Copy(mesh, null, mask);
		Assert.Equal(3, part.VertexCount);
		// Copying through the mask keeps only triangle (3,5,4), remapped to (0,2,1).
		Assert.Equal(new[] { 0, 2, 1 }, Indices(part.GetTriangle(0)));
		mesh.RemoveGeometry(mask);
		Assert.Equal(3, mesh.VertexCount);
		Assert.Equal(1, mesh.TotalTriangleCount);
		// The mask was built for mesh, and using it on another mesh throws.
		Assert.Throws<ArgumentException>(() => part.RemoveGeometry(mask));
	}

	[Fact]
	public void Helpers_TextureTypeAndPlaneFit()
	{
		Assert.Equal(TextureType.Albedo, MaterialHelper.DetermineTextureType("Brick_Albedo_Normal.png"));
		Assert.Equal(TextureType.Normal, MaterialHelper.DetermineTextureType("brick_NRM_norm.png"));
		Assert.Equal(TextureType.Emissive, MaterialHelper.DetermineTextureType("lamp_unlit.jpg"));
		// A name with no texture-type token gives UNKNOWN.
		Assert.Equal(TextureType.UNKNOWN, MaterialHelper.DetermineTextureType("brick.png"));

		// All points lie on y = 2, so the fitted normal is ±Up; Abs removes the sign.
		List<float3> points = new List<float3> { new float3(0, 2, 0), new float3(4, 2, 0), new float3(0, 2, 4), new float3(4, 2, 4), new float3(2, 2, 2) };
		MathHelper.FitPlane(points, out float3 centroid, out float3 normal);
		Near(new float3(2, 2, 2), centroid);
		Near(float3.Up, MathX.Abs(in normal));
	}
}
