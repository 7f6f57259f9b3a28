using Elements.Core;
using Mikktspace.NET;

namespace Elements.Assets;

public partial class BlendShapeFrame
{
    /// <summary>
    /// The blendshape this frame below to.
    /// </summary>
    public readonly BlendShape BlendShape;

    /// <summary>
    /// The mesh this frame is blending.
    /// </summary>
    public MeshX Mesh => BlendShape.Mesh;

    /// <summary>
    /// The weight of this frame.
    /// </summary>
    public float Weight = 0;

    internal float3[] positions;
    internal float3[] normals;
    internal float3[] tangents;

    internal BlendShapeFrame(BlendShape shape, float weight)
    {
        BlendShape = shape;
        Weight = weight;
        Mesh.EnsureArray(true, ref this.positions, Mesh.VertexCapacity);
        if (shape.HasNormals)
        {
            Mesh.EnsureArray(true, ref this.normals, Mesh.VertexCapacity);
        }
        if (shape.HasTangents)
        {
            Mesh.EnsureArray(true, ref this.tangents, Mesh.VertexCapacity);
        }
    }

    /// <summary>
    /// Get an array of position deltas.
    /// </summary>
    public float3[] RawPositions => positions;

    /// <summary>
    /// Get an array of normal deltas.
    /// </summary>
    public float3[] RawNormals => normals;

    /// <summary>
    /// Get an array of tangent deltas.
    /// </summary>
    public float3[] RawTangents => tangents;

    /// <summary>
    /// Gets the position delta at the index.
    /// </summary>
    public float3 GetPositionDelta(int index)
    {
        Mesh.VerifyVertexIndex(index);
        return positions[index];
    }

    /// <summary>
    /// Gets the normal delta at the index.
    /// </summary>
    public float3 GetNormalDelta(int index)
    {
        Mesh.VerifyVertexIndex(index);
        return normals[index];
    }

    /// <summary>
    /// Gets the tangent delta at the index.
    /// </summary>
    public float3 GetTangentDelta(int index)
    {
        Mesh.VerifyVertexIndex(index);
        return tangents[index];
    }

    /// <summary>
    /// Sets the position delta at the index.
    /// </summary>
    public void SetPositionDelta(int index, float3 delta)
    {
        Mesh.VerifyVertexIndex(index);
        positions[index] = delta;
    }

    /// <summary>
    /// Sets the normal delta at the index.
    /// </summary>
    public void SetNormalDelta(int index, float3 delta)
    {
        Mesh.VerifyVertexIndex(index);
        BlendShape.HasNormals = true;
        normals[index] = delta;
    }

    /// <summary>
    /// Sets the tangent delta at the index.
    /// </summary>
    public void SetTangentDelta(int index, float3 delta)
    {
        Mesh.VerifyVertexIndex(index);
        BlendShape.HasTangents = true;
        tangents[index] = delta;
    }

    /// <summary>
    /// Sets the position deltas for this frame.
    /// </summary>
    /// <param name="deltas">The deltas.</param>
    /// <param name="count">The amount of deltas to copy. Defaults to either the amount of deltas or the amount of vertices, whichever is lowest.</param>
    /// <param name="sourceOffset">The index within `deltas` to start copying at.</param>
    /// <param name="targetOffset">The index within the position deltas to start copying at.</param>
    public void SetPositionDeltas(float3[] deltas, int? count = null, int sourceOffset = 0, int targetOffset = 0)
    {
        CopyArray(deltas, positions, count, sourceOffset, targetOffset);
    }

    /// <summary>
    /// Sets the normal deltas for this frame.
    /// </summary>
    /// <param name="deltas">The deltas.</param>
    /// <param name="count">The amount of deltas. Defaults to either the amount of deltas or the amount of vertices, whichever is lowest.</param>
    /// <param name="sourceOffset">The index within `deltas` to start copying at.</param>
    /// <param name="targetOffset">The index within the normal deltas to start copying at.</param>
    public void SetNormalDeltas(float3[] deltas, int? count = null, int sourceOffset = 0, int targetOffset = 0)
    {
        BlendShape.HasNormals = true;
        CopyArray(deltas, normals, count, sourceOffset, targetOffset);
    }

    /// <summary>
    /// Sets the tangent deltas for this frame.
    /// </summary>
    /// <param name="deltas">The deltas.</param>
    /// <param name="count">The amount of deltas. Defaults to either the amount of deltas or the amount of vertices, whichever is lowest.</param>
    /// <param name="sourceOffset">The index within `deltas` to start copying at.</param>
    /// <param name="targetOffset">The index within the tangent deltas to start copying at.</param>
    public void SetTangentDeltas(float3[] deltas, int? count = null, int sourceOffset = 0, int targetOffset = 0)
    {
        BlendShape.HasTangents = true;
        CopyArray(deltas, tangents, count, sourceOffset, targetOffset);
    }

    private void CopyArray(float3[] source, float3[] target, int? count, int sourceOffset, int targetOffset)
    {
        var actualCount = count ?? MathX.Min(source.Length, Mesh.VertexCount);
        Array.Copy(source, sourceOffset, target, targetOffset, actualCount);
    }

    /// <summary>
    /// Does this frame affect this vertex?
    /// </summary>
    public bool AffectsVertex(int vertexIndex)
    {
        if (!MathX.Approximately(float3.Zero, RawPositions[vertexIndex])) return true;

        if (RawNormals != null)
        {
            if (!MathX.Approximately(float3.Zero, RawNormals[vertexIndex])) return true;
        }

        if (RawTangents != null)
        {
            if (!MathX.Approximately(float3.Zero, RawTangents[vertexIndex])) return true;
        }

        return false;
    }

    public bool RecalculateTangentsMikktspace(int uvChannel = 0)
    {
        if (!BlendShape.HasTangents) throw new InvalidOperationException("Blendshape doesn't have tangents");
        if (!Mesh.HasNormals) throw new InvalidOperationException("Mesh doesn't have normals");

        var basePositions = Mesh.RawPositions;
        var baseNormals = Mesh.RawNormals;
        var uvs = Mesh.GetRawUVs(uvChannel);
        var baseTangents = Mesh.RawTangents;

        var faceCount = Mesh.TotalFaceCount;

        var getVerticesPerFace = new VerticesPerFaceHandler(face =>
        {
            return Mesh.GetSubmeshForFace(face)?.IndiciesPerElement ?? 0;
        });
        var handlePosition = new VertexPositionHandler((int face, int vert, out float x, out float y, out float z) =>
        {
            var tri = Mesh.GetTriangleByFaceIndex(face);
            var vertIndex = tri.GetVertexIndexUnsafe(vert);

            var pos = basePositions[vertIndex] + positions[vertIndex];

            x = pos.x;
            y = pos.y;
            z = pos.z;
        });
        var handleNormal = BlendShape.HasNormals ? new VertexNormalHandler((int face, int vert, out float x, out float y, out float z) =>
        {
            var tri = Mesh.GetTriangleByFaceIndex(face);
            var vertIndex = tri.GetVertexIndexUnsafe(vert);

            var n = baseNormals[vertIndex] + this.normals[vertIndex];

            x = n.x;
            y = n.y;
            z = n.z;
        }) : new VertexNormalHandler((int face, int vert, out float x, out float y, out float z) =>
        {
            var tri = Mesh.GetTriangleByFaceIndex(face);
            var vertIndex = tri.GetVertexIndexUnsafe(vert);

            var n = baseNormals[vertIndex];

            x = n.x;
            y = n.y;
            z = n.z;
        });
        var handleUV = new VertexUVHandler((int face, int vert, out float x, out float y) =>
        {
            var tri = Mesh.GetTriangleByFaceIndex(face);
            var vertIndex = tri.GetVertexIndexUnsafe(vert);

            var uv = uvs[vertIndex];

            x = uv.x;
            y = uv.y;
        });
        var handleTangentRaw = new BasicTangentHandler((int face, int vert, float x, float y, float z, float w) =>
        {
            var tri = Mesh.GetTriangleByFaceIndex(face);
            var vertIndex = tri.GetVertexIndexUnsafe(vert);

            this.tangents[vertIndex] = new float3(x, y, z) - baseTangents[vertIndex].xyz;
        });

        return MikkGenerator.GenerateTangentSpace(faceCount, getVerticesPerFace, handlePosition, handleNormal, handleUV, handleTangentRaw, 180f);
    }
}
