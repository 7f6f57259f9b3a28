/*
 * Defines a bone that belongs to one mesh. It keeps the bone's name and bind pose, and starts the
 * bind pose at identity.
 */
using System;
using Elements.Core;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using Renderite.Shared;

namespace Elements.Assets;

public class Bone
{
    public readonly MeshX Mesh;

    public string Name;
    public float4x4 BindPose;

    /// <summary>
    /// The position is looked up from the owning mesh on every access rather than stored.
    /// </summary>
    public int Index => Mesh.IndexOfBone(this);

    internal Bone(string name, MeshX mesh)
    {
        this.Name = name;
        this.Mesh = mesh;
        this.BindPose = float4x4.Identity;
    }
}
