/*
 * Addition of another value of the same type; MathX's generic lerps add the scaled span to a.
 */
namespace Elements.Core
{
	public interface IAddable<T>
	{
		T Add(T other);
	}
}
