/*
 * These tests cover mesh asset processing. They build convex hulls of a cube point cloud both as a
 * MeshX and as a Bepu hull, and round-trip the Bepu hull through serialization. They build a Bepu
 * mesh collider with its bounding tree and read it back. They check how MeshBufferGenerator packs
 * vertices, indices, bone weights, bind poses and blendshapes into a MeshBuffer, including
 * reuploads into the same buffer. Before any test runs, Preimport's module initializer copies stub
 * scripts to the tool paths that the preimport tests then drive.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BepuPhysics.Collidables;
using BepuPhysics.Trees;
using BepuUtilities.Memory;
using Elements.Assets;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Assets.Mesh;

public class HullBufferTests
{
	/// <summary>
	/// The eight corners of the unit cube [0,1]³, indexed so that bit 0 is x, bit 1 is y and bit 2
	/// is z. Hull vertices are checked against this set.
	/// </summary>
	static readonly float3[] Corners =
	{
		new(0, 0, 0), new(1, 0, 0), new(0, 1, 0), new(1, 1, 0),
		new(0, 0, 1), new(1, 0, 1), new(0, 1, 1), new(1, 1, 1),
	};

	/// <summary>
	/// The unit cube's corners plus points inside it and on its faces, with a few triangles between them.
	/// </summary>
	static MeshX CubeCloud()
	{
		var mesh = new MeshX();
		foreach (var corner in Corners)
			mesh.AddVertex(in corner);
		// Each extra point lies inside the cube or on a face, for example (0.5, 0.5, 1) on the top
		// face. A hull must therefore drop all four and keep only the 8 corners.
		foreach (var inner in new float3[] { new(0.5f, 0.5f, 0.5f), new(0.5f, 0.5f, 1), new(0, 0.5f, 0.5f), new(0.5f, 0, 0.25f) })
			mesh.AddVertex(in inner);
		// The triangles use corners only. Triangles (0,1,3) and (0,3,2) cover the z=0 face and
		// (4,6,7) is half of the z=1 face, so the collider sees 3 input triangles.
		mesh.AddSubmesh<TriangleSubmesh>();
		mesh.AddTriangle(0, 1, 3);
		mesh.AddTriangle(0, 3, 2);
		mesh.AddTriangle(4, 6, 7);
		return mesh;
	}

	/// <summary>
	/// Right-handed cross product, so a counter-clockwise triangle seen from outside gives a normal
	/// pointing outward.
	/// </summary>
	static float3 Cross(float3 a, float3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

	static float Dot(float3 a, float3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

	[Fact]
	public void MeshConvexHull_KeepsTheCornersWithOutwardTriangles()
	{
		var hull = CubeCloud().GetConvexHull();

		Assert.Equal(8, hull.VertexCount);
		Assert.All(hull.RawPositions.Take(hull.VertexCount), p => Assert.Contains(p, Corners));
		var triangles = hull.TryGetSubmesh<TriangleSubmesh>();
		// The 6 square faces each split into 2 triangles, giving 12.
		Assert.Equal(12, triangles.Count);
		for (int i = 0; i < triangles.Count; i++)
		{
			var t = triangles.GetTriangle(i);
			var (a, b, c) = (t.Vertex0.Position, t.Vertex1.Position, t.Vertex2.Position);
			// The vector from the cube centre to the triangle centroid points out of the face. For
			// a triangle on the z=1 face its z part is 1 - 0.5 = 0.5, so an outward winding gives
			// a positive dot product.
			var outward = (a + b + c) / 3f - new float3(0.5f, 0.5f, 0.5f);
			Assert.True(Dot(Cross(b - a, c - a), outward) > 0, $"triangle {i} faces inward");
			// Only the first vertex's normal is checked. Hull faces are flat, so it must point the
			// same way as the face.
			Assert.True(Dot(t.Vertex0.Normal, outward) > 0);
		}
	}

	[Fact]
	public void BepuConvexHull_OfCube_HasSixSquareFaces_AndSurvivesSerialization()
	{
		using var pool = new BufferPool();
		BepuMeshHelper.ComputeConvexHull(CubeCloud(), pool, null, null, out var hull, out var center);

		// The hull is stored relative to this centre, so each stored corner coordinate is ±0.5.
		Assert.Equal(new float3(0.5f, 0.5f, 0.5f), center);
		Assert.Equal(6, hull.FaceToVertexIndicesStart.Length);
		// Coplanar corners merge into one quad per face: 6 faces × 4 vertices = 24 indices.
		Assert.Equal(24, hull.FaceVertexIndices.Length);
		var corners = new HashSet<Vector3>();
		foreach (var index in hull.FaceVertexIndices.AsSpan())
		{
			// Points are stored in SIMD bundles, so the flat point index is bundle × lane count +
			// lane.
			hull.GetPoint(index.BundleIndex * Vector<float>.Count + index.InnerIndex, out var point);
			// The absolute value makes ±0.5 match on both sides. Only X is checked here, and the
			// set below confirms that all 8 distinct corners appear.
			Assert.Equal(0.5f, MathF.Abs(point.X));
			corners.Add(point);
		}
		Assert.Equal(8, corners.Count);

		var stream = new MemoryStream();
		BepuMeshHelper.SerializeConvexHull(ref hull, in center, stream);
		stream.Position = 0;
		BepuMeshHelper.DeserializeConvexHull(MeshCompression.None, stream, pool, null, out var read);

		Assert.Equal(center, read.center);
		Assert.Equal(hull.FaceToVertexIndicesStart.AsSpan().ToArray(), read.convexHull.FaceToVertexIndicesStart.AsSpan().ToArray());
		Assert.Equal(hull.FaceVertexIndices.AsSpan().ToArray(), read.convexHull.FaceVertexIndices.AsSpan().ToArray());
		for (int face = 0; face < 6; face++)
		{
			// Face planes are also bundled. Face f sits in bundle f / lane count at slot f % lane
			// count, so with 4 lanes face 5 is bundle 1 slot 1, and with 8 lanes it is bundle 0
			// slot 5.
			int bundle = face / Vector<float>.Count, slot = face % Vector<float>.Count;
			BepuUtilities.Vector3Wide.ReadSlot(ref read.convexHull.BoundingPlanes[bundle].Normal, slot, out var normal);
			Assert.Equal(1f, normal.Length(), 5);
			// Each face plane lies half the cube's width from the centre, hence an offset of 0.5.
			Assert.Equal(0.5f, read.convexHull.BoundingPlanes[bundle].Offset[slot], 5);
		}
		hull.Dispose(pool);

		// A face index pointing past the stored points is refused.
		var bytes = stream.ToArray();
		// ToArray copies the whole stream regardless of Position, so this corrupts the serialized
		// data that was just read back successfully.
		bytes[^1] = 0x7F;
		Assert.Throws<InvalidDataException>(() => BepuMeshHelper.DeserializeConvexHull(new MemoryStream(bytes), pool, null, out _));
	}

	[Fact]
	public void MeshCollider_BuildsATreeOverTheTriangles_AndReadsItBack()
	{
		var meshx = CubeCloud();
		using var pool = new BufferPool();
		// With dualSided set, each of the 3 input triangles also yields a copy facing the other
		// way, giving 6.
		BepuMeshHelper.ComputeMeshCollider(meshx, dualSided: true, pool, null, null, out var collider);

		Assert.Equal(6, collider.Triangles.Length);
		Assert.Equal(Vector3.One, collider.Scale);
		Assert.Equal(collider.Triangles[0].A, collider.Triangles[1].A);
		// The second triangle shares A with the first and has the first's B as its C, which is the
		// first triangle with its winding reversed.
		Assert.Equal(collider.Triangles[0].B, collider.Triangles[1].C);
		Assert.Equal(6, collider.Tree.LeafCount);
		// A binary tree over 6 leaves has 6 - 1 = 5 internal nodes.
		Assert.Equal(5, collider.Tree.NodeCount);
		// The root's two children together must account for every leaf.
		Assert.Equal(6, collider.Tree.Nodes[0].A.LeafCount + collider.Tree.Nodes[0].B.LeafCount);
		for (int i = 0; i < collider.Tree.LeafCount; i++)
		{
			var leaf = collider.Tree.Leaves[i];
			ref var node = ref collider.Tree.Nodes[leaf.NodeIndex];
			// ChildIndex 0 means the leaf hangs off the node's A child and 1 means its B child.
			var child = leaf.ChildIndex == 0 ? node.A : node.B;
			// Tree.Encode marks the child as a leaf reference. Leaf i must be triangle i and its
			// bounds must equal that triangle's box.
			Assert.Equal(Tree.Encode(i), child.Index);
			var t = collider.Triangles[i];
			Assert.Equal(Vector3.Min(t.A, Vector3.Min(t.B, t.C)), child.Min);
			Assert.Equal(Vector3.Max(t.A, Vector3.Max(t.B, t.C)), child.Max);
		}

		var stream = new MemoryStream();
		BepuMeshHelper.SerializeMeshCollider(ref collider, stream);
		stream.Position = 0;
		BepuMeshHelper.DeserializeMeshCollider(meshx, true, MeshCompression.None, stream, pool, null, null, out var read);

		Assert.Equal(collider.Triangles.AsSpan().ToArray(), read.Triangles.AsSpan().ToArray());
		Assert.Equal(Vector3.One, read.Scale);
		Assert.Equal(collider.Tree.Leaves.AsSpan().ToArray(), read.Tree.Leaves.AsSpan().ToArray());
		Assert.Equal(collider.Tree.Nodes.AsSpan().ToArray(), read.Tree.Nodes.AsSpan().ToArray());
		collider.Dispose(pool);
	}

	/// <summary>
	/// Backs every request with a new managed byte array of exactly the requested length, ignoring
	/// the owner.
	/// </summary>
	sealed class ArrayAllocator : IBackingBufferAllocator
	{
		public IBackingMemoryBuffer Allocate(int length, object owner) => new ArrayBackingMemoryBuffer(new byte[length]);
	}

	/// <summary>
	/// Vertex data is interleaved, so the byte offset is vertex × stride + attribute offset. With a
	/// 32-byte stride and UV0 at offset 24, vertex 2 starts at 88.
	/// </summary>
	static T Read<T>(MeshBuffer buffer, int vertex, int attribute) where T : unmanaged
		=> MemoryMarshal.Read<T>(buffer.RawBuffer.Slice(vertex * buffer.VertexStride + buffer.VertexAttributeOffset(attribute)));

	[Fact]
	public void MeshBufferGenerator_FillsEveryPartOfTheBuffer()
	{
		var mesh = new MeshX();
		for (int i = 0; i < 4; i++)
		{
			// Vertex i sits at (i, 2i, 3i) and has UV i × 0.25, so vertex 3 reads (3, 6, 9) and
			// vertex 2 reads UV 0.5.
			var v = mesh.AddVertex(new float3(i, 2 * i, 3 * i));
			v.Normal = new float3(0, 1, 0);
			v.SetUV(0, new float2(i * 0.25f, 1));
		}
		mesh.AddSubmesh<TriangleSubmesh>();
		mesh.AddTriangle(0, 1, 2);
		mesh.AddTriangle(0, 2, 3);
		var bone = mesh.AddBone("root");
		bone.BindPose = new float4x4(1, 0, 0, 5, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
		var binding = BoneBinding.Empty;
		binding.AddBone(bone, 1f);
		// Only vertex 2 is bound, with full weight on bone 0, and the other three have no bones.
		var skinned = mesh.GetVertex(2);
		skinned.BoneBinding = binding;
		// The single frame moves only vertex 3, by +z, which is read back at index 3 of the
		// blendshape buffer.
		mesh.AddBlendShape("smile").AddFrame(1f).SetPositionDelta(3, new float3(0, 0, 1));

		var buffer = new MeshBuffer();
		var hint = default(MeshUploadHint);
		hint.SetFromMesh(mesh);
		// Both flags are forced on so the skinning and blendshape buffers are written in addition
		// to whatever SetFromMesh chose.
		hint[MeshUploadHint.Flag.SkinnedBuffer] = true;
		hint[MeshUploadHint.Flag.BlendshapeBuffer] = true;
		MeshBufferGenerator.UpdateMeshBufferData(mesh, buffer, new ArrayAllocator(), ColorProfile.Linear, ref hint);

		Assert.Equal(new[] { VertexAttributeType.Position, VertexAttributeType.Normal, VertexAttributeType.UV0 },
			buffer.VertexAttributes.Select(a => a.attribute));
		Assert.Equal(new float3(3, 6, 9), Read<float3>(buffer, 3, 0));
		Assert.Equal(new float3(0, 1, 0), Read<float3>(buffer, 1, 1));
		Assert.Equal(new float2(0.5f, 1), Read<float2>(buffer, 2, 2));
		// Four vertices fit in 16-bit indices.
		Assert.Equal(IndexBufferFormat.UInt16, buffer.IndexBufferFormat);
		Assert.Equal(new ushort[] { 0, 1, 2, 0, 2, 3 }, buffer.GetIndexBufferUInt16().ToArray());
		// Each vertex's bone count is followed by that many weights in one flat run.
		var weights = buffer.GetBoneWeightsBuffer();
		// Cursor into the flat weights run. Ending exactly at its length shows that no weights
		// were written beyond the bound slots.
		int next = 0;
		for (int i = 0; i < mesh.VertexCount; i++)
		{
			var bind = mesh.RawBoneBindings[i];
			Assert.Equal(bind.ActiveBoneCount, buffer.GetBoneCountsBuffer()[i]);
			for (int j = 0; j < bind.ActiveBoneCount; j++)
				Assert.Equal(bind[j], weights[next++]);
		}
		Assert.Equal(weights.Length, next);
		Assert.Contains(new BoneWeight(1f, 0), weights.ToArray());
		// The buffer holds each bind pose transposed.
		Assert.Equal(bone.BindPose.Transposed, buffer.GetBindPosesBuffer()[0]);
		Assert.Equal(new float3(0, 0, 1), buffer.GetBlendshapeBuffer<float3>()[3]);
	}

	[Fact]
	public void MeshBufferGenerator_Reupload_TrimsDroppedAttributesAndKeepsTheAllocation()
	{
		var mesh = new MeshX();
		mesh.AddVertex(new float3(1, 2, 3)).SetNormal(float3.Up);
		var buffer = new MeshBuffer();
		var hint = default(MeshUploadHint);
		hint.SetFromMesh(mesh);
		MeshBufferGenerator.UpdateMeshBufferData(mesh, buffer, new ArrayAllocator(), ColorProfile.Linear, ref hint);
		// Keeps the first allocation so the reupload can be shown to reuse it after shrinking.
		var first = buffer.Data;

		// Dropping normals leaves position as the only attribute. The default hint lets the
		// generator set its own flags through the ref parameter.
		mesh.HasNormals = false;
		mesh.GetVertex(0).SetPosition(new float3(4, 5, 6));
		hint = default;
		MeshBufferGenerator.UpdateMeshBufferData(mesh, buffer, new ArrayAllocator(), ColorProfile.Linear, ref hint);

		Assert.True(hint[MeshUploadHint.Flag.Geometry]);
		Assert.Single(buffer.VertexAttributes);
		Assert.Same(first, buffer.Data);
		Assert.Equal(new float3(4, 5, 6), Read<float3>(buffer, 0, 0));
	}

	[Fact]
	public void MeshBufferGenerator_Reupload_RefillsIndicesOfASkinnedMesh()
	{
		var mesh = new MeshX();
		for (int i = 0; i < 3; i++)
			mesh.AddVertex(new float3(i, 0, 0));
		// The mesh has a bone but no bindings, and this reupload only reorders indices.
		mesh.AddBone("root");
		mesh.AddTriangle(0, 1, 2);
		var buffer = new MeshBuffer();
		var hint = default(MeshUploadHint);
		hint.SetFromMesh(mesh);
		MeshBufferGenerator.UpdateMeshBufferData(mesh, buffer, new ArrayAllocator(), ColorProfile.Linear, ref hint);

		var triangle = mesh.GetTriangle(0);
		// Swapping two indices changes topology alone, so the reupload must refill the index
		// buffer as (0, 2, 1).
		triangle.Vertex1Index = 2;
		triangle.Vertex2Index = 1;
		hint = default;
		MeshBufferGenerator.UpdateMeshBufferData(mesh, buffer, new ArrayAllocator(), ColorProfile.Linear, ref hint);

		Assert.True(hint[MeshUploadHint.Flag.Topology]);
		Assert.Equal(new ushort[] { 0, 2, 1 }, buffer.GetIndexBufferUInt16().ToArray());
	}

	[Fact]
	public void MeshBufferGenerator_CountsOnlyTheBoundSlotsOfEachVertex()
	{
		var mesh = new MeshX();
		mesh.AddVertex(float3.Zero);
		mesh.AddVertex(float3.One);
		var binding = BoneBinding.Empty;
		binding.AddBone(mesh.AddBone("root"), 1f);
		var skinned = mesh.GetVertex(0);
		skinned.BoneBinding = binding;
		var buffer = new MeshBuffer();
		var hint = default(MeshUploadHint);
		hint.SetFromMesh(mesh);
		hint[MeshUploadHint.Flag.SkinnedBuffer] = true;
		MeshBufferGenerator.UpdateMeshBufferData(mesh, buffer, new ArrayAllocator(), ColorProfile.Linear, ref hint);

		// Vertex 0 has one bone and vertex 1 none, so the counts are 1 and 0 and the weights run
		// holds a single entry.
		Assert.Equal(new byte[] { 1, 0 }, buffer.GetBoneCountsBuffer().ToArray());
		Assert.Equal(new[] { new BoneWeight(1f, 0) }, buffer.GetBoneWeightsBuffer().ToArray());
	}

	public static class Preimport
	{
		/// <summary>
		/// CallerFilePath gives this source file's compile-time path. The loop climbs parent
		/// directories until one holds "stubs", and if none does, the walk reaches null and
		/// Path.Combine throws.
		/// </summary>
		static string StubsFolder([CallerFilePath] string source = "")
		{
			var dir = Path.GetDirectoryName(source);
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
				dir = Path.GetDirectoryName(dir);
			return Path.Combine(dir, "stubs");
		}

		static void Place(string program, string target)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(target));
			// Overwrites any earlier copy, then sets owner read, write and execute so the script
			// can run as a program.
			File.Copy(program, target, true);
			File.SetUnixFileMode(target, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
		}

		/// <summary>
		/// The interfaces look for the tools once, from the working directory, at the places they
		/// name (with Windows separators, which are plain name characters here). Any test may touch
		/// them first, so the stand-ins are placed before any test runs.
		/// </summary>
		[ModuleInitializer]
		internal static void PlaceStandIns()
		{
			var root = Environment.CurrentDirectory;
			Place(Path.Combine(StubsFolder(), "FreeCAD", "FreeCADCmd.py"), Path.Combine(root, @"C:\Program Files", "FreeCAD stand-in", @"bin\FreeCADCmd.exe"));
			Place(Path.Combine(StubsFolder(), "Blender", "blender.py"), Path.Combine(root, @"Tools\Blender\blender.exe"));
		}
	}

	[Fact]
	public void Preimport_RunsTheToolThatTakesTheFormat()
	{
		// Each run uses a fresh temporary folder, which finally removes even when an assertion
		// fails.
		var root = Directory.CreateTempSubdirectory("preimport").FullName;
		var part = Path.Combine(root, "part.STEP");
		var scene = Path.Combine(root, "scene.blend");
		File.WriteAllText(part, "ISO-10303-21;");
		File.WriteAllText(scene, "BLENDER");
		try
		{
			Assert.True(FreeCADInterface.IsAvailable);
			Assert.True(BlenderInterface.IsAvailable);

			// A .STEP file goes to the FreeCAD tool and comes back as an OBJ, where "f 1 2 4" is a
			// face line with 1-based vertex indices.
			var obj = ModelPreimporter.Preimport(part, root);
			Assert.EndsWith(".obj", obj);
			Assert.Contains("f 1 2 4", File.ReadAllText(obj));

			var glb = ModelPreimporter.Preimport(scene, root);
			Assert.EndsWith(".glb", glb);
			// A GLB file begins with the four ASCII bytes "glTF".
			Assert.Equal("glTF"u8.ToArray(), File.ReadAllBytes(glb)[..4]);

			// An extension neither tool takes yields null, even though the file does not exist.
			Assert.Null(ModelPreimporter.Preimport(Path.Combine(root, "model.fbx"), root));
		}
		finally
		{
			Directory.Delete(root, true);
		}
	}

	[Fact]
	public void Preimport_WritesIntoTheGivenFolder()
	{
		var root = Directory.CreateTempSubdirectory("preimport").FullName;
		var scene = Path.Combine(root, "scene.blend");
		File.WriteAllText(scene, "BLENDER");
		try
		{
			// The output lands directly in the given folder rather than in a subfolder or beside
			// some other path.
			Assert.Equal(root, Path.GetDirectoryName(ModelPreimporter.Preimport(scene, root)));
		}
		finally
		{
			Directory.Delete(root, true);
		}
	}
}
