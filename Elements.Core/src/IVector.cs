using System;

namespace Elements.Core
{
	/// <summary>
	/// A fixed-size vector of primitive elements, seen without knowing the element type.
	/// </summary>
	public interface IVector
	{
		/// <summary>
		/// The number of elements.
		/// </summary>
		int Dimensions { get; }

		/// <summary>
		/// The primitive type of each element.
		/// </summary>
		Type ElementType { get; }

		/// <summary>
		/// The element at index n, boxed.
		/// </summary>
		object GetBoxedElement(int n);

		/// <summary>
		/// A vector of the same type with every element set to the average of the elements, boxed.
		/// </summary>
		object GetWithElementsAveraged();

		/// <summary>
		/// A vector of the same type with every element set to element n, boxed.
		/// </summary>
		object GetWithAllElementsSetTo(int n);
	}
}
