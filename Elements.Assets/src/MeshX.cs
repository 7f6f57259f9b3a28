/*
 * Stores a mesh as parallel per-vertex arrays and lets callers edit, query, transform and
 * serialize it. Positions are always present; normals, tangents, colors, bone bindings, UV
 * channels of 2 to 4 components, flag bits and vertex IDs are optional. Every array is sized to
 * one shared capacity, and only the first VertexCount entries are live. Submeshes hold indices
 * into these arrays, and blendshapes and bones hang off the same vertex numbering. Growth
 * therefore goes through EnsureVertexCapacity so that every array stays in step, and removals
 * shift every array together before submeshes are told to remap their indices. Encode and Decode
 * write and read an uncompressed header followed by a payload that may be plain, LZ4 or LZMA
 * compressed.
 */
using Elements.Core;
using Elements.Data;
using Mikktspace.NET;
using Renderite.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace Elements.Assets;

[DataModelType]
[OldTypeName("Elements.Core.MeshX", "Elements.Core")]
public partial class MeshX
{
	/// <summary>
	/// One UV channel. SetHasUV, SetHasUV_3D and SetHasUV_4D keep at most one of the three arrays
	/// non-null, so the non-null array tells the channel's dimension.
	/// </summary>
	internal struct UV_Array
	{
		internal float2[] uv_2D;
		internal float3[] uv_3D;
		internal float4[] uv_4D;

		/// <summary>
		/// Checks 2D, then 3D, then 4D. A result of 0 means the channel slot exists but holds no
		/// data.
		/// </summary>
		public int Dimensions
		{
			get
			{
				if (uv_2D != null)
				{
					return 2;
				}
				if (uv_3D != null)
				{
					return 3;
				}
				if (uv_4D != null)
				{
					return 4;
				}
				return 0;
			}
		}
	}

	/// <summary>
	/// Yields every primitive of type T across all submeshes in list order. Submeshes that are not
	/// ISubmesh&lt;T&gt;, including null slots, are skipped. For example, with [Triangles(2),
	/// Points(3), Triangles(1)], enumerating Triangle yields 3 items: two from the first submesh
	/// and one from the last.
	/// </summary>
	public struct PrimitiveEnumerator<T> : IEnumerator<T>, IEnumerator, IDisposable where T : struct, IMeshXPrimitive
	{
		private List<Submesh>.Enumerator _submeshEnumerator;

		/// <summary>
		/// Index within the current submesh. It is -1 before that submesh's first primitive.
		/// </summary>
		private int _currentIndex;

		private ISubmesh<T> _currentSubmesh;

		public T Current => _currentSubmesh[_currentIndex];

		object IEnumerator.Current => Current;

		public PrimitiveEnumerator(MeshX meshx)
		{
			_submeshEnumerator = meshx.submeshes.GetEnumerator();
			_currentIndex = -1;
			_currentSubmesh = null;
		}

		public void Dispose()
		{
			_submeshEnumerator.Dispose();
			_currentIndex = -1;
		}

		/// <summary>
		/// When no submesh is current, the loop pulls the next one that casts to ISubmesh&lt;T&gt;.
		/// It then advances the index, and when the index passes Count it clears the state and
		/// moves on. An empty submesh therefore falls through to the next one without yielding
		/// anything.
		/// </summary>
		public bool MoveNext()
		{
			while (true)
			{
				if (_currentSubmesh == null)
				{
					if (!_submeshEnumerator.MoveNext())
					{
						return false;
					}
					_currentSubmesh = _submeshEnumerator.Current as ISubmesh<T>;
					if (_currentSubmesh == null)
					{
						continue;
					}
				}
				_currentIndex++;
				if (_currentIndex < _submeshEnumerator.Current.Count)
				{
					return true;
				}
				_currentIndex = -1;
				_currentSubmesh = null;
			}
		}

		public void Reset()
		{
			_currentIndex = 0;
			((IEnumerator)_submeshEnumerator).Reset();
		}
	}

	/// <summary>
	/// Yields Vertex handles for indices 0 up to VertexCount - 1. VertexCount is re-read on every
	/// step, so vertices added during enumeration are also visited. Current goes through GetVertex,
	/// which validates the index.
	/// </summary>
	public struct VertexEnumerator : IEnumerator<Vertex>, IEnumerator, IDisposable
	{
		private MeshX meshx;

		private int _index;

		public Vertex Current => meshx.GetVertex(_index);

		object IEnumerator.Current => Current;

		public VertexEnumerator(MeshX meshx)
		{
			this.meshx = meshx;
			_index = -1;
		}

		public void Dispose()
		{
			meshx = null;
			_index = -1;
		}

		public bool MoveNext()
		{
			_index++;
			return _index < meshx.VertexCount;
		}

		public void Reset()
		{
			_index = -1;
		}
	}

	/// <summary>
	/// Pairs a bone node with a distance. CompareTo looks only at distance, so sorting puts the
	/// nearest candidate first.
	/// </summary>
	private readonly struct BoneBindCandidate : IComparable<BoneBindCandidate>
	{
		public readonly MeshBoneNode node;

		public readonly float distance;

		public BoneBindCandidate(MeshBoneNode node, float distance)
		{
			this.node = node;
			this.distance = distance;
		}

		public int CompareTo(BoneBindCandidate other)
		{
			return distance.CompareTo(other.distance);
		}
	}

	/// <summary>
	/// May contain null slots, because TryGetSubmesh pads the list up to a requested index. Encode
	/// writes an empty topology name for a null slot.
	/// </summary>
	internal List<Submesh> submeshes = new List<Submesh>();

	internal List<BlendShape> blendshapes = new List<BlendShape>();

	/// <summary>
	/// Name lookup for blendshapes. InsertBlendshapeAt, RemoveBlendShape and ClearBlendShapes keep
	/// it in step with the list, so names are unique.
	/// </summary>
	internal Dictionary<string, BlendShape> blendshapeMap = new Dictionary<string, BlendShape>();

	/// <summary>
	/// Non-null only while TrackRemovals is on. Each live vertex holds an ID taken from _vertexID,
	/// and slots vacated at the tail by a removal are set to int.MaxValue.
	/// </summary>
	internal int[] vertexIDs;

	/// <summary>
	/// Next vertex ID to hand out. This code only ever increments it, so IDs stay distinct within
	/// this mesh.
	/// </summary>
	private int _vertexID;

	/// <summary>
	/// Always allocated once any capacity exists, because EnsureVertexCapacity passes true for it.
	/// Its length defines VertexCapacity.
	/// </summary>
	internal float3[] positions;

	internal float3[] normals;

	internal float4[] tangents;

	internal color[] colors;

	/// <summary>
	/// One UV_Array per channel index. Channels in the middle may be empty (dimension 0) while
	/// later ones are in use.
	/// </summary>
	internal UV_Array[] uv_channels;

	internal BoneBinding[] boneBindings;

	internal List<Bone> bones = new List<Bone>();

	/// <summary>
	/// One bit per vertex slot, sized to VertexCapacity rather than VertexCount.
	/// </summary>
	internal BitArray flags;

	/// <summary>
	/// Decode rejects any stream whose version is above 7. Encode writes the literal 7, which
	/// matches this constant.
	/// </summary>
	public const int MESHX_BINARY_VERSION = 7;

	public const string MAGIC_STRING = "MeshX";

	/// <summary>
	/// Decode compares the first bytes of a stream against this table, one byte at a time, to
	/// recognise an uncompressed header.
	/// </summary>
	private static byte[] _magicHeader = new byte[6] { 5, 77, 101, 115, 104, 88 };

	/// <summary>
	/// The span covers only the live vertices. Writes through it go straight into the mesh's own
	/// storage.
	/// </summary>
	public Span<float3> AccessRawPositions()
	{
		return positions.AsSpan(0, VertexCount);
	}

	public Span<float3> AccessRawNormals()
	{
		return normals.AsSpan(0, VertexCount);
	}

	public Span<float4> AccessRawTangents()
	{
		return tangents.AsSpan(0, VertexCount);
	}

	public Span<color> AccessRawColors()
	{
		return colors.AsSpan(0, VertexCount);
	}

	/// <summary>
	/// TryGetRawUV_Array returns an all-null channel for a missing index. The 2D array is also null
	/// when the channel has a different dimension.
	/// </summary>
	public Span<float2> AccessRawUVs(int index)
	{
		return TryGetRawUV_Array(index).uv_2D.AsSpan(0, VertexCount);
	}

	public Span<float3> AccessRawUV3s(int index)
	{
		return TryGetRawUV_Array(index).uv_3D.AsSpan(0, VertexCount);
	}

	public Span<float4> AccessRawUV4s(int index)
	{
		return TryGetRawUV_Array(index).uv_4D.AsSpan(0, VertexCount);
	}

	/// <summary>
	/// These return the full backing arrays, whose length is the capacity. Entries past VertexCount
	/// hold default or leftover values.
	/// </summary>
	public float3[] RawPositions => positions;

	public float3[] RawNormals => normals;

	public float4[] RawTangents => tangents;

	public color[] RawColors => colors;

	/// <summary>
	/// Null when channel 0 is missing or is not 2D. The same holds for the other RawUVNs properties
	/// and their channels.
	/// </summary>
	public float2[] RawUV0s => TryGetRawUV_Array(0).uv_2D;

	public float2[] RawUV1s => TryGetRawUV_Array(1).uv_2D;

	public float2[] RawUV2s => TryGetRawUV_Array(2).uv_2D;

	public float2[] RawUV3s => TryGetRawUV_Array(3).uv_2D;

	/// <summary>
	/// Returns a reference into uv_channels. Because UV_Array is a struct, a copy would not carry
	/// assignments to its arrays back into the mesh. An out-of-range or missing channel throws.
	/// </summary>
	internal ref UV_Array GetRawUV_Array(int uv)
	{
		if (uv_channels == null || uv < 0 || uv >= uv_channels.Length)
		{
			throw new ArgumentOutOfRangeException("uv", $"Requested: {uv}, length: {uv_channels?.Length ?? 0}");
		}
		return ref uv_channels[uv];
	}

	/// <summary>
	/// Returns a copy. A missing channel comes back as default(UV_Array), whose dimension is 0, so
	/// query paths need no range checks.
	/// </summary>
	internal UV_Array TryGetRawUV_Array(int uv)
	{
		if (uv_channels == null || uv < 0 || uv >= uv_channels.Length)
		{
			return default(UV_Array);
		}
		return uv_channels[uv];
	}

	public float2[] GetRawUVs(int uv)
	{
		return GetRawUV_Array(uv).uv_2D;
	}

	public float3[] GetRawUVs_3D(int uv)
	{
		return GetRawUV_Array(uv).uv_3D;
	}

	public float4[] GetRawUVs_4D(int uv)
	{
		return GetRawUV_Array(uv).uv_4D;
	}

	public BoneBinding[] RawBoneBindings => boneBindings;

	public BitArray RawFlags => flags;

	public int VertexCount { get; private set; }

	public int BoneCount => bones.Count;

	public int UV_ChannelCount => uv_channels?.Length ?? 0;

	/// <summary>
	/// Drops only trailing channels of dimension 0, so the index of every used channel stays the
	/// same. For example, dimensions [2,0,3,0,0] shrink to three channels and the empty channel 1
	/// is kept.
	/// </summary>
	public void TrimUVChannels()
	{
		if (uv_channels == null)
		{
			return;
		}
		int count = uv_channels.Length;
		while (count > 0)
		{
			int lastIndex = count - 1;
			if (GetUV_Dimension(lastIndex) > 0)
			{
				break;
			}
			count = lastIndex;
		}
		if (count != uv_channels.Length)
		{
			// The array is only resized when at least one trailing empty channel was found.
			uv_channels = uv_channels.EnsureExactSize(count);
		}
	}

	/// <summary>
	/// Sums only point submeshes. Null slots and other topologies fail the type test and add
	/// nothing.
	/// </summary>
	public int TotalPointCount
	{
		get
		{
			int count = 0;
			foreach (Submesh submesh in submeshes)
			{
				if (submesh is PointSubmesh pointSubmesh)
				{
					count += pointSubmesh.Count;
				}
			}
			return count;
		}
	}

	public int TotalTriangleCount
	{
		get
		{
			int count = 0;
			foreach (Submesh submesh in submeshes)
			{
				if (submesh is TriangleSubmesh triangleSubmesh)
				{
					count += triangleSubmesh.Count;
				}
			}
			return count;
		}
	}

	/// <summary>
	/// Counts primitives of every topology. This is the face numbering used by GetSubmeshForFace
	/// and GetTriangleByFaceIndex.
	/// </summary>
	public int TotalFaceCount
	{
		get
		{
			int count = 0;
			foreach (Submesh submesh in submeshes)
			{
				count += submesh.Count;
			}
			return count;
		}
	}

	/// <summary>
	/// Starts at -1 and is decremented whenever existing vertex indices become invalid: on a clear,
	/// or on a removal that does not end at the tail. Code that caches index data can compare it to
	/// detect that.
	/// </summary>
	internal int VerticesVersion { get; private set; }

	/// <summary>
	/// Reads from the positions array because every enabled channel shares its size. The setter
	/// refuses values below VertexCount. EnsureArray never shrinks, so a value below the current
	/// capacity leaves the arrays unchanged.
	/// </summary>
	public int VertexCapacity
	{
		get
		{
			return positions?.Length ?? 0;
		}
		set
		{
			if (value < VertexCount)
			{
				throw new Exception($"The set capacity ({value}) cannot hold all vertices ({VertexCount})");
			}
			EnsureVertexCapacity(value);
		}
	}

	public int FreeCapacity => VertexCapacity - VertexCount;

	/// <summary>
	/// Turning tracking on gives every existing vertex a fresh ID and tells each non-null submesh
	/// to start tracking too. Assigning false has no effect here.
	/// </summary>
	public bool TrackRemovals
	{
		get
		{
			return vertexIDs != null;
		}
		set
		{
			if (value && !TrackRemovals)
			{
				EnsureVertexArray(state: true, ref vertexIDs);
				for (int i = 0; i < VertexCount; i++)
				{
					vertexIDs[i] = _vertexID++;
				}
				foreach (Submesh submesh in submeshes)
				{
					submesh?.EnableTrackRemovals();
				}
			}
		}
	}

	/// <summary>
	/// True allocates a zero-filled array sized to the capacity when none exists, keeping any
	/// existing data. False discards the array and its data.
	/// </summary>
	public bool HasNormals
	{
		get
		{
			return normals != null;
		}
		set
		{
			EnsureVertexArray(value, ref normals);
		}
	}

	public bool HasTangents
	{
		get
		{
			return tangents != null;
		}
		set
		{
			EnsureVertexArray(value, ref tangents);
		}
	}

	/// <summary>
	/// New color slots are filled with white rather than the default value.
	/// </summary>
	public bool HasColors
	{
		get
		{
			return colors != null;
		}
		set
		{
			EnsureVertexArray(value, ref colors, color.White);
		}
	}

	/// <summary>
	/// New slots start as BoneBinding.Empty.
	/// </summary>
	public bool HasBoneBindings
	{
		get
		{
			return boneBindings != null;
		}
		set
		{
			EnsureVertexArray(value, ref boneBindings, BoneBinding.Empty);
		}
	}

	public ColorProfile Profile { get; set; }

	/// <summary>
	/// defaultValue fills only slots created by this call. If the array already exists and is large
	/// enough, nothing changes.
	/// </summary>
	public void EnsureNormals(bool enabled, in float3 defaultValue = default(float3))
	{
		EnsureVertexArray(enabled, ref normals, defaultValue);
	}

	public void EnsureTangents(bool enabled, in float4 defaultValue = default(float4))
	{
		EnsureVertexArray(enabled, ref tangents, defaultValue);
	}

	public void EnsureColors(bool enabled, in color defaultValue = default(color))
	{
		EnsureVertexArray(enabled, ref colors, defaultValue);
	}

	public int GetUV_Dimension(int uv)
	{
		return TryGetRawUV_Array(uv).Dimensions;
	}

	/// <summary>
	/// Dimension 0 clears the three arrays of an existing slot but keeps the slot, so later channel
	/// indices stay the same. Dimensions 2, 3 and 4 create the slot and discard the other
	/// dimensions' data. Any other value throws.
	/// </summary>
	public void SetUV_Dimension(int uv, int dimension)
	{
		switch (dimension)
		{
		case 0:
			// A missing slot needs no clearing. A negative index is not caught here and throws
			// inside GetRawUV_Array.
			if (uv_channels == null || uv >= uv_channels.Length)
			{
				break;
			}
			ref UV_Array rawUV_Array = ref GetRawUV_Array(uv);
			rawUV_Array.uv_2D = null;
			rawUV_Array.uv_3D = null;
			rawUV_Array.uv_4D = null;
			break;
		case 2:
			SetHasUV(uv, state: true);
			break;
		case 3:
			SetHasUV_3D(uv, state: true);
			break;
		case 4:
			SetHasUV_4D(uv, state: true);
			break;
		default:
			throw new ArgumentException("Invalid UV dimension: " + dimension);
		}
	}

	public bool HasUV_2D(int uv)
	{
		return TryGetRawUV_Array(uv).uv_2D != null;
	}

	public bool HasUV_3D(int uv)
	{
		return TryGetRawUV_Array(uv).uv_3D != null;
	}

	public bool HasUV_4D(int uv)
	{
		return TryGetRawUV_Array(uv).uv_4D != null;
	}

	/// <summary>
	/// Grows uv_channels so the index exists. The dimension check runs after that growth, so with
	/// throwIfDimensionsMismatch set the channel must already be 2D; a new or empty channel reports
	/// 0 and throws. With state true, any 3D or 4D data in the channel is discarded. With state
	/// false, all three arrays end up null.
	/// </summary>
	public void SetHasUV(int uv, bool state, bool throwIfDimensionsMismatch = false)
	{
		if (uv < 0)
		{
			throw new ArgumentOutOfRangeException("uv");
		}
		uv_channels = uv_channels.EnsureSize(uv + 1);
		ref UV_Array rawUV_Array = ref GetRawUV_Array(uv);
		if (throwIfDimensionsMismatch && rawUV_Array.Dimensions != 2)
		{
			throw new InvalidOperationException($"UV channel {uv} is already configured with {rawUV_Array.Dimensions} dimensions");
		}
		EnsureVertexArray(state, ref rawUV_Array.uv_2D);
		rawUV_Array.uv_3D = null;
		rawUV_Array.uv_4D = null;
	}

	/// <summary>
	/// Same rules as SetHasUV, applied to the 3D array.
	/// </summary>
	public void SetHasUV_3D(int uv, bool state, bool throwIfDimensionsMismatch = false)
	{
		if (uv < 0)
		{
			throw new ArgumentOutOfRangeException("uv");
		}
		uv_channels = uv_channels.EnsureSize(uv + 1);
		ref UV_Array rawUV_Array = ref GetRawUV_Array(uv);
		if (throwIfDimensionsMismatch && rawUV_Array.Dimensions != 3)
		{
			throw new InvalidOperationException($"UV channel {uv} is already configured with {rawUV_Array.Dimensions} dimensions");
		}
		EnsureVertexArray(state, ref rawUV_Array.uv_3D);
		rawUV_Array.uv_2D = null;
		rawUV_Array.uv_4D = null;
	}

	/// <summary>
	/// Same rules as SetHasUV, applied to the 4D array.
	/// </summary>
	public void SetHasUV_4D(int uv, bool state, bool throwIfDimensionsMismatch = false)
	{
		if (uv < 0)
		{
			throw new ArgumentOutOfRangeException("uv");
		}
		uv_channels = uv_channels.EnsureSize(uv + 1);
		ref UV_Array rawUV_Array = ref GetRawUV_Array(uv);
		if (throwIfDimensionsMismatch && rawUV_Array.Dimensions != 4)
		{
			throw new InvalidOperationException($"UV channel {uv} is already configured with {rawUV_Array.Dimensions} dimensions");
		}
		EnsureVertexArray(state, ref rawUV_Array.uv_4D);
		rawUV_Array.uv_2D = null;
		rawUV_Array.uv_3D = null;
	}

	/// <summary>
	/// The setter goes through SetHasUV, so enabling channel 0 converts a 3D or 4D channel 0 to 2D.
	/// </summary>
	public bool HasUV0s
	{
		get
		{
			return HasUV_2D(0);
		}
		set
		{
			SetHasUV(0, value);
		}
	}

	public bool HasUV1s
	{
		get
		{
			return HasUV_2D(1);
		}
		set
		{
			SetHasUV(1, value);
		}
	}

	public bool HasUV2s
	{
		get
		{
			return HasUV_2D(2);
		}
		set
		{
			SetHasUV(2, value);
		}
	}

	public bool HasUV3s
	{
		get
		{
			return HasUV_2D(3);
		}
		set
		{
			SetHasUV(3, value);
		}
	}

	public int SubmeshCount => submeshes.Count;

	public ListEnumerableWrapper<Submesh> Submeshes => new ListEnumerableWrapper<Submesh>(submeshes);

	/// <summary>
	/// Sized to VertexCapacity. Growing an existing BitArray keeps its bits, and the new bits start
	/// false.
	/// </summary>
	public bool HasFlags
	{
		get
		{
			return flags != null;
		}
		set
		{
			EnsureBitArray(value, ref flags, VertexCapacity);
		}
	}

	/// <summary>
	/// Both conversions go through TryGetSubmesh at index 0. That can create or pad submeshes, and
	/// it returns null when slot 0 holds a non-empty submesh of the other type.
	/// </summary>
	public static implicit operator TriangleSubmesh(MeshX meshx)
	{
		return meshx.TryGetSubmesh<TriangleSubmesh>();
	}

	public static implicit operator PointSubmesh(MeshX meshx)
	{
		return meshx.TryGetSubmesh<PointSubmesh>();
	}

	public Submesh GetSubmesh(int index)
	{
		return submeshes[index];
	}

	/// <summary>
	/// Faces are numbered across submeshes in list order. For example, with counts [4,2], face 5
	/// becomes 5 - 4 = 1, which is below 2, so the second submesh is returned. Indices past the
	/// total return null.
	/// </summary>
	public Submesh GetSubmeshForFace(int faceIndex)
	{
		foreach (Submesh submesh in submeshes)
		{
			if (faceIndex < submesh.Count)
			{
				return submesh;
			}
			faceIndex -= submesh.Count;
		}
		return null;
	}

	public int IndexOfSubmesh(Submesh submesh)
	{
		return submeshes.IndexOf(submesh);
	}

	public Submesh AddSubmesh(SubmeshTopology topology)
	{
		return topology switch
		{
			SubmeshTopology.Points => AddSubmesh<PointSubmesh>(), 
			SubmeshTopology.Triangles => AddSubmesh<TriangleSubmesh>(), 
			_ => throw new Exception("Unsupported Topology: " + topology), 
		};
	}

	public T AddSubmesh<T>() where T : Submesh
	{
		T val = InstantiateSubmesh<T>();
		submeshes.Add(val);
		return val;
	}

	public T InsertSubmesh<T>(int index) where T : Submesh
	{
		T val = InstantiateSubmesh<T>();
		submeshes.Insert(index, val);
		return val;
	}

	public Submesh InsertSubmesh(int index, SubmeshTopology topology)
	{
		return topology switch
		{
			SubmeshTopology.Points => InsertSubmesh<PointSubmesh>(index), 
			SubmeshTopology.Triangles => InsertSubmesh<TriangleSubmesh>(index), 
			_ => throw new Exception("Unsupported Topology: " + topology), 
		};
	}

	public void RemoveSubmesh(int index)
	{
		submeshes.RemoveAt(index);
	}

	public void RemoveSubmesh(Submesh submesh)
	{
		submeshes.Remove(submesh);
	}

	/// <summary>
	/// Pads the list with null slots up to the index. A slot already holding a T is returned as is.
	/// A null or empty slot of another type is replaced by a new T. A non-empty slot of another
	/// type yields null. For example, with [Triangles(5)], TryGetSubmesh&lt;PointSubmesh&gt;(2)
	/// leaves [Triangles, null, Points].
	/// </summary>
	public T TryGetSubmesh<T>(int index = 0) where T : Submesh
	{
		while (submeshes.Count <= index)
		{
			submeshes.Add(null);
		}
		if (submeshes[index] is T result)
		{
			return result;
		}
		if (submeshes[index] == null || submeshes[index].Count == 0)
		{
			result = InstantiateSubmesh<T>();
			submeshes[index] = result;
			return result;
		}
		return null;
	}

	public Submesh TryGetSubmesh(SubmeshTopology topology, int index = 0)
	{
		return topology switch
		{
			SubmeshTopology.Points => TryGetSubmesh<PointSubmesh>(index), 
			SubmeshTopology.Triangles => TryGetSubmesh<TriangleSubmesh>(index), 
			_ => throw new ArgumentException("Invalid submesh topology"), 
		};
	}

	/// <summary>
	/// The new submesh is constructed with this mesh, binding it to these vertex arrays. Only
	/// PointSubmesh and TriangleSubmesh are created.
	/// </summary>
	private T InstantiateSubmesh<T>() where T : Submesh
	{
		if (typeof(T) == typeof(PointSubmesh))
		{
			return (T)(object)new PointSubmesh(this);
		}
		if (typeof(T) == typeof(TriangleSubmesh))
		{
			return (T)(object)new TriangleSubmesh(this);
		}
		throw new NotSupportedException($"{typeof(T)} submesh isn't supported");
	}

	public bool HasBlendshapes => BlendShapeCount > 0;

	public bool HasBlendshapeNormals => blendshapes.Any((BlendShape b) => b.HasNormals);

	public bool HasBlendshapeTangents => blendshapes.Any((BlendShape b) => b.HasTangents);

	public int BlendShapeCount => blendshapes.Count;

	public IEnumerable<BlendShape> BlendShapes => blendshapes;

	public BlendShape AddBlendShape(string name)
	{
		return InsertBlendshapeAt(name, BlendShapeCount);
	}

	/// <summary>
	/// The duplicate-name check runs before either collection changes, so the list and the map
	/// never disagree. Any index from 0 to BlendShapeCount is accepted.
	/// </summary>
	public BlendShape InsertBlendshapeAt(string name, int index)
	{
		if (blendshapeMap.ContainsKey(name))
		{
			throw new Exception("BlendShape with given key already exists");
		}
		BlendShape blendShape = new BlendShape(this, name);
		blendshapes.Insert(index, blendShape);
		blendshapeMap.Add(name, blendShape);
		return blendShape;
	}

	public BlendShape GetBlendShape(int index)
	{
		return blendshapes[index];
	}

	/// <summary>
	/// Throws KeyNotFoundException for an unknown name. TryGetBlendShape returns null instead.
	/// </summary>
	public BlendShape GetBlendShape(string name)
	{
		return blendshapeMap[name];
	}

	public int IndexOfBlendShape(BlendShape blendShape)
	{
		return blendshapes.IndexOf(blendShape);
	}

	public bool HasBlendShape(string name)
	{
		if (!string.IsNullOrEmpty(name))
		{
			return blendshapeMap.ContainsKey(name);
		}
		return false;
	}

	/// <summary>
	/// Null, empty or unknown names give -1 without throwing.
	/// </summary>
	public int BlendShapeIndex(string name)
	{
		if (!HasBlendShape(name))
		{
			return -1;
		}
		return blendshapes.IndexOf(GetBlendShape(name));
	}

	public BlendShape TryGetBlendShape(string name)
	{
		blendshapeMap.TryGetValue(name, out var value);
		return value;
	}

	public void RemoveBlendShape(int index)
	{
		RemoveBlendShape(blendshapes[index]);
	}

	/// <summary>
	/// Looks the shape up through GetBlendShape, so an unknown name throws rather than returning
	/// false.
	/// </summary>
	public bool RemoveBlendShape(string name)
	{
		return RemoveBlendShape(GetBlendShape(name));
	}

	/// <summary>
	/// The map entry is removed only when the shape was actually in the list.
	/// </summary>
	public bool RemoveBlendShape(BlendShape blendshape)
	{
		if (blendshapes.Remove(blendshape))
		{
			blendshapeMap.Remove(blendshape.Name);
			return true;
		}
		return false;
	}

	/// <summary>
	/// VerticesVersion starts at -1. Each wrapper captures this mesh and builds a new enumerator
	/// for every foreach, so enumerations do not share state.
	/// </summary>
	public MeshX()
	{
		VerticesVersion = -1;
		Triangles = new EnumerableWrapper<Triangle, PrimitiveEnumerator<Triangle>>(() => new PrimitiveEnumerator<Triangle>(this));
		Points = new EnumerableWrapper<Point, PrimitiveEnumerator<Point>>(() => new PrimitiveEnumerator<Point>(this));
		Vertices = new EnumerableWrapper<Vertex, VertexEnumerator>(() => new VertexEnumerator(this));
	}

	/// <summary>
	/// Copy clears this mesh, mirrors the source's channel setup and then appends all of its
	/// geometry and bones.
	/// </summary>
	public MeshX(MeshX clone)
		: this()
	{
		Copy(clone);
	}

	public EnumerableWrapper<Triangle, PrimitiveEnumerator<Triangle>> Triangles { get; private set; }

	public EnumerableWrapper<Point, PrimitiveEnumerator<Point>> Points { get; private set; }

	public EnumerableWrapper<Vertex, VertexEnumerator> Vertices { get; private set; }

	public IEnumerable<Bone> Bones => bones;

	/// <summary>
	/// Grows only by the shortfall. For example, with capacity 10, count 8 and a request of 5, free
	/// space is 2, so capacity becomes 13.
	/// </summary>
	public void EnsureFreeCapacity(int capacity)
	{
		int missing = capacity - FreeCapacity;
		if (missing > 0)
		{
			VertexCapacity += missing;
		}
	}

	/// <summary>
	/// Submeshes are removed first, so ClearVerticesAndIndicies finds none left to clear. Channel
	/// arrays and capacity survive, and so does the per-channel enabled state.
	/// </summary>
	public void Clear()
	{
		ClearSubmeshes();
		ClearVerticesAndIndicies();
		ClearBones();
		ClearBlendShapes();
	}

	/// <summary>
	/// Only the count resets. The arrays keep their capacity and old contents, and the version
	/// drops because every earlier index is now invalid.
	/// </summary>
	public void ClearVerticesAndIndicies()
	{
		VertexCount = 0;
		VerticesVersion--;
		for (int i = 0; i < SubmeshCount; i++)
		{
			submeshes[i].Clear();
		}
	}

	public void ClearSubmeshes()
	{
		while (SubmeshCount > 0)
		{
			RemoveSubmesh(SubmeshCount - 1);
		}
	}

	public void ClearBlendShapes()
	{
		blendshapes.Clear();
		blendshapeMap.Clear();
	}

	/// <summary>
	/// Copies which channels exist, each UV dimension and the color profile, but no vertex data. UV
	/// channels beyond the source's count are left as they are.
	/// </summary>
	public void CopyDataChannelFlags(MeshX source)
	{
		HasNormals = source.HasNormals;
		HasTangents = source.HasTangents;
		HasColors = source.HasColors;
		HasBoneBindings = source.HasBoneBindings;
		for (int i = 0; i < source.UV_ChannelCount; i++)
		{
			SetUV_Dimension(i, source.GetUV_Dimension(i));
		}
		HasFlags = source.HasFlags;
		Profile = source.Profile;
	}

	/// <summary>
	/// Clears first, then enables the same channels, then appends with copyBones set. The result is
	/// whatever Append reports, and transform and mask are handed to Append.
	/// </summary>
	public AppendResult Copy(MeshX source, in float4x4? transform = null, GeometryMask mask = null)
	{
		Clear();
		CopyDataChannelFlags(source);
		return Append(source, copyBones: true, in transform, null, mask);
	}

	/// <summary>
	/// Returns true when the count changed. Shrinking removes from the tail and updates the
	/// submeshes.
	/// </summary>
	public bool SetVertexCount(int count)
	{
		int difference = count - VertexCount;
		if (difference > 0)
		{
			IncreaseVertexCount(difference);
		}
		else if (difference < 0)
		{
			RemoveVerticesFromEnd(-difference);
		}
		return difference != 0;
	}

	/// <summary>
	/// When capacity runs out it at least doubles, with a minimum of 4. For example, capacity 10
	/// with count 10 plus 1 grows to Max(20, 11, 4) = 20, and an empty mesh adding 1 gets capacity
	/// 4. New slots are not reset, so slots freed by an earlier removal still hold shifted values;
	/// callers must write every channel they use.
	/// </summary>
	public void IncreaseVertexCount(int count)
	{
		VertexCount += count;
		if (VertexCapacity < VertexCount)
		{
			EnsureVertexCapacity(MathX.Max(VertexCapacity * 2, VertexCount, 4));
		}
		// Only the new tail slots get fresh IDs. Existing vertices keep theirs.
		if (TrackRemovals)
		{
			for (int i = VertexCount - count; i < VertexCount; i++)
			{
				vertexIDs[i] = _vertexID++;
			}
		}
	}

	public void RemoveVerticesFromEnd(int count, bool updateSubmeshes = true)
	{
		RemoveVertices(VertexCount - count, count, updateSubmeshes);
	}

	public void IncreasePointCount(int count)
	{
		TryGetSubmesh<PointSubmesh>().IncreaseCount(count);
	}

	public void IncreaseTriangleCount(int count)
	{
		TryGetSubmesh<TriangleSubmesh>().IncreaseCount(count);
	}

	/// <summary>
	/// When verts is given, it receives handles for exactly the new indices, from VertexCount -
	/// count up to VertexCount - 1.
	/// </summary>
	public void AddVertices(int count, VertexCollection verts = null)
	{
		IncreaseVertexCount(count);
		if (verts != null)
		{
			verts.Capacity += count;
			for (int i = 0; i < count; i++)
			{
				verts.Add(new Vertex(VertexCount - count + i, this));
			}
		}
	}

	/// <summary>
	/// Returns false when nothing changed. Shrinking removes from the tail and updates the
	/// submeshes.
	/// </summary>
	public bool EnsureVertexCount(int count)
	{
		if (count == VertexCount)
		{
			return false;
		}
		if (count > VertexCount)
		{
			AddVertices(count - VertexCount);
		}
		else
		{
			int removeCount = VertexCount - count;
			RemoveVertices(VertexCount - removeCount, removeCount);
		}
		return true;
	}

	public Vertex AddVertex()
	{
		IncreaseVertexCount(1);
		return new Vertex(VertexCount - 1, this);
	}

	public Triangle AddTriangle(int submesh = 0)
	{
		return TryGetSubmesh<TriangleSubmesh>(submesh).AddTriangle();
	}

	public void AddTriangles(int count, int submesh = 0, TriangleCollection trigs = null)
	{
		TryGetSubmesh<TriangleSubmesh>(submesh).AddTriangles(count, trigs);
	}

	public Triangle AddTriangle(int v0, int v1, int v2, int submesh = 0)
	{
		return TryGetSubmesh<TriangleSubmesh>(submesh).AddTriangle(v0, v1, v2);
	}

	public Triangle AddTriangle(Vertex v0, Vertex v1, Vertex v2, int submesh = 0)
	{
		return TryGetSubmesh<TriangleSubmesh>(submesh).AddTriangle(v0, v1, v2);
	}

	public Point AddPoint(int submesh)
	{
		return TryGetSubmesh<PointSubmesh>(submesh).AddPoint();
	}

	public void AddPoints(int count, int submesh, PointCollection points = null)
	{
		TryGetSubmesh<PointSubmesh>(submesh).AddPoints(count, points);
	}

	/// <summary>
	/// The index is validated, and the Vertex refers to the vertex by index. After any removal
	/// below that index, the handle points at a different vertex.
	/// </summary>
	public Vertex GetVertex(int index)
	{
		VerifyVertexIndex(index);
		return new Vertex(index, this);
	}

	public Triangle GetTriangle(int index, int submesh = 0)
	{
		return TryGetSubmesh<TriangleSubmesh>(submesh).GetTriangle(index);
	}

	public Point GetPoint(int index, int submesh = 0)
	{
		return TryGetSubmesh<PointSubmesh>(submesh).GetPoint(index);
	}

	/// <summary>
	/// Uses the face numbering across all submeshes. It returns default(Triangle) when the face
	/// lies in a point submesh or past the end.
	/// </summary>
	public Triangle GetTriangleByFaceIndex(int faceIndex)
	{
		foreach (Submesh submesh in submeshes)
		{
			if (faceIndex < submesh.Count)
			{
				if (submesh is TriangleSubmesh triangleSubmesh)
				{
					return triangleSubmesh.GetTriangle(faceIndex);
				}
				return default(Triangle);
			}
			faceIndex -= submesh.Count;
		}
		return default(Triangle);
	}

	public Triangle GetTriangleFromAllTriangleSubmeshes(int triangleIndex)
	{
		return GetTriangleFromAllTriangleSubmeshes(triangleIndex, out _);
	}

	/// <summary>
	/// Counts only triangle submeshes. For example, with [Triangles(3), Points(5), Triangles(4)],
	/// index 4 minus 3 gives 1, the point submesh is skipped, and the result is triangle 1 with
	/// submeshIndex 2. An out-of-range index gives default and submeshIndex -1.
	/// </summary>
	public Triangle GetTriangleFromAllTriangleSubmeshes(int triangleIndex, out int submeshIndex)
	{
		for (int i = 0; i < submeshes.Count; i++)
		{
			if (!(submeshes[i] is TriangleSubmesh triangleSubmesh))
			{
				continue;
			}
			if (triangleIndex < triangleSubmesh.Count)
			{
				submeshIndex = i;
				return triangleSubmesh.GetTriangle(triangleIndex);
			}
			triangleIndex -= triangleSubmesh.Count;
		}
		submeshIndex = -1;
		return default(Triangle);
	}

	/// <summary>
	/// Each channel shifts its tail down over the removed range. For example, with VertexCount 10,
	/// index 3 and count 2, entries 5 to 9 move to 3 to 7 and the count becomes 8. Blendshapes
	/// shift as well. Submeshes are then told about the removal so they can adjust their indices.
	/// </summary>
	public void RemoveVertices(int index, int count, bool updateSubmeshes = true, bool throwOnRemovedFromSubmeshes = false)
	{
		VerifyVertexIndex(index);
		if (index + count > VertexCount)
		{
			throw new ArgumentOutOfRangeException("count");
		}
		// Removing from the tail leaves every surviving index valid, so the version only changes
		// when a middle range is removed.
		if (index + count != VertexCount)
		{
			VerticesVersion--;
		}
		RemoveElements(positions, index, count, VertexCount);
		// Vertex IDs are the only channel whose vacated tail is overwritten, here with
		// int.MaxValue.
		RemoveElements(vertexIDs, index, count, VertexCount, clear: true, int.MaxValue);
		RemoveElements(normals, index, count, VertexCount);
		RemoveElements(tangents, index, count, VertexCount);
		RemoveElements(colors, index, count, VertexCount);
		RemoveElements(boneBindings, index, count, VertexCount);
		for (int i = 0; i < UV_ChannelCount; i++)
		{
			UV_Array uvArray = uv_channels[i];
			RemoveElements(uvArray.uv_2D, index, count, VertexCount);
			RemoveElements(uvArray.uv_3D, index, count, VertexCount);
			RemoveElements(uvArray.uv_4D, index, count, VertexCount);
		}
		RemoveElements(flags, index, count, VertexCount);
		foreach (BlendShape blendshape in blendshapes)
		{
			blendshape.RemoveElements(index, count);
		}
		VertexCount -= count;
		// With updateSubmeshes false, submesh indices still refer to the old numbering, and the
		// caller must reconcile them.
		if (!updateSubmeshes)
		{
			return;
		}
		foreach (Submesh submesh in submeshes)
		{
			submesh?.VerticesRemoved(index, count, throwOnRemovedFromSubmeshes);
		}
	}

	public void RemoveTriangles(int index, int count, int submesh = 0)
	{
		TryGetSubmesh<TriangleSubmesh>(submesh).Remove(index, count);
	}

	public void RemovePoints(int index, int count, int submesh = 0)
	{
		TryGetSubmesh<PointSubmesh>(submesh).Remove(index, count);
	}

	public void RemoveVertex(int index)
	{
		RemoveVertices(index, 1);
	}

	public void RemoveVertex(Vertex v)
	{
		RemoveVertex(v.Index);
	}

	/// <summary>
	/// UpdateIndexes refreshes the handles' indices first. RemoveElements then removes contiguous
	/// runs from the highest index down, so each removal leaves the lower pending indices valid.
	/// </summary>
	public void RemoveVertices(VertexCollection vertices)
	{
		if (vertices.Count != 0)
		{
			vertices.UpdateIndexes();
			RemoveElements(vertices._vertices, delegate(int index, int count)
			{
				RemoveVertices(index, count);
			});
		}
	}

	/// <summary>
	/// The caller's list is sorted in place by RemoveElements.
	/// </summary>
	public void RemoveVertices(List<int> vertexIndexes, bool throwOnRemovedFromSubmeshes = false)
	{
		if (vertexIndexes.Count != 0)
		{
			RemoveElements(vertexIndexes, delegate(int index, int count)
			{
				RemoveVertices(index, count, updateSubmeshes: true, throwOnRemovedFromSubmeshes);
			});
		}
	}

	/// <summary>
	/// Triangles may come from different submeshes. Indices are per submesh, so
	/// RemoveMixedPrimitives groups them before removing.
	/// </summary>
	public void RemoveTriangles(TriangleCollection triangles)
	{
		triangles.UpdateIndexes();
		RemoveMixedPrimitives(triangles._triangles);
	}

	public void RemovePoints(PointCollection points)
	{
		points.UpdateIndexes();
		RemoveMixedPrimitives(points._points);
	}

	/// <summary>
	/// If every item shares the first item's submesh, the ranges are removed from it directly.
	/// Otherwise the items are grouped per distinct submesh and each group is removed by contiguous
	/// ranges in that submesh.
	/// </summary>
	private void RemoveMixedPrimitives<T>(List<T> list) where T : IMeshXPrimitive
	{
		if (list.Count == 0)
		{
			return;
		}
		Submesh checkSubmesh = list[0].Submesh;
		HashSet<Submesh> mixedSubmeshes = null;
		for (int i = 1; i < list.Count; i++)
		{
			if (list[i].Submesh != checkSubmesh)
			{
				if (mixedSubmeshes == null)
				{
					mixedSubmeshes = new HashSet<Submesh>();
					mixedSubmeshes.Add(checkSubmesh);
				}
				mixedSubmeshes.Add(list[i].Submesh);
			}
		}
		if (mixedSubmeshes == null)
		{
			RemoveElements(list, delegate(int index, int count)
			{
				checkSubmesh.Remove(index, count);
			});
			return;
		}
		List<T> subList = new List<T>();
		foreach (Submesh submesh in mixedSubmeshes)
		{
			foreach (T item in list)
			{
				if (item.Submesh == submesh)
				{
					subList.Add(item);
				}
			}
			RemoveElements(subList, delegate(int index, int count)
			{
				submesh.Remove(index, count);
			});
			subList.Clear();
		}
	}

	public void RemoveTriangle(int index, int submesh = 0)
	{
		RemoveTriangles(index, 1, submesh);
	}

	public void RemoveTriangle(Triangle t, int submesh = 0)
	{
		RemoveTriangle(t.Index, submesh);
	}

	public void RemoveTriangles(TriangleCollection triangles, int submesh)
	{
		TryGetSubmesh<TriangleSubmesh>(submesh).Remove(triangles);
	}

	public void RemovePoint(int index, int submesh = 0)
	{
		RemovePoints(index, 1, submesh);
	}

	/// <summary>
	/// Primitives are removed first. Each submesh is walked from its last primitive down, so the
	/// indices the mask tests still match the unmodified ones. Masked vertices are then removed in
	/// ranges, and throwOnRemovedFromSubmeshes is handed to each submesh's VerticesRemoved.
	/// </summary>
	public void RemoveGeometry(GeometryMask mask, bool throwOnRemovedFromSubmeshes = false)
	{
		if (mask.Mesh != this)
		{
			throw new ArgumentException("GeometryMask doesn't belong to this mesh");
		}
		for (int i = 0; i < SubmeshCount; i++)
		{
			Submesh submesh = submeshes[i];
			for (int primitive = submesh.Count - 1; primitive >= 0; primitive--)
			{
				if (mask.IsPrimitiveMasked(i, primitive))
				{
					submesh.Remove(primitive);
				}
			}
		}
		List<int> maskedVertices = new List<int>();
		for (int j = 0; j < VertexCount; j++)
		{
			if (mask.IsVertexMasked(j))
			{
				maskedVertices.Add(j);
			}
		}
		RemoveVertices(maskedVertices, throwOnRemovedFromSubmeshes);
	}

	internal void RemoveElements<T>(List<T> elements, Action<int, int> remove) where T : IMeshXElement
	{
		RemoveElements(elements.Select((T e) => e.Index).ToList(), remove);
	}

	/// <summary>
	/// Sorts the caller's list ascending, then walks it from the top, merging consecutive indices
	/// into ranges. The i == -1 pass flushes the last range. For example, [1,2,3,7,8] calls
	/// remove(7,2) and then remove(1,3), highest range first, so lower indices are unaffected by
	/// each call.
	/// </summary>
	internal void RemoveElements(List<int> elements, Action<int, int> remove)
	{
		if (elements.Count == 0)
		{
			return;
		}
		elements.Sort((int a, int b) => a.CompareTo(b));
		int current = -1;
		int rangeEnd = -1;
		int rangeLength = 0;
		for (int i = elements.Count - 1; i >= -1; i--)
		{
			if (i >= 0)
			{
				current = elements[i];
				// A repeat of the current range's top index is skipped rather than extending the
				// range.
				if (current == rangeEnd)
				{
					continue;
				}
			}
			if (rangeEnd < 0)
			{
				rangeEnd = current;
			}
			else if (current != rangeEnd - rangeLength || i == -1)
			{
				remove(rangeEnd - rangeLength + 1, rangeLength);
				if (i >= 0)
				{
					rangeEnd = current;
					rangeLength = 0;
				}
			}
			rangeLength++;
		}
	}

	/// <summary>
	/// Writes only the position and enables no channel. The index must already be live.
	/// </summary>
	public void SetVertex(int index, in float3 position)
	{
		VerifyVertexIndex(index);
		positions[index] = position;
	}

	public void SetNormal(int index, in float3 normal)
	{
		VerifyVertexIndex(index);
		// Enabling on demand allocates a zero-filled array, so other vertices read zero normals
		// until set. SetTangent and SetColor follow the same pattern, and colors start white.
		HasNormals = true;
		normals[index] = normal;
	}

	public void SetTangent(int index, in float4 tangent)
	{
		VerifyVertexIndex(index);
		HasTangents = true;
		tangents[index] = tangent;
	}

	public void SetColor(int index, in color color)
	{
		VerifyVertexIndex(index);
		HasColors = true;
		colors[index] = color;
	}

	/// <summary>
	/// Forces the channel to 2D, discarding any 3D or 4D data already stored in it.
	/// </summary>
	public void SetUV(int index, int uvChannel, in float2 uv)
	{
		VerifyVertexIndex(index);
		SetHasUV(uvChannel, state: true);
		GetRawUVs(uvChannel)[index] = uv;
	}

	public void SetTriangle(int index, int v0, int v1, int v2, int submesh = 0)
	{
		TryGetSubmesh<TriangleSubmesh>(submesh).SetTriangle(index, v0, v1, v2);
	}

	public Bone GetBone(int index)
	{
		return bones[index];
	}

	public Bone FindBone(Func<Bone, bool> filter)
	{
		return bones.FirstOrDefault(filter);
	}

	public int IndexOfBone(Bone bone)
	{
		return bones.IndexOf(bone);
	}

	/// <summary>
	/// Appended at the end, so existing binding indices remain valid.
	/// </summary>
	public Bone AddBone(string name = "Bone")
	{
		Bone bone = new Bone(name, this);
		bones.Add(bone);
		return bone;
	}

	/// <summary>
	/// When bindings exist and autoUpdateBindings is set, every live binding is told the removed
	/// index so its references can be adjusted.
	/// </summary>
	public void RemoveBoneAt(int index, bool autoUpdateBindings = true)
	{
		bones.RemoveAt(index);
		if (!autoUpdateBindings || !HasBoneBindings)
		{
			return;
		}
		for (int i = 0; i < VertexCount; i++)
		{
			boneBindings[i].BoneRemoved(index);
		}
	}

	public bool RemoveBone(Bone bone, bool autoUpdateBindings = true)
	{
		int index = bones.IndexOf(bone);
		if (index >= 0)
		{
			RemoveBoneAt(index, autoUpdateBindings);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Clears the bones first. When autoUpdateBindings is set and bindings exist, every live
	/// binding then has its bone references cleared.
	/// </summary>
	public void ClearBones(bool autoUpdateBindings = true)
	{
		bones.Clear();
		if (!autoUpdateBindings || !HasBoneBindings)
		{
			return;
		}
		for (int i = 0; i < VertexCount; i++)
		{
			RawBoneBindings[i].ClearBones();
		}
	}

	internal void CheckNormals()
	{
		if (!HasNormals)
		{
			throw new Exception("Mesh doesn't have normals!");
		}
	}

	internal void CheckTangents()
	{
		if (!HasTangents)
		{
			throw new Exception("Mesh doesn't have tangents!");
		}
	}

	internal void CheckColors()
	{
		if (!HasColors)
		{
			throw new Exception("Mesh doesn't have colors!");
		}
	}

	internal void CheckBoneBindings()
	{
		if (!HasBoneBindings)
		{
			throw new Exception("Mesh doesn't have bone bindings!");
		}
	}

	internal void CheckUV(int uv)
	{
		if (!HasUV_2D(uv))
		{
			throw new Exception($"Mesh doesn't have uv{uv}s!");
		}
	}

	internal void CheckFlags()
	{
		if (!HasFlags)
		{
			throw new Exception("Mesh doesn't have flags!");
		}
	}

	/// <summary>
	/// Accepts only live indices, from 0 to VertexCount - 1.
	/// </summary>
	internal void VerifyVertexIndex(int index)
	{
		if (index < 0 || index >= VertexCount)
		{
			throw new ArgumentOutOfRangeException($"index = {index}");
		}
	}

	/// <summary>
	/// Sizes the array to the current capacity, the same size as every other enabled channel.
	/// </summary>
	internal void EnsureVertexArray<T>(bool state, [NotNull] ref T[] array, T defaultValue = default(T))
	{
		EnsureArray(state, ref array, VertexCapacity, defaultValue);
	}

	/// <summary>
	/// Grows to exactly minSize, copies the old contents and fills only the new tail with
	/// defaultValue. It never shrinks, and state false drops the array. For example, a length-4
	/// array grown to 8 with white gives four old values followed by four whites.
	/// </summary>
	internal void EnsureArray<T>(bool state, [NotNull] ref T[] array, int minSize, T defaultValue = default(T))
	{
		if (state)
		{
			if (array == null || array.Length < minSize)
			{
				T[] oldArray = array;
				array = new T[minSize];
				int i = 0;
				if (oldArray != null)
				{
					for (; i < oldArray.Length; i++)
					{
						array[i] = oldArray[i];
					}
				}
				for (; i < array.Length; i++)
				{
					array[i] = defaultValue;
				}
			}
		}
		else
		{
			array = null;
		}
	}

	/// <summary>
	/// BitArray version of EnsureArray. Growing through the Length setter keeps existing bits and
	/// adds false bits.
	/// </summary>
	private void EnsureBitArray(bool state, ref BitArray array, int minSize)
	{
		if (state)
		{
			if (array == null || array.Length < minSize)
			{
				if (array == null)
				{
					array = new BitArray(minSize);
				}
				else
				{
					array.Length = minSize;
				}
			}
		}
		else
		{
			array = null;
		}
	}

	/// <summary>
	/// Positions always grow. Other channels grow only if they are enabled, each UV channel grows
	/// only its active dimension, and blendshapes are resized to the same capacity so their frames
	/// share the vertex indexing.
	/// </summary>
	private void EnsureVertexCapacity(int capacity)
	{
		EnsureArray(state: true, ref positions, capacity);
		EnsureArray(TrackRemovals, ref vertexIDs, capacity);
		EnsureArray(HasNormals, ref normals, capacity);
		EnsureArray(HasTangents, ref tangents, capacity);
		EnsureArray(HasColors, ref colors, capacity, color.White);
		EnsureArray(HasBoneBindings, ref boneBindings, capacity, BoneBinding.Empty);
		for (int i = 0; i < UV_ChannelCount; i++)
		{
			ref UV_Array rawUV_Array = ref GetRawUV_Array(i);
			if (rawUV_Array.uv_2D != null)
			{
				EnsureArray(state: true, ref rawUV_Array.uv_2D, capacity);
			}
			else if (rawUV_Array.uv_3D != null)
			{
				EnsureArray(state: true, ref rawUV_Array.uv_3D, capacity);
			}
			else if (rawUV_Array.uv_4D != null)
			{
				EnsureArray(state: true, ref rawUV_Array.uv_4D, capacity);
			}
		}
		EnsureBitArray(HasFlags, ref flags, capacity);
		foreach (BlendShape blendshape in blendshapes)
		{
			blendshape.EnsureCapacity(capacity);
		}
	}

	/// <summary>
	/// Moves the elements after the removed range down over it; Array.Copy handles the overlapping
	/// source and destination. For example, with length 10, index 3 and count 2, elements 5 to 9
	/// land in 3 to 7, and with clear set, slots 8 and 9 get clearVal. A null array is skipped,
	/// which is how disabled channels are passed over.
	/// </summary>
	internal void RemoveElements<T>(T[] array, int index, int count, int length, bool clear = false, T clearVal = default(T))
	{
		if (array != null)
		{
			Array.Copy(array, index + count, array, index, Math.Max(0, length - (index + count)));
			if (clear)
			{
				for (int i = length - count; i < length; i++)
				{
					array[i] = clearVal;
				}
			}
		}
	}

	/// <summary>
	/// Bits are shifted one at a time because BitArray has no block copy. Vacated tail bits keep
	/// their old values.
	/// </summary>
	private void RemoveElements(BitArray bitArray, int index, int count, int length)
	{
		if (bitArray == null)
		{
			return;
		}
		for (int i = index + count; i < length; i++)
		{
			bitArray[i - count] = bitArray[i];
		}
	}

	/// <summary>
	/// Each UV of any dimension goes through the single float4 function, and the result is cut back
	/// to the channel's own dimension.
	/// </summary>
	public void ForEachUV(Func<float4, float4> processAll)
	{
		ForEachUV((float2 xy) => processAll(xy).xy, (float3 xyz) => processAll(xyz).xyz, processAll);
	}

	/// <summary>
	/// Only live vertices are processed, and each result is written back into the channel in place.
	/// </summary>
	public void ForEachUV(Func<float2, float2> process2D, Func<float3, float3> process3D, Func<float4, float4> process4D)
	{
		for (int i = 0; i < UV_ChannelCount; i++)
		{
			UV_Array rawUV_Array = GetRawUV_Array(i);
			rawUV_Array.uv_2D?.ForeachProcess(0, VertexCount, process2D);
			rawUV_Array.uv_3D?.ForeachProcess(0, VertexCount, process3D);
			rawUV_Array.uv_4D?.ForeachProcess(0, VertexCount, process4D);
		}
	}

	public override string ToString()
	{
		return $"MeshX (Verts: {VertexCount}, Trigs: {TotalTriangleCount}, Points: {TotalPointCount}, Submeshes: {SubmeshCount})";
	}

	/// <summary>
	/// Base normals are computed only when missing; existing ones are kept before each blendshape
	/// recomputes its own normals.
	/// </summary>
	public void RecalculateBlendshapeNormals()
	{
		if (!HasNormals)
		{
			RecalculateNormals();
		}
		foreach (BlendShape blendShape in BlendShapes)
		{
			blendShape.RecalculateNormals();
		}
	}

	public void RecalculateBlendshapeNormalsMerged(double cellSize = 0.001)
	{
		if (!HasNormals)
		{
			RecalculateNormalsMerged(cellSize);
		}
		foreach (BlendShape blendShape in BlendShapes)
		{
			blendShape.RecalculateNormalsMerged(cellSize);
		}
	}

	/// <summary>
	/// Base normals and tangents are created first if absent, so every blendshape computes against
	/// a complete base.
	/// </summary>
	public void RecalculateBlendshapeTangentsMikktspace(int uvChannel = 0)
	{
		if (!HasNormals)
		{
			RecalculateNormals();
		}
		if (!HasTangents)
		{
			RecalculateTangentsMikktspace(null, uvChannel);
		}
		foreach (BlendShape blendShape in BlendShapes)
		{
			blendShape.RecalculateTangentsMikktspace(uvChannel);
		}
	}

	/// <summary>
	/// The first listed shape (or shape 0) is the target. Each frame of every other listed shape is
	/// appended to it as a weight-1 frame, and the frame weights are normalized afterwards. Sources
	/// are removed in descending order so earlier removals do not shift later ones. For example,
	/// with [2,0,5], shape 2 receives the frames of shapes 0 and 5, then 5 is removed and then 0.
	/// </summary>
	public void MergeBlendshapes(List<int> indexes = null, string name = "Merged")
	{
		int count = indexes?.Count ?? BlendShapeCount;
		if (count == 0)
		{
			return;
		}
		int index = indexes?[0] ?? 0;
		BlendShape blendShape = GetBlendShape(index);
		List<int> mergedIndexes = Pool.BorrowList<int>();
		for (int i = 1; i < count; i++)
		{
			int sourceIndex = indexes?[i] ?? i;
			BlendShape sourceBlendShape = GetBlendShape(sourceIndex);
			mergedIndexes.Add(sourceIndex);
			foreach (BlendShapeFrame frame in sourceBlendShape.Frames)
			{
				BlendShapeFrame blendShapeFrame = blendShape.AddFrame(1f);
				// Only the live VertexCount entries are copied into the new frame.
				Array.Copy(frame.positions, blendShapeFrame.positions, VertexCount);
				if (sourceBlendShape.HasNormals)
				{
					blendShape.HasNormals = true;
					Array.Copy(frame.normals, blendShapeFrame.normals, VertexCount);
				}
				if (sourceBlendShape.HasTangents)
				{
					blendShape.HasTangents = true;
					Array.Copy(frame.tangents, blendShapeFrame.tangents, VertexCount);
				}
			}
		}
		blendShape.NormalizeFrameWeights();
		mergedIndexes.Sort();
		for (int j = mergedIndexes.Count - 1; j >= 0; j--)
		{
			RemoveBlendShape(mergedIndexes[j]);
		}
		Pool.Return(ref mergedIndexes);
	}

	/// <summary>
	/// string.CompareTo uses culture-sensitive comparison.
	/// </summary>
	public void SortBlendshapesByName(List<int> remapedOrder = null)
	{
		SortBlendshapes((BlendShape a, BlendShape b) => a.Name.CompareTo(b.Name), remapedOrder);
	}

	public void SortBlendshapesByNameLength(List<int> remapedOrder = null)
	{
		SortBlendshapes(delegate(BlendShape a, BlendShape b)
		{
			int result = a.Name.Length.CompareTo(b.Name.Length);
			return (result != 0) ? result : a.Name.CompareTo(b.Name);
		}, remapedOrder);
	}

	/// <summary>
	/// blendshapeMap is keyed by name and needs no change. When remappedOrder is given, entry i
	/// receives the Index reported after sorting by the shape that was at position i before
	/// sorting.
	/// </summary>
	public void SortBlendshapes(Comparison<BlendShape> comparison, List<int> remappedOrder = null)
	{
		List<BlendShape> originalOrder = null;
		if (remappedOrder != null)
		{
			originalOrder = new List<BlendShape>(blendshapes);
		}
		blendshapes.Sort(comparison);
		if (remappedOrder != null)
		{
			foreach (BlendShape item in originalOrder)
			{
				remappedOrder.Add(item.Index);
			}
		}
	}

	/// <summary>
	/// Returns false with no change when normals or a 2D UV channel are missing. The callbacks map
	/// each face and corner to a vertex and write results per vertex, so a vertex shared by several
	/// faces keeps the last tangent written for it. The return value is the generator's result.
	/// </summary>
	public bool RecalculateTangentsMikktspace(TriangleCollection triangles = null, int uvChannel = 0)
	{
		if (!HasNormals || !HasUV_2D(uvChannel))
		{
			return false;
		}
		HasTangents = true;
		float3[] positionData = RawPositions;
		float3[] normalData = RawNormals;
		float2[] uvs = GetRawUVs(uvChannel);
		float4[] tangentData = RawTangents;
		// Without a collection, faces are numbered across all submeshes. Each callback then finds
		// its triangle with GetTriangleByFaceIndex, a linear walk over the submeshes.
		int faceCount = triangles?.Count ?? TotalFaceCount;
		VerticesPerFaceHandler verticesPerFace;
		VertexPositionHandler position;
		VertexNormalHandler normal;
		VertexUVHandler vertexUV;
		BasicTangentHandler basicTangentHandler;
		if (triangles == null)
		{
			// Each face reports its own submesh's index count rather than a fixed 3.
			verticesPerFace = (int face) => GetSubmeshForFace(face)?.IndiciesPerElement ?? 0;
			position = delegate(int face, int vert, out float x, out float y, out float z)
			{
				Triangle triangle = GetTriangleByFaceIndex(face);
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				float3 value = positionData[vertexIndex];
				x = value.x;
				y = value.y;
				z = value.z;
			};
			normal = delegate(int face, int vert, out float x, out float y, out float z)
			{
				Triangle triangle = GetTriangleByFaceIndex(face);
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				float3 value = normalData[vertexIndex];
				x = value.x;
				y = value.y;
				z = value.z;
			};
			vertexUV = delegate(int face, int vert, out float x, out float y)
			{
				Triangle triangle = GetTriangleByFaceIndex(face);
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				float2 value = uvs[vertexIndex];
				x = value.x;
				y = value.y;
			};
			basicTangentHandler = delegate(int face, int vert, float x, float y, float z, float sign)
			{
				Triangle triangle = GetTriangleByFaceIndex(face);
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				tangentData[vertexIndex] = new float4(x, y, z, sign);
			};
		}
		else
		{
			// A supplied collection holds only triangles, so every face has 3 corners.
			verticesPerFace = (int face) => 3;
			position = delegate(int face, int vert, out float x, out float y, out float z)
			{
				Triangle triangle = triangles[face];
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				float3 value = positionData[vertexIndex];
				x = value.x;
				y = value.y;
				z = value.z;
			};
			normal = delegate(int face, int vert, out float x, out float y, out float z)
			{
				Triangle triangle = triangles[face];
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				float3 value = normalData[vertexIndex];
				x = value.x;
				y = value.y;
				z = value.z;
			};
			vertexUV = delegate(int face, int vert, out float x, out float y)
			{
				Triangle triangle = triangles[face];
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				float2 value = uvs[vertexIndex];
				x = value.x;
				y = value.y;
			};
			basicTangentHandler = delegate(int face, int vert, float x, float y, float z, float sign)
			{
				Triangle triangle = triangles[face];
				int vertexIndex = triangle.GetVertexIndexUnsafe(vert);
				tangentData[vertexIndex] = new float4(x, y, z, sign);
			};
		}
		return MikkGenerator.GenerateTangentSpace(faceCount, verticesPerFace, position, normal, vertexUV, basicTangentHandler, 180f);
	}

	public static int MAGIC_HEADER_LENGTH => _magicHeader.Length;

	public static byte MAGIC_HEADER_BYTE(int index)
	{
		return _magicHeader[index];
	}

	/// <summary>
	/// Encodes into a memory buffer and returns a copy of its bytes.
	/// </summary>
	public byte[] SaveToArray(Encoding encoding = Encoding.LZ4)
	{
		using MemoryStream memoryStream = new MemoryStream();
		Encode(memoryStream, encoding);
		return memoryStream.ToArray();
	}

	public void SaveToFile(string file, Encoding encoding = Encoding.LZ4)
	{
		using FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write);
		Encode(stream, encoding);
	}

	/// <summary>
	/// Opens the file read-only and decodes it into this new, empty mesh.
	/// </summary>
	public MeshX(string file)
		: this()
	{
		using FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read);
		Decode(stream);
	}

	public MeshX(Stream stream)
		: this()
	{
		Decode(stream);
	}

	/// <summary>
	/// Stored in the header. It selects how everything after the header is compressed.
	/// </summary>
	public enum Encoding
	{
		Plain,
		LZ4,
		LZMA
	}

	/// <summary>
	/// Trims UV channels first so the channel count and dimensions written match the data. The
	/// header is never compressed. The payload order below must match Decode exactly: positions,
	/// normals, tangents, colors, bindings, UVs, submeshes, bones, then blendshapes.
	/// </summary>
	public void Encode(Stream stream, Encoding encoding = Encoding.LZ4)
	{
		TrimUVChannels();
		BinaryWriter bw = new BinaryWriter(stream);
		bw.Write(MAGIC_STRING);
		bw.Write(7);
		// Bit 0 is normals, bit 1 tangents, bit 2 colors and bit 3 bindings. For example, normals
		// and colors give 1 | 4 = 5.
		uint channelFlags = EncodeFlags(HasNormals, HasTangents, HasColors, HasBoneBindings);
		bw.Write(channelFlags);
		// Counts are written as 7-bit varints. Decode reads them back through ReadCount.
		bw.Write7BitEncoded((ulong)VertexCount);
		bw.Write7BitEncoded((ulong)SubmeshCount);
		bw.Write7BitEncoded((ulong)BoneCount);
		bw.Write7BitEncoded((ulong)BlendShapeCount);
		bw.Write7BitEncoded((ulong)UV_ChannelCount);
		for (int i = 0; i < UV_ChannelCount; i++)
		{
			// One byte per channel gives its dimension, so empty channels in the middle survive
			// the round trip.
			bw.Write((byte)GetUV_Dimension(i));
		}
		bw.WriteEnumString(Profile);
		bw.WriteEnumBinary(encoding);
		Stream dataStream;
		switch (encoding)
		{
		case Encoding.Plain:
			dataStream = stream;
			break;
		case Encoding.LZ4:
			// Compresses as it writes, straight into the output stream.
			dataStream = new LZ4.LZ4Stream(stream, LZ4.LZ4StreamMode.Compress, LZ4.LZ4StreamFlags.HighCompression);
			break;
		case Encoding.LZMA:
			// LZMA compresses the whole payload at the end, so the payload is first collected in
			// memory.
			dataStream = new MemoryStream();
			break;
		default:
			throw new Exception("Invalid encoding");
		}
		// The lambdas below capture bw after this reassignment, so they write to the payload
		// stream.
		bw = new BinaryWriter(dataStream);
		positions.ForeachGet(0, VertexCount, delegate(float3 v)
		{
			Float3Extensions.Write(bw, ref v);
		});
		normals?.ForeachGet(0, VertexCount, delegate(float3 v)
		{
			Float3Extensions.Write(bw, ref v);
		});
		tangents?.ForeachGet(0, VertexCount, delegate(float4 v)
		{
			Float4Extensions.Write(bw, ref v);
		});
		colors?.ForeachGet(0, VertexCount, delegate(color v)
		{
			ColorExtensions.Write(bw, ref v);
		});
		boneBindings?.ForeachGet(0, VertexCount, delegate(BoneBinding v)
		{
			Write(bw, in v);
		});
		for (int j = 0; j < UV_ChannelCount; j++)
		{
			switch (GetUV_Dimension(j))
			{
			case 2:
				GetRawUVs(j).ForeachGet(0, VertexCount, delegate(float2 v)
				{
					Float2Extensions.Write(bw, ref v);
				});
				break;
			case 3:
				GetRawUVs_3D(j).ForeachGet(0, VertexCount, delegate(float3 v)
				{
					Float3Extensions.Write(bw, ref v);
				});
				break;
			case 4:
				GetRawUVs_4D(j).ForeachGet(0, VertexCount, delegate(float4 v)
				{
					Float4Extensions.Write(bw, ref v);
				});
				break;
			}
		}
		foreach (Submesh submesh in submeshes)
		{
			if (submesh == null)
			{
				// An empty name marks a null slot; Decode leaves that index empty.
				bw.Write("");
				continue;
			}
			bw.Write(submesh.Topology.ToString());
			submesh.Encode(bw);
		}
		foreach (Bone bone in bones)
		{
			bw.Write(bone.Name);
			Float4x4Extensions.Write(bw, ref bone.BindPose);
		}
		foreach (BlendShape blendshape in blendshapes)
		{
			bw.Write(blendshape.Name);
			blendshape.Encode(bw);
		}
		switch (encoding)
		{
		case Encoding.LZ4:
			((LZ4.LZ4Stream)dataStream).Flush();
			break;
		case Encoding.LZMA:
			// Rewinds the buffered payload so LZMAHelper reads it from the start.
			dataStream.Position = 0L;
			LZMAHelper.Compress(dataStream, stream);
			break;
		default:
			throw new Exception("Invalid encoding");
		case Encoding.Plain:
			break;
		}
	}

	/// <summary>
	/// Consumes bytes as it reads, so a caller must rewind the stream after a failed match.
	/// </summary>
	private static bool HasMagicHeader(BinaryReader reader)
	{
		for (int i = 0; i < MAGIC_HEADER_LENGTH; i++)
		{
			if (reader.ReadByte() != MAGIC_HEADER_BYTE(i))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Tries the raw header first. If that fails, it rewinds and retries through an LZ4
	/// decompressor, so the stream must support Position. The vertex count is added to the current
	/// count, which means the mesh is expected to be empty. Fields missing from older versions fall
	/// back to defaults below.
	/// </summary>
	public void Decode(Stream stream)
	{
		long position = stream.Position;
		BinaryReader binaryReader = new BinaryReader(stream);
		if (!HasMagicHeader(binaryReader))
		{
			stream.Position = position;
			LZ4.LZ4Stream input = new LZ4.LZ4Stream(stream, LZ4.LZ4StreamMode.Decompress);
			binaryReader = new BinaryReader(input);
			if (!HasMagicHeader(binaryReader))
			{
				throw new Exception("Invalid MeshX header");
			}
		}
		int version = binaryReader.ReadInt32();
		if (version > 7)
		{
			throw new Exception("MeshX version is higher than the supported one");
		}
		// Channel bits are consumed lowest bit first by ReadFlag, in the order EncodeFlags wrote
		// them.
		uint data = binaryReader.ReadUInt32();
		int legacyTriangleCount = 0;
		int submeshCount = 0;
		ulong vertexCount = binaryReader.Read7BitEncoded();
		// A mesh with no vertices returns here without reading submeshes, bones or blendshapes.
		if (vertexCount == 0L)
		{
			return;
		}
		if (vertexCount > int.MaxValue)
		{
			throw new InvalidDataException("Invalid MeshX vertex count");
		}
		// Versions before 3 store a single triangle count instead of a submesh count.
		if (version >= 3)
		{
			submeshCount = ReadCount(binaryReader);
		}
		else
		{
			legacyTriangleCount = ReadCount(binaryReader);
		}
		int boneCount = ReadCount(binaryReader);
		int blendshapeCount = 0;
		if (version >= 4)
		{
			blendshapeCount = ReadCount(binaryReader);
		}
		int legacySubmeshCount = 1;
		// Only versions 1 and 2 store a legacy submesh count; version 0 means a single submesh.
		if (version >= 1 && version < 3)
		{
			legacySubmeshCount = ReadCount(binaryReader);
		}
		if (version >= 6)
		{
			int uvChannelCount = ReadCount(binaryReader);
			for (int i = 0; i < uvChannelCount; i++)
			{
				SetUV_Dimension(i, binaryReader.ReadByte());
			}
		}
		// Vertices are added before channels are enabled, so each channel is allocated at the
		// final capacity.
		IncreaseVertexCount((int)vertexCount);
		HasNormals = ReadFlag(ref data);
		HasTangents = ReadFlag(ref data);
		HasColors = ReadFlag(ref data);
		HasBoneBindings = ReadFlag(ref data);
		// Before version 6, four more flag bits mark UV channels 0 to 3 as present, and they are
		// always 2D.
		if (version < 6)
		{
			for (int j = 0; j < 4; j++)
			{
				if (ReadFlag(ref data))
				{
					SetUV_Dimension(j, 2);
				}
			}
		}
		// Streams before version 7 carry no profile and are treated as sRGB.
		ColorProfile profile = ColorProfile.sRGB;
		if (version > 6)
		{
			profile = binaryReader.ReadEnumString<ColorProfile>();
		}
		Profile = profile;
		// Version 1 and older have no encoding field, so the payload is read uncompressed.
		if (version >= 2)
		{
			switch (binaryReader.ReadEnumBinary<Encoding>())
			{
			case Encoding.LZ4:
			{
				LZ4.LZ4Stream input2 = new LZ4.LZ4Stream(stream, LZ4.LZ4StreamMode.Decompress);
				binaryReader = new BinaryReader(input2);
				break;
			}
			case Encoding.LZMA:
			{
				MemoryStream memoryStream = new MemoryStream();
				LZMAHelper.Decompress(stream, memoryStream);
				memoryStream.Position = 0L;
				binaryReader = new BinaryReader(memoryStream);
				break;
			}
			default:
				throw new Exception("Invalid encoding");
			case Encoding.Plain:
				break;
			}
		}
		positions.ForeachSet(0, VertexCount, () => Float3Extensions.Read3D_Single(binaryReader));
		normals?.ForeachSet(0, VertexCount, () => Float3Extensions.Read3D_Single(binaryReader));
		tangents?.ForeachSet(0, VertexCount, () => Float4Extensions.Read4D_Single(binaryReader));
		colors?.ForeachSet(0, VertexCount, () => ColorExtensions.ReadColor(binaryReader));
		boneBindings?.ForeachSet(0, VertexCount, () => ReadBoneBinding(binaryReader));
		// Bindings from versions before 5 are normalized after reading.
		if (boneBindings != null && version < 5)
		{
			for (int k = 0; k < VertexCount; k++)
			{
				RawBoneBindings[k].Normalize();
			}
		}
		for (int l = 0; l < UV_ChannelCount; l++)
		{
			switch (GetUV_Dimension(l))
			{
			case 2:
				GetRawUVs(l).ForeachSet(0, VertexCount, () => Float2Extensions.Read2D_Single(binaryReader));
				break;
			case 3:
				GetRawUVs_3D(l).ForeachSet(0, VertexCount, () => Float3Extensions.Read3D_Single(binaryReader));
				break;
			case 4:
				GetRawUVs_4D(l).ForeachSet(0, VertexCount, () => Float4Extensions.Read4D_Single(binaryReader));
				break;
			}
		}
		if (version >= 3)
		{
			// Each submesh is placed at its recorded index through TryGetSubmesh. Slots written
			// with an empty name stay unfilled.
			for (int submeshIndex = 0; submeshIndex < submeshCount; submeshIndex++)
			{
				string topologyName = binaryReader.ReadString();
				if (!string.IsNullOrEmpty(topologyName))
				{
					SubmeshTopology topology = (SubmeshTopology)Enum.Parse(typeof(SubmeshTopology), topologyName);
					TryGetSubmesh(topology, submeshIndex).Decode(binaryReader);
				}
			}
		}
		else if (legacySubmeshCount == 1)
		{
			// Legacy single-submesh layout: each triangle is three int32 vertex indices.
			TriangleSubmesh triangleSubmesh = TryGetSubmesh<TriangleSubmesh>();
			triangleSubmesh.IncreaseCount(legacyTriangleCount);
			for (int m = 0; m < legacyTriangleCount; m++)
			{
				int v0 = binaryReader.ReadInt32();
				int v1 = binaryReader.ReadInt32();
				int v2 = binaryReader.ReadInt32();
				triangleSubmesh.SetTriangle(m, v0, v1, v2);
			}
		}
		else
		{
			// Legacy multi-submesh layout: all triangles come first, then one submesh index per
			// triangle. Triangles are counted per submesh and then placed in order. For example,
			// indices [1,0,1] with 2 submeshes give counts [1,2]; triangle 0 goes to submesh 1
			// slot 0, triangle 1 to submesh 0 slot 0, and triangle 2 to submesh 1 slot 1.
			trig[] legacyTriangles = new trig[legacyTriangleCount];
			int[] triangleSubmeshIndexes = new int[legacyTriangleCount];
			int[] submeshTriangleCounts = new int[legacySubmeshCount];
			TriangleSubmesh[] legacySubmeshes = new TriangleSubmesh[legacySubmeshCount];
			int[] submeshFillCounts = new int[legacySubmeshCount];
			legacyTriangles.ForeachSet(0, legacyTriangleCount, () => new trig(binaryReader.ReadInt32(), binaryReader.ReadInt32(), binaryReader.ReadInt32()));
			triangleSubmeshIndexes.ForeachSet(0, legacyTriangleCount, () => binaryReader.ReadInt32());
			for (int n = 0; n < triangleSubmeshIndexes.Length; n++)
			{
				if (triangleSubmeshIndexes[n] < 0 || triangleSubmeshIndexes[n] >= legacySubmeshCount)
				{
					throw new InvalidDataException("Invalid MeshX submesh index");
				}
				submeshTriangleCounts[triangleSubmeshIndexes[n]]++;
			}
			for (int s = 0; s < submeshTriangleCounts.Length; s++)
			{
				legacySubmeshes[s] = AddSubmesh<TriangleSubmesh>();
				legacySubmeshes[s].IncreaseCount(submeshTriangleCounts[s]);
			}
			for (int t = 0; t < legacyTriangles.Length; t++)
			{
				trig trig = legacyTriangles[t];
				int targetIndex = triangleSubmeshIndexes[t];
				TriangleSubmesh targetSubmesh = legacySubmeshes[targetIndex];
				int triangleIndex = submeshFillCounts[targetIndex]++;
				targetSubmesh.SetTriangle(triangleIndex, trig.v0, trig.v1, trig.v2);
			}
		}
		for (int boneIndex = 0; boneIndex < boneCount; boneIndex++)
		{
			Bone bone = new Bone(binaryReader.ReadString(), this);
			bone.BindPose = Float4x4Extensions.Read4x4MatrixSingle(binaryReader);
			bones.Add(bone);
		}
		for (int blendshapeIndex = 0; blendshapeIndex < blendshapeCount; blendshapeIndex++)
		{
			string name = binaryReader.ReadString();
			AddBlendShape(name).Decode(binaryReader);
		}
	}

	/// <summary>
	/// Reads a varint and rejects values that do not fit an int, so later casts cannot go negative.
	/// </summary>
	private static int ReadCount(BinaryReader reader)
	{
		ulong value = reader.Read7BitEncoded();
		if (value > int.MaxValue)
		{
			throw new InvalidDataException("Invalid MeshX count");
		}
		return (int)value;
	}

	/// <summary>
	/// Packs the booleans into bits in argument order, lowest bit first.
	/// </summary>
	internal static uint EncodeFlags(params bool[] flags)
	{
		uint result = 0u;
		int bit = 0;
		foreach (bool flag in flags)
		{
			result |= (uint)((flag ? 1 : 0) << bit++);
		}
		return result;
	}

	internal static bool ReadFlag(ref uint data)
	{
		ReadFlag(ref data, out var flag);
		return flag;
	}

	/// <summary>
	/// Takes the lowest bit, then shifts the rest down so the next call reads the following flag.
	/// </summary>
	private static void ReadFlag(ref uint data, out bool flag)
	{
		flag = (data & 1) != 0;
		data >>= 1;
	}

	/// <summary>
	/// Bone indices are varints and weights are 32-bit floats. ReadBoneBinding reads them in the
	/// same order.
	/// </summary>
	private static void Write(BinaryWriter bw, in BoneBinding binding)
	{
		bw.Write7BitEncoded((ulong)binding.boneIndex0);
		bw.Write7BitEncoded((ulong)binding.boneIndex1);
		bw.Write7BitEncoded((ulong)binding.boneIndex2);
		bw.Write7BitEncoded((ulong)binding.boneIndex3);
		bw.Write(binding.weight0);
		bw.Write(binding.weight1);
		bw.Write(binding.weight2);
		bw.Write(binding.weight3);
	}

	private static BoneBinding ReadBoneBinding(BinaryReader br)
	{
		BoneBinding result = default(BoneBinding);
		result.boneIndex0 = (int)br.Read7BitEncoded();
		result.boneIndex1 = (int)br.Read7BitEncoded();
		result.boneIndex2 = (int)br.Read7BitEncoded();
		result.boneIndex3 = (int)br.Read7BitEncoded();
		result.weight0 = br.ReadSingle();
		result.weight1 = br.ReadSingle();
		result.weight2 = br.ReadSingle();
		result.weight3 = br.ReadSingle();
		return result;
	}

	/// <summary>
	/// Skins one position using that vertex's binding and the supplied bone matrices.
	/// </summary>
	public float3 TransformVertex(int index, Span<float4x4> boneTransforms)
	{
		VerifySkinnedTransformation(boneTransforms);
		return boneBindings[index].TransformPosition(this, in positions[index], boneTransforms);
	}

	/// <summary>
	/// The target may be the positions array itself (BakeSkinnedMesh does this). That works because
	/// each entry reads only its own index before it is overwritten.
	/// </summary>
	public void TransformAllVertices(Span<float3> targetPoses, Span<float4x4> boneTransforms)
	{
		VerifySkinnedTransformation(boneTransforms);
		if (targetPoses.Length < VertexCount)
		{
			throw new ArgumentOutOfRangeException("targetPoses");
		}
		for (int i = 0; i < VertexCount; i++)
		{
			targetPoses[i] = boneBindings[i].TransformPosition(this, in positions[i], boneTransforms);
		}
	}

	public void TransformAllNormals(Span<float3> targetNormals, Span<float4x4> boneTransforms)
	{
		VerifySkinnedTransformation(boneTransforms);
		if (targetNormals.Length < VertexCount)
		{
			throw new ArgumentOutOfRangeException("targetNormals");
		}
		if (!HasNormals)
		{
			throw new Exception("Mesh doesn't have normals");
		}
		for (int i = 0; i < VertexCount; i++)
		{
			// Skinned normals are renormalized because blending weighted transforms changes their
			// length.
			targetNormals[i] = boneBindings[i].TransformDirection(this, in normals[i], boneTransforms).Normalized;
		}
	}

	public void TransformAllTangents(Span<float4> targetTangents, Span<float4x4> boneTransforms)
	{
		VerifySkinnedTransformation(boneTransforms);
		if (targetTangents.Length < VertexCount)
		{
			throw new ArgumentOutOfRangeException("targetTangents");
		}
		if (!HasTangents)
		{
			throw new Exception("Mesh doesn't have tangents");
		}
		for (int i = 0; i < VertexCount; i++)
		{
			// Only the direction is skinned. The w component, the tangent's sign, is carried over
			// unchanged.
			float3 xyz = tangents[i].xyz;
			float w = tangents[i].w;
			float3 direction = boneBindings[i].TransformDirection(this, in xyz, boneTransforms).Normalized;
			targetTangents[i] = new float4(in direction, w);
		}
	}

	/// <summary>
	/// Positions, normals and tangents are skinned in place, then bindings are dropped. Bones are
	/// cleared after that, so no per-vertex binding updates run.
	/// </summary>
	public void BakeSkinnedMesh(Span<float4x4> boneTransforms)
	{
		VerifySkinnedTransformation(boneTransforms);
		TransformAllVertices(positions, boneTransforms);
		if (HasNormals)
		{
			TransformAllNormals(normals, boneTransforms);
		}
		if (HasTangents)
		{
			TransformAllTangents(tangents, boneTransforms);
		}
		HasBoneBindings = false;
		ClearBones();
	}

	/// <summary>
	/// NaN or infinite skinned positions are left out. With no vertices, the result is
	/// BoundingBox.Empty().
	/// </summary>
	public BoundingBox ComputeSkinnedBounds(Span<float4x4> boneTransforms)
	{
		VerifySkinnedTransformation(boneTransforms);
		BoundingBox result = BoundingBox.Empty();
		for (int i = 0; i < VertexCount; i++)
		{
			float3 position = boneBindings[i].TransformPosition(this, in positions[i], boneTransforms);
			if (!position.IsInfinity && !position.IsNaN)
			{
				result.Encapsulate(ref position);
			}
		}
		return result;
	}

	/// <summary>
	/// Requires bindings, and at least one transform per bone; extra transforms are allowed.
	/// </summary>
	private void VerifySkinnedTransformation(Span<float4x4> boneTransforms)
	{
		if (!HasBoneBindings)
		{
			throw new InvalidOperationException("Mesh doesn't have bone bindings");
		}
		if (boneTransforms.Length < BoneCount)
		{
			throw new ArgumentException("Insufficient number of bone transforms");
		}
	}

	public void GetVertices<T>(T[] array, Func<float3, T> convert)
	{
		if (array.Length < VertexCount)
		{
			throw new ArgumentOutOfRangeException("array.Length");
		}
		for (int i = 0; i < VertexCount; i++)
		{
			array[i] = convert(positions[i]);
		}
	}

	/// <summary>
	/// BlockCopy counts bytes and an int is 4 bytes, so offsets and lengths are scaled by 4. For
	/// example, arrayOffset 6 starts at byte 24.
	/// </summary>
	public void GetTriangleIndicies(int[] array, int arrayOffset, TriangleSubmesh triangles)
	{
		if (array.Length - arrayOffset < triangles.IndicieCount)
		{
			throw new ArgumentOutOfRangeException("array.Length");
		}
		if (triangles.IndicieCount > 0)
		{
			Buffer.BlockCopy(triangles.indicies, 0, array, arrayOffset * 4, triangles.IndicieCount * 4);
		}
	}

	/// <summary>
	/// Returns false instead of throwing when the array is too short past the offset.
	/// </summary>
	public bool CompareTriangleIndicies(int[] array, int arrayOffset, TriangleSubmesh triangles)
	{
		int indexCount = triangles.Count * 3;
		if (array.Length - arrayOffset < indexCount)
		{
			return false;
		}
		for (int i = 0; i < indexCount; i++)
		{
			if (array[arrayOffset + i] != triangles.indicies[i])
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Concatenates triangle submesh indices in list order, skipping other topologies. The array
	/// may be longer than needed, while CompareTriangleIndicies requires an exact length.
	/// </summary>
	public void GetTriangleIndicies(int[] array)
	{
		if (array.Length < TotalTriangleCount * 3)
		{
			throw new ArgumentOutOfRangeException("array.Length");
		}
		int offset = 0;
		foreach (Submesh submesh in submeshes)
		{
			if (submesh is TriangleSubmesh triangleSubmesh)
			{
				GetTriangleIndicies(array, offset, triangleSubmesh);
				offset += triangleSubmesh.IndicieCount;
			}
		}
	}

	public bool CompareTriangleIndicies(int[] array)
	{
		if (array.Length != TotalTriangleCount * 3)
		{
			return false;
		}
		int offset = 0;
		foreach (Submesh submesh in submeshes)
		{
			if (submesh is TriangleSubmesh triangleSubmesh)
			{
				if (!CompareTriangleIndicies(array, offset, triangleSubmesh))
				{
					return false;
				}
				offset += triangleSubmesh.IndicieCount;
			}
		}
		return true;
	}

	public Vertex AddVertex(Vertex vertex)
	{
		// The copy is appended at the end and the original stays in place.
		Vertex newVertex = AddVertex();
		newVertex.Copy(vertex);
		return newVertex;
	}

	public Vertex DuplicateVertex(int index)
	{
		Vertex vertex = AddVertex();
		vertex.Copy(GetVertex(index));
		return vertex;
	}

	/// <summary>
	/// The copy goes into triangle submesh 0.
	/// </summary>
	public Triangle AddTriangle(Triangle triangle)
	{
		Triangle newTriangle = AddTriangle();
		newTriangle.Copy(triangle);
		return newTriangle;
	}

	/// <summary>
	/// Swapping the first and third index of each triangle flips its facing. For example, (0,1,2)
	/// becomes (2,1,0).
	/// </summary>
	public void ReverseWinding()
	{
		foreach (Submesh submesh in submeshes)
		{
			if (!(submesh is TriangleSubmesh triangleSubmesh))
			{
				continue;
			}
			for (int i = 0; i < triangleSubmesh.IndicieCount; i += 3)
			{
				int first = triangleSubmesh.RawIndicies[i];
				triangleSubmesh.RawIndicies[i] = triangleSubmesh.RawIndicies[i + 2];
				triangleSubmesh.RawIndicies[i + 2] = first;
			}
		}
	}

	/// <summary>
	/// Normals are enabled first so the context can write into them. The first pass feeds each
	/// non-degenerate triangle's face normal to the context at each corner's position. The second
	/// pass has the context assign a normal to every vertex of every triangle.
	/// </summary>
	public void RecalculateNormalsMerged(double cellSize = 0.001)
	{
		HasNormals = true;
		using (SmoothNormalsContext smoothNormalsContext = new SmoothNormalsContext(cellSize))
		{
			foreach (Triangle triangle in Triangles)
			{
				// Triangles whose normal cannot be computed contribute nothing.
				if (triangle.TryComputeSurfaceNormalUnsafe(out var normal))
				{
					float3 position0 = triangle.Vertex0.PositionUnsafe;
					float3 position1 = triangle.Vertex1.PositionUnsafe;
					float3 position2 = triangle.Vertex2.PositionUnsafe;
					smoothNormalsContext.StoreNormal(in normal, in position0);
					smoothNormalsContext.StoreNormal(in normal, in position1);
					smoothNormalsContext.StoreNormal(in normal, in position2);
				}
			}
			foreach (Triangle triangle in Triangles)
			{
				smoothNormalsContext.AssignNormal(triangle.Vertex0);
				smoothNormalsContext.AssignNormal(triangle.Vertex1);
				smoothNormalsContext.AssignNormal(triangle.Vertex2);
			}
		}
		// Every live vertex is normalized, including vertices that belong to no triangle.
		for (int i = 0; i < VertexCount; i++)
		{
			RawNormals[i] = RawNormals[i].Normalized;
		}
	}

	/// <summary>
	/// Returns false with no change when normals or a 2D UV channel are missing. A pooled scratch
	/// array holds a second per-vertex accumulator alongside the tangents. Without a collection the
	/// whole mesh is reset and recomputed; with one, only the vertices of the listed triangles are
	/// touched.
	/// </summary>
	public bool RecalculateTangents(TriangleCollection triangles = null, int uvChannel = 0)
	{
		if (!HasNormals || !HasUV_2D(uvChannel))
		{
			return false;
		}
		HasTangents = true;
		float2[] rawUVs = GetRawUVs(uvChannel);
		RawValueList<float3> rawValueList = Pool.BorrowRawValueList<float3>();
		// Scratch entries are indexed by vertex, so the borrowed list needs at least VertexCount
		// slots.
		if (rawValueList.Capacity < VertexCount)
		{
			rawValueList.Capacity = VertexCount;
		}
		float3[] elements = rawValueList.Elements;
		if (triangles == null)
		{
			for (int i = 0; i < VertexCount; i++)
			{
				tangents[i] = float4.Zero;
				elements[i] = float3.Zero;
			}
		}
		else
		{
			for (int j = 0; j < triangles.Count; j++)
			{
				Triangle triangle = triangles[j];
				tangents[triangle.Vertex0IndexUnsafe] = float4.Zero;
				tangents[triangle.Vertex1IndexUnsafe] = float4.Zero;
				tangents[triangle.Vertex2IndexUnsafe] = float4.Zero;
				elements[triangle.Vertex0IndexUnsafe] = float3.Zero;
				elements[triangle.Vertex1IndexUnsafe] = float3.Zero;
				elements[triangle.Vertex2IndexUnsafe] = float3.Zero;
			}
		}
		if (triangles == null)
		{
			foreach (Triangle triangle in Triangles)
			{
				CalcTangentValues(triangle, rawUVs, elements);
			}
		}
		else
		{
			foreach (Triangle triangle in triangles)
			{
				CalcTangentValues(triangle, rawUVs, elements);
			}
		}
		if (triangles == null)
		{
			for (int k = 0; k < VertexCount; k++)
			{
				float3 tangent = tangents[k].xyz;
				tangents[k] = CalcTangent(in normals[k], in tangent, in elements[k]);
			}
		}
		else
		{
			// Vertices are visited once per listed triangle. The w == 0 test decides whether a
			// vertex still needs CalcTangent.
			foreach (Triangle triangle in triangles)
			{
				for (int l = 0; l < 3; l++)
				{
					int vertexIndex = triangle.GetVertexIndexUnsafe(l);
					if (tangents[vertexIndex].w == 0f)
					{
						float3 tangent = tangents[vertexIndex].xyz;
						tangents[vertexIndex] = CalcTangent(in normals[vertexIndex], in tangent, in elements[vertexIndex]);
					}
				}
			}
		}
		Pool.Return(ref rawValueList);
		return true;
	}

	public void SortBoneWeights()
	{
		for (int i = 0; i < VertexCount; i++)
		{
			boneBindings[i].Sort();
		}
	}

	public void NormalizeBoneWeights()
	{
		for (int i = 0; i < VertexCount; i++)
		{
			boneBindings[i].Normalize();
		}
	}

	/// <summary>
	/// Sorting first means TrimBoneCount and Trim work on ordered weights, and normalizing last
	/// rescales whatever weights survive.
	/// </summary>
	public void SortTrimAndNormalizeBoneWeights(float trimThreshold = 0.0001f, int maxBoneCount = int.MaxValue)
	{
		for (int i = 0; i < VertexCount; i++)
		{
			boneBindings[i].Sort();
			boneBindings[i].TrimBoneCount(maxBoneCount);
			boneBindings[i].Trim(trimThreshold);
			boneBindings[i].Normalize();
		}
	}

	public void FillInEmptyBindings(int boneIndex)
	{
		for (int i = 0; i < VertexCount; i++)
		{
			boneBindings[i].FillInEmpty(boneIndex);
		}
	}

	/// <summary>
	/// Walks from the last shape down so removals do not shift unvisited indices. A shape is empty
	/// when no frame moves any vertex by 0.001 or more on any component. A shape with no frames is
	/// also empty. Removed indices are recorded in descending order.
	/// </summary>
	public void StripEmptyBlendshapes(List<int> removedBlendshapes = null)
	{
		for (int index = BlendShapeCount - 1; index >= 0; index--)
		{
			BlendShape blendShape = GetBlendShape(index);
			bool isEmpty = true;
			for (int i = 0; i < blendShape.FrameCount; i++)
			{
				BlendShapeFrame blendShapeFrame = blendShape[i];
				for (int j = 0; j < VertexCount; j++)
				{
					if (IsValidBlendshapeValue(in blendShapeFrame.positions[j]) || (blendShape.HasNormals && IsValidBlendshapeValue(in blendShapeFrame.normals[j])) || (blendShape.HasTangents && IsValidBlendshapeValue(in blendShapeFrame.tangents[j])))
					{
						isEmpty = false;
						break;
					}
				}
				if (!isEmpty)
				{
					break;
				}
			}
			if (isEmpty)
			{
				RemoveBlendShape(index);
				removedBlendshapes?.Add(index);
			}
		}
	}

	/// <summary>
	/// indexRemap receives the old index of each kept submesh in new order. The return value
	/// assumes the list starts empty. For example, counts [3,0,2] give a remap of [0,2] and a
	/// return value of 1.
	/// </summary>
	public int StripEmptySubmeshes(List<int> indexRemap)
	{
		for (int i = 0; i < SubmeshCount; i++)
		{
			if (GetSubmesh(i).Count != 0)
			{
				indexRemap.Add(i);
			}
		}
		int result = SubmeshCount - indexRemap.Count;
		submeshes.RemoveAll((Submesh s) => s.Count == 0);
		return result;
	}

	public int StripEmptyBones()
	{
		return StripEmptyBones(new List<int>());
	}

	public int StripEmptyBones(List<int> remapIndex, Predicate<Bone> filter = null)
	{
		return StripEmptyBones(CalculateBoneMetadata(), remapIndex, filter);
	}

	/// <summary>
	/// A bone is kept when the filter accepts it or any vertex binds it with positive weight.
	/// remapIndex maps old to new indices, with -1 for removed bones. For example, usage
	/// [yes,no,yes] gives [0,-1,1]. Bones are removed from the top without touching bindings, and
	/// then every binding index is rewritten through the map.
	/// </summary>
	public int StripEmptyBones(IReadOnlyList<BoneMetadata> precomputedMetadata, List<int> remapIndex, Predicate<Bone> filter = null)
	{
		remapIndex.Clear();
		int keptCount = 0;
		for (int i = 0; i < BoneCount; i++)
		{
			BoneMetadata boneMetadata = precomputedMetadata[i];
			if ((filter != null && filter(bones[i])) || boneMetadata.TotalVertexCount > 0)
			{
				remapIndex.Add(keptCount++);
			}
			else
			{
				remapIndex.Add(-1);
			}
		}
		int removedCount = BoneCount - keptCount;
		for (int index = remapIndex.Count - 1; index >= 0; index--)
		{
			if (remapIndex[index] == -1)
			{
				RemoveBoneAt(index, autoUpdateBindings: false);
			}
		}
		if (HasBoneBindings)
		{
			for (int j = 0; j < VertexCount; j++)
			{
				ref BoneBinding reference = ref boneBindings[j];
				for (int k = 0; k < 4; k++)
				{
					int boneIndex = reference.GetBoneIndex(k);
					// Negative indices mark empty binding slots and are left alone.
					if (boneIndex >= 0)
					{
						reference.SetBoneIndex(k, remapIndex[boneIndex]);
					}
				}
			}
		}
		return removedCount;
	}

	public void StripBlendshapeNormals()
	{
		foreach (BlendShape blendShape in BlendShapes)
		{
			blendShape.HasNormals = false;
		}
	}

	public void StripBlendshapeTangents()
	{
		foreach (BlendShape blendShape in BlendShapes)
		{
			blendShape.HasTangents = false;
		}
	}

	/// <summary>
	/// Converts blendshape indices to the shapes themselves; unknown indices throw.
	/// </summary>
	public void BakeBlendShapes(Dictionary<int, float> blendshapes)
	{
		Dictionary<BlendShape, float> weights = new Dictionary<BlendShape, float>();
		foreach (KeyValuePair<int, float> blendshape in blendshapes)
		{
			weights.Add(GetBlendShape(blendshape.Key), blendshape.Value);
		}
		BakeBlendShapes(weights);
	}

	/// <summary>
	/// A vertex is masked when any frame of the given shapes moves it by at least 0.001 in
	/// position, normal or tangent. The two mask calls at the end spread the vertex mask to
	/// primitives and then back to vertices.
	/// </summary>
	private GeometryMask ComputeGeometryAffectedByBlendShapes(IEnumerable<BlendShape> blendshapes)
	{
		GeometryMask geometryMask = new GeometryMask(this);
		foreach (BlendShape item in blendshapes)
		{
			foreach (BlendShapeFrame frame in item.Frames)
			{
				for (int i = 0; i < VertexCount; i++)
				{
					if (!geometryMask.IsVertexMasked(i) && (IsValidBlendshapeValue(in frame.RawPositions[i]) || (item.HasNormals && IsValidBlendshapeValue(in frame.RawNormals[i])) || (item.HasTangents && IsValidBlendshapeValue(in frame.RawTangents[i]))))
					{
						geometryMask.MaskVertex(i);
					}
				}
			}
		}
		geometryMask.MaskPrimitivesFromVertices();
		geometryMask.MaskVerticesFromMaskedPrimitives();
		return geometryMask;
	}

	/// <summary>
	/// The affected geometry is copied into a new mesh without bindings, its blendshapes are baked
	/// at the given weights, and its shapes and bones are dropped. That geometry and the baked
	/// shapes are then removed from this mesh. The result is (null, default) when no vertex is
	/// affected.
	/// </summary>
	public (MeshX Mesh, AppendResult AppendResult) SplitBlendShapesIntoStaticMesh(Dictionary<int, float> blendshapes)
	{
		MeshX meshX = new MeshX();
		meshX.CopyDataChannelFlags(this);
		meshX.HasBoneBindings = false;
		GeometryMask mask = ComputeGeometryAffectedByBlendShapes(blendshapes.Select((KeyValuePair<int, float> k) => this.blendshapes[k.Key]));
		if (mask.MaskedVertexCount == 0)
		{
			return (Mesh: null, AppendResult: default(AppendResult));
		}
		AppendResult appendResult = meshX.Copy(this, null, mask);
		Dictionary<int, float> remappedWeights = new Dictionary<int, float>();
		foreach (KeyValuePair<int, float> blendshape in blendshapes)
		{
			// Blendshape indices in the copy can differ from the source's, so the weights are
			// rekeyed through the mapping that Append reported.
			remappedWeights.Add(appendResult.blendshapeMapping[blendshape.Key], blendshape.Value);
		}
		meshX.BakeBlendShapes(remappedWeights);
		meshX.ClearBlendShapes();
		meshX.ClearBones();
		appendResult.blendshapeMapping = null;
		appendResult.boneMapping = null;
		mask.ClearVerticesFromUnmarkedPrimitives();
		RemoveGeometry(mask, throwOnRemovedFromSubmeshes: true);
		List<int> indexes = blendshapes.Keys.ToList();
		// Descending order keeps the remaining indices valid while shapes are removed.
		indexes.Sort((int a, int b) => -a.CompareTo(b));
		foreach (int item in indexes)
		{
			RemoveBlendShape(item);
		}
		return (Mesh: meshX, AppendResult: appendResult);
	}

	public void TransformVertexByBlendshapes(int vertexIndex, ref float3 pos, ref float3 normal, ref float4 tangent, Span<int> indexes, Span<float> weights)
	{
		if (weights.Length != indexes.Length)
		{
			throw new ArgumentException("Blendshape weight count must match the number of blendshapes");
		}
		TransformVertexByBlendshapesIntern(vertexIndex, ref pos, ref normal, ref tangent, indexes, weights);
	}

	public void TransformVertexByBlendshapes(int vertexIndex, ref float3 pos, ref float3 normal, ref float4 tangent, Span<float> weights)
	{
		if (weights.Length != BlendShapeCount)
		{
			throw new ArgumentException("Blendshape weight count must match the number of blendshapes");
		}
		TransformVertexByBlendshapesIntern(vertexIndex, ref pos, ref normal, ref tangent, Span<int>.Empty, weights);
	}

	/// <summary>
	/// Unlike VerifySkinnedTransformation, this requires exactly one transform per bone. Normal and
	/// tangent directions are renormalized, and the tangent's w is kept.
	/// </summary>
	public void TransformVertexByBones(int vertexIndex, ref float3 pos, ref float3 normal, ref float4 tangent, Span<float4x4> boneTransforms)
	{
		if (boneTransforms.Length != BoneCount)
		{
			throw new ArgumentException("Bone Transform count must much the number of bones");
		}
		float3 xyz = tangent.xyz;
		BoneBinding boneBinding = boneBindings[vertexIndex];
		pos = boneBinding.TransformPosition(this, in pos, boneTransforms);
		normal = boneBinding.TransformDirection(this, in normal, boneTransforms).Normalized;
		xyz = boneBinding.TransformDirection(this, in xyz, boneTransforms).Normalized;
		tangent = new float4(in xyz, tangent.w);
	}

	/// <summary>
	/// A value counts as a real offset when its largest absolute component is at least 0.001. For
	/// example, (0, -0.002, 0) counts and (0.0005, 0, 0) does not.
	/// </summary>
	private static bool IsValidBlendshapeValue(in float3 value)
	{
		float3 absolute = MathX.Abs(in value);
		return MathX.MaxComponent(in absolute) >= 0.001f;
	}

	public void Scale(float scale)
	{
		float3 transform = new float3(scale, scale, scale);
		Scale(in transform);
	}

	public BoundingBox CalculateBoundingBox()
	{
		return CalculateBoundingBox(out var _);
	}

	/// <summary>
	/// Positions failing MathX.IsValid are counted instead of enclosed. A mesh with no valid
	/// positions returns BoundingBox.Empty().
	/// </summary>
	public BoundingBox CalculateBoundingBox(out int invalidVertexCount)
	{
		BoundingBox result = BoundingBox.Empty();
		invalidVertexCount = 0;
		for (int i = 0; i < VertexCount; i++)
		{
			float3 position = positions[i];
			if (MathX.IsValid(position))
			{
				result.Encapsulate(ref position);
			}
			else
			{
				invalidVertexCount++;
			}
		}
		return result;
	}

	/// <summary>
	/// Invalid lengths become 0 but are still counted. With no triangles, every output is 0.
	/// </summary>
	public void CalculateTriangleLengths(out float smallest, out float largest, out float average, out float median)
	{
		List<float> lengths = new List<float>();
		foreach (Triangle triangle in Triangles)
		{
			lengths.Add(MathX.FilterInvalid(triangle.AverageLength, 0f));
		}
		if (lengths.Count > 0)
		{
			smallest = lengths.Min();
			largest = lengths.Max();
			average = lengths.Average();
			median = MathX.ReoderAndComputeMedian(lengths);
		}
		else
		{
			smallest = 0f;
			largest = 0f;
			average = 0f;
			median = 0f;
		}
	}

	public void CalculateTriangleAreas(out float smallest, out float largest, out float average, out float median)
	{
		List<float> areas = new List<float>();
		foreach (Triangle triangle in Triangles)
		{
			areas.Add(MathX.FilterInvalid(triangle.AreaUnsafe, 0f));
		}
		if (areas.Count > 0)
		{
			smallest = areas.Min();
			largest = areas.Max();
			average = areas.Average();
			median = MathX.ReoderAndComputeMedian(areas);
		}
		else
		{
			smallest = 0f;
			largest = 0f;
			average = 0f;
			median = 0f;
		}
	}

	public List<SubmeshMetadata> CalculateSubmeshMetadata()
	{
		List<SubmeshMetadata> submeshMetadata = new List<SubmeshMetadata>();
		foreach (Submesh submesh in Submeshes)
		{
			submeshMetadata.Add(submesh.CalculateMetadata());
		}
		return submeshMetadata;
	}

	/// <summary>
	/// Returns null when there are no bones. For each live vertex and each of its 4 binding slots
	/// with positive weight, the bone's count for that slot is incremented and the vertex position
	/// is added to the bone's bounds in bind-pose space. Invalid transformed points are counted but
	/// not added to the bounds.
	/// </summary>
	public List<BoneMetadata> CalculateBoneMetadata()
	{
		if (BoneCount == 0)
		{
			return null;
		}
		List<BoneMetadata> boneMetadata = new List<BoneMetadata>(BoneCount);
		for (int i = 0; i < BoneCount; i++)
		{
			boneMetadata.Add(BoneMetadata.CreateEmpty());
		}
		for (int j = 0; j < VertexCount; j++)
		{
			BoneBinding boneBinding = RawBoneBindings[j];
			for (int k = 0; k < 4; k++)
			{
				boneBinding.GetBinding(k, out var boneIndex, out var weight);
				if (!(weight <= 0f))
				{
					BoneMetadata metadata = boneMetadata[boneIndex];
					metadata.SetVertexCount(k, metadata.GetVertexCount(k) + 1);
					float3 point = RawPositions[j];
					point = GetBone(boneIndex).BindPose.TransformPoint3x4(in point);
					if (MathX.IsValid(point))
					{
						metadata.bounds.Encapsulate(ref point);
					}
					// The modified metadata value is stored back into the list.
					boneMetadata[boneIndex] = metadata;
				}
			}
		}
		return boneMetadata;
	}

	public List<ApproximateBoneBounds> CalculateApproximateBoneBounds()
	{
		return CalculateApproximateBoneBounds(CalculateBoneMetadata());
	}

	/// <summary>
	/// Every triangle in each triangle submesh gets three new copies of its vertices, so no vertex
	/// is shared afterwards. The original vertices stay in place.
	/// </summary>
	public void GenerateFlatShadingTriangles(VertexCollection newVertices = null, VertexCollection originalVertices = null)
	{
		foreach (Submesh submesh in submeshes)
		{
			if (submesh is TriangleSubmesh triangles)
			{
				GenerateFlatShadingTriangles_Internal(triangles.Count, (int i) => triangles.GetTriangle(i), newVertices, originalVertices);
			}
		}
	}

	public void GenerateFlatShadingTriangles(TriangleCollection triangles, VertexCollection newVertices = null, VertexCollection originalVertices = null)
	{
		if (triangles == null)
		{
			GenerateFlatShadingTriangles(newVertices, originalVertices);
		}
		else
		{
			GenerateFlatShadingTriangles_Internal(triangles.Count, (int i) => triangles[i], newVertices, originalVertices);
		}
	}

	/// <summary>
	/// The new copies are appended at the end. Optional collections receive the originals and the
	/// copies in matching order, three per triangle.
	/// </summary>
	private void GenerateFlatShadingTriangles_Internal(int triangleCount, Func<int, Triangle> getTriangle, VertexCollection newVertices = null, VertexCollection originalVertices = null)
	{
		for (int i = 0; i < triangleCount; i++)
		{
			Triangle triangle = getTriangle(i);
			Vertex vertex0 = AddVertex(triangle.Vertex0);
			Vertex vertex1 = AddVertex(triangle.Vertex1);
			Vertex vertex2 = AddVertex(triangle.Vertex2);
			if (originalVertices != null)
			{
				originalVertices.Add(triangle.Vertex0);
				originalVertices.Add(triangle.Vertex1);
				originalVertices.Add(triangle.Vertex2);
			}
			if (newVertices != null)
			{
				newVertices.Add(vertex0);
				newVertices.Add(vertex1);
				newVertices.Add(vertex2);
			}
			triangle.Set(vertex0, vertex1, vertex2);
		}
	}

	/// <summary>
	/// The old vertex count is captured before the copies are appended. Normals are recomputed on
	/// the unshared vertices, and then the old range at the front is removed so submesh indices
	/// shift down by that count.
	/// </summary>
	public void ConvertToFlatShading()
	{
		int vertexCount = VertexCount;
		GenerateFlatShadingTriangles();
		RecalculateNormals();
		RemoveVertices(0, vertexCount);
	}

	/// <summary>
	/// Groups submeshes by key and topology. Keys compare by reference, so two distinct key objects
	/// are different groups even when they are equal by value.
	/// </summary>
	private readonly struct SubmeshMergeKey : IEquatable<SubmeshMergeKey>
	{
		public readonly object key;

		public readonly SubmeshTopology topology;

		public SubmeshMergeKey(object key, SubmeshTopology topology)
		{
			this.key = key;
			this.topology = topology;
		}

		public bool Equals(SubmeshMergeKey other)
		{
			if (key == other.key)
			{
				return topology == other.topology;
			}
			return false;
		}

		public override bool Equals(object obj)
		{
			if (!(obj is SubmeshMergeKey))
			{
				return false;
			}
			return Equals((SubmeshMergeKey)obj);
		}

		public override int GetHashCode()
		{
			return (unchecked(-1231748400 * -1521134295) + EqualityComparer<object>.Default.GetHashCode(key)) * -1521134295 + topology.GetHashCode();
		}

		public static bool operator ==(SubmeshMergeKey left, SubmeshMergeKey right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(SubmeshMergeKey left, SubmeshMergeKey right)
		{
			return !(left == right);
		}
	}

	/// <summary>
	/// keys must have one entry per submesh. The first submesh for each key and topology pair is
	/// the target, and later matches are appended into it and removed from the highest index down.
	/// sourceIndexes receives the Index of each target in order. For example, keys [A,B,A] on three
	/// triangle submeshes merge submesh 2 into 0 and give [0,1].
	/// </summary>
	public void MergeSubmeshesByKey(List<object> keys, List<int> sourceIndexes)
	{
		if (keys == null)
		{
			throw new ArgumentNullException("keys");
		}
		if (keys.Count != SubmeshCount)
		{
			throw new ArgumentException("keys");
		}
		List<int> mergedSubmeshIndexes = new List<int>();
		Dictionary<object, Submesh> submeshByKey = new Dictionary<object, Submesh>();
		// Null keys all share this one sentinel, so every null-keyed submesh of a given topology
		// merges together.
		object nullKey = new object();
		for (int i = 0; i < SubmeshCount; i++)
		{
			Submesh submesh = GetSubmesh(i);
			SubmeshMergeKey key = new SubmeshMergeKey(keys[i] ?? nullKey, submesh.Topology);
			if (submeshByKey.TryGetValue(key, out var targetSubmesh))
			{
				targetSubmesh.Append(submesh);
				mergedSubmeshIndexes.Add(i);
			}
			else
			{
				submeshByKey.Add(key, submesh);
				sourceIndexes.Add(submesh.Index);
			}
		}
		for (int index = mergedSubmeshIndexes.Count - 1; index >= 0; index--)
		{
			RemoveSubmesh(mergedSubmeshIndexes[index]);
		}
	}

	/// <summary>
	/// Returns null when there are no blendshapes or when every vertex is affected. Otherwise
	/// unaffected primitives are copied into a new mesh with bones but no blendshapes, and this
	/// mesh is compacted in place to only the affected geometry.
	/// </summary>
	public MeshX SeparateGeometryUnaffectedByBlendshapes()
	{
		if (BlendShapeCount == 0)
		{
			return null;
		}
		GeometryMask mask = ComputeGeometryAffectedByBlendShapes(BlendShapes);
		if (mask.AllVerticesMasked)
		{
			return null;
		}
		MeshX meshX = new MeshX();
		meshX.CopyDataChannelFlags(this);
		foreach (Bone sourceBone in Bones)
		{
			Bone bone = meshX.AddBone(sourceBone.Name);
			bone.BindPose = sourceBone.BindPose;
		}
		Dictionary<int, int> vertexRemap = new Dictionary<int, int>();
		for (int i = 0; i < SubmeshCount; i++)
		{
			Submesh submesh = GetSubmesh(i);
			Submesh newSubmesh = meshX.AddSubmesh(submesh.Topology);
			for (int j = 0; j < submesh.Count; j++)
			{
				if (mask.IsPrimitiveMasked(i, j))
				{
					continue;
				}
				// The index count is taken before growing, so the new primitive's slots start at
				// this offset.
				int indicieCount = newSubmesh.IndicieCount;
				newSubmesh.IncreaseCount(1);
				for (int k = 0; k < submesh.IndiciesPerElement; k++)
				{
					int sourceVertex = submesh.RawIndicies[j * submesh.IndiciesPerElement + k];
					// Each source vertex is copied once, the first time any primitive uses it, and
					// later uses reuse its new index.
					if (!vertexRemap.TryGetValue(sourceVertex, out var newIndex))
					{
						newIndex = meshX.VertexCount;
						meshX.AddVertex(GetVertex(sourceVertex));
						vertexRemap.Add(sourceVertex, newIndex);
					}
					newSubmesh.RawIndicies[indicieCount + k] = newIndex;
				}
			}
		}
		vertexRemap.Clear();
		int keptCount = 0;
		// Affected vertices are moved down to consecutive slots, together with their blendshape
		// frame data. For example, mask [F,T,F,T] moves vertex 1 to 0 and vertex 3 to 1, leaving 2
		// vertices.
		for (int l = 0; l < VertexCount; l++)
		{
			if (!mask.IsVertexMasked(l))
			{
				continue;
			}
			if (l != keptCount)
			{
				GetVertex(keptCount).Copy(GetVertex(l));
				foreach (BlendShape blendshape in BlendShapes)
				{
					foreach (BlendShapeFrame frame in blendshape.Frames)
					{
						frame.RawPositions[keptCount] = frame.RawPositions[l];
						if (blendshape.HasNormals)
						{
							frame.RawNormals[keptCount] = frame.RawNormals[l];
						}
						if (blendshape.HasTangents)
						{
							frame.RawTangents[keptCount] = frame.RawTangents[l];
						}
					}
				}
			}
			vertexRemap.Add(l, keptCount++);
		}
		// The count is set directly, so RemoveVertices is bypassed: VerticesVersion, vertex IDs
		// and submesh notification are untouched.
		VertexCount = keptCount;
		for (int m = 0; m < SubmeshCount; m++)
		{
			Submesh remainingSubmesh = GetSubmesh(m);
			keptCount = 0;
			// Affected primitives are compacted to the front and their indices rewritten through
			// the remap. Then the count is cut to the number kept.
			for (int n = 0; n < remainingSubmesh.Count; n++)
			{
				if (mask.IsPrimitiveMasked(m, n))
				{
					int sourceOffset = n * remainingSubmesh.IndiciesPerElement;
					int targetOffset = keptCount * remainingSubmesh.IndiciesPerElement;
					keptCount++;
					for (int o = 0; o < remainingSubmesh.IndiciesPerElement; o++)
					{
						int vertexIndex = remainingSubmesh.RawIndicies[sourceOffset + o];
						mask.IsVertexMasked(vertexIndex);
						vertexIndex = vertexRemap[vertexIndex];
						remainingSubmesh.RawIndicies[targetOffset + o] = vertexIndex;
					}
				}
			}
			remainingSubmesh.SetCount(keptCount);
		}
		return meshX;
	}

	/// <summary>
	/// Produces one mesh per submesh. Each contains only the vertices that submesh references, in
	/// first-use order, plus copies of all bones and of every blendshape restricted to those
	/// vertices. For example, indices [5,2,5] become vertices 5→0 and 2→1, with indices [0,1,0].
	/// </summary>
	public List<MeshX> SplitSubmeshes()
	{
		List<MeshX> meshes = new List<MeshX>();
		Dictionary<int, int> vertexRemap = new Dictionary<int, int>();
		foreach (Submesh submesh in submeshes)
		{
			MeshX meshX = new MeshX();
			meshX.CopyDataChannelFlags(this);
			Submesh newSubmesh = meshX.TryGetSubmesh(submesh.Topology);
			newSubmesh.SetCount(submesh.Count);
			foreach (Bone sourceBone in Bones)
			{
				Bone bone = meshX.AddBone(sourceBone.Name);
				bone.BindPose = sourceBone.BindPose;
			}
			for (int i = 0; i < submesh.IndicieCount; i++)
			{
				int sourceVertex = submesh.RawIndicies[i];
				if (!vertexRemap.TryGetValue(sourceVertex, out var newIndex))
				{
					meshX.AddVertex(GetVertex(sourceVertex));
					// Vertices are added only in this loop, so the remap's size equals the new
					// vertex's index.
					newIndex = vertexRemap.Count;
					vertexRemap.Add(sourceVertex, newIndex);
				}
				newSubmesh.RawIndicies[i] = newIndex;
			}
			foreach (BlendShape blendshape in BlendShapes)
			{
				BlendShape blendShape = meshX.AddBlendShape(blendshape.Name);
				blendShape.HasNormals = blendshape.HasNormals;
				blendShape.HasTangents = blendshape.HasTangents;
				foreach (BlendShapeFrame frame in blendshape.Frames)
				{
					BlendShapeFrame blendShapeFrame = blendShape.AddFrame(frame.Weight);
					foreach (KeyValuePair<int, int> item in vertexRemap)
					{
						blendShapeFrame.RawPositions[item.Value] = frame.RawPositions[item.Key];
						if (blendShape.HasNormals)
						{
							blendShapeFrame.RawNormals[item.Value] = frame.RawNormals[item.Key];
						}
						if (blendShape.HasTangents)
						{
							blendShapeFrame.RawTangents[item.Value] = frame.RawTangents[item.Key];
						}
					}
				}
			}
			// The remap is per submesh, so it is cleared before the next submesh is processed.
			vertexRemap.Clear();
			meshes.Add(meshX);
		}
		return meshes;
	}

	/// <summary>
	/// Triangle numbering spans only triangle submeshes, as in GetTriangleFromAllTriangleSubmeshes.
	/// Triangles with zero or negative area are left out but still take a number.
	/// </summary>
	public WeightedList<int> ComputeWeightedTriangleList()
	{
		WeightedList<int> weightedList = new WeightedList<int>();
		int triangleIndex = 0;
		foreach (Submesh submesh in Submeshes)
		{
			if (!(submesh is TriangleSubmesh triangleSubmesh))
			{
				continue;
			}
			for (int i = 0; i < triangleSubmesh.Count; i++)
			{
				Triangle triangleUnsafe = triangleSubmesh.GetTriangleUnsafe(i);
				float area = triangleUnsafe.Area;
				if (area > 0f)
				{
					weightedList.Add(triangleIndex, area);
				}
				triangleIndex++;
			}
		}
		return weightedList;
	}

	/// <summary>
	/// Points closer than 0.001 are merged before the hull is computed. Only hull vertices are
	/// added, in first-use order. The winding is reversed and normals are then computed, and both
	/// pooled lists are returned.
	/// </summary>
	public MeshX GetConvexHull()
	{
		RawList<float3> points = Pool.BorrowRawList<float3>();
		RawList<int> indices = Pool.BorrowRawList<int>();
		points.AddRange(RawPositions, VertexCount);
		PointMerger.RemoveRedundantPoints(points, 0.001);
		ConvexHullHelper.GetConvexHull(points, indices);
		MeshX meshX = new MeshX();
		TriangleSubmesh triangleSubmesh = meshX.TryGetSubmesh<TriangleSubmesh>();
		triangleSubmesh.SetCount(indices.Count / 3);
		Dictionary<int, int> vertexRemap = Pool.BorrowDictionary<int, int>();
		for (int i = 0; i < indices.Count; i++)
		{
			int pointIndex = indices[i];
			if (!vertexRemap.TryGetValue(pointIndex, out var newIndex))
			{
				newIndex = meshX.VertexCount;
				float3 position = points[pointIndex];
				meshX.AddVertex(in position);
				vertexRemap.Add(pointIndex, newIndex);
			}
			triangleSubmesh.RawIndicies[i] = newIndex;
		}
		Pool.Return(ref points);
		Pool.Return(ref indices);
		meshX.ReverseWinding();
		meshX.RecalculateNormals();
		return meshX;
	}
}
