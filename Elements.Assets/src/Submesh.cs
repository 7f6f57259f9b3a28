using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// A list of primitives of one topology in a MeshX, stored as IndiciesPerElement vertex indices a primitive.
/// Primitives are addressed by their index in the submesh. Removing primitives from anywhere but the end shifts the
/// later ones down; handles made before then are found again only with the mesh's TrackRemovals on.
/// </summary>
public abstract class Submesh
{
	/// <summary>
	/// The mesh that holds the submesh and the vertices its indices point to.
	/// </summary>
	public MeshX Mesh { get; private set; }

	internal int[] indicies;

	/// <summary>
	/// One increasing ID a primitive while removals are tracked; freed slots hold int.MaxValue, so the live IDs stay sorted.
	/// </summary>
	internal int[] primitiveIDs;

	private int _primitiveID;

	protected Submesh(MeshX mesh)
	{
		Mesh = mesh;
		PrimitivesVersion = -1;
		if (mesh.TrackRemovals)
		{
			EnableTrackRemovals();
		}
	}

	public abstract SubmeshTopology Topology { get; }

	/// <summary>
	/// How many vertex indices make one primitive.
	/// </summary>
	public abstract int IndiciesPerElement { get; }

	/// <summary>
	/// Number of primitives.
	/// </summary>
	public int Count { get; private set; }

	/// <summary>
	/// Number of vertex indices in use: Count * IndiciesPerElement.
	/// </summary>
	public int IndicieCount => Count * IndiciesPerElement;

	/// <summary>
	/// The index array. It can be longer than IndicieCount.
	/// </summary>
	public int[] RawIndicies => indicies;

	/// <summary>
	/// Index of this submesh in its mesh.
	/// </summary>
	public int Index => Mesh.IndexOfSubmesh(this);

	/// <summary>
	/// Goes down by one whenever primitives shift (a removal that isn't at the end, or Clear), which tells untracked
	/// handles that their index can't be trusted.
	/// </summary>
	public int PrimitivesVersion { get; private set; }

	/// <summary>
	/// How many primitives fit before the index array has to grow.
	/// </summary>
	private int Capacity => (indicies?.Length ?? 0) / IndiciesPerElement;

	/// <summary>
	/// Adds count primitives at the end. Their vertex indices are 0 until they are set.
	/// </summary>
	public void IncreaseCount(int count)
	{
		if (count < 0)
		{
			throw new ArgumentOutOfRangeException(nameof(count));
		}
		int oldCount = Count;
		int newCount = oldCount + count;
		if (newCount > Capacity)
		{
			EnsureCapacity(MathX.Max(Capacity * 2, newCount, 4));
		}
		Array.Clear(indicies, oldCount * IndiciesPerElement, count * IndiciesPerElement);
		if (primitiveIDs != null)
		{
			for (int i = oldCount; i < newCount; i++)
			{
				primitiveIDs[i] = _primitiveID++;
			}
		}
		Count = newCount;
	}

	/// <summary>
	/// Adds primitives at the end or removes them from the end until there are count.
	/// </summary>
	public void SetCount(int count)
	{
		if (count > Count)
		{
			IncreaseCount(count - Count);
		}
		else if (count < Count)
		{
			Remove(count, Count - count);
		}
	}

	private void EnsureCapacity(int capacity)
	{
		int[] newIndicies = new int[capacity * IndiciesPerElement];
		if (indicies != null)
		{
			Array.Copy(indicies, newIndicies, IndicieCount);
		}
		indicies = newIndicies;
		if (primitiveIDs != null)
		{
			int[] newIDs = new int[capacity];
			Array.Copy(primitiveIDs, newIDs, Count);
			Array.Fill(newIDs, int.MaxValue, Count, capacity - Count);
			primitiveIDs = newIDs;
		}
	}

	internal void EnableTrackRemovals()
	{
		if (primitiveIDs != null)
		{
			return;
		}
		primitiveIDs = new int[MathX.Max(Capacity, 4)];
		Array.Fill(primitiveIDs, int.MaxValue);
		for (int i = 0; i < Count; i++)
		{
			primitiveIDs[i] = _primitiveID++;
		}
	}

	/// <summary>
	/// Finds a primitive handle's index again. version is the primitive ID for tracked handles (0 or more) or the
	/// PrimitivesVersion it was made at (negative). Returns whether index changed; a removed primitive gets -1.
	/// </summary>
	internal bool UpdateIndex(ref int version, ref int index)
	{
		if (version >= 0)
		{
			if (primitiveIDs == null)
			{
				return false;
			}
			if (index >= 0 && index < Count && primitiveIDs[index] == version)
			{
				return false;
			}
			int found = Array.BinarySearch(primitiveIDs, 0, Count, version);
			int newIndex = found >= 0 ? found : -1;
			bool changed = newIndex != index;
			index = newIndex;
			return changed;
		}
		if (version != PrimitivesVersion)
		{
			throw new InvalidOperationException("Primitives were removed since this handle was made, so its index can't be updated. Turn on MeshX.TrackRemovals to keep handles valid.");
		}
		return false;
	}

	internal void VerifyIndex(int index)
	{
		if (index < 0 || index >= Count)
		{
			throw new ArgumentOutOfRangeException($"index = {index}");
		}
	}

	/// <summary>
	/// Removes all primitives.
	/// </summary>
	public void Clear()
	{
		if (primitiveIDs != null)
		{
			Array.Fill(primitiveIDs, int.MaxValue, 0, Count);
		}
		Count = 0;
		PrimitivesVersion--;
	}

	public void Remove(int index)
	{
		Remove(index, 1);
	}

	/// <summary>
	/// Removes count primitives starting at index; the later ones move down.
	/// </summary>
	public void Remove(int index, int count)
	{
		if (count == 0)
		{
			return;
		}
		if (index < 0 || count < 0 || index + count > Count)
		{
			throw new ArgumentOutOfRangeException($"index = {index}, count = {count}, primitive count = {Count}");
		}
		int perElement = IndiciesPerElement;
		int end = index + count;
		Array.Copy(indicies, end * perElement, indicies, index * perElement, (Count - end) * perElement);
		if (primitiveIDs != null)
		{
			Array.Copy(primitiveIDs, end, primitiveIDs, index, Count - end);
			Array.Fill(primitiveIDs, int.MaxValue, Count - count, count);
		}
		if (end != Count)
		{
			PrimitivesVersion--;
		}
		Count -= count;
	}

	/// <summary>
	/// Adds the primitives of another submesh of the same topology at the end, with their vertex indices as they are.
	/// </summary>
	public void Append(Submesh submesh)
	{
		if (submesh.Topology != Topology)
		{
			throw new ArgumentException($"Cannot append a {submesh.Topology} submesh to a {Topology} submesh");
		}
		int offset = IndicieCount;
		int sourceCount = submesh.IndicieCount;
		IncreaseCount(submesh.Count);
		Array.Copy(submesh.indicies, 0, indicies, offset, sourceCount);
	}

	/// <summary>
	/// Keeps the indices right after the mesh removed count vertices at index: later vertices move down by count, and an
	/// index of a removed vertex becomes -1 (the primitive stays, for its owner to remove or refill), or, with
	/// throwOnRemoved, an exception is thrown.
	/// </summary>
	internal void VerticesRemoved(int index, int count, bool throwOnRemoved)
	{
		int end = index + count;
		for (int i = 0; i < IndicieCount; i++)
		{
			int vertex = indicies[i];
			if (vertex >= end)
			{
				indicies[i] = vertex - count;
			}
			else if (vertex >= index)
			{
				if (throwOnRemoved)
				{
					throw new InvalidOperationException($"Primitive {i / IndiciesPerElement} of submesh {Index} uses removed vertex {vertex}");
				}
				indicies[i] = -1;
			}
		}
	}

	/// <summary>
	/// Writes the primitive count and every vertex index.
	/// </summary>
	internal void Encode(BinaryWriter writer)
	{
		writer.Write7BitEncoded((ulong)Count);
		for (int i = 0; i < IndicieCount; i++)
		{
			writer.Write(indicies[i]);
		}
	}

	/// <summary>
	/// Reads what Encode wrote, adding the primitives at the end.
	/// </summary>
	internal void Decode(BinaryReader reader)
	{
		ulong count = reader.Read7BitEncoded();
		if (count > int.MaxValue / (ulong)IndiciesPerElement)
		{
			throw new InvalidDataException("Invalid submesh primitive count");
		}
		int offset = IndicieCount;
		IncreaseCount((int)count);
		for (int i = offset; i < IndicieCount; i++)
		{
			indicies[i] = reader.ReadInt32();
		}
	}

	/// <summary>
	/// Primitive count, topology, bounds of the vertices used, and how many indices point outside the mesh's vertices.
	/// </summary>
	public SubmeshMetadata CalculateMetadata()
	{
		SubmeshMetadata metadata = default(SubmeshMetadata);
		metadata.elementCount = Count;
		metadata.topology = Topology;
		metadata.bounds = CalculateBoundingBox();
		for (int i = 0; i < IndicieCount; i++)
		{
			if (indicies[i] < 0 || indicies[i] >= Mesh.VertexCount)
			{
				metadata.invalidIndicieCount++;
			}
		}
		return metadata;
	}

	/// <summary>
	/// Bounds of the valid positions of the vertices the primitives use; BoundingBox.Empty() when there are none.
	/// </summary>
	public BoundingBox CalculateBoundingBox()
	{
		BoundingBox bounds = BoundingBox.Empty();
		float3[] positions = Mesh.positions;
		for (int i = 0; i < IndicieCount; i++)
		{
			int vertex = indicies[i];
			if (vertex < 0 || vertex >= Mesh.VertexCount)
			{
				continue;
			}
			float3 position = positions[vertex];
			if (MathX.IsValid(position))
			{
				bounds.Encapsulate(ref position);
			}
		}
		return bounds;
	}
}
