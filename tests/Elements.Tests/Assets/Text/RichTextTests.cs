/*
 * Builds StringRenderTree instances from rich text markup over a fake font whose every metric is a
 * round number, then checks the node tree, shaped glyph rectangles, line layout, alignment,
 * wrapping, justification, auto-sizing and the mesh built from a glyph atlas. Tree only parses;
 * ShapeText places glyphs from font metrics and comes before Layout, which breaks and aligns
 * lines, and Laid runs both in that order. At the default size of 10 one em is 10 units, so most
 * expected values are ems times 10, and y grows downwards in the tree until the mesh flips it.
 */
using Elements.Assets;
using Elements.Core;
using Xunit;

namespace Elements.Tests.Assets.Text;

public class RichTextTests
{
	/// <summary>
	/// A font of printable ASCII with fixed metrics: every glyph advances 0.5 em and is 0.4 x 0.7 em,
	/// 0.05 em right of the pen with its top 0.7 em above the baseline; the space advances 0.25 em
	/// and has no size. Lines are 1.2 em apart and "AV" kerns by -0.1 em.
	/// </summary>
	private sealed class BoxFont : IFontDataSource
	{
		public BoxFont(string name) => FontName = name;
		public string FontName { get; }
		/// <summary>
		/// 127 covers the range mapped below; anything outside 32 to 126 maps to the missing glyph
		/// 0.
		/// </summary>
		public int GlyphCount => 127;
		public float LineHeight => 1.2f;
		/// <summary>
		/// Glyph ids equal the characters, so tests compare glyphId with char literals.
		/// </summary>
		public uint CharToGlyphId(uint charcode) => charcode >= 32 && charcode < 127 ? charcode : 0;
		public bool GetGlyphTintable(uint glyphId) => true;
		public GlyphMetrics ExtractGlyphMetrics(uint glyphId) => glyphId == ' '
			? new GlyphMetrics(glyphId, 0, 0, 0.25f, 0, 0, 1.2f, 0, 0)
			: new GlyphMetrics(glyphId, 0.4f, 0.7f, 0.5f, 0.05f, 0.7f, 1.2f, 0, 0);
		public GlyphOutline ExtractGlyphOutline(uint glyphId) => new GlyphOutline();
		public float2 ExtractKerning(uint left, uint right) => left == 'A' && right == 'V' ? new float2(-0.1f, 0) : float2.Zero;
		public int2 GetDefaultGlyphResolution(uint glyphId) => int2.Zero;
		public bool SupportsRenderMethod(GlyphRenderMethod method) => method == GlyphRenderMethod.MSDF;
		/// <summary>
		/// Only MSDF is claimed and bitmap rendering throws, so no test here may rasterize a glyph.
		/// </summary>
		public void RenderRawGlyphBitmap(uint glyphId, Bitmap2D target, IntRect rect, bool rotated) => throw new NotSupportedException();
		public void Dispose() { }
	}

	/// <summary>
	/// Shared by every test; trees look fonts up among these two sets, Main first.
	/// </summary>
	private static readonly FontSet Main = new FontSet(new FontX(new BoxFont("Main Sans")));
	private static readonly FontSet Other = new FontSet(new FontX(new BoxFont("Other Serif")));

	private static StringRenderTree Tree(string text, float size = 10, bool bounded = false, float width = 100, float height = 100)
	{
		// Parses the markup into nodes; nothing is shaped yet.
		var tree = new StringRenderTree(text, new List<FontSet> { Main, Other })
		{
			Size = size,
			Bounded = bounded,
			BoundsSize = new float2(width, height),
		};
		return tree;
	}

	private static StringRenderTree Laid(string text, float size = 10, bool bounded = false, float width = 100, float height = 100)
	{
		var tree = Tree(text, size, bounded, width, height);
		tree.ShapeText();
		tree.Layout();
		return tree;
	}

	/// <summary>
	/// Fails unless exactly one node of type T appears anywhere in the tree.
	/// </summary>
	private static T Only<T>(StringRenderTree tree) where T : StringNode => Assert.Single(Flatten(tree).OfType<T>());

	/// <summary>
	/// Depth first, each container before its children.
	/// </summary>
	private static IEnumerable<StringNode> Flatten(StringContainerNode node)
	{
		foreach (var child in node.Nodes)
		{
			yield return child;
			if (child is StringContainerNode container)
				foreach (var inner in Flatten(container))
					yield return inner;
		}
	}

	/// <summary>
	/// Left edge of a glyph's shaped rectangle.
	/// </summary>
	private static float X(StringRenderTree tree, int glyph) => tree.GetRenderGlyph(glyph).rect.xmin;

	private static void Near(float x, float y, float3 actual)
	{
		Assert.Equal(x, actual.x, 4);
		Assert.Equal(y, actual.y, 4);
		// z must be exactly zero: the mesh is flat.
		Assert.Equal(0f, actual.z);
	}

	[Fact]
	public void Markup_TagsBecomeNodes_AndLeaveTheirText()
	{
		var tree = Tree("<color=#ff0000>r</color><size=50%>s</size><font=\"Other\">f</font><align=right>a</align>"
			+ "<line-height=150%>l</line-height><mark=#ffff0080>m</mark><gradient=#ff0000,#0000ff>g</gradient>"
			+ "<lowercase>L</lowercase><smallcaps>c</smallcaps><sup>p</sup><sub>b</sub>x<br>y");

		// Tags leave only their text, and <br> becomes Environment.NewLine.
		Assert.Equal("rsfalmgLcpbx" + Environment.NewLine + "y", tree.GetRawString());
		Assert.Equal(new color(1, 0, 0, 1), (color)Only<StringColorNode>(tree).Color);
		// 50% parses to 0.5 in relative mode.
		Assert.Equal((0.5f, StringSizeNode.Mode.Relative), (Only<StringSizeNode>(tree).Size, Only<StringSizeNode>(tree).SizeMode));
		Assert.Same(Other, Only<StringFontNode>(tree).FontSet);
		Assert.Equal(TextHorizontalAlignment.Right, Only<StringAlignmentNode>(tree).Alignment);
		Assert.Equal(1.5f, Only<StringLineHeightNode>(tree).Height);
		// Alpha 0x80 is 128/255, about 0.50.
		Assert.Equal(0.5f, Only<StringMarkNode>(tree).MarkColor.a, 2);
		Assert.Equal(new color(0.5f, 0, 0.5f, 1), Only<StringHorizontalGradientNode>(tree).Sample(0.25f));
		// Order follows the markup: lowercase before smallcaps.
		Assert.Equal(new[] { CapitalizationMode.Lowercase, CapitalizationMode.SmallCaps }, Flatten(tree).OfType<StringCapitalizationNode>().Select(n => n.Mode));
		Assert.Equal(new[] { TextScriptMode.Superscript, TextScriptMode.Subscript }, Flatten(tree).OfType<StringScriptModeNode>().Select(n => n.Mode));
		Assert.Single(Flatten(tree).OfType<StringLineBreakNode>());
	}

	[Fact]
	public void Markup_AllcapsIsUppercase()
	{
		Assert.Equal(CapitalizationMode.Uppercase, Only<StringCapitalizationNode>(Tree("<allcaps>a</allcaps>")).Mode);
	}

	/// <summary>
	/// Tags inside noparse stay text; closeall and a closing tag for an outer tag end formatting
	/// without printing; unknown tags and a closing tag with nothing open to close stay as text.
	/// </summary>
	[Theory]
	[InlineData("<noparse><b>x</noparse>", "<b>x")]
	[InlineData("<noparse=3><b>x", "<b>x")]
	[InlineData("<b><i>x</closeall>y", "xy")]
	[InlineData("<b><i>x</b>y</i>z", "xyz")]
	[InlineData("a<unknown>b</b>c", "a<unknown>b</b>c")]
	public void Markup_LiteralAndClosingRules(string markup, string raw)
	{
		Assert.Equal(raw, Tree(markup).GetRawString());
	}

	[Fact]
	public void Markup_CloseAllAndOutOfOrderClosing_ShapeTheTree()
	{
		// closeall leaves y at the root.
		Assert.IsType<StringSegmentNode>(Tree("<b><i>x</closeall>y").Nodes[1]);

		// </b> inside <i> closes both and reopens <i> for y.
		var reopened = Tree("<b><i>x</b>y</i>");
		// After x, the second root node is the reopened italics holding only y.
		var italics = Assert.IsType<StringFormatNode>(reopened.Nodes[1]);
		Assert.Equal(StringFormatNode.FormatType.Italics, italics.Type);
		Assert.Equal("y", italics.GetRawString());
	}

	[Fact]
	public void SanitizeFormatTags_KeepsMarkupAsText()
	{
		const string text = "<b>bold</b> <color=red>";
		// SanitizeFormatTags escapes the markup so parsing gives back the original text with no
		// format or color nodes.
		var tree = Tree(text.SanitizeFormatTags());
		Assert.Equal(text, tree.GetRawString());
		Assert.DoesNotContain(Flatten(tree), n => n is StringFormatNode or StringColorNode);
	}

	[Fact]
	public void Shape_KernsAcrossSegments_AndAppliesFilters()
	{
		var kerned = Tree("<b>A</b>V");
		kerned.ShapeText(kerning: true);
		// A sits at 0.5 with advance 5; the -1 kern and V's 0.5 bearing put V at 4.5, even though
		// <b> puts A and V in different segments.
		Assert.Equal(5 - 1 + 0.5f, X(kerned, 1), 4);

		kerned.ShapeText(kerning: false);
		// Without kerning V starts at 5 + 0.5.
		Assert.Equal(5.5f, X(kerned, 1), 4);

		// Small caps: the lower-case letter becomes upper case at 75% size.
		var caps = Tree("<smallcaps>aB</smallcaps>");
		caps.ShapeText();
		Assert.Equal('A', caps.GetRenderGlyph(0).glyphId);
		// 0.4 em at 75% of 10 is 3 wide; B keeps full size, 4 wide.
		Assert.Equal(3f, caps.GetRenderGlyph(0).rect.width, 4);
		Assert.Equal(4f, caps.GetRenderGlyph(1).rect.width, 4);

		// Superscript: half size, raised by half the size.
		var sup = Tree("<sup>a</sup>");
		sup.ShapeText();
		// At size 5 the top is 3.5 above a baseline raised by 5, so ymin = -8.5; negative y is up.
		Assert.Equal(-5 - 3.5f, sup.GetRenderGlyph(0).rect.ymin, 4);
	}

	[Fact]
	public void Layout_BreaksLines_AndMeasuresThem()
	{
		var tree = Laid("ab\ncd\tx");

		Assert.Equal(2, tree.LineCount);
		Assert.Equal((3, 4), (tree.GetLine(1).StartIndex, tree.GetLine(1).GlyphCount));
		// c starts the new line at its 0.5 bearing.
		Assert.Equal(0.5f, X(tree, 3), 4);
		// The tab (10 x 0.5 x 8 = 40 wide) moves x to the next stop.
		Assert.Equal(40.5f, X(tree, 6), 4);
		Assert.Equal(1, tree.GetRenderGlyph(6).line);

		// Top aligned: the first line's ascender touches y = 0, the next baseline is 12 lower.
		Assert.Equal(7f, tree.GetLine(0).Position.y, 4);
		Assert.Equal(19f, tree.GetLine(1).Position.y, 4);
		Assert.Equal(12f, tree.GetLine(1).LineHeight, 4);
		// The widest line ends at x's right edge, 40.5 + 4.
		Assert.Equal(44.5f, tree.LastLayoutWidth, 4);
		// One line height added to the first ascender.
		Assert.Equal(12f + 7f, tree.LastLayoutHeight, 2);
		// LineBased counts whole line heights: 2 × 12.
		Assert.Equal(24f, tree.ComputeTotalLineHeight(AlignmentMode.LineBased), 4);

		// Laying out again starts from the shaped places.
		tree.Layout();
		Assert.Equal(40.5f, X(tree, 6), 4);
		Assert.Equal(44.5f, tree.ComputeMaxLineWidth(), 4);

		var shaped = Tree("ab\ncd\tx");
		shaped.ShapeText();
		Assert.Equal(44.5f, shaped.ComputeMaxLineWidth(), 4);
		// ComputeLines splits lines without running Layout.
		shaped.ComputeLines();
		Assert.Equal(2, shaped.LineCount);
	}

	/// <summary>
	/// "aa bb" would end at 22, past 20, so bb wraps; "aaaaaa" fits two glyphs per 12, as the third
	/// would end at 14.5; the nobr run is also 22 wide, too wide for any line, so it still breaks
	/// before the glyph that crosses 20, at index 4.
	/// </summary>
	[Theory]
	[InlineData("aa bb cc", 20f, new[] { 0, 3, 6 })]
	[InlineData("aaaaaa", 12f, new[] { 0, 2, 4 })]
	[InlineData("<nobr>aa bb</nobr> cc", 20f, new[] { 0, 4 })]
	public void Layout_WrapsAtBounds(string text, float width, int[] lineStarts)
	{
		var tree = Laid(text, bounded: true, width: width);
		Assert.Equal(lineStarts, Enumerable.Range(0, tree.LineCount).Select(i => tree.GetLine(i).StartIndex));
		// Each wrapped line restarts at the 0.5 bearing.
		Assert.Equal(0.5f, X(tree, lineStarts[^1]), 4);
	}

	/// <summary>
	/// "ab" measures 9.5, to b's right edge: centered in 100 that gives 45.25, right-aligned 90.5;
	/// unbounded the line shifts by -4.75 or -9.5.
	/// </summary>
	[Theory]
	[InlineData(TextHorizontalAlignment.Left, 0f, 0f)]
	[InlineData(TextHorizontalAlignment.Center, 45.25f, -4.75f)]
	[InlineData(TextHorizontalAlignment.Right, 90.5f, -9.5f)]
	public void Layout_AlignsHorizontally(TextHorizontalAlignment alignment, float x, float freeX)
	{
		var tree = Tree("ab", bounded: true);
		tree.HorizontalAlignment = alignment;
		tree.ShapeText();
		tree.Layout();
		Assert.Equal(x, tree.GetLine(0).Position.x, 4);

		// Unbounded, the line's left end, middle or right end goes to x = 0.
		var free = Tree("ab");
		free.HorizontalAlignment = alignment;
		free.ShapeText();
		free.Layout();
		Assert.Equal(freeX, free.GetLine(0).Position.x, 4);
	}

	/// <summary>
	/// The line block is 7 high: middle puts the baseline at (100 - 7) / 2 + 7 = 53.5 and bottom at
	/// 100; BottomRight places the bounds above the origin, so top gives 7 - 100.
	/// </summary>
	[Theory]
	[InlineData(TextVerticalAlignment.Top, Alignment.TopLeft, 7f)]
	[InlineData(TextVerticalAlignment.Middle, Alignment.TopLeft, 53.5f)]
	[InlineData(TextVerticalAlignment.Bottom, Alignment.TopLeft, 100f)]
	[InlineData(TextVerticalAlignment.Top, Alignment.BottomRight, -93f)]
	public void Layout_AlignsVertically(TextVerticalAlignment alignment, Alignment bounds, float y)
	{
		var tree = Tree("ab", bounded: true);
		tree.VerticalAlignment = alignment;
		tree.BoundsAlignment = bounds;
		tree.ShapeText();
		tree.Layout();
		Assert.Equal(y, tree.GetLine(0).Position.y, 4);
	}

	/// <summary>
	/// "aa bb" is stretched so b's right edge meets 25; "a b" keeps its natural end at 12, too
	/// short to be justified.
	/// </summary>
	[Theory]
	[InlineData("aa bb", 25f)]
	[InlineData("a b", 12f)]
	public void Layout_JustifiesOnlyFullEnoughLines(string text, float lastRight)
	{
		var tree = Tree("<align=justify>" + text + "</align>", bounded: true, width: 25);
		tree.ShapeText();
		tree.Layout();
		Assert.Equal(lastRight, tree.GetRenderGlyph(text.Length - 1).rect.xmax, 4);
	}

	[Fact]
	public void HorizontalAutoSize_ShrinksTheWidestWordIntoTheBounds()
	{
		var tree = Tree("aaaa bb", bounded: true, width: 10);
		tree.ShapeText();
		tree.HorizontalAutoSize();
		// "aaaa" spans 0.5 to 19.5, 19 units, so the ratio scales it to exactly 10.
		Assert.Equal(10f / 19f, tree.AutoSizeRatio, 4);
		Assert.Equal(10f, tree.ComputeMaxWordWidth(), 3);
	}

	[Fact]
	public void GlyphAtlasMesh_BuildsGlyphQuadsAndDecorations()
	{
		var tree = Laid("<u>Ab</u> <mark=#ffff0080>c</mark>");
		// Regions are in atlas pixels of the 64 by 64 atlas, and b is stored turned.
		var atlas = new GlyphAtlas(Main.MainFont, new int2(64, 64), GlyphRenderMethod.MSDF, 16, 2);
		atlas.AddGlyph('A', new Rect(0, 0, 10, 14), false);
		atlas.AddGlyph('b', new Rect(16, 0, 14, 10), true);
		atlas.AddGlyph('c', new Rect(32, 0, 10, 14), false);

		var mesh = new MeshX();
		var glyphs = GlyphAtlasMeshGenerator.GenerateMesh(tree, mesh, atlas, out var decorations);

		Assert.Same(atlas, glyphs.atlas);
		// A, b and c give three quads while the space gives none; the underline and the mark give
		// one quad each.
		Assert.Equal((6, 4), (glyphs.submesh.Count, decorations.Count));

		// 'A' spans its bounds plus 2 / 16 em of padding; y is flipped, the first baseline is at -7.
		Near(-0.75f, -8.25f, mesh.GetVertex(0).Position);
		// At size 10 the padding is 1.25: A spans 0.5 to 4.5 and from the baseline -7 up to 0,
		// each side widened by 1.25.
		Near(5.75f, 1.25f, mesh.GetVertex(2).Position);
		// UVs are the region's pixels over 64.
		Assert.Equal((new float2(0, 0), new float2(10 / 64f, 14 / 64f)), (mesh.GetVertex(0).UV0, mesh.GetVertex(2).UV0));
		// 'b' is stored rotated: its bottom left corner is at the region's bottom right.
		Assert.Equal(new float2(30 / 64f, 0), mesh.GetVertex(4).UV0);

		// The underline runs from 'A' to the space, 0.12 em below the baseline and 0.06 em thick.
		Near(0.5f, -8.5f, mesh.GetVertex(8).Position);
		// The underline is centered at -8.2, 0.12 em below -7, and 0.06 em makes it 0.6 thick,
		// from -8.5 to -7.9.
		Near(10f, -7.9f, mesh.GetVertex(10).Position);
		// The last vertex belongs to the mark quad, which carries the mark color.
		Assert.Equal(new color(1, 1, 0, 128 / 255f), mesh.GetVertex(mesh.VertexCount - 1).Color);
	}

	[Fact]
	public void Alignment_SplitsIntoHorizontalAndVertical()
	{
		var all = Enum.GetValues<Alignment>();
		// Horizontal varies fastest: the enum runs across each row, top to bottom.
		Assert.Equal(new[] { "LeftTop", "CenterTop", "RightTop", "LeftMiddle", "CenterMiddle", "RightMiddle", "LeftBottom", "CenterBottom", "RightBottom" },
			all.Select(a => $"{a.GetHorizontalText()}{a.GetVerticalText()}"));
		// An undefined value throws.
		Assert.Throws<Exception>(() => ((Alignment)99).GetHorizontalText());
	}
}
