/*
 * Builds physics collision shapes from a MeshX: convex hulls and triangle-mesh colliders. It also
 * writes their acceleration data to binary streams and reads it back. Hull construction copies the
 * valid vertex positions and merges nearby points with a tolerance that grows until few enough
 * remain. If any point fails validation, it builds a degenerate placeholder hull instead. Mesh
 * colliders are read back by rebuilding triangles from the MeshX and reading only the bounding
 * tree from the stream. Hulls are stored with linear point indices and regrouped into SIMD bundles
 * when read. Pool allocations and shape creation run under the caller's lock object, or under a
 * fresh one when none is given.
 */
using System.Numerics;
using System.IO.Compression;
using BepuPhysics.Collidables;
using BepuPhysics.Trees;
using BepuUtilities;
using BepuUtilities.Memory;
using Elements.Core;
using LZ4;
using System.Text;
using CommunityToolkit.HighPerformance;

namespace Elements.Assets;

public static partial class BepuMeshHelper
{
    public const float POINT_CLOUD_SPREAD = 0.000001f;
    /// <summary>
    /// Caps every count read back from a stream (2^24), so an out-of-range header throws
    /// InvalidDataException before any buffer is taken from the pool.
    /// </summary>
    public const int MAX_TRIANGLES = 16777216;

    public static void ComputeConvexHull(MeshX meshx, BufferPool bufferPool, object bufferLock, Action meshDataExtracted, out BepuPhysics.Collidables.ConvexHull convexHull, out float3 center)
    {
        // A null lock is replaced by a private object, so the lock statements still work but
        // exclude no other caller.
        bufferLock = bufferLock ?? new object();

        var count = meshx.VertexCount;
        BoundingBox bounds = meshx.CalculateBoundingBox();

        var points = new RawList<Vector3>(count);

        // Positions that fail IsValid are skipped, so the list can end up shorter than
        // VertexCount.
        for (int i = 0; i < count; i++)
        {
            var pos = meshx.RawPositions[i];
            if (pos.IsValid())
                points.Add(pos);
        }

        // Raised once the positions have been copied into the local list; everything after this
        // works on that copy.
        meshDataExtracted?.Invoke();

        float avgComponent = bounds.Size.AvgComponent();

        // The merge tolerance scales with the mesh size: avgComponent times spread. For bounds
        // averaging 4, the passes use 0.004, 0.008 and so on up to 0.512. The loop always runs
        // once and stops when 2048 or fewer points remain, or after the 0.128 pass, which is at
        // most 8 passes.
        float spread = 0.001f;
        do
        {
            PointMerger.RemoveRedundantPoints(points, avgComponent * spread);
            spread *= 2;
        } while (points.Count > 2048 && spread <= 0.128f);

        // The list's backing array can be longer than Count, so only the filled part is passed on.
        var pointSpan = points.Elements.AsSpan().Slice(0, points.Count);

        bool safe = IsValid(pointSpan);

        //don't know why, but trying to created a ConvexHull after disposing an existing one in parallel crashes it.
        lock (bufferLock)
        {
            if (safe)
            {
                // The center comes from CreateShape, not from the bounding box computed earlier.
                BepuPhysics.Collidables.ConvexHullHelper.CreateShape(pointSpan, bufferPool, out Vector3 hullCenter, out convexHull);
                center = hullCenter;
            }
            else
            {
                // Gives callers a usable shape even when the points were rejected, with the center
                // reported as zero.
                convexHull = BuildEmptyConvexHull(bufferPool);
                center = float3.Zero;
            }
        }

    }

    /// <summary>
    /// Builds the triangle list, then constructs a unit-scale Mesh from it while holding the lock.
    /// </summary>
    public static void ComputeMeshCollider(MeshX meshx, bool dualSided, BufferPool bufferPool, object bufferLock, Action meshDataExtracted, out Mesh mesh)
    {
        bufferLock = bufferLock ?? new object();

        ExtractTriangles(meshx, dualSided, bufferPool, bufferLock, meshDataExtracted, out var triangles);

        lock (bufferLock)
            mesh = new Mesh(triangles, Vector3.One, bufferPool);
    }

    /// <summary>
    /// Only the bounding tree is written. DeserializeMeshCollider rebuilds the triangles from a
    /// MeshX, so it must get the same mesh and dualSided value for the tree to match.
    /// </summary>
    public static void SerializeMeshCollider(ref Mesh mesh, Stream stream)
    {
        SerializeTree(ref mesh.Tree, stream);
    }

    /// <summary>
    /// Layout: int leaf count, int node count, then two ints per leaf (node index, child slot),
    /// then per node its A and B children. This order must match DeserializeTree exactly.
    /// </summary>
    public static void SerializeTree(ref Tree tree, Stream stream)
    {
        var writer = new BinaryWriter(stream);

        //header
        writer.Write(tree.LeafCount);
        writer.Write(tree.NodeCount);
        
        //write out leave first
        for (int i = 0; i < tree.LeafCount; i++)
        {
            ref Leaf leaf = ref tree.Leaves[i];
            writer.Write(leaf.NodeIndex);
            writer.Write(leaf.ChildIndex);
        }

        //write out nodes last
        for (int i = 0; i < tree.NodeCount; i++)
        {
            ref Node node = ref tree.Nodes[i];
            SerializeNodeChild(ref node.A, writer);
            SerializeNodeChild(ref node.B, writer);
        }
    }

    private static void SerializeNodeChild(ref NodeChild nodeChild, BinaryWriter writer)
    {
        writer.Write(nodeChild.Index);
        writer.Write(nodeChild.LeafCount);
        writer.Write((float3)nodeChild.Min);
        writer.Write((float3)nodeChild.Max);
    }

    /// <summary>
    /// Unwraps the compressed stream with Decode and passes the raw stream to the overload below.
    /// </summary>
    public static void DeserializeMeshCollider(MeshX meshx, bool dualSided, MeshCompression compression, Stream stream, BufferPool bufferPool, object bufferLock,
        Action meshDataExtracted, out Mesh mesh)
    {
        Decode(compression, stream, (Stream stream, out Mesh mesh) =>
        {
            DeserializeMeshCollider(meshx, dualSided, stream, bufferPool, bufferLock, meshDataExtracted, out mesh);
        }, out mesh);
    }

    public static void DeserializeMeshCollider(MeshX meshx, bool dualSided, Stream stream, BufferPool bufferPool, object bufferLock,
        Action meshDataExtracted, out Mesh mesh)
    {
        //an empty mesh at unit scale contains only the triangles buffer
        mesh = new Mesh { Scale = Vector3.One };

        // Triangles come from the MeshX, not the stream, and must be extracted before the tree is
        // read.
        ExtractTriangles(meshx, dualSided, bufferPool, bufferLock, meshDataExtracted, out mesh.Triangles);

        DeserializeTree(stream, bufferPool, ref mesh.Tree);
    }

    public static void DeserializeTree(Stream stream, BufferPool bufferPool, ref Tree tree)
    {
        var reader = new BinaryReader(stream);

        //header
        int leafCount = ReadCount(reader, MAX_TRIANGLES);
        // The node count may not exceed the leaf count, but one node is still allowed when there
        // are zero leaves. For example, 5 leaves allow 0 to 5 nodes, and 0 leaves allow 0 or 1.
        int nodeCount = ReadCount(reader, int.Max(1, leafCount));

        // Buffers are sized from the validated header before any entry is read.
        bufferPool.Take(leafCount, out tree.Leaves);
        bufferPool.Take(nodeCount, out tree.Nodes);

        tree.LeafCount = leafCount;
        tree.NodeCount = nodeCount;

        //leaves first
        for (int i = 0; i < leafCount; i++)
        {
            int nodeIndex = reader.ReadInt32();
            int childIndex = reader.ReadInt32();

            // A leaf must name an existing node, and the slot must be 0 (child A) or 1 (child B).
            if (nodeIndex < 0 || nodeIndex >= nodeCount || childIndex < 0 || childIndex > 1)
                throw new InvalidDataException("Invalid leaf in serialized tree");

            tree.Leaves[i] = new Leaf(nodeIndex, childIndex);
        }

        //nodes last
        for (int i = 0; i < nodeCount; i++)
        {
            ref Node node = ref tree.Nodes[i];
            DeserializeNodeChild(ref node.A, reader);
            DeserializeNodeChild(ref node.B, reader);

            // Each child index is checked against the counts read above, so later tree traversal
            // stays inside the buffers.
            if (!IsValidChildIndex(node.A.Index, leafCount, nodeCount) || !IsValidChildIndex(node.B.Index, leafCount, nodeCount))
                throw new InvalidDataException("Invalid node child in serialized tree");
        }
    }

    /// <summary>
    /// Non-negative indices refer to nodes. Negative ones encode a leaf as -1 - leafIndex, so -1 is
    /// leaf 0 and -3 is leaf 2.
    /// </summary>
    private static bool IsValidChildIndex(int index, int leafCount, int nodeCount)
    {
        if (index >= 0)
            return index < nodeCount;

        // With 4 leaves, -4 maps to leaf 3 and is valid, while -5 maps to 4 and is rejected.
        // int.MinValue maps to int.MaxValue and is rejected as well.
        return -1 - index < leafCount;
    }

    /// <summary>
    /// Reads one int and throws if it is negative or above max, so a bad header fails before any
    /// allocation.
    /// </summary>
    private static int ReadCount(BinaryReader reader, int max)
    {
        int count = reader.ReadInt32();

        if (count < 0 || count > max)
            throw new InvalidDataException("Invalid element count: " + count);

        return count;
    }

    private static void DeserializeNodeChild(ref NodeChild nodeChild, BinaryReader reader)
    {
        nodeChild.Index = reader.ReadInt32();
        nodeChild.LeafCount = reader.ReadInt32();
        nodeChild.Min = reader.Read3D_Single();
        nodeChild.Max = reader.Read3D_Single();
    }

    /// <summary>
    /// Layout: center, four counts (points, planes, face starts, face vertex indices), points,
    /// plane normal/offset pairs, face starts, then linear vertex indices. DeserializeConvexHull
    /// reads these in the same order.
    /// </summary>
    public static void SerializeConvexHull(ref BepuPhysics.Collidables.ConvexHull convexHull, in float3 center, Stream stream)
    {
        //should not be able to reach here
        if (convexHull.FaceToVertexIndicesStart.Length == 0) throw new InvalidDataException("Cannot serialize empty convex hull");

        var writer = new BinaryWriter(stream);

        //figure out element count, store center
        var elementsPerBundle = Vector<float>.Count;

        //for the points, we don't know the count, only the maximum index count
        int pointElementCount = 0;
        // Converts each bundle/lane reference to a linear index and keeps the largest. With 8
        // lanes, bundle 2 lane 3 gives 19. If that is the largest, 20 points are written and
        // trailing unreferenced ones are dropped.
        for(int i = 0; i < convexHull.FaceVertexIndices.Length; i++)
        {
            ref var vertexIndex = ref convexHull.FaceVertexIndices[i];
            var index = vertexIndex.BundleIndex * elementsPerBundle + vertexIndex.InnerIndex;
            pointElementCount = int.Max(pointElementCount, index); //Just don't want to serialize any "unreferenced" points
        }
        pointElementCount++;

        //bounding planes have a count with possible empty slots at the end, but each dimension is guaranteed to have the same amount filled as the other dimensions
        int boundingPlaneElementCount = 0;
        // Finds the highest bundle slot with a nonzero normal. Zero normals mark slots that were
        // never filled.
        for(int i = 0; i < convexHull.BoundingPlanes.Length; i++)
        {
            ref var set = ref convexHull.BoundingPlanes[i];
            for(int j = 0; j < elementsPerBundle; j++)
            {
                //check if it's not a default initialized value
                Vector3Wide.ReadSlot(ref set.Normal, j, out var normalSlot);

                if(normalSlot != Vector3.Zero)
                    boundingPlaneElementCount = int.Max(i * elementsPerBundle + j, boundingPlaneElementCount);
            }
        }
        boundingPlaneElementCount++;

        // Header fields must stay in this order; the reader consumes them sequentially.
        writer.Write(center);

        writer.Write(pointElementCount);
        writer.Write(boundingPlaneElementCount);
        writer.Write(convexHull.FaceToVertexIndicesStart.Length);
        writer.Write(convexHull.FaceVertexIndices.Length);

        //write points into the proper array, the array was expended to a multiple of bundle size, so it will work out naturally
        for(int i = 0; i < pointElementCount; i++)
        {
            convexHull.GetPoint(i, out var point);
            writer.Write((float3)point);
        }

        //bounding planes store only the normals where a face was defined
        for(int i = 0; i < convexHull.BoundingPlanes.Length; i++)
        {
            ref var plane = ref convexHull.BoundingPlanes[i];

            for(int j = 0; j < elementsPerBundle; j++)
            {
                Vector3Wide.ReadSlot(ref plane.Normal, j, out var n);
                var o = plane.Offset[j];

                if(n != Vector3.Zero)
                {
                    writer.Write((float3)n);
                    writer.Write(o);
                }
            }
        }

        //face start array straight across (this should be sequential)
        for(int i = 0; i < convexHull.FaceToVertexIndicesStart.Length; i++)
            writer.Write(convexHull.FaceToVertexIndicesStart[i]);

        //compress vertex indices into a normal one dimensional array
        for(int i = 0; i < convexHull.FaceVertexIndices.Length; i++)
        {
            ref var vertexIndex = ref convexHull.FaceVertexIndices[i];
            var index = vertexIndex.BundleIndex * elementsPerBundle + vertexIndex.InnerIndex;
            writer.Write(index);
        }

        // Flushes without disposing the writer, so the caller's stream stays open.
        writer.Flush();
    }

    public static void DeserializeConvexHull(MeshCompression compression, Stream stream, BufferPool bufferPool, object bufferLock, out ConvexHullBepuData convexHullData)
    {
        Decode(compression, stream, (Stream stream, out ConvexHullBepuData data) =>
        {
            DeserializeConvexHull(stream, bufferPool, bufferLock, out data);
        }, out convexHullData);
    }

    /// <summary>
    /// Reads the layout written by SerializeConvexHull. Every count and index is range-checked
    /// before the hull is returned with its stored center.
    /// </summary>
    public static void DeserializeConvexHull(Stream stream, BufferPool bufferPool, object bufferLock, out ConvexHullBepuData convexHullData)
    {
        bufferLock = bufferLock ?? new object();

        var reader = new BinaryReader(stream);

        var center = reader.Read3D_Single();

        var pointElementCount = ReadCount(reader, MAX_TRIANGLES);
        var boundingPlaneElementCount = ReadCount(reader, MAX_TRIANGLES);
        var faceToVertexIndicesSize = ReadCount(reader, MAX_TRIANGLES);
        var faceVertexIndicesSize = ReadCount(reader, MAX_TRIANGLES);

        BepuPhysics.Collidables.ConvexHull convexHull = default;

        //convert stored array lengths into bundle counts
        var elementsPerBundle = Vector<float>.Count;
        // Rounds element counts up to whole bundles. For example, 20 points with 8 lanes gives (20
        // + 7) / 8 = 3 bundles, and with 4 lanes it gives 5.
        int pointBundleCount = DivideRoundUp(pointElementCount);
        int boundingPlaneBundleCount = DivideRoundUp(boundingPlaneElementCount);

        lock (bufferLock)
        {
            bufferPool.Take(pointBundleCount, out convexHull.Points);
            bufferPool.Take(boundingPlaneBundleCount, out convexHull.BoundingPlanes);

            bufferPool.Take(faceToVertexIndicesSize, out convexHull.FaceToVertexIndicesStart);
            bufferPool.Take(faceVertexIndicesSize, out convexHull.FaceVertexIndices);
        }
        
        //unpack points into bundle locations
        for(int i = 0; i < pointElementCount; i++)
        {
            var bundleIndex = i / elementsPerBundle;
            var innerIndex = i % elementsPerBundle;

            Vector3 elements = reader.Read3D_Single();

            Vector3Wide.WriteSlot(elements, innerIndex, ref convexHull.Points[bundleIndex]);
        }

        //bounding planes need to be serialized/deserialized into the bundle format
        var arr = new float[elementsPerBundle];
        int actualElementCount = 0;
        for(int i = 0; i < convexHull.BoundingPlanes.Length; i++)
        {
            ref var slab = ref convexHull.BoundingPlanes[i];

            for(int j = 0; j < elementsPerBundle; j++)
            {
                // The first boundingPlaneElementCount slots are read from the stream. The rest of
                // the last bundle gets a zero normal and a float.MaxValue offset. For example, 10
                // planes with 8 lanes fill bundle 0 and lanes 0 to 1 of bundle 1, and lanes 2 to 7
                // are padded.
                if(actualElementCount < boundingPlaneElementCount)
                {
                    Vector3 n = reader.Read3D_Single();
                    Vector3Wide.WriteSlot(n, j, ref slab.Normal);

                    arr[j] = reader.ReadSingle();
                    actualElementCount++;
                }
                else 
                {
                    //pad with infinity, this covers empty boundign planes (which will actually be non-null due to pre-allocation)
                    var n = Vector3.Zero;
                    Vector3Wide.WriteSlot(n, j, ref slab.Normal);
                    arr[j] = float.MaxValue;
                }
            }
            slab.Offset = new Vector<float>(arr);
        }

        //face start is contiguous array with different length
        for(int i = 0; i < convexHull.FaceToVertexIndicesStart.Length; i++)
        {
            var start = reader.ReadInt32();
            // A start may equal faceVertexIndicesSize but not exceed it.
            if (start < 0 || start > faceVertexIndicesSize)
                throw new InvalidDataException("Invalid face start in serialized convex hull");

            convexHull.FaceToVertexIndicesStart[i] = start;
        }

        for(int i = 0; i < convexHull.FaceVertexIndices.Length; i++)
        {
            var vertexIndex = reader.ReadInt32();
            // Each index must refer to one of the points read above. It is then split into bundle
            // and lane using this machine's lane count.
            if (vertexIndex < 0 || vertexIndex >= pointElementCount)
                throw new InvalidDataException("Invalid vertex index in serialized convex hull");
            ref var stored = ref convexHull.FaceVertexIndices[i];
            stored.BundleIndex = (ushort)(vertexIndex / elementsPerBundle);
            stored.InnerIndex = (ushort)(vertexIndex % elementsPerBundle);
        }

        convexHullData = new ConvexHullBepuData
        {
            convexHull = convexHull,
            center = center
        };

        // Captures elementsPerBundle from the enclosing method.
        int DivideRoundUp(int elements)
        {
            return (elements + elementsPerBundle - 1) / elementsPerBundle;
        }
    }

    public static BepuPhysics.Collidables.ConvexHull BuildEmptyConvexHull(BufferPool bufferPool)
    {
        // Three coincident points at the origin give a degenerate hull. The center it computes is
        // discarded.
        Span<Vector3> points = stackalloc Vector3[3] { Vector3.Zero, Vector3.Zero, Vector3.Zero }; //Might as well draw a triangle
        return new BepuPhysics.Collidables.ConvexHull(points, bufferPool, out var center);
    }

    /// <summary>
    /// Returns false at the first invalid point. An empty span returns true.
    /// </summary>
    public static bool IsValid(Span<Vector3> points)
    {
        for(int i = 0; i < points.Length; i++)
            if(!IsValid(points[i]))
                return false;
            
        return true;
    }

    /// <summary>
    /// Same check as the span overload, applied to a pooled buffer.
    /// </summary>
    public static bool IsValid(Buffer<Vector3> points)
    {
        for(int i = 0; i < points.Length; i++)
            if(!IsValid(points[i]))
                return false;
        
        return true;
    }

    /// <summary>
    /// A vector is valid only when all three components pass the float IsValid check.
    /// </summary>
    public static bool IsValid(Vector3 v)
    {
        return v.X.IsValid() && v.Y.IsValid() && v.Z.IsValid();
    }

    /// <summary>
    /// None passes the stream through unchanged. LZ4 wraps it in a decompressing stream with a 1
    /// MiB buffer that is disposed after decoding. LZMA decompresses everything into memory and
    /// rewinds before decoding. Any other value throws NotImplementedException.
    /// </summary>
    private static void Decode<T>(MeshCompression compression, Stream stream, Decoder<T> decoder, out T decoded)
    {
        switch (compression)
        {
            case MeshCompression.None:
                decoder(stream, out decoded);
                break;
            case MeshCompression.LZ4:
                using (var decompressor = new LZ4Stream(stream, CompressionMode.Decompress, LZ4StreamFlags.HighCompression, 1048576))
                    decoder(decompressor, out decoded);
                break;
            case MeshCompression.LZMA:
                using (var decompressor = new MemoryStream())
                {
                    LZMAHelper.Decompress(stream, decompressor);
                    decompressor.Seek(0, System.IO.SeekOrigin.Begin);
                    decoder(decompressor, out decoded);
                }
                break;
            default:
                throw new NotImplementedException("Unsupported compression: " + compression);
        }
    }

    /// <summary>
    /// A custom delegate is needed because the decoders return their result through an out
    /// parameter.
    /// </summary>
    private delegate void Decoder<T>(Stream stream, out T decoded);
}
