using System;
using System.Collections.Generic;

namespace Elements.Core
{
	/// <summary>
	/// Items each with a positive weight, for picking items with probability proportional to their
	/// weight (for example triangles by area, so points land uniformly on a surface).
	/// </summary>
	public class WeightedList<T>
	{
		private readonly List<T> _items = new List<T>();
		// Running sum of the weights up to and including each item.
		private readonly List<float> _cumulative = new List<float>();

		public int Count => _items.Count;

		public float TotalWeight => _cumulative.Count == 0 ? 0f : _cumulative[_cumulative.Count - 1];

		/// <summary>
		/// A weight that is not a positive finite number throws ArgumentOutOfRangeException.
		/// </summary>
		public void Add(T item, float weight)
		{
			if (!(weight > 0f) || !float.IsFinite(weight))
				throw new ArgumentOutOfRangeException(nameof(weight), weight, "Weight must be positive and finite");
			_items.Add(item);
			_cumulative.Add(TotalWeight + weight);
		}

		/// <summary>
		/// The item whose share of the total weight contains position * TotalWeight; position is
		/// clamped to 0..1, so a uniform random position picks each item with probability
		/// weight / TotalWeight. Throws InvalidOperationException when the list is empty.
		/// </summary>
		public T Sample(float position)
		{
			if (_items.Count == 0)
				throw new InvalidOperationException("WeightedList is empty");
			float target = Math.Clamp(position, 0f, 1f) * TotalWeight;
			int index = _cumulative.BinarySearch(target);
			// An exact hit on a boundary belongs to the next item; otherwise ~index is the first
			// sum above the target.
			index = index >= 0 ? index + 1 : ~index;
			return _items[Math.Min(index, _items.Count - 1)];
		}
	}
}
