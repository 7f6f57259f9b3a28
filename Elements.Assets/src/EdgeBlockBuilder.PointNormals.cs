using Elements.Core;

namespace Elements.Assets
{
	public abstract partial class EdgeBlockBuilder
	{
		/// <summary>
		/// Sets each point's normal to point out of the outline, away from the two edges that meet
		/// at it, whichever way round the points go. With UniformWidthNormals the normal is scaled
		/// so that offsetting the point along it by d moves both edges by d (a mitre); otherwise it
		/// has unit length.
		/// </summary>
		protected void CalculatePointNormals()
		{
			int count = points.Count;
			if (count < 3) return;

			// A negative signed area means the points go clockwise, where the outward side of an
			// edge is on its left.
			float area = 0;
			for (int i = 0; i < count; i++)
			{
				var a = points[i].Position;
				var b = points[(i + 1) % count].Position;
				area += a.x * b.y - b.x * a.y;
			}
			float side = area < 0 ? 1f : -1f;

			for (int i = 0; i < count; i++)
			{
				var prev = points[(i + count - 1) % count].Position;
				var point = points[i].Position;
				var next = points[(i + 1) % count].Position;

				var n1 = EdgeNormal(prev, point, side);
				var n2 = EdgeNormal(point, next, side);
				var sum = n1 + n2;

				float2 normal;
				float denominator = 1f + (n1.x * n2.x + n1.y * n2.y);
				if (UniformWidthNormals && denominator > 1e-4f) normal = sum / denominator;
				else normal = sum.Normalized;
				points[i].Normal = normal;
			}
		}

		private static float2 EdgeNormal(in float2 from, in float2 to, float side)
		{
			var dir = to - from;
			return new float2(-dir.y * side, dir.x * side).Normalized;
		}
	}
}
