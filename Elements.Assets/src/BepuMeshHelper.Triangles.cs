using System.Numerics;
using BepuUtilities.Memory;
using Elements.Core;
using BepuTriangle = BepuPhysics.Collidables.Triangle;

namespace Elements.Assets;

public static partial class BepuMeshHelper
{
	/// <summary>
	/// Copies the triangles of all triangle submeshes into a buffer taken from the pool (under bufferLock), in submesh
	/// order. Triangles with an invalid corner position are left out. When dualSided, each triangle is followed by a
	/// copy with the opposite winding, so the collider has both faces. meshDataExtracted is invoked once the mesh has
	/// been read, before the buffer is taken.
	/// </summary>
	public static void ExtractTriangles(MeshX meshx, bool dualSided, BufferPool bufferPool, object bufferLock, Action meshDataExtracted,
		out Buffer<BepuTriangle> triangles)
	{
		bufferLock = bufferLock ?? new object();

		var positions = meshx.RawPositions;
		var extracted = Pool.BorrowList<BepuTriangle>();

		foreach (var submesh in meshx.Submeshes)
		{
			if (submesh is not TriangleSubmesh triangleSubmesh)
				continue;

			var indicies = triangleSubmesh.RawIndicies;
			for (int i = 0; i < triangleSubmesh.Count; i++)
			{
				Vector3 a = positions[indicies[i * 3]];
				Vector3 b = positions[indicies[i * 3 + 1]];
				Vector3 c = positions[indicies[i * 3 + 2]];

				if (!IsValid(a) || !IsValid(b) || !IsValid(c))
					continue;

				extracted.Add(new BepuTriangle(a, b, c));

				if (dualSided)
					extracted.Add(new BepuTriangle(a, c, b));
			}
		}

		meshDataExtracted?.Invoke();

		lock (bufferLock)
			bufferPool.Take(extracted.Count, out triangles);

		for (int i = 0; i < extracted.Count; i++)
			triangles[i] = extracted[i];

		Pool.Return(ref extracted);
	}
}
