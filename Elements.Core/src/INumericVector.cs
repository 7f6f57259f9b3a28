namespace Elements.Core
{
	/// <summary>
	/// A vector of numeric elements.
	/// </summary>
	public interface INumericVector : IVector
	{
		/// <summary>
		/// The vector scaled to unit length, boxed.
		/// </summary>
		object Normalized { get; }
	}
}
