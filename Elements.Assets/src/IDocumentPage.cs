using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// One page of a document, which can be drawn into a bitmap of any size.
/// </summary>
public interface IDocumentPage
{
	int Index { get; }

	/// <summary>
	/// The page's own size in the document's units (points for PDF), giving its aspect ratio.
	/// </summary>
	double2 ReferenceSize { get; }

	bool HasAlpha { get; }

	/// <summary>
	/// Draws the whole page so that it fills the bitmap.
	/// </summary>
	void RenderTo(Bitmap2D bitmap);

	/// <summary>
	/// Draws the part of the page given by pageSection (0..1 of the page on each axis) so that it
	/// fills the bitmap.
	/// </summary>
	void RenderTo(Bitmap2D bitmap, Rect pageSection);
}
