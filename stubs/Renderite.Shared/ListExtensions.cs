// Stand-in for the maker's renderer interface library (Renderite.Shared): resizing of the descriptor lists a mesh
// buffer holds.
using System.Collections.Generic;

namespace Renderite.Shared
{
	public static class ListExtensions
	{
		/// <summary>
		/// Makes the list exactly count long, removing items from the end or appending default values.
		/// </summary>
		public static void EnsureExactCount<T>(this List<T> list, int count)
		{
			if (list.Count > count)
				list.RemoveRange(count, list.Count - count);
			while (list.Count < count)
				list.Add(default);
		}
	}
}
