using Elements.Core;
using System.IO;
using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// Header: Mesh.EncodeFlags
/// Data: 
/// - Weight
/// - Positions[]
/// - Normals[] (if HasNormals)
/// - Tangents[] (if HasTangents)
/// </summary>
public class BlendShape
{
    public readonly MeshX Mesh;
    public readonly string Name;

    private bool _hasNormals;
    private bool _hasTangents;

    private List<BlendShapeFrame> _frames = new();

    internal BlendShape(MeshX mesh, string name)
    {
        Mesh = mesh;
        Name = name;
    }

    /// <summary>
    /// The index of this blendshape within the mesh it belongs to.
    /// </summary>
    public int Index => Mesh.IndexOfBlendShape(this);

    /// <summary>
    /// Whether the blendshape contains deltas for normals
    /// </summary>
    public bool HasNormals
    {
        get => _hasNormals;
        // Runs EnsureVertexArray on every existing frame so its normals array follows the flag.
        set
        {
            _hasNormals = value;
            foreach (var frame in _frames)
            {
                Mesh.EnsureVertexArray(value, ref frame.normals);
            }
        }
    }

    /// <summary>
    /// Whether the blendshape contains deltas for tangents
    /// </summary>
    public bool HasTangents
    {
        get => _hasTangents;
        // Runs EnsureVertexArray on every existing frame so its tangents array follows the flag.
        set
        {
            _hasTangents = value;
            foreach (var frame in _frames)
            {
                Mesh.EnsureVertexArray(value, ref frame.tangents);
            }
        }
    }

    /// <summary>
    /// The number of frames for this blendshape.
    /// </summary>
    public int FrameCount => _frames.Count;

    /// <summary>
    /// Get a blendshape frame by index.
    /// </summary>
    /// <param name="frame">The index of the frame.</param>
    public BlendShapeFrame this[int frame] => _frames[frame];

    /// <summary>
    /// Get an enumerable of frames in this blendshape.
    /// </summary>
    public IEnumerable<BlendShapeFrame> Frames => _frames;

    /// <summary>
    /// Adds a frame to the end of the frame list.
    /// </summary>
    public BlendShapeFrame AddFrame(float weight)
    {
        return InsertFrame(FrameCount, weight);
    }

    /// <summary>
    /// Insert a frame at the index.
    /// </summary>
    /// <param name="index">The index of the frame.</param>
    /// <param name="weight">The weight of the frame.</param>
    /// <returns>The newly created frame.</returns>
    public BlendShapeFrame InsertFrame(int index, float weight)
    {
        var frame = new BlendShapeFrame(this, weight);
        _frames.Insert(index, frame);
        return frame;
    }

    /// <summary>
    /// Remove a frame.
    /// </summary>
    /// <param name="frame">The frame to remove.</param>
    /// <returns>Whether the frame was removed or not.</returns>
    public bool RemoveFrame(BlendShapeFrame frame)
    {
        return _frames.Remove(frame);
    }

    /// <summary>
    /// Remove the frame at the specified index.
    /// </summary>
    /// <param name="index">The frame to remove.</param>
    public void RemoveFrameAt(int index)
    {
        _frames.RemoveAt(index);
    }

    /// <summary>
    /// Clears all the frames present on this blendshape.
    /// </summary>
    public void ClearFrames()
    {
        _frames.Clear();
    }

    /// <summary>
    /// Resets the weight of frames to be evenly spaced across the weight range. 
    /// </summary>
    public void NormalizeFrameWeights()
    {
        if (this.FrameCount == 0) return;

        // A single frame gets weight 1 rather than 0, so it still applies at full weight.
        if (this.FrameCount == 1)
        {
            _frames[0].Weight = 1;
            return;
        }

        // Spreads weights evenly from 0 to 1, e.g. 3 frames give step 0.5 and weights 0, 0.5, 1.
        var step = 1f / (FrameCount - 1);
        for (int i = 0; i < this.FrameCount; i++)
        {
            _frames[i].Weight = step * i;
        }
    }

    internal void EnsureCapacity(int capacity)
    {
        foreach (var frame in _frames)
        {
            // Positions are always kept, while normals and tangents follow their flags.
            Mesh.EnsureArray(true, ref frame.positions, capacity);
            Mesh.EnsureArray(this.HasNormals, ref frame.normals, capacity);
            Mesh.EnsureArray(this.HasTangents, ref frame.tangents, capacity);
        }
    }

    internal void RemoveElements(int index, int count)
    {
        foreach (var frame in _frames)
        {
            Mesh.RemoveElements(frame.positions, index, count, Mesh.VertexCount);
            Mesh.RemoveElements(frame.normals, index, count, Mesh.VertexCount);
            Mesh.RemoveElements(frame.tangents, index, count, Mesh.VertexCount);
        }
    }

    internal void Encode(BinaryWriter bw)
    {
        var flags = MeshX.EncodeFlags(HasNormals, HasTangents);
        bw.Write7BitEncoded(flags);

        // Each array is written for exactly Mesh.VertexCount entries, not its own length, so
        // Decode must see the same vertex count.
        bw.Write7BitEncoded(FrameCount);
        foreach (var frame in _frames)
        {
            bw.Write(frame.Weight);
            for (int i = 0; i < Mesh.VertexCount; i++)
            {
                bw.Write(frame.positions[i]);
            }

            if (HasNormals)
            {
                for (int i = 0; i < Mesh.VertexCount; i++)
                {
                    bw.Write(frame.normals[i]);
                }
            }

            if (HasTangents)
            {
                for (int i = 0; i < Mesh.VertexCount; i++)
                {
                    bw.Write(frame.tangents[i]);
                }
            }
        }
    }

    /// <summary>
    /// The flag order must match MeshX.EncodeFlags(HasNormals, HasTangents) in Encode, or normals
    /// and tangents are swapped on load.
    /// </summary>
    internal void Decode(BinaryReader br)
    {
        var flags = (uint)br.Read7BitEncoded();

        HasNormals = MeshX.ReadFlag(ref flags);
        HasTangents = MeshX.ReadFlag(ref flags);

        // Frames are appended, so decoding into a blendshape that already has frames keeps the old
        // ones ahead of the new.
        var frameCount = (int)br.Read7BitEncoded();
        for (int f = 0; f < frameCount; f++)
        {
            // New frames are indexed up to Mesh.VertexCount directly, so the mesh vertex count
            // must already be set before decoding.
            var frame = AddFrame(br.ReadSingle());

            for (int i = 0; i < Mesh.VertexCount; i++)
            {
                frame.positions[i] = br.Read3D_Single();
            }

            if (HasNormals)
            {
                for (int i = 0; i < Mesh.VertexCount; i++)
                {
                    frame.normals[i] = br.Read3D_Single();
                }
            }

            if (HasTangents)
            {
                for (int i = 0; i < Mesh.VertexCount; i++)
                {
                    frame.tangents[i] = br.Read3D_Single();
                }
            }
        }
    }

    /// <summary>
    /// Does any of the frames affect this vertex?
    /// </summary>
    public bool AffectsVertex(int vertexIndex)
    {
        foreach (var frame in this.Frames)
        {
            if (frame.AffectsVertex(vertexIndex))
                return true;
        }

        // Also false when there are no frames.
        return false;
    }

    public void RecalculateNormals()
    {
        // The flag is set first so each frame's normals array is ensured before the frame computes
        // into it.
        HasNormals = true;

        foreach (var frame in Frames)
        {
            frame.RecalculateNormals();
        }
    }

    public void RecalculateNormalsMerged(double cellSize = 0.001)
    {
        // The flag is set first so each frame's normals array is ensured before the frame computes
        // into it.
        HasNormals = true;

        foreach (var frame in Frames)
        {
            frame.RecalculateNormalsMerged(cellSize);
        }
    }

    public void RecalculateTangentsMikktspace(int uvChannel = 0)
    {
        // The flag is set first so each frame's tangents array is ensured before the frame
        // computes into it.
        HasTangents = true;

        foreach (var frame in Frames)
        {
            frame.RecalculateTangentsMikktspace(uvChannel);
        }
    }
}
