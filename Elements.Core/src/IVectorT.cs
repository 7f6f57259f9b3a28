namespace Elements.Core
{
	/// <summary>
	/// A fixed-size vector whose elements are of type T.
	/// </summary>
	public interface IVector<T> : IVector
	{
		T this[int index] { get; }

		T GetElement(int index);
	}
}
