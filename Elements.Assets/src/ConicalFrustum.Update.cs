using Elements.Core;

namespace Elements.Assets
{
	public partial class ConicalFrustum
	{
		/// <summary>
		/// Places the frustum round the Y axis, centred on the origin: the base ring of
		/// RadiusBottom at -Height / 2 and the top ring of RadiusTop at Height / 2. The sides go
		/// round from +X towards +Z and face outwards; the caps face down and up. Side UVs wrap U
		/// once round, with V by UVMapping; cap UVs map the disc onto the unit square. The base
		/// ring and cap take ColorBase, the top ones ColorTop.
		/// </summary>
		public override void Update()
		{
			float halfHeight = Height * 0.5f;
			float step = MathF.PI * 2f / Sides;
			// Flat sides face the middle of their side, so their normals lean by the half step.
			float halfStepCos = FlatShading ? MathF.Cos(step * 0.5f) : 1f;
			color baseColor = ColorBase;
			color topColor = ColorTop;

			for (int i = 0; i < Sides; i++)
			{
				float angle = i * step;
				var dir = new float3(MathF.Cos(angle), 0, MathF.Sin(angle));
				BaseVertexOffset[i] = dir * RadiusBottom;
				TopVertexOffset[i] = dir * RadiusTop;
			}

			for (int k = 0; k < SideVerts; k++)
			{
				// The corner k stands for: with flat shading side k / 2 owns corners k / 2 and the
				// next one, else corner k, the last being the seam copy of the first.
				int corner = FlatShading ? k / 2 + k % 2 : k;
				float normalAngle = FlatShading ? (k / 2 + 0.5f) * step : corner * step;
				int offsetIndex = corner % Sides;
				var normal = new float3(MathF.Cos(normalAngle) * Height, (RadiusBottom - RadiusTop) * halfStepCos, MathF.Sin(normalAngle) * Height).Normalized;
				float u = (float)corner / Sides;

				var b = AllVertices[_baseVertOffset + k];
				b.Position = BaseVertexOffset[offsetIndex] + new float3(0, -halfHeight, 0);
				b.Normal = normal;
				b.UV0 = new float2(u, SideV(RadiusBottom, 0f)) * UVScale + UVOffset;
				b.Color = baseColor;

				var t = AllVertices[_topVertOffset + k];
				t.Position = TopVertexOffset[offsetIndex] + new float3(0, halfHeight, 0);
				t.Normal = normal;
				t.UV0 = new float2(u, SideV(RadiusTop, 1f)) * UVScale + UVOffset;
				t.Color = topColor;
			}

			if (Cap)
			{
				for (int i = 0; i < CapVerts; i++)
				{
					float angle = i * step;
					var uv = new float2(0.5f + 0.5f * MathF.Cos(angle), 0.5f + 0.5f * MathF.Sin(angle)) * UVScale + UVOffset;

					var b = AllVertices[_baseCapVertOffset + i];
					b.Position = BaseVertexOffset[i] + new float3(0, -halfHeight, 0);
					b.Normal = float3.Down;
					b.UV0 = uv;
					b.Color = baseColor;

					var t = AllVertices[_topCapVertOffset + i];
					t.Position = TopVertexOffset[i] + new float3(0, halfHeight, 0);
					t.Normal = float3.Up;
					t.UV0 = uv;
					t.Color = topColor;
				}
			}
			TransformVertices(true);
		}

		/// <summary>
		/// V on the side: cylindrical runs from 0 at the base to 1 at the top; radial is the
		/// distance from the axis over RadiusBottom, 0 at a tip and 1 at the bottom ring.
		/// </summary>
		private float SideV(float radius, float cylindrical)
		{
			if (UVMapping == UV_Mapping.Radial) return RadiusBottom != 0 ? radius / RadiusBottom : 0;
			return cylindrical;
		}
	}
}
