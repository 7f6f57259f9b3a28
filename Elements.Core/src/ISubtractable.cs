/*
 * Subtraction of values; MathX's generic lerps take b.Sub(a) as the span from a to b.
 */
namespace Elements.Core
{
	public interface ISubtractable<T>
	{
		T Sub(T other);
	}
}
