/*
 * Converts a MeshX into the packed byte layout of a MeshBuffer, guided by a MeshUploadHint whose
 * flags choose which parts to rebuild. UpdateMeshBufferData drives each pass in two phases. First
 * the Ensure methods bring the buffer's descriptors (vertex attributes, submeshes, bone and
 * blendshape sizes) in line with the mesh and record in the hint what changed. Then
 * ComputeBufferLayout sizes the buffer, the backing memory is reallocated if it is too small, and
 * the Fill methods write vertex, index, bone and blendshape bytes at the offsets that layout
 * produced. The descriptors held by the MeshBuffer are the state both phases share, so the Ensure
 * steps must run before layout and filling.
 */
using Elements.Core;
using Renderite.Shared;
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Elements.Assets
{
    /// <summary>
    /// All members are static and keep no state of their own; everything that persists lives in the
    /// MeshBuffer and the hint passed in.
    /// </summary>
    public static class MeshBufferGenerator
    {
        /// <summary>
        /// Runs one update pass. The hint is both input and output: callers set flags such as
        /// Topology, SkinnedBuffer, BlendshapeBuffer, HighPrecision and the per-stream flags to say
        /// what to refresh, and this method overwrites Geometry and SubmeshLayout to report whether
        /// those descriptors changed. The owner passed to the allocator defaults to the buffer
        /// itself.
        /// </summary>
        public static void UpdateMeshBufferData(MeshX mesh, MeshBuffer data, IBackingBufferAllocator allocator, ColorProfile targetColorProfile, ref MeshUploadHint hint, MeshMetadata? metadata = null, BoundingBox? overrideBounds = null, object? owner = null)
        {
            // Runs first because it may also set the Topology flag when bones are present, and the
            // submesh step below reads that flag.
            if (EnsureValidVertexAttributes(mesh, data, ref hint))
            {
                hint[MeshUploadHint.Flag.Geometry] = true;

                // The vertex layout changed, so the vertex stream flags are taken from the mesh by
                // SetVertexStreamsFromMesh before anything is filled.
                MeshUploadHintHelper.SetVertexStreamsFromMesh(ref hint, mesh);
            }
            else
            {
                hint[MeshUploadHint.Flag.Geometry] = false;
            }

            // Submesh descriptors and the index format are rebuilt only when topology is flagged;
            // otherwise the existing submesh table and index format stay as they are.
            if (hint[MeshUploadHint.Flag.Topology])
            {
                hint[MeshUploadHint.Flag.SubmeshLayout] = EnsureValidSubmeshes(mesh, data, metadata, overrideBounds);
            }
            else
            {
                hint[MeshUploadHint.Flag.SubmeshLayout] = false;
            }

            // Bone and blendshape sizes feed ComputeBufferLayout, so they are set before it runs;
            // without their flags the earlier counts are kept.
            if (hint[MeshUploadHint.Flag.SkinnedBuffer])
            {
                EnsureValidBoneLayout(mesh, data);
            }

            if (hint[MeshUploadHint.Flag.BlendshapeBuffer])
            {
                EnsureValidBlendshapeLayout(mesh, data);
            }

            // Computes the attribute offsets and TotalBufferLength from the descriptors set above;
            // every fill step below writes at those offsets, so this must come after all Ensure
            // steps.
            data.ComputeBufferLayout();

            // A missing buffer counts as size zero, so the first call allocates whenever the
            // layout needs any bytes; a buffer at least as large as needed is reused as is.
            if ((data.Data?.SizeBytes ?? 0) < data.TotalBufferLength)
            {
                // The old allocation is disposed before it is replaced. The hint is then rebuilt
                // from the whole mesh by SetFromMesh, because the new memory holds none of the
                // data written earlier.
                data.Data?.Dispose();
                data.Data = allocator.Allocate(data.TotalBufferLength, owner ?? data);
                MeshUploadHintHelper.SetFromMesh(ref hint, mesh);
            }

            // Vertex data is always handed to the fill step; inside it the per-stream hint flags
            // decide which attributes are actually written.
            FillVertexData(mesh, data, targetColorProfile, hint);

            if (hint[MeshUploadHint.Flag.Topology])
            {
                // Uses the index format chosen by EnsureValidSubmeshes on this or an earlier pass.
                FillIndexData(mesh, data);
            }

            if (hint[MeshUploadHint.Flag.SkinnedBuffer])
            {
                FillBoneData(mesh, data);
            }

            if (hint[MeshUploadHint.Flag.BlendshapeBuffer])
            {
                FillBlendshapeData(mesh, data);
            }
        }

        /// <summary>
        /// Verifies that the data buffer has valid vertex attributes for the mesh and returns whether any changes were made.
        /// </summary>
        public static bool EnsureValidVertexAttributes(MeshX mesh, MeshBuffer data, ref MeshUploadHint hint)
        {
            // changed collects every difference found; the local EnsureAttribute function below
            // also sets it.
            bool changed = false;
            if (data.VertexCount != mesh.VertexCount)
            {
                changed = true;
                data.VertexCount = mesh.VertexCount;
            }

            // Bones on either side mark the result as changed and force Topology, so a skinned
            // mesh has its geometry flag and index data refreshed on every pass.
            if (data.BoneCount > 0 || mesh.BoneCount > 0)
            {
                changed = true;
                hint[MeshUploadHint.Flag.Topology] = true;
            }

            // attributeIndex is the slot the next EnsureAttribute call checks; after all calls it
            // equals the number of attributes the mesh needs.
            int attributeIndex = 0;

            // Compares slot attributeIndex with the wanted descriptor: it appends when the list is
            // exactly that long, overwrites when the slot differs, and leaves it alone when they
            // are equal. The order of the calls below therefore fixes attribute order: Position,
            // Normal, Tangent, Color, then the UV channels.
            void EnsureAttribute(VertexAttributeType type, VertexAttributeFormat format, int dimensions)
            {
                var target = new VertexAttributeDescriptor(type, format, dimensions);
                if (data.VertexAttributes.Count == attributeIndex)
                {
                    data.VertexAttributes.Add(new VertexAttributeDescriptor(type, format, dimensions));
                    changed = true;
                }
                else if (target != data.VertexAttributes[attributeIndex])
                {
                    data.VertexAttributes[attributeIndex] = target;
                    changed = true;
                }

                attributeIndex++;
            }

            // With bone bindings or blendshapes, tangents stay at Float32 whatever the
            // HighPrecision hint says; colors follow only the hint.
            var needsFullPrecision = mesh.HasBoneBindings || mesh.HasBlendshapes;

            EnsureAttribute(
                type: VertexAttributeType.Position,
                format: VertexAttributeFormat.Float32,
                dimensions: 3);

            if (mesh.HasNormals)
            {
                EnsureAttribute(
                    type: VertexAttributeType.Normal,
                    format: VertexAttributeFormat.Float32,
                    dimensions: 3);
            }

            if (mesh.HasTangents)
            {
                if (needsFullPrecision || hint[MeshUploadHint.Flag.HighPrecision])
                {
                    EnsureAttribute(
                        type: VertexAttributeType.Tangent,
                        format: VertexAttributeFormat.Float32,
                        dimensions: 4);
                }
                else
                {
                    EnsureAttribute(
                        type: VertexAttributeType.Tangent,
                        format: VertexAttributeFormat.Float16,
                        dimensions: 4);
                }
            }

            if (mesh.HasColors)
            {
                if (hint[MeshUploadHint.Flag.HighPrecision])
                {
                    EnsureAttribute(
                         type: VertexAttributeType.Color,
                         format: VertexAttributeFormat.Float32,
                         dimensions: 4);
                }
                else
                {
                    EnsureAttribute(
                         type: VertexAttributeType.Color,
                         format: VertexAttributeFormat.Float16,
                         dimensions: 4);
                }
            }

            // Takes up to eight UV channels and stops at the first channel whose dimension is 0,
            // so a channel after an empty one gets no attribute. Each channel keeps its own
            // dimension, such as 2 or 3, at Float32.
            for (int i = 0; i < 8; i++)
            {
                var dimension = mesh.GetUV_Dimension(i);
                if (dimension == 0)
                {
                    break;
                }

                // The enum offset picks the slot from i, so channel 2 maps to UV2.
                EnsureAttribute(
                    type: VertexAttributeType.UV0 + (short)i,
                    format: VertexAttributeFormat.Float32,
                    dimensions: dimension);
            }

            // Trims descriptors left over from a richer earlier layout. Example: the list held six
            // attributes and the mesh now needs Position, Normal, UV0 and UV1, so attributeIndex
            // is 4 and slots 4 and 5 are dropped.
            if (data.VertexAttributes.Count > attributeIndex)
            {
                changed = true;
                data.VertexAttributes.EnsureExactCount(attributeIndex);
            }

            return changed;
        }

        /// <summary>
        /// Verifies that the data buffer has valid submeshes for the mesh and its metadata and returns whether any changes were made.
        /// </summary>
        /// <param name="mesh">The source mesh to validate against.</param>
        /// <param name="data">The buffer object to modify.</param>
        /// <param name="metadata">The mesh's metadata, if available</param>
        public static bool EnsureValidSubmeshes(MeshX mesh, MeshBuffer data, MeshMetadata? metadata, BoundingBox? overrideBounds = null)
        {
            bool changed = false;
            if (data.Submeshes.Count != mesh.SubmeshCount)
            {
                // Resizes the table to the mesh's submesh count so the indexed reads and writes
                // below stay in range.
                data.Submeshes.EnsureExactCount(mesh.SubmeshCount);
                changed = true;
            }

            // Bone data insertions should force an index rebuild
            if (data.BoneCount > 0 || mesh.BoneCount > 0)
            {
                changed = true;
            }

            // currentIndex is the running sum of index counts, which gives each submesh a
            // contiguous range in the shared index buffer. Example: submeshes with 300 and 600
            // indices get starts 0 and 300, and currentIndex ends at 900.
            int currentIndex = 0;
            for (int i = 0; i < mesh.SubmeshCount; i++)
            {
                var submesh = mesh.GetSubmesh(i);
                var submeshDesc = new SubmeshBufferDescriptor
                {
                    topology = submesh.Topology,
                    indexStart = currentIndex,
                    indexCount = submesh.IndicieCount,
                };

                // Metadata bounds are used only when the metadata has exactly one entry per
                // submesh. Otherwise overrideBounds, if given, is applied to every submesh, and
                // only without it are bounds computed from the submesh itself.
                var bounds = metadata is not null && metadata.SubmeshCount == mesh.SubmeshCount
                    ? metadata.SubmeshMetadata[i].bounds
                    : overrideBounds ?? submesh.CalculateBoundingBox();

                if (!bounds.IsValid) // Invalid standard bounds
                {
                    // Falls back to a box built from the zero point, so the descriptor never holds
                    // bounds that fail IsValid.
                    bounds = new BoundingBox(float3.Zero);
                }

                submeshDesc.bounds = (RenderBoundingBox)bounds;

                // Only a descriptor that differs is written and counted as a change.
                if (submeshDesc != data.Submeshes[i])
                {
                    changed = true;
                    data.Submeshes[i] = submeshDesc;
                }

                currentIndex += submesh.IndicieCount;
            }

            // The format depends on the total index count across all submeshes: 900 indices stay
            // UInt16, while 70000 switch to UInt32. FillIndexData reads this value to choose how
            // it writes.
            if (currentIndex > ushort.MaxValue)
            {
                data.IndexBufferFormat = IndexBufferFormat.UInt32;
            }
            else
            {
                data.IndexBufferFormat = IndexBufferFormat.UInt16;
            }

            return changed;
        }

        /// <summary>
        /// Ensures that the buffers bone layout is correct for the current mesh
        /// </summary>
        public static void EnsureValidBoneLayout(MeshX mesh, MeshBuffer data)
        {
            // Without bone bindings both counts are zeroed, which makes FillBoneData return early.
            if (!mesh.HasBoneBindings)
            {
                data.BoneCount = 0;
                data.BoneWeightCount = 0;
                return;
            }

            data.BoneCount = mesh.BoneCount;
            // Weights are stored as one flat list across all vertices, so the count is the sum of
            // active bones per vertex. Example: three vertices with 2, 4 and 1 active bones give
            // 7. FillBoneData writes exactly this many entries in the same order.
            int totalWeights = 0;
            for (int i = 0; i < mesh.VertexCount; i++)
            {
                totalWeights += mesh.RawBoneBindings[i].ActiveBoneCount;
            }

            data.BoneWeightCount = totalWeights;
        }

        /// <summary>
        /// Ensures that the buffers blendshape layout is correct for the current mesh
        /// </summary>
        public static bool EnsureValidBlendshapeLayout(MeshX mesh, MeshBuffer data)
        {
            // Builds one descriptor per blendshape frame, flattened in the order of
            // mesh.BlendShapes and then by frame, and returns whether the list changed.
            bool changed = false;

            int frameBufferIndex = 0;

            // Positions are always included, while normals and tangents follow the owning
            // blendshape, so all frames of one shape share the same flags.
            void EnsureShape(BlendShapeFrame frame, int frameIndex)
            {
                BlendshapeDataFlags dataFlags = BlendshapeDataFlags.Positions;
                if (frame.BlendShape.HasNormals)
                {
                    dataFlags |= BlendshapeDataFlags.Normals;
                }

                if (frame.BlendShape.HasTangents)
                {
                    dataFlags |= BlendshapeDataFlags.Tangents;
                }

                var desc = new BlendshapeBufferDescriptor(
                    dataFlags: dataFlags,
                    blendshapeIndex: frame.BlendShape.Index,
                    frameIndex: frameIndex,
                    weight: frame.Weight
                );

                // Same append-or-overwrite pattern as for vertex attributes, keyed by the running
                // frameBufferIndex.
                if (frameBufferIndex >= data.BlendshapeBuffers.Count)
                {
                    data.BlendshapeBuffers.Add(desc);
                    changed = true;
                }
                else if (data.BlendshapeBuffers[frameBufferIndex] != desc)
                {
                    data.BlendshapeBuffers[frameBufferIndex] = desc;
                    changed = true;
                }

                frameBufferIndex++;
            }

            // Example: shape A with two frames and shape B with one give three descriptors, with
            // frame indices 0, 1 and 0.
            foreach (var shape in mesh.BlendShapes)
            {
                for (int i = 0; i < shape.FrameCount; i++)
                {
                    EnsureShape(shape[i], i);
                }
            }

            // Drops descriptors for frames the mesh no longer has.
            if (data.BlendshapeBuffers.Count > frameBufferIndex)
            {
                changed = true;
                data.BlendshapeBuffers.EnsureExactCount(frameBufferIndex);
            }

            return changed;
        }

        public static void FillVertexData(MeshX mesh, MeshBuffer data, ColorProfile targetColorProfile, MeshUploadHint hint)
        {
            // Handles each attribute descriptor in its own Parallel.For iteration, and each
            // iteration writes only at that attribute's offset. A return inside the lambda skips
            // just that attribute when its hint flag is off, leaving its earlier bytes in place.
            // Each source span is cut to data.VertexCount, so the mesh's raw arrays must hold at
            // least that many entries.
            Parallel.For(0, data.VertexAttributes.Count, attrIndex =>
            {
                var buffer = data.RawBuffer;

                var descriptor = data.VertexAttributes[attrIndex];
                int attributeOffset = data.VertexAttributeOffset(attrIndex);

                switch (descriptor.attribute)
                {
                    case VertexAttributeType.Position:
                        if (!hint[MeshUploadHint.Flag.Position]) return;

                        FillPositions(descriptor, attributeOffset, mesh.RawPositions.AsSpan(0, data.VertexCount), data, buffer);
                        break;
                    case VertexAttributeType.Normal:
                        if (!hint[MeshUploadHint.Flag.Normal]) return;

                        FillNormals(descriptor, attributeOffset, mesh.RawNormals.AsSpan(0, data.VertexCount), data, buffer);
                        break;
                    case VertexAttributeType.Tangent:
                        if (!hint[MeshUploadHint.Flag.Tangent]) return;

                        FillTangents(descriptor, attributeOffset, mesh.RawTangents.AsSpan(0, data.VertexCount), data, buffer);
                        break;
                    case VertexAttributeType.Color:
                        if (!hint[MeshUploadHint.Flag.Color]) return;

                        FillColors(descriptor, attributeOffset, mesh.RawColors.AsSpan(0, data.VertexCount), mesh.Profile, targetColorProfile, data, buffer);
                        break;
                    case VertexAttributeType.UV0:
                    case VertexAttributeType.UV1:
                    case VertexAttributeType.UV2:
                    case VertexAttributeType.UV3:
                    case VertexAttributeType.UV4:
                    case VertexAttributeType.UV5:
                    case VertexAttributeType.UV6:
                    case VertexAttributeType.UV7:
                        // The UV channel is recovered from the enum offset, so UV3 gives 3. That
                        // channel's current dimension picks the fill routine, and any dimension
                        // other than 2, 3 or 4 throws.
                        var uv = (int)descriptor.attribute - (int)VertexAttributeType.UV0;

                        if (!hint.GetUVChannel(uv)) return;

                        var uvDimension = mesh.GetUV_Dimension(uv);
                        switch (uvDimension)
                        {
                            case 2:
                                FillUV2s(descriptor, attributeOffset, mesh.GetRawUVs(uv).AsSpan(0, data.VertexCount), data, buffer);
                                break;
                            case 3:
                                FillUV3s(descriptor, attributeOffset, mesh.GetRawUVs_3D(uv).AsSpan(0, data.VertexCount), data, buffer);
                                break;
                            case 4:
                                FillUV4s(descriptor, attributeOffset, mesh.GetRawUVs_4D(uv).AsSpan(0, data.VertexCount), data, buffer);
                                break;
                            default:
                                throw new NotSupportedException("Unsupported UV dimension: " + uvDimension);
                        }
                        break;
                    case VertexAttributeType.BoneIndices:
                        // Bone attributes are written only when the skinned buffer is flagged.
                        if (!hint[MeshUploadHint.Flag.SkinnedBuffer]) return;

                        FillBoneIndicies(descriptor, attributeOffset, mesh.RawBoneBindings.AsSpan(0, data.VertexCount), data, buffer);
                        break;
                    case VertexAttributeType.BoneWeights:
                        if (!hint[MeshUploadHint.Flag.SkinnedBuffer]) return;

                        FillBoneWeights(descriptor, attributeOffset, mesh.RawBoneBindings.AsSpan(0, data.VertexCount), data, buffer);
                        break;
                }
            });
        }

        /// <summary>
        /// Positions must have three components. Float32 is a bulk copy through
        /// FillVertexAttributesRaw, Float16 converts vertex by vertex to half3, and any other
        /// format throws.
        /// </summary>
        private static void FillPositions(VertexAttributeDescriptor descriptor, int attributeOffset, Span<float3> positions, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 3)
            {
                throw new NotSupportedException("Positions buffer must have exactly 3 dimensions");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.Float32:
                    data.FillVertexAttributesRaw(buffer, positions, attributeOffset);
                    break;
                case VertexAttributeFormat.Float16:
                    for (int i = 0; i < positions.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half3)positions[i]);
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Maps a normal to two components through MathX.EncodeNormalOctahedron, for the
        /// two-dimensional normal formats.
        /// </summary>
        private static float2 EncodeNormalToTwoComponent(float3 n)
        {
            return MathX.EncodeNormalOctahedron(n);
        }

        /// <summary>
        /// Accepts two-component normals, encoded before writing, or three-component normals that
        /// are bulk copied as Float32 or converted to half3. Every other combination of dimension
        /// and format throws.
        /// </summary>
        private static void FillNormals(VertexAttributeDescriptor descriptor, int attributeOffset, Span<float3> normals, MeshBuffer data, Span<byte> buffer)
        {
            switch (descriptor.dimensions)
            {
                case 2:
                    switch (descriptor.format)
                    {
                        case VertexAttributeFormat.Float32:
                            for (int i = 0; i < normals.Length; i++)
                            {
                                data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, EncodeNormalToTwoComponent(normals[i]));
                            }
                            break;
                        case VertexAttributeFormat.Float16:
                            for (int i = 0; i < normals.Length; i++)
                            {
                                data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half2)EncodeNormalToTwoComponent(normals[i]));
                            }
                            break;
                        default:
                            throw new NotSupportedException("Unsupported format for normals buffer: " + descriptor.format);
                    }
                    break;
                case 3:
                    switch (descriptor.format)
                    {
                        case VertexAttributeFormat.Float32:
                            data.FillVertexAttributesRaw(buffer, normals, attributeOffset);
                            break;
                        case VertexAttributeFormat.Float16:
                            for (int i = 0; i < normals.Length; i++)
                            {
                                data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half3)normals[i]);
                            }
                            break;
                        default:
                            throw new NotSupportedException("Unsupported format for normals buffer: " + descriptor.format);
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported number of dimensions for normals buffer: " + descriptor.dimensions);
            }
        }

        /// <summary>
        /// Tangents must have four components; Float32 is a bulk copy, Float16 converts to half4,
        /// and normalized_Uint8 quantizes each component.
        /// </summary>
        private static void FillTangents(VertexAttributeDescriptor descriptor, int attributeOffset, Span<float4> tangents, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 4)
            {
                throw new NotSupportedException("Tangents buffer must have exactly 4 dimensions");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.Float32:
                    data.FillVertexAttributesRaw(buffer, tangents, attributeOffset);
                    break;
                case VertexAttributeFormat.Float16:
                    for (int i = 0; i < tangents.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half4)tangents[i]);
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint8:
                    for (int i = 0; i < tangents.Length; i++)
                    {
                        // x, y and z each go through MathX.Pack and then ToUNorm8. The sign of w
                        // is stored as 0 when it is non-negative and 255 when it is negative.
                        var tangent = tangents[i];
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, new byte4(
                            ToUNorm8(MathX.Pack(tangent.x)),
                            ToUNorm8(MathX.Pack(tangent.y)),
                            ToUNorm8(MathX.Pack(tangent.z)),
                            tangent.w >= 0 ? default(byte) : byte.MaxValue)); // w is either -1f or 1f
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Only the Float32 path with matching profiles skips conversion and bulk copies. Every
        /// other path converts each color from the mesh's profile to the target profile before
        /// narrowing it to half4 or color32.
        /// </summary>
        private static void FillColors(VertexAttributeDescriptor descriptor, int attributeOffset, Span<color> colors, ColorProfile sourceColorProfile, ColorProfile targetColorProfile, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 4)
            {
                throw new NotSupportedException("Colors buffer must have exactly 4 dimensions");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.Float32:
                    if (sourceColorProfile == targetColorProfile)
                    {
                        data.FillVertexAttributesRaw(buffer, colors, attributeOffset);
                    }
                    else
                    {
                        for (int i = 0; i < colors.Length; i++)
                        {
                            data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, colors[i].ConvertProfile(sourceColorProfile, targetColorProfile));
                        }
                    }
                    break;
                case VertexAttributeFormat.Float16:
                    for (int i = 0; i < colors.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half4)(float4)colors[i].ConvertProfile(sourceColorProfile, targetColorProfile));
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint8:
                    for (int i = 0; i < colors.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (color32)colors[i].ConvertProfile(sourceColorProfile, targetColorProfile));
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Shared pattern for the UV fills: the descriptor must match the channel's dimension,
        /// Float32 is a bulk copy, Float16 is a per-vertex half cast, and the normalized formats
        /// quantize each component through ToUNorm8 or ToUNorm16, so values outside 0 to 1 are
        /// clamped.
        /// </summary>
        private static void FillUV2s(VertexAttributeDescriptor descriptor, int attributeOffset, Span<float2> uvs, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 2)
            {
                throw new NotSupportedException($"UV's dimensions mismatch. Expected: 2, got: {descriptor.dimensions}");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.Float32:
                    data.FillVertexAttributesRaw(buffer, uvs, attributeOffset);
                    break;
                case VertexAttributeFormat.Float16:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half2)uvs[i]);
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint8:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm8(uvs[i]));
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint16:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm16(uvs[i]));
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Same pattern as the two-component fill, for three-component channels.
        /// </summary>
        private static void FillUV3s(VertexAttributeDescriptor descriptor, int attributeOffset, Span<float3> uvs, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 3)
            {
                throw new NotSupportedException($"UV's dimensions mismatch. Expected: 3, got: {descriptor.dimensions}");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.Float32:
                    data.FillVertexAttributesRaw(buffer, uvs, attributeOffset);
                    break;
                case VertexAttributeFormat.Float16:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half3)uvs[i]);
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint8:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm8(uvs[i]));
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint16:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm16(uvs[i]));
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Same pattern as the two-component fill, for four-component channels.
        /// </summary>
        private static void FillUV4s(VertexAttributeDescriptor descriptor, int attributeOffset, Span<float4> uvs, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 4)
            {
                throw new NotSupportedException($"UV's dimensions mismatch. Expected: 4, got: {descriptor.dimensions}");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.Float32:
                    data.FillVertexAttributesRaw(buffer, uvs, attributeOffset);
                    break;
                case VertexAttributeFormat.Float16:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half4)uvs[i]);
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint8:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm8(uvs[i]));
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint16:
                    for (int i = 0; i < uvs.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm16(uvs[i]));
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Each vertex's PackedIndicies is converted to the integer vector type that matches the
        /// format, from sbyte4 up to uint4; the snormalized_Uint32 case writes it unchanged. The
        /// dimension must be 4.
        /// </summary>
        private static void FillBoneIndicies(VertexAttributeDescriptor descriptor, int attributeOffset, Span<BoneBinding> boneBindings, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 4)
            {
                throw new NotSupportedException("Indicies buffer must have exactly 4 dimensions");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.snormalized_Uint8:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (sbyte4)boneBindings[i].PackedIndicies);
                    }
                    break;
                case VertexAttributeFormat.snormalized_Uint16:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (short4)boneBindings[i].PackedIndicies);
                    }
                    break;
                case VertexAttributeFormat.snormalized_Uint32:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, boneBindings[i].PackedIndicies);
                    }
                    break;
                case VertexAttributeFormat.Uint8:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (byte4)boneBindings[i].PackedIndicies);
                    }
                    break;
                case VertexAttributeFormat.Uint16:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (ushort4)boneBindings[i].PackedIndicies);
                    }
                    break;
                case VertexAttributeFormat.Uint32:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (uint4)boneBindings[i].PackedIndicies);
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Writes each vertex's PackedWeights as four floats or as half4, or quantizes each
        /// component to 8 or 16 bits.
        /// </summary>
        private static void FillBoneWeights(VertexAttributeDescriptor descriptor, int attributeOffset, Span<BoneBinding> boneBindings, MeshBuffer data, Span<byte> buffer)
        {
            if (descriptor.dimensions != 4)
            {
                throw new NotSupportedException("Bone weights buffer must have exactly 4 dimensions");
            }

            switch (descriptor.format)
            {
                case VertexAttributeFormat.Float32:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, boneBindings[i].PackedWeights);
                    }
                    break;
                case VertexAttributeFormat.Float16:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, (half4)boneBindings[i].PackedWeights);
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint8:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm8(boneBindings[i].PackedWeights));
                    }
                    break;
                case VertexAttributeFormat.normalized_Uint16:
                    for (int i = 0; i < boneBindings.Length; i++)
                    {
                        data.SetVertexAttributeAtOffset(buffer, i, attributeOffset, ToUNorm16(boneBindings[i].PackedWeights));
                    }
                    break;
                default:
                    throw new NotSupportedException("Unsupported format for position buffer: " + descriptor.format);
            }
        }

        /// <summary>
        /// Copies each submesh's indices into the shared index buffer at a running offset that the
        /// loop's increment advances after each submesh, matching the indexStart values set by
        /// EnsureValidSubmeshes. The loop count comes from the buffer's submesh table, so that
        /// table and the mesh must agree.
        /// </summary>
        public static void FillIndexData(MeshX mesh, MeshBuffer data)
        {
            int startOffset = 0;
            Submesh submesh;
            for (int i = 0; i < data.Submeshes.Count; startOffset += submesh.IndicieCount, i++)
            {
                submesh = mesh.GetSubmesh(i);

                // The int indices are reinterpreted as uint in place, without a copy, so the
                // UInt32 case is a single span copy.
                var indicies = MemoryMarshal.Cast<int, uint>(submesh.RawIndicies.AsSpan(0, submesh.IndicieCount));

                switch (data.IndexBufferFormat)
                {
                    case IndexBufferFormat.UInt16:
                        var u16 = data.GetIndexBufferUInt16().Slice(startOffset);
                        for (int j = 0; j < indicies.Length; j++)
                        {
                            // Each index is narrowed to 16 bits.
                            u16[j] = (ushort)indicies[j];
                        }
                        break;
                    case IndexBufferFormat.UInt32:
                        var u32 = data.GetIndexBufferUInt32().Slice(startOffset);
                        indicies.CopyTo(u32);
                        break;
                }
            }
        }

        public static void FillBoneData(MeshX mesh, MeshBuffer data)
        {
            // A zero count, set when the mesh has no bone bindings, leaves the bone buffers
            // untouched.
            if (data.BoneCount == 0)
            {
                return;
            }

            var boneCounts = data.GetBoneCountsBuffer();
            var boneWeights = data.GetBoneWeightsBuffer();

            int wIdx = 0;
            for (int i = 0; i < mesh.VertexCount; i++)
            {
                var bind = mesh.RawBoneBindings[i];

                // Each vertex's active bone count goes into its own byte buffer, and that many
                // weights are appended to the flat weight buffer; wIdx ends at the BoneWeightCount
                // computed by EnsureValidBoneLayout.
                boneCounts[i] = (byte)bind.ActiveBoneCount;
                for (int j = 0; j < boneCounts[i]; j++)
                {
                    boneWeights[wIdx++] = bind[j];
                }
            }

            // One bind pose per bone, stored transposed.
            var bindPoses = data.GetBindPosesBuffer();
            for (int i = 0; i < data.BoneCount; i++)
            {
                var bone = mesh.GetBone(i);
                bindPoses[i] = bone.BindPose.Transposed;
            }
        }

        /// <summary>
        /// Writes every frame's streams back to back into one float3 buffer. Frames follow
        /// descriptor order, and within a frame the order is positions, normals, tangents, each
        /// stream VertexCount entries long. Example: with 100 vertices, a frame with positions and
        /// normals takes 200 entries.
        /// </summary>
        public static void FillBlendshapeData(MeshX mesh, MeshBuffer data)
        {
            if (data.BlendshapeBuffers.Count == 0)
            {
                return;
            }

            var buffer = data.GetBlendshapeBuffer<float3>();

            foreach (var desc in data.BlendshapeBuffers)
            {
                var frame = mesh.GetBlendShape(desc.blendshapeIndex)[desc.frameIndex];
                if (desc.dataFlags.HasFlag(BlendshapeDataFlags.Positions))
                {
                    frame.RawPositions.AsSpan(0, mesh.VertexCount).CopyTo(buffer);
                    // The span is moved forward past each stream just written, so the next copy
                    // starts where this one ended.
                    buffer = buffer.Slice(mesh.VertexCount);
                }

                if (desc.dataFlags.HasFlag(BlendshapeDataFlags.Normals))
                {
                    frame.RawNormals.AsSpan(0, mesh.VertexCount).CopyTo(buffer);
                    buffer = buffer.Slice(mesh.VertexCount);
                }

                if (desc.dataFlags.HasFlag(BlendshapeDataFlags.Tangents))
                {
                    frame.RawTangents.AsSpan(0, mesh.VertexCount).CopyTo(buffer);
                    buffer = buffer.Slice(mesh.VertexCount);
                }
            }
        }

        /// <summary>
        /// The vector overloads quantize each component on its own with the scalar versions below.
        /// </summary>
        private static byte2 ToUNorm8(in float2 value)
        {
            return new byte2(ToUNorm8(value.x), ToUNorm8(value.y));
        }

        private static byte3 ToUNorm8(in float3 value)
        {
            return new byte3(ToUNorm8(value.x), ToUNorm8(value.y), ToUNorm8(value.z));
        }

        private static byte4 ToUNorm8(in float4 value)
        {
            return new byte4(ToUNorm8(value.x), ToUNorm8(value.y), ToUNorm8(value.z), ToUNorm8(value.w));
        }

        private static ushort2 ToUNorm16(in float2 value)
        {
            return new ushort2(ToUNorm16(value.x), ToUNorm16(value.y));
        }

        private static ushort3 ToUNorm16(in float3 value)
        {
            return new ushort3(ToUNorm16(value.x), ToUNorm16(value.y), ToUNorm16(value.z));
        }

        private static ushort4 ToUNorm16(in float4 value)
        {
            return new ushort4(ToUNorm16(value.x), ToUNorm16(value.y), ToUNorm16(value.z), ToUNorm16(value.w));
        }

        /// <summary>
        /// Scales 0 to 1 onto 0 to 255, adds 0.5 so the final truncation rounds to the nearest
        /// value, and clamps at both ends. Examples: 0.5 gives 127.5 + 0.5 = 128; 1.0 gives 255.5,
        /// which clamps to 255; -0.1 gives -25, which clamps to 0.
        /// </summary>
        private static byte ToUNorm8(float value)
        {
            value *= byte.MaxValue;
            value += 0.5f;
            if (value <= 0)
            {
                return 0;
            }
            else if (value >= byte.MaxValue)
            {
                return byte.MaxValue;
            }
            else
            {
                return (byte)value;
            }
        }

        /// <summary>
        /// Same rounding and clamping on 0 to 65535: 0.5 gives 32767.5 + 0.5 = 32768, and anything
        /// at or above 1 returns 65535.
        /// </summary>
        private static ushort ToUNorm16(float value)
        {
            value *= ushort.MaxValue;
            value += 0.5f;
            if (value <= 0)
            {
                return 0;
            }
            else if (value >= ushort.MaxValue)
            {
                return ushort.MaxValue;
            }
            else
            {
                return (ushort)value;
            }
        }

        /// <summary>
        /// Same rounding and clamping on the full uint range: 0 gives 0.5, which truncates to 0,
        /// and 1 reaches the top and returns uint.MaxValue.
        /// </summary>
        private static uint ToUNorm32(float value)
        {
            value *= uint.MaxValue;
            value += 0.5f;
            if (value <= 0)
            {
                return 0;
            }
            else if (value >= uint.MaxValue)
            {
                return uint.MaxValue;
            }
            else
            {
                return (uint)value;
            }
        }
    }
}
