/*
 * Wraps an IDocumentDataSource and exposes its name, page count and pages, and disposes that
 * source when it is disposed. When built from a file path, it detects the content type from the
 * file's bytes and passes the path to PDF_DataSource only for PDFs. Other detected types leave it
 * with no source, a null Name and a PageCount of zero.
 */
using Elements.Core;

namespace Elements.Assets;

public class DocumentX : System.IDisposable
{
	IDocumentDataSource documentDataSource;
	public string Name { get; private set; }
	public int PageCount { get; private set; }

	public DocumentX(IDocumentDataSource dataSource)
	{
		InitDataSource(dataSource);
	}

	public DocumentX(string file)
	{
		var stream = System.IO.File.OpenRead(file);

		try
		{
			var mime = MimeDetective.Extensions.StreamExtensions.GetFileType(stream);
			if (mime is null)
			{
				throw new System.IO.InvalidDataException("Could not determine the file type");
			}
			stream.Seek(0, System.IO.SeekOrigin.Begin);

			if (mime.Extension.EndsWith("pdf"))
			{
				// The PDF source reopens the file by its path, so the probing stream is closed
				// here and set to null, and the finally block then skips it.
				stream.Dispose();
				stream = null;
				InitDataSource(new PDF_DataSource(file));
			}
		}
		finally
		{
			// The probing stream is disposed on every path that sets no source, including the
			// exception thrown when the type cannot be detected.
			if (documentDataSource == null)
			{
				stream?.Dispose();
			}
		}

	}

	void InitDataSource(IDocumentDataSource dataSource)
	{
		// A source can be set only once, which keeps the cached Name and PageCount matching it.
		if (documentDataSource != null) throw new System.InvalidOperationException("Data source has already been initialized");
		documentDataSource = dataSource;
		Name = dataSource.Name;
		PageCount = dataSource.PageCount;
	}

	public IDocumentPage GetPage(int index)
	{
		return documentDataSource.GetPage(index);
	}

	public void Dispose()
	{
		documentDataSource?.Dispose();
		documentDataSource = null;
	}
}
