namespace Elements.Core
{
	/// <summary>
	/// An object that a pool hands out again: Clean resets it before it is reused.
	/// </summary>
	public interface IPoolable
	{
		void Clean();
	}
}
