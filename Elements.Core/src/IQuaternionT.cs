namespace Elements.Core
{
	/// <summary>
	/// A rotation quaternion whose elements are of type T.
	/// </summary>
	public interface IQuaternion<T> : IQuaternion
	{
		T X { get; }
		T Y { get; }
		T Z { get; }
		T W { get; }

		T this[int index] { get; }

		T GetElement(int index);
	}
}
