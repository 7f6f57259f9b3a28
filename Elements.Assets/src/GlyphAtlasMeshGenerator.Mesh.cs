using Elements.Core;

namespace Elements.Assets;

public static partial class GlyphAtlasMeshGenerator
{
	/// <summary>
	/// How far italic glyphs lean right for each unit of height above the baseline.
	/// </summary>
	private const float ITALIC_SLANT = 0.2f;

	/// <summary>
	/// Heights of the underline and strikethrough above the baseline and their thickness, as shares
	/// of the font size.
	/// </summary>
	private const float UNDERLINE_OFFSET = -0.12f;
	private const float STRIKETHROUGH_OFFSET = 0.28f;
	private const float LINE_THICKNESS = 0.06f;

	/// <summary>
	/// Builds the text of one atlas into mesh; see the overload taking a list of atlases. Glyphs of
	/// other fonts are left out.
	/// </summary>
	public static AtlasSubmesh GenerateMesh(StringRenderTree renderTree, MeshX mesh, GlyphAtlas atlas, out TriangleSubmesh decorations, float2 offset = default)
	{
		var submeshes = new List<AtlasSubmesh>();
		decorations = GenerateMesh(renderTree, mesh, new List<AtlasData> { new AtlasData(atlas) }, submeshes, offset);
		return submeshes[0];
	}

	/// <summary>
	/// Adds the quads of a laid out tree (after StringRenderTree.Layout) to mesh, in the XY plane
	/// with y up, so the layout's downward y is flipped; offset moves all of it.
	/// One triangle submesh is added for each atlas, in the order given, and listed in
	/// atlasSubmeshes; each glyph goes into the first atlas of its font that holds it, and glyphs no
	/// atlas holds (spaces, among others) get no quad. A last submesh, which is returned, takes the
	/// marks, underlines and strikethroughs; it has no texture coordinates of its own (zero).
	/// Each glyph quad covers its bounds plus the atlas padding, with uv0 from the atlas (v growing
	/// upwards, so the region's low edge is the glyph's bottom; a rotated glyph is stored turned a
	/// quarter turn anticlockwise, its left edge along the region's bottom) and the text colour in
	/// the mesh's colour profile, times the horizontal gradient where there is one. Quads are wound
	/// clockwise as seen from -z.
	/// </summary>
	public static TriangleSubmesh GenerateMesh(StringRenderTree renderTree, MeshX mesh, IReadOnlyList<AtlasData> atlases, List<AtlasSubmesh> atlasSubmeshes, float2 offset = default)
	{
		mesh.HasColors = true;
		mesh.SetHasUV(0, true);

		int firstSubmesh = atlasSubmeshes.Count;
		foreach (var atlas in atlases)
			atlasSubmeshes.Add(new AtlasSubmesh(atlas.glyphAtlas, mesh.AddSubmesh<TriangleSubmesh>()));

		var decorations = mesh.AddSubmesh<TriangleSubmesh>();

		var gradientRanges = new Dictionary<StringHorizontalGradientNode, float2>();
		var markNodes = new HashSet<StringMarkNode>();
		var lineSegments = new List<LineSegment>();

		foreach (var segment in renderTree)
		{
			if (segment.GlyphSegmentLength <= 0)
				continue;

			var textColor = ToMeshColor(mesh, segment.GetFontColor());
			var formatting = segment.GetFontFormatting();
			var gradient = segment.GetParentNode<StringHorizontalGradientNode>();

			float2 gradientRange = default;
			if (gradient != null && !gradientRanges.TryGetValue(gradient, out gradientRange))
			{
				gradientRange = ComputeHorizontalRange(renderTree, gradient);
				gradientRanges.Add(gradient, gradientRange);
			}

			for (int i = 0; i < segment.GlyphSegmentLength; i++)
			{
				var glyph = segment.GetRenderGlyph(i);

				if (glyph.rect.width <= 0 || glyph.rect.height <= 0)
					continue;

				if (!FindAtlasGlyph(atlases, atlasSubmeshes, firstSubmesh, glyph, out var submesh, out var data))
					continue;

				var glyphColor = textColor;
				if (gradient != null)
				{
					var line = renderTree.GetLine(glyph.line);
					float center = line.Position.x + glyph.rect.xmin + glyph.rect.width * 0.5f;
					float width = gradientRange.y - gradientRange.x;
					float position = width > 0 ? (center - gradientRange.x) / width : 0;
					glyphColor *= gradient.Sample(position);
				}

				InsertGlyph(renderTree, mesh, submesh, glyph, data, glyphColor, formatting.italics, offset);
			}

			if (formatting.underline || formatting.strikethrough)
			{
				lineSegments.Clear();
				ExtractLineSegments(renderTree, segment.GlyphSegmentOffset, segment.GlyphSegmentLength, lineSegments);

				foreach (var lineSegment in lineSegments)
				{
					float size = lineSegment.startGlyph.size;
					if (formatting.underline)
						InsertLine(renderTree, mesh, decorations, lineSegment, textColor, UNDERLINE_OFFSET * size, LINE_THICKNESS * size, offset);
					if (formatting.strikethrough)
						InsertLine(renderTree, mesh, decorations, lineSegment, textColor, STRIKETHROUGH_OFFSET * size, LINE_THICKNESS * size, offset);
				}
			}

			var markNode = segment.GetParentNode<StringMarkNode>();
			if (markNode != null && markNodes.Add(markNode) && GetGlyphRange(markNode, out int start, out int length))
			{
				var markColor = ToMeshColor(mesh, markNode.MarkColor);

				lineSegments.Clear();
				ExtractLineSegments(renderTree, start, length, lineSegments);

				foreach (var lineSegment in lineSegments)
					Mark(renderTree, mesh, decorations, lineSegment, markColor, offset);
			}
		}

		return decorations;
	}

	/// <summary>
	/// Adds a quad of the given thickness centred on the line from start to end, moved by offset.
	/// </summary>
	private static void InsertLine(MeshX mesh, TriangleSubmesh submesh, float2 start, float2 end, color color, float thickness, float2 offset)
	{
		var direction = end - start;
		float length = MathF.Sqrt(direction.x * direction.x + direction.y * direction.y);
		if (length <= 0 || thickness <= 0)
			return;

		// Perpendicular to the line, pointing to its left, half the thickness long.
		var side = new float2(-direction.y, direction.x) * (0.5f * thickness / length);

		var bottomLeft = AddVertex(mesh, start - side + offset, float2.Zero, color);
		var topLeft = AddVertex(mesh, start + side + offset, float2.Zero, color);
		var topRight = AddVertex(mesh, end + side + offset, float2.Zero, color);
		var bottomRight = AddVertex(mesh, end - side + offset, float2.Zero, color);

		submesh.AddQuadAsTriangles(bottomLeft, topLeft, topRight, bottomRight);
	}

	private static void InsertGlyph(StringRenderTree renderTree, MeshX mesh, TriangleSubmesh submesh, in RenderGlyph glyph, GlyphAtlasData data, color color, bool italics, float2 offset)
	{
		var line = renderTree.GetLine(glyph.line);
		var padding = data.offset * glyph.size;

		float left = line.Position.x + glyph.rect.xmin - padding.x;
		float right = line.Position.x + glyph.rect.xmax + padding.x;
		float top = -(line.Position.y + glyph.rect.ymin) + padding.y;
		float bottom = -(line.Position.y + glyph.rect.ymin + glyph.rect.height) - padding.y;

		float baseline = -line.Position.y;
		float slant = italics ? ITALIC_SLANT : 0;
		float topShift = (top - baseline) * slant;
		float bottomShift = (bottom - baseline) * slant;

		var uv = data.uv;
		float u0 = uv.xmin, u1 = uv.xmax, v0 = uv.ymin, v1 = uv.ymin + uv.height;

		float2 uvBottomLeft, uvTopLeft, uvTopRight, uvBottomRight;
		if (data.rotated)
		{
			uvBottomLeft = new float2(u1, v0);
			uvTopLeft = new float2(u0, v0);
			uvTopRight = new float2(u0, v1);
			uvBottomRight = new float2(u1, v1);
		}
		else
		{
			uvBottomLeft = new float2(u0, v0);
			uvTopLeft = new float2(u0, v1);
			uvTopRight = new float2(u1, v1);
			uvBottomRight = new float2(u1, v0);
		}

		var bottomLeft = AddVertex(mesh, new float2(left + bottomShift, bottom) + offset, uvBottomLeft, color);
		var topLeft = AddVertex(mesh, new float2(left + topShift, top) + offset, uvTopLeft, color);
		var topRight = AddVertex(mesh, new float2(right + topShift, top) + offset, uvTopRight, color);
		var bottomRight = AddVertex(mesh, new float2(right + bottomShift, bottom) + offset, uvBottomRight, color);

		submesh.AddQuadAsTriangles(bottomLeft, topLeft, topRight, bottomRight);
	}

	private static Vertex AddVertex(MeshX mesh, float2 position, float2 uv, in color color)
	{
		var vertex = mesh.AddVertex();
		vertex.SetPosition(new float3(position.x, position.y, 0));
		vertex.SetUV(0, uv);
		vertex.SetColor(color);
		return vertex;
	}

	/// <summary>
	/// Finds the first atlas of the glyph's font that holds the glyph.
	/// </summary>
	private static bool FindAtlasGlyph(IReadOnlyList<AtlasData> atlases, List<AtlasSubmesh> atlasSubmeshes, int firstSubmesh, in RenderGlyph glyph, out TriangleSubmesh submesh, out GlyphAtlasData data)
	{
		for (int a = 0; a < atlases.Count; a++)
		{
			var atlas = atlases[a].glyphAtlas;
			if (atlas == null || atlas.Font != glyph.font)
				continue;

			if (atlas.TryGetGlyph(glyph.glyphId, out data))
			{
				submesh = atlasSubmeshes[firstSubmesh + a].submesh;
				return true;
			}
		}

		submesh = null;
		data = null;
		return false;
	}

	/// <summary>
	/// The layout glyphs below a container node, as the first index and the count; false when it
	/// has none.
	/// </summary>
	private static bool GetGlyphRange(StringContainerNode node, out int start, out int length)
	{
		start = -1;
		int end = -1;
		foreach (var segment in node)
		{
			if (segment.GlyphSegmentLength <= 0)
				continue;

			if (start < 0)
				start = segment.GlyphSegmentOffset;
			end = segment.GlyphSegmentOffset + segment.GlyphSegmentLength;
		}

		length = end - start;
		return start >= 0;
	}

	/// <summary>
	/// The left and right edge, on the layout's x, of the glyphs below a container node.
	/// </summary>
	private static float2 ComputeHorizontalRange(StringRenderTree renderTree, StringContainerNode node)
	{
		float min = float.MaxValue;
		float max = float.MinValue;
		foreach (var segment in node)
		{
			for (int i = 0; i < segment.GlyphSegmentLength; i++)
			{
				var glyph = segment.GetRenderGlyph(i);
				float lineX = renderTree.GetLine(glyph.line).Position.x;
				min = MathX.Min(min, lineX + glyph.rect.xmin);
				max = MathX.Max(max, lineX + glyph.rect.xmax);
			}
		}

		return min <= max ? new float2(min, max) : float2.Zero;
	}

	private static color ToMeshColor(MeshX mesh, in colorX color) => color.ToProfile(mesh.Profile).baseColor;
}
