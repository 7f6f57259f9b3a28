namespace Elements.Core
{
	/// <summary>
	/// A value that interpolates towards another of its type.
	/// </summary>
	public interface ILerpable<T>
	{
		T LerpUnclamped(T other, float lerp);
		T Lerp(T other, float lerp);
		T ConstantLerp(T other, float delta);
		T SmoothLerp(T other, ref T intermediate, float delta);
	}
}
