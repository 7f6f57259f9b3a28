/*
 * Adapts a PDFium document, opened from a file path or a stream, to IDocumentDataSource, and
 * builds a new PDF_Page wrapper on each GetPage call.
 */
using PDFiumSharp;

namespace Elements.Assets;

public class PDF_DataSource : IDocumentDataSource
{
	private PdfDocument _document;
	public string Name { get; private set; }
	public int PageCount => _document.Pages.Count;

	public PDF_DataSource(string file)
	{
		_document = new PdfDocument(file);
		Name = System.IO.Path.GetFileNameWithoutExtension(file);
	}

	public PDF_DataSource(System.IO.Stream stream)
	{
		_document = new PdfDocument(stream, PDFiumSharp.Types.FPDF_FILEREAD.FromStream(stream));
		// A stream has no file name, so a fixed name is used instead.
		Name = "UNKNOWN";
	}

	public IDocumentPage GetPage(int index)
	{
		// Valid indices run from 0 to Count - 1, and anything else throws before the page
		// collection is read.
		if (index < 0 || index >= _document.Pages.Count) throw new System.ArgumentOutOfRangeException(nameof(index));
		return new PDF_Page(_document.Pages[index]);
	}

	public void Dispose()
	{
		_document.Close();
		_document = null;
	}
}
