using Elements.Core;

namespace Elements.Assets
{
	public partial class SmoothNormalsContext
	{
		/// <summary>
		/// Adds a normal to the cell the position falls in. Positions closer than about cellSize share a cell, so
		/// vertices that are split (for UV seams, say) but sit at the same place gather the same normals.
		/// </summary>
		public void StoreNormal(in float3 normal, in float3 position)
		{
			int3 cell = GetCell(in position);
			normals.TryGetValue(cell, out float3 sum);
			normals[cell] = sum + normal;
		}

		/// <summary>
		/// Gives the vertex the sum of the normals stored in its position's cell (not normalized). A vertex whose cell got
		/// no normal keeps its normal.
		/// </summary>
		public void AssignNormal(Vertex vertex)
		{
			if (TryGetNormal(vertex.PositionUnsafe, out float3 normal))
			{
				vertex.Normal = normal;
			}
		}

		/// <summary>
		/// The sum of the normals stored in the position's cell.
		/// </summary>
		internal bool TryGetNormal(in float3 position, out float3 normal)
		{
			return normals.TryGetValue(GetCell(in position), out normal);
		}

		private int3 GetCell(in float3 position)
		{
			return new int3((int)Math.Round(position.x * multiplier), (int)Math.Round(position.y * multiplier), (int)Math.Round(position.z * multiplier));
		}
	}
}
