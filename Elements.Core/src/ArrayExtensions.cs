using System;
using System.Collections.Generic;

namespace Elements.Core
{
	public static partial class ArrayExtensions
	{
		/// <summary>
		/// The array itself when it holds at least size items, else a new array of size items
		/// (a null array counts as empty). With keepData the items already there are copied over.
		/// </summary>
		public static T[] EnsureSize<T>(this T[] array, int size, bool keepData = true)
		{
			if (array != null && array.Length >= size)
				return array;
			T[] result = new T[size];
			if (keepData && array != null)
				Array.Copy(array, result, array.Length);
			return result;
		}

		/// <summary>
		/// An array of exactly size items holding the first items of the given one.
		/// </summary>
		public static T[] EnsureExactSize<T>(this T[] array, int size)
		{
			if (array != null && array.Length == size)
				return array;
			T[] result = new T[size];
			if (array != null)
				Array.Copy(array, result, Math.Min(array.Length, size));
			return result;
		}

		/// <summary>
		/// Hands the count items from start on to the action, in order.
		/// </summary>
		public static void ForeachGet<T>(this T[] array, int start, int count, Action<T> action)
		{
			for (int i = start; i < start + count; i++)
				action(array[i]);
		}

		/// <summary>
		/// Sets the count items from start on to what the getter returns, in order.
		/// </summary>
		public static void ForeachSet<T>(this T[] array, int start, int count, Func<T> getter)
		{
			for (int i = start; i < start + count; i++)
				array[i] = getter();
		}

		/// <summary>
		/// Replaces each of the count items from start on with what process returns for it.
		/// </summary>
		public static void ForeachProcess<T>(this T[] array, int start, int count, Func<T, T> process)
		{
			for (int i = start; i < start + count; i++)
				array[i] = process(array[i]);
		}

		/// <summary>
		/// Removes the last item of the list and returns it.
		/// </summary>
		public static T TakeLast<T>(this List<T> list)
		{
			T item = list[list.Count - 1];
			list.RemoveAt(list.Count - 1);
			return item;
		}
	}
}
