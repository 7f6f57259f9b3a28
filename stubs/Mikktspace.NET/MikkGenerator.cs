// Stands in for the Mikktspace.NET library: per-corner tangent space generation for triangle and quad faces.
// Real replacement: tangents come from the UV derivatives of each face, are merged between corners that share position,
// normal, texture coordinate and handedness (weighted by the corner angle), made perpendicular to the normal, and handed
// back with the bitangent sign, as the mikktspace method does.
using System;
using System.Collections.Generic;
using System.Numerics;

namespace Mikktspace.NET
{
	/// <summary>Number of corners of a face. Faces that don't have 3 or 4 corners are skipped.</summary>
	public delegate int VerticesPerFaceHandler(int face);

	public delegate void VertexPositionHandler(int face, int vert, out float x, out float y, out float z);

	public delegate void VertexNormalHandler(int face, int vert, out float x, out float y, out float z);

	public delegate void VertexUVHandler(int face, int vert, out float x, out float y);

	/// <summary>Receives the unit tangent of a corner and the sign of its bitangent (bitangent = sign * cross(normal, tangent)).</summary>
	public delegate void BasicTangentHandler(int face, int vert, float x, float y, float z, float sign);

	public static class MikkGenerator
	{
		private struct Corner
		{
			public int face;
			public int vert;
			public Vector3 position;
			public Vector3 normal;
			public Vector2 uv;
			public Vector3 faceTangent;
			public Vector3 faceBitangent;
			public float angle;
			public bool orientation;
		}

		private readonly struct CornerKey : IEquatable<CornerKey>
		{
			private readonly Vector3 position;
			private readonly Vector3 normal;
			private readonly Vector2 uv;
			private readonly bool orientation;

			public CornerKey(in Corner corner)
			{
				position = corner.position;
				normal = corner.normal;
				uv = corner.uv;
				orientation = corner.orientation;
			}

			public bool Equals(CornerKey other) => position == other.position && normal == other.normal && uv == other.uv && orientation == other.orientation;

			public override bool Equals(object obj) => obj is CornerKey other && Equals(other);

			public override int GetHashCode() => HashCode.Combine(position, normal, uv, orientation);
		}

		/// <summary>
		/// Computes the tangent of every corner of faceCount faces and hands each one to tangent.
		/// Corners that share position, normal, UV and handedness get one merged tangent, except where the face tangents
		/// differ by more than angularThreshold degrees. Returns false when the arguments can't be used.
		/// </summary>
		public static bool GenerateTangentSpace(int faceCount, VerticesPerFaceHandler verticesPerFace, VertexPositionHandler position, VertexNormalHandler normal, VertexUVHandler uv, BasicTangentHandler tangent, float angularThreshold = 180f)
		{
			if (faceCount < 0 || verticesPerFace == null || position == null || normal == null || uv == null || tangent == null)
			{
				return false;
			}
			List<Corner> corners = new List<Corner>(faceCount * 3);
			for (int face = 0; face < faceCount; face++)
			{
				int count = verticesPerFace(face);
				if (count != 3 && count != 4)
				{
					continue;
				}
				int start = corners.Count;
				for (int vert = 0; vert < count; vert++)
				{
					Corner corner = default(Corner);
					corner.face = face;
					corner.vert = vert;
					position(face, vert, out float px, out float py, out float pz);
					normal(face, vert, out float nx, out float ny, out float nz);
					uv(face, vert, out float u, out float v);
					corner.position = new Vector3(px, py, pz);
					corner.normal = SafeNormalize(new Vector3(nx, ny, nz));
					corner.uv = new Vector2(u, v);
					corners.Add(corner);
				}
				if (count == 3)
				{
					ComputeTriangle(corners, start, start + 1, start + 2, true);
				}
				else
				{
					// A quad is two triangles sharing the 0-2 diagonal; corners 0 and 2 take the sum of both halves.
					ComputeTriangle(corners, start, start + 1, start + 2, true);
					ComputeTriangle(corners, start, start + 2, start + 3, false);
				}
			}
			Dictionary<CornerKey, List<int>> groups = new Dictionary<CornerKey, List<int>>();
			for (int i = 0; i < corners.Count; i++)
			{
				CornerKey key = new CornerKey(corners[i]);
				if (!groups.TryGetValue(key, out List<int> group))
				{
					group = new List<int>();
					groups.Add(key, group);
				}
				group.Add(i);
			}
			float cosThreshold = MathF.Cos(Math.Clamp(angularThreshold, 0f, 180f) * (MathF.PI / 180f));
			foreach (List<int> group in groups.Values)
			{
				foreach (int i in group)
				{
					Corner corner = corners[i];
					Vector3 ownTangent = Project(corner.faceTangent, corner.normal);
					Vector3 sumTangent = Vector3.Zero;
					Vector3 sumBitangent = Vector3.Zero;
					foreach (int j in group)
					{
						Corner other = corners[j];
						Vector3 otherTangent = Project(other.faceTangent, corner.normal);
						if (j != i && angularThreshold < 180f && Vector3.Dot(ownTangent, otherTangent) < cosThreshold)
						{
							continue;
						}
						sumTangent += otherTangent * other.angle;
						sumBitangent += other.faceBitangent * other.angle;
					}
					Vector3 t = Project(sumTangent, corner.normal);
					if (t == Vector3.Zero)
					{
						t = AnyPerpendicular(corner.normal);
					}
					// The bitangent the UVs ask for decides the handedness, measured against cross(normal, tangent).
					float sign = Vector3.Dot(Vector3.Cross(corner.normal, t), sumBitangent) < 0f ? -1f : 1f;
					tangent(corner.face, corner.vert, t.X, t.Y, t.Z, sign);
				}
			}
			return true;
		}

		/// <summary>
		/// Adds the UV-derived tangent and bitangent of the triangle a, b, c to its corners, each weighted by the corner angle.
		/// </summary>
		private static void ComputeTriangle(List<Corner> corners, int a, int b, int c, bool first)
		{
			Corner ca = corners[a];
			Corner cb = corners[b];
			Corner cc = corners[c];
			Vector3 e1 = cb.position - ca.position;
			Vector3 e2 = cc.position - ca.position;
			Vector2 t1 = cb.uv - ca.uv;
			Vector2 t2 = cc.uv - ca.uv;
			float signedArea = t1.X * t2.Y - t1.Y * t2.X;
			Vector3 faceTangent = SafeNormalize(e1 * t2.Y - e2 * t1.Y);
			Vector3 faceBitangent = SafeNormalize(e2 * t1.X - e1 * t2.X);
			if (signedArea < 0f)
			{
				faceTangent = -faceTangent;
				faceBitangent = -faceBitangent;
			}
			bool orientation = signedArea >= 0f;
			Accumulate(corners, a, faceTangent, faceBitangent, Angle(e1, e2), orientation, first);
			Accumulate(corners, b, faceTangent, faceBitangent, Angle(ca.position - cb.position, cc.position - cb.position), orientation, first);
			Accumulate(corners, c, faceTangent, faceBitangent, Angle(ca.position - cc.position, cb.position - cc.position), orientation, first);
		}

		private static void Accumulate(List<Corner> corners, int index, Vector3 faceTangent, Vector3 faceBitangent, float angle, bool orientation, bool first)
		{
			Corner corner = corners[index];
			// The tangent is weighted here, the corner angle is kept separately for the merge between corners.
			corner.faceTangent += faceTangent * angle;
			corner.faceBitangent += faceBitangent * angle;
			corner.angle += angle;
			if (first)
			{
				corner.orientation = orientation;
			}
			corners[index] = corner;
		}

		private static float Angle(Vector3 a, Vector3 b)
		{
			float lengths = a.Length() * b.Length();
			if (lengths <= 0f)
			{
				return 0f;
			}
			return MathF.Acos(Math.Clamp(Vector3.Dot(a, b) / lengths, -1f, 1f));
		}

		private static Vector3 Project(Vector3 v, Vector3 n)
		{
			return SafeNormalize(v - n * Vector3.Dot(n, v));
		}

		private static Vector3 SafeNormalize(Vector3 v)
		{
			float length = v.Length();
			if (!(length > 1e-20f) || float.IsInfinity(length))
			{
				return Vector3.Zero;
			}
			return v / length;
		}

		private static Vector3 AnyPerpendicular(Vector3 n)
		{
			Vector3 axis = MathF.Abs(n.X) < 0.9f ? Vector3.UnitX : Vector3.UnitY;
			Vector3 t = SafeNormalize(Vector3.Cross(n, Vector3.Cross(axis, n)));
			return t == Vector3.Zero ? Vector3.UnitX : t;
		}
	}
}
