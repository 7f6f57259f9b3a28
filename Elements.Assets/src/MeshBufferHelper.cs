/*
 * Extension methods that fetch a mesh buffer's bind-pose and blendshape data as typed spans,
 * fixing the element types to float4x4 and float3.
 */
using Elements.Core;
using Renderite.Shared;
using System;

namespace Elements.Assets;

public static class MeshBufferHelper
{
    public static Span<float4x4> GetBindPosesBuffer(this MeshBuffer buffer)
    {
        return buffer.GetBindPosesBuffer<float4x4>();
    }

    /// <summary>
    /// The type parameter T is not used, and the call always forwards with float3.
    /// </summary>
    public static Span<float3> GetBlendshapeBuffer<T>(this MeshBuffer buffer)
    {
        return buffer.GetBlendshapeBuffer<float3>();
    }
}
