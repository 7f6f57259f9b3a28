using System.Collections.Generic;

namespace Elements.Core
{
	public static partial class ArrayExtensions
	{
		/// <summary>
		/// Returns the last item of the list without removing it. Throws on an empty list.
		/// </summary>
		public static T GetLast<T>(this List<T> list) => list[list.Count - 1];
	}
}
