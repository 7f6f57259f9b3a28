using Elements.Core;

namespace Elements.Assets;

public partial class StringRenderTree
{
	/// <summary>
	/// Receives each glyph with the offset that moves it from where shaping put it onto its line,
	/// and the index of that line.
	/// </summary>
	private delegate void LineGlyphVisitor(ref RenderGlyph glyph, in float2 offset, int lineIndex);

	/// <summary>
	/// Splits the shaped glyphs into lines and moves each onto its own line, so that glyph x counts
	/// from the start of the line and glyph y from its baseline. Fills the line list with each
	/// line's first glyph and glyph count; the rest of the line data comes from ComputeLineData.
	/// </summary>
	private void GenerateLines()
	{
		if (_lines == null)
			_lines = new List<StringLine>();
		else
			_lines.Clear();

		int glyphIndex = 0;
		GenerateLines(PlaceGlyph);

		void PlaceGlyph(ref RenderGlyph glyph, in float2 offset, int lineIndex)
		{
			if (lineIndex == _lines.Count)
				_lines.Add(new StringLine { StartIndex = glyphIndex, Alignment = HorizontalAlignment, LineHeightMultiplier = 1f });

			glyph.Translate(offset);
			glyph.layoutOffset += offset;
			glyph.line = lineIndex;
			_lines[lineIndex].GlyphCount++;
			glyphIndex++;
		}
	}

	/// <summary>
	/// Works out the lines without changing any glyph, handing every glyph to the visitor in order,
	/// with the offset from where the glyph is now (a glyph already laid out is taken back to where
	/// shaping put it first).
	/// A line ends after a '\n', and in bounded mode also where a glyph would reach past
	/// BoundsSize.x: the line then wraps after its last break character (see AllowsLineBreak; not
	/// inside a no-break node), or right before the glyph when the word alone is wider than the
	/// bounds. Whitespace may hang past the bounds. A tab moves the glyphs after it on to the next
	/// multiple of the tab length, counted from the start of the line.
	/// </summary>
	private void GenerateLines(LineGlyphVisitor visitor)
	{
		int count = _glyphLayoutLength;
		if (count == 0)
			return;

		var characters = Pool.BorrowList<char>();
		var breakable = Pool.BorrowList<bool>();
		var offsets = Pool.BorrowList<float2>();
		var lineStarts = Pool.BorrowList<int>();

		CollectGlyphCharacters(characters, breakable);

		int lineStart = 0;
		int lastBreak = -1;
		float2 offset = float2.Zero;
		lineStarts.Add(0);

		for (int i = 0; i < count; i++)
		{
			ref var glyph = ref _glyphLayout[i];
			char ch = characters[i];

			if (Bounded && i > lineStart && !AllowsLineBreak(ch))
			{
				var placed = glyph;
				placed.Translate(offset - glyph.layoutOffset);

				if (ExceedsHorizontalBounds(ref placed))
				{
					int next = lastBreak >= lineStart ? lastBreak + 1 : i;

					// Glyphs already placed after the wrap point move to the new line.
					offsets.RemoveRange(next, offsets.Count - next);
					StartLine(next);
					i = next - 1;
					continue;
				}
			}

			offsets.Add(offset);

			if (ch == '\t' && _tabLength > 0)
			{
				float penX = ShapedPenX(i) + offset.x;
				float tabStop = (MathF.Floor(penX * _invTabLength) + 1f) * _tabLength;
				offset = new float2(offset.x + tabStop - penX, offset.y);
			}

			if (breakable[i])
				lastBreak = i;

			if (ch == '\n' && i + 1 < count)
				StartLine(i + 1);
		}

		int line = 0;
		for (int i = 0; i < count; i++)
		{
			while (line + 1 < lineStarts.Count && lineStarts[line + 1] <= i)
				line++;

			var glyphOffset = offsets[i] - _glyphLayout[i].layoutOffset;
			visitor(ref _glyphLayout[i], in glyphOffset, line);
		}

		Pool.Return(ref characters);
		Pool.Return(ref breakable);
		Pool.Return(ref offsets);
		Pool.Return(ref lineStarts);

		// A new line starts at the pen the glyph before it left, which becomes x = 0.
		void StartLine(int glyph)
		{
			lineStart = glyph;
			lastBreak = -1;
			offset = new float2(-ShapedPenX(glyph - 1), 0);
			lineStarts.Add(glyph);
		}

		float ShapedPenX(int glyph) => _glyphLayout[glyph].pen.x - _glyphLayout[glyph].layoutOffset.x;
	}

	/// <summary>
	/// Fills, for every shaped glyph in order, its character ('\0' for glyphs that stand for no
	/// character, such as sprites) and whether a line may wrap after it.
	/// </summary>
	private void CollectGlyphCharacters(List<char> characters, List<bool> breakable)
	{
		foreach (var segment in this)
		{
			bool disableLineBreak = segment.DisableLineBreaking();

			for (int i = 0; i < segment.GlyphSegmentLength; i++)
			{
				char ch = '\0';
				if (segment.HasCharacters)
				{
					int stringIndex = segment.GetRenderGlyph(i).stringIndex;
					if (stringIndex >= 0)
						ch = segment.GetCharacter(stringIndex);
				}

				characters.Add(ch);
				breakable.Add(ch != '\0' && ch != '\n' && !disableLineBreak && AllowsLineBreak(ch));
			}
		}
	}

	/// <summary>
	/// Fills in the data of each line from the glyphs on it:
	/// - Ascender and Descender: the highest glyph top and lowest glyph bottom, relative to the
	///   baseline (y grows downwards, so the ascender is negative); glyphs with no height, such as
	///   spaces, count for nothing, so a line of them has both at zero.
	/// - LineHeight: the largest font line height times glyph size on the line.
	/// - LineHeightMultiplier: the largest line-height markup value on the line.
	/// - Alignment: the first alignment markup met on the line, else HorizontalAlignment.
	/// </summary>
	private void ComputeLineData()
	{
		if (_lines == null || _lines.Count == 0)
			return;

		var alignmentSet = new bool[_lines.Count];

		foreach (var line in _lines)
		{
			line.Ascender = 0;
			line.Descender = 0;
			line.LineHeight = 0;
			line.LineHeightMultiplier = 0;
			line.Alignment = HorizontalAlignment;
		}

		foreach (var segment in this)
		{
			if (segment.GlyphSegmentLength <= 0)
				continue;

			float multiplier = segment.GetLineHeight();
			var alignment = segment.GetHorizontalAlignment(out bool isOverride);

			for (int i = 0; i < segment.GlyphSegmentLength; i++)
			{
				ref var glyph = ref segment.GetRenderGlyph(i);
				var line = _lines[glyph.line];

				if (glyph.rect.height > 0)
				{
					line.Ascender = MathX.Min(line.Ascender, glyph.rect.ymin);
					line.Descender = MathX.Max(line.Descender, glyph.rect.ymin + glyph.rect.height);
				}

				float fontLineHeight = glyph.font?.LineHeight ?? 1f;
				line.LineHeight = MathX.Max(line.LineHeight, fontLineHeight * glyph.size);
				line.LineHeightMultiplier = MathX.Max(line.LineHeightMultiplier, multiplier);

				if (isOverride && !alignmentSet[glyph.line])
				{
					line.Alignment = alignment;
					alignmentSet[glyph.line] = true;
				}
			}
		}
	}

	/// <summary>
	/// Sets each line's x position by its alignment and sets LastLayoutWidth to the widest line.
	/// Bounded, lines align within BoundsSize.x, which lies to the right of x = 0, centred on it or
	/// to its left as BoundsAlignment says. Unbounded, they align within the widest line, placed
	/// around x = 0 the same way by HorizontalAlignment.
	/// A justified line is stretched to the full width by widening the gaps after its break
	/// characters, but only when it already fills at least 1 / JustificationThreshold of the width;
	/// otherwise it stays left aligned.
	/// </summary>
	private void PerformHorizontalAlignment()
	{
		if (_lines == null || _lines.Count == 0)
		{
			LastLayoutWidth = 0;
			return;
		}

		var widths = new float[_lines.Count];
		float maxWidth = 0;
		for (int l = 0; l < _lines.Count; l++)
		{
			var line = _lines[l];
			float width = 0;
			for (int i = line.StartIndex; i < line.StartIndex + line.GlyphCount; i++)
				width = MathX.Max(width, _glyphLayout[i].rect.xmax);

			widths[l] = width;
			maxWidth = MathX.Max(maxWidth, width);
		}

		LastLayoutWidth = maxWidth;

		float regionWidth = Bounded ? BoundsSize.x : maxWidth;
		var anchor = Bounded ? BoundsAlignment.GetHorizontalText() : HorizontalAlignment;
		float regionStart = -regionWidth * AlignmentFactor(anchor);

		List<char> characters = null;
		List<bool> breakable = null;

		for (int l = 0; l < _lines.Count; l++)
		{
			var line = _lines[l];
			float free = regionWidth - widths[l];

			line.Position = new float2(regionStart + free * AlignmentFactor(line.Alignment), line.Position.y);

			if (line.Alignment != TextHorizontalAlignment.Justify || free <= 0 || widths[l] * JustificationThreshold < regionWidth)
				continue;

			if (characters == null)
			{
				characters = Pool.BorrowList<char>();
				breakable = Pool.BorrowList<bool>();
				CollectGlyphCharacters(characters, breakable);
			}

			Justify(line, free, characters, breakable);
		}

		if (characters != null)
		{
			Pool.Return(ref characters);
			Pool.Return(ref breakable);
		}
	}

	/// <summary>
	/// Spreads the free width evenly over the gaps after the line's break characters; break
	/// characters at the end of the line make no gap.
	/// </summary>
	private void Justify(StringLine line, float free, List<char> characters, List<bool> breakable)
	{
		int end = line.StartIndex + line.GlyphCount;

		int lastContent = end - 1;
		while (lastContent >= line.StartIndex && (breakable[lastContent] || characters[lastContent] == '\n'))
			lastContent--;

		int gaps = 0;
		for (int i = line.StartIndex; i < lastContent; i++)
			if (breakable[i])
				gaps++;

		if (gaps == 0)
			return;

		float gap = free / gaps;
		float shift = 0;
		for (int i = line.StartIndex; i < end; i++)
		{
			if (shift > 0)
			{
				var move = new float2(shift, 0);
				_glyphLayout[i].Translate(move);
				_glyphLayout[i].layoutOffset += move;
			}

			if (i < lastContent && breakable[i])
				shift += gap;
		}
	}

	/// <summary>
	/// Moves all lines up or down together by VerticalAlignment and sets LastLayoutHeight to the
	/// height of the block, measured as AlignmentMode says. Bounded, the block aligns within
	/// BoundsSize.y, which lies below y = 0, centred on it or above it as BoundsAlignment says (y
	/// grows downwards). Unbounded, the block's top, middle or bottom goes to y = 0.
	/// </summary>
	private void PerformVerticalAlignment()
	{
		if (_lines == null || _lines.Count == 0)
		{
			LastLayoutHeight = 0;
			return;
		}

		ComputeTopAndBottom(AlignmentMode, out float top, out float bottom);
		float height = bottom - top;
		LastLayoutHeight = height;

		float regionHeight = Bounded ? BoundsSize.y : height;
		var anchor = Bounded ? BoundsAlignment.GetVerticalText() : VerticalAlignment;
		float regionTop = -regionHeight * AlignmentFactor(anchor);

		float targetTop = regionTop + (regionHeight - height) * AlignmentFactor(VerticalAlignment);
		float shift = targetTop - top;

		foreach (var line in _lines)
			line.Position = new float2(line.Position.x, line.Position.y + shift);
	}

	/// <summary>
	/// The share of the free space that goes before the text: 0 for left (and justify), 0.5 for
	/// centre, 1 for right.
	/// </summary>
	private static float AlignmentFactor(TextHorizontalAlignment alignment) => alignment switch
	{
		TextHorizontalAlignment.Center => 0.5f,
		TextHorizontalAlignment.Right => 1f,
		_ => 0f
	};

	/// <summary>
	/// The share of the free space that goes above the text: 0 for top, 0.5 for middle, 1 for
	/// bottom.
	/// </summary>
	private static float AlignmentFactor(TextVerticalAlignment alignment) => alignment switch
	{
		TextVerticalAlignment.Middle => 0.5f,
		TextVerticalAlignment.Bottom => 1f,
		_ => 0f
	};
}
