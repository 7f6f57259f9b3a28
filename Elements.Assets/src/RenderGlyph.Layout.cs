using Elements.Core;

namespace Elements.Assets;

public partial struct RenderGlyph
{
	/// <summary>
	/// The font size the glyph was shaped at, which the line it sits on takes its height from.
	/// </summary>
	public float size;

	/// <summary>
	/// How far layout has moved the glyph from where shaping put it, so laying out again starts
	/// from the shaped places.
	/// </summary>
	public float2 layoutOffset;

	/// <summary>
	/// Moves both the glyph's bounds and its pen.
	/// </summary>
	public void Translate(float2 offset)
	{
		rect = new Rect(rect.position + offset, rect.size);
		pen += offset;
	}
}
