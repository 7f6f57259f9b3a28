/*
 * Groups several vertices of one MeshX so they can be edited as a single IVertex. Every setter
 * pushes the same value to each grouped vertex through Set, while every getter reads only the
 * first vertex added. Add allocates the collection lazily and rejects vertices from another mesh.
 * CheckVertices guards all other reads and writes, so any property access on an empty MultiVertex
 * throws instead of returning a default.
 */
using Elements.Core;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Elements.Assets;

public struct MultiVertex : IVertex, IEnumerable<Vertex>
{
	/// <summary>
	/// Stays null until the first Add. Because this is a struct, copies made after that share one
	/// collection, while a copy made before it allocates its own on its next Add.
	/// </summary>
	VertexCollection? _vertices;
	/// <summary>
	/// Reports 0 when nothing has been added, unlike the other members, which throw through
	/// CheckVertices.
	/// </summary>
	public int Count => _vertices?.Count ?? 0;

	public void Add(Vertex v)
	{
		if (_vertices is null)
		{
			_vertices = new VertexCollection(4);
		}

		// Mesh reads the first vertex, so the check is skipped on the first Add; each later vertex
		// must belong to that same mesh.
		if (_vertices.Count > 0 && v.Mesh != Mesh)
		{
			throw new Exception("Vertex belongs to a different MeshX");
		}
		
		_vertices.Add(v);
	}

	public bool Remove(Vertex v)
	{
		// Throws when empty instead of returning false.
		CheckVertices();
		return _vertices!.Remove(v);
	}

	public IEnumerator<Vertex> GetEnumerator()
	{
		CheckVertices();
		return _vertices!.GetEnumerator();
	}
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	public MeshX Mesh
	{
		get
		{
			CheckVertices();
			return _vertices![0].Mesh!;
		}
	}

	public float3 Position
	{
		get
		{
			CheckVertices();
			return _vertices![0].Position;
		}
		set => Set(v => v.Position = value);
	}

	public float3 Normal
	{
		get
		{
			CheckVertices();
			return _vertices![0].Normal;
		}
		set => Set(v => v.Normal = value);
	}

	public float3 Tangent
	{
		get => Tangent4.xyz;
		// Writing the three-component tangent sets w to 1 on every vertex, replacing any previous
		// w.
		set => Tangent4 = new float4(value, 1f);
	}

	public float4 Tangent4
	{
		get
		{
			CheckVertices();
			return _vertices![0].Tangent4;
		}
		set => Set(v => v.Tangent4 = value);
	}

	public color Color
	{
		get
		{
			CheckVertices();
			return _vertices![0].Color;
		}
		set => Set(v => v.Color = value);
	}

	public BoneBinding BoneBinding
	{
		get
		{
			CheckVertices();
			return _vertices![0].BoneBinding;
		}
		set => Set(v => v.BoneBinding = value);
	}

	#region UVs

	public float2 UV0 { get => GetUV(0); set => SetUV(0, value); }
	public float2 UV1 { get => GetUV(1); set => SetUV(1, value); }
	public float2 UV2 { get => GetUV(2); set => SetUV(2, value); }
	public float2 UV3 { get => GetUV(3); set => SetUV(3, value); }

	public float2 GetUV(int channel)
	{
		CheckVertices();
		return _vertices![0].GetUV(channel);
	}

	public void SetUV(int channel, in float2 uv, bool throwIfDimensionMismatch = false)
	{
		// The in parameter is copied to a local because a lambda cannot capture an in parameter;
		// the blendshape setters below do the same.
		float2 _uv = uv;
		Set(v => v.SetUV(channel, _uv, throwIfDimensionMismatch));
	}

	#endregion

	void CheckVertices()
	{
		if (_vertices is null || _vertices.Count == 0)
		{
			throw new Exception("MultiVertex doesn't have any vertices");
		}
	}

	void Set(Action<Vertex> set)
	{
		CheckVertices();
		foreach (var v in _vertices!)
		{
			set(v);
		}
	}

	#region Blendshapes
	
	public float3 GetBlendShapePositionDelta(string key, int frame = 0)
	{
		CheckVertices();
		return _vertices![0].GetBlendShapePositionDelta(key, frame);
	}
	
	public void SetBlendShapePositionDelta(string key, in float3 delta, int frame = 0)
	{
		float3 _delta = delta;
		Set(v => v.SetBlendShapePositionDelta(key, _delta, frame));
	}

	public float3 GetBlendShapeNormalDelta(string key, int frame = 0)
	{
		CheckVertices();
		return _vertices![0].GetBlendShapeNormalDelta(key, frame);
	}

	public void SetBlendShapeNormalDelta(string key, in float3 delta, int frame = 0)
	{
		float3 _delta = delta;
		Set(v => v.SetBlendShapeNormalDelta(key, _delta, frame));
	}

	public float3 GetBlendShapeTangentDelta(string key, int frame = 0)
	{
		CheckVertices();
		return _vertices![0].GetBlendShapeTangentDelta(key, frame);
	}

	public void SetBlendShapeTangentDelta(string key, in float3 delta, int frame = 0)
	{
		float3 _delta = delta;
		Set(v => v.SetBlendShapeTangentDelta(key, _delta, frame));
	}
	#endregion


	#region Explicit MultiVertex Interface Implementation
	/// <summary>
	/// These explicit implementations forward to the public methods, so callers going through
	/// IVertex get the same write to every grouped vertex.
	/// </summary>
	void IVertex.SetUV(int channel, in float2 uv, bool throwIfDimensionMismatch = false)
        => SetUV(channel, uv, throwIfDimensionMismatch);
    void IVertex.SetBlendShapePositionDelta(string key, in float3 delta, int frame = 0)
        => SetBlendShapePositionDelta(key, delta, frame);
    void IVertex.SetBlendShapeNormalDelta(string key, in float3 delta, int frame = 0)
        => SetBlendShapeNormalDelta(key, delta, frame);
    void IVertex.SetBlendShapeTangentDelta(string key, in float3 delta, int frame = 0)
        => SetBlendShapeTangentDelta(key, delta, frame);
    #endregion
}
