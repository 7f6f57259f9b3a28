namespace Elements.Assets;

/// <summary>
/// An open document of some format, as DocumentX reads it; disposing it closes the document.
/// </summary>
public interface IDocumentDataSource : IDisposable
{
	string Name { get; }

	int PageCount { get; }

	/// <summary>
	/// Returns the page at index, from 0 to PageCount - 1.
	/// </summary>
	IDocumentPage GetPage(int index);
}
