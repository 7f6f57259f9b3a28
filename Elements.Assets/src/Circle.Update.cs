using Elements.Core;

namespace Elements.Assets
{
	public partial class Circle
	{
		/// <summary>
		/// Places the vertices on the circle of Radius round the origin, turning from +X towards
		/// +Y, so the circle faces +Z. With TriangleFan the first vertex is the centre and the
		/// others span the Arc from its start to its end; without it the vertices go round the
		/// full circle (Arc of a whole turn or more) or span the Arc. UVs map the circle onto the
		/// unit square, scaled by UVScale.
		/// </summary>
		public override void Update()
		{
			int rimOffset = TriangleFan ? 1 : 0;
			int rimCount = AllVertices.Count - rimOffset;
			bool closed = !TriangleFan && Arc >= MathF.PI * 2f;
			float step = rimCount > 1 ? Arc / (closed ? rimCount : rimCount - 1) : 0;

			if (TriangleFan)
			{
				var center = AllVertices[0];
				center.Position = float3.Zero;
				center.Normal = float3.Forward;
				center.UV0 = new float2(0.5f, 0.5f) * UVScale;
			}

			for (int i = 0; i < rimCount; i++)
			{
				float angle = i * step;
				float cos = MathF.Cos(angle);
				float sin = MathF.Sin(angle);
				var v = AllVertices[rimOffset + i];
				v.Position = new float3(cos * Radius, sin * Radius, 0);
				v.Normal = float3.Forward;
				v.UV0 = new float2(0.5f + cos * 0.5f, 0.5f + sin * 0.5f) * UVScale;
			}
			TransformVertices(true);
		}
	}
}
