using Elements.Core;

namespace Elements.Assets
{
	public partial class BevelBox
	{
		/// <summary>
		/// Places the box centred on the origin with outer extents Size / 2. Each face is a
		/// rectangle on its side of the box, inset by Bevel from the edges; each edge is a slanted
		/// quad joining two neighbouring faces and each corner a triangle joining three. Bevel is
		/// kept within half the smallest side. Faces are numbered -X, +X, -Y, +Y, -Z, +Z; corner i
		/// takes the + side on X, Y and Z where bits 0, 1 and 2 of i are set; edges 0-3 run along
		/// X, 4-7 along Y and 8-11 along Z, with bits 0 and 1 choosing the sides of the other two
		/// axes. The mirrored ones among these are those the constructor winds the other way round.
		/// UVs are projected from the face each vertex lies on, scaled by UVScale.
		/// </summary>
		public override void Update()
		{
			var half = Size * 0.5f;
			float bevel = MathX.Clamp(Bevel, 0f, MathX.Min(half.x, half.y, half.z));
			var inner = half - new float3(bevel, bevel, bevel);

			// Faces, with their corners in the order that faces outwards.
			for (int face = 0; face < 6; face++)
			{
				int axis = face / 2;
				float sign = (face & 1) == 1 ? 1f : -1f;
				int u = (axis + 1) % 3;
				int w = (axis + 2) % 3;
				var normal = AxisVector(axis, sign);
				for (int k = 0; k < 4; k++)
				{
					// Going (-,-), (+,-), (+,+), (-,+) over the next two axes winds the + face
					// outwards; the - face takes them the other way round.
					int kk = sign > 0 ? k : (4 - k) % 4;
					float su = kk == 1 || kk == 2 ? 1f : -1f;
					float sw = kk >= 2 ? 1f : -1f;
					var p = float3.Zero;
					p = Set(p, axis, sign * half[axis]);
					p = Set(p, u, su * inner[u]);
					p = Set(p, w, sw * inner[w]);
					SetVertex(faceVertOffset + face * 4 + k, p, normal, axis);
				}
			}

			// Corners: the points of the X, Z and Y faces nearest to the corner.
			for (int corner = 0; corner < 8; corner++)
			{
				var s = new float3((corner & 1) != 0 ? 1 : -1, (corner & 2) != 0 ? 1 : -1, (corner & 4) != 0 ? 1 : -1);
				var normal = s.Normalized;
				int offset = cornerVertOffset + corner * 3;
				SetVertex(offset, new float3(s.x * half.x, s.y * inner.y, s.z * inner.z), normal, 0);
				SetVertex(offset + 1, new float3(s.x * inner.x, s.y * inner.y, s.z * half.z), normal, 2);
				SetVertex(offset + 2, new float3(s.x * inner.x, s.y * half.y, s.z * inner.z), normal, 1);
			}

			// Edges: from the face of the second other axis to the face of the first, each at
			// both ends of the edge.
			for (int edge = 0; edge < 12; edge++)
			{
				int axis = edge / 4;
				int u = axis == 0 ? 1 : 0;
				int w = axis == 2 ? 1 : 2;
				float su = (edge & 1) != 0 ? 1f : -1f;
				float sw = (edge & 2) != 0 ? 1f : -1f;
				var normal = Set(Set(float3.Zero, u, su), w, sw).Normalized;
				int offset = edgeVertOffset + edge * 4;
				for (int k = 0; k < 4; k++)
				{
					float sa = k == 1 || k == 2 ? 1f : -1f;
					bool onW = k < 2;
					var p = float3.Zero;
					p = Set(p, axis, sa * inner[axis]);
					p = Set(p, u, su * (onW ? inner[u] : half[u]));
					p = Set(p, w, sw * (onW ? half[w] : inner[w]));
					SetVertex(offset + k, p, normal, onW ? w : u);
				}
			}
			TransformVertices(true);
		}

		private void SetVertex(int index, in float3 position, in float3 normal, int projectionAxis)
		{
			var v = AllVertices[index];
			v.Position = position;
			v.Normal = normal;
			int u = (projectionAxis + 1) % 3;
			int w = (projectionAxis + 2) % 3;
			v.UV0 = new float2(position[u] * UVScale[u], position[w] * UVScale[w]);
		}

		private static float3 AxisVector(int axis, float sign) => Set(float3.Zero, axis, sign);

		private static float3 Set(in float3 v, int axis, float value) => axis switch
		{
			0 => new float3(value, v.y, v.z),
			1 => new float3(v.x, value, v.z),
			_ => new float3(v.x, v.y, value),
		};
	}
}
