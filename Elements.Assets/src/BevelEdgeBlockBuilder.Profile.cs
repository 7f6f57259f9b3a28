using Elements.Core;

namespace Elements.Assets
{
	public partial class BevelEdgeBlockBuilder
	{
		/// <summary>
		/// Extrudes the outline into a slab along Z, with the back face (profile vertex 0) towards
		/// +Z and the front face (the last one) towards -Z. Each point is moved inwards along its
		/// normal where the profile is inset. Without Relief the edge is a double bevel: the back
		/// face inset by half the Thickness at Z = Thickness / 2, the outline itself at Z = 0 and
		/// the front face inset again at Z = -Thickness / 2. With Relief the back is the full
		/// outline at Z = Thickness / 2, the front is a raised frame (the outline at
		/// Z = -Thickness / 2, then inset by half the Thickness) and the middle is sunk to Z = 0,
		/// inset by the whole Thickness. UVs are the planar X, Y of the vertex.
		/// </summary>
		protected override void UpdateVertex(Vertex vert, Point point, int index)
		{
			float t = Thickness;
			float inset;
			float z;
			if (_relief)
			{
				switch (index)
				{
					case 0: inset = 0; z = t * 0.5f; break;
					case 1: inset = 0; z = -t * 0.5f; break;
					case 2: inset = t * 0.5f; z = -t * 0.5f; break;
					default: inset = t; z = 0; break;
				}
			}
			else
			{
				switch (index)
				{
					case 0: inset = t * 0.5f; z = t * 0.5f; break;
					case 1: inset = 0; z = 0; break;
					default: inset = t * 0.5f; z = -t * 0.5f; break;
				}
			}

			var position = point.Position - point.Normal * inset;
			vert.Position = new float3(position.x, position.y, z);
			vert.UV0 = position;

			if (!CalculateNormals)
			{
				// Faces point straight back or front, the edge in between points outwards.
				if (index == 0) vert.Normal = float3.Forward;
				else if (index == ProfileVertexCount - 1) vert.Normal = float3.Backward;
				else vert.Normal = new float3(point.Normal.x, point.Normal.y, 0).Normalized;
			}
		}
	}
}
