/*
 * Scaling by a float; MathX's generic lerps scale b.Sub(a) by the lerp fraction.
 */
namespace Elements.Core
{
	public interface IScalable<T>
	{
		T Scale(float n);
	}
}
