/*
 * Turns a rich-text string into a tree of formatting containers and plain text segments, then
 * shapes and lays it out. Parse scans for '<', GetTag checks tag syntax and CreateNode maps tag
 * names to nodes; closing tags unwind the stack of open containers and clone back any tags closed
 * out of order. ShapeText visits the glyph segment leaves in order and shares kerning state and
 * the last font size across them, while AppendGlyph collects glyphs into a growable array. Layout
 * then builds lines, fills line data, stacks the lines vertically and aligns them.
 */
using Elements.Core;
using Renderite.Shared;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Elements.Assets
{
    public partial class StringRenderTree : StringContainerNode
    {
        public const int MAX_AUTO_SIZE_ITERATIONS = 12;

        /// <summary>
        /// Parse hands GetTag at most this many characters from each '&lt;'. A tag whose closing
        /// '&gt;' lies further away fails to parse and stays literal text.
        /// </summary>
        public const int MAX_TAG_LENGTH = 128;

        /// <summary>
        /// ComputeMaxWordWidth treats these characters as word boundaries; any other character
        /// joins the current word.
        /// </summary>
        public static bool AllowsLineBreak(char ch)
        {
            if (ch == '\n')
                return true;
            if (Char.IsWhiteSpace(ch))
                return true;
            //Zero width space
            if (ch == (char)0x200B)
                return true;
            return false;
        }

        /// <summary>
        /// Remembers an intermediate container and its tag when one closing tag shuts several
        /// levels at once, so Parse can clone that container back open afterwards.
        /// </summary>
        private readonly struct RenestNode
        {
            public readonly StringSegment tag;
            public readonly StringContainerNode node;

            public RenestNode(StringSegment tag, StringContainerNode node)
            {
                this.tag = tag;
                this.node = node;
            }
        }

        public static readonly GlyphMetrics EMPTY_GLYPH =
            new GlyphMetrics(0, 0, 0, 0, 0, 0, 0, 0, 0);

        public static readonly GlyphMetrics TINY_GLYPH =
            new GlyphMetrics(0, 1e-4f, 1e-4f, 1e-4f, 0, 0, 1e-4f, 0, 0);

        /// <summary>
        /// ShapeText falls back to these metrics when no font returns metrics for glyph id 0, so a
        /// tab length can still be computed.
        /// </summary>
        public static readonly GlyphMetrics UNIT_GLYPH =
            new GlyphMetrics(0, 1, 1, 1, 0, 0, 1, 0, 0);

        /// <summary>
        /// The source text. Parsed segment nodes point into it by start index and length, and
        /// AppendGlyph sizes its first array from its length.
        /// </summary>
        public readonly string String;

        /// <summary>
        /// Tab length is the horizontal advance of glyph 0, times ActualSize, times this value. For
        /// example, an advance of 0.5 at size 16 gives 0.5 × 16 × 8 = 64.
        /// </summary>
        public float TabSpaces = 8f;
        public float Size = 16f;
        /// <summary>
        /// Multiplies Size to give ActualSize; HorizontalAutoSize lowers it so text fits the bounds
        /// width.
        /// </summary>
        public float AutoSizeRatio = 1f;
        public float LineHeight = 1f;
        public colorX Color = colorX.White;
        public TextHorizontalAlignment HorizontalAlignment = TextHorizontalAlignment.Left;
        public TextVerticalAlignment VerticalAlignment = TextVerticalAlignment.Top;
        public AlignmentMode AlignmentMode = AlignmentMode.Geometric;
        public float JustificationThreshold = 1.5f;
        public bool Bounded = false;
        public float2 BoundsSize = float2.One;
        public Alignment BoundsAlignment = Alignment.TopLeft;

        public float LastLayoutWidth { get; private set; }
        public float LastLayoutHeight { get; private set; }

        /// <summary>
        /// Needs shaped text, because word widths come from glyph rectangles. When the widest
        /// unbreakable word is wider than the bounds, the ratio is scaled by bounds width over word
        /// width and the text is shaped again. Bounds 100 and a word of 150 multiply the ratio by
        /// 2/3. The scale compounds with earlier calls, and each call makes only one pass.
        /// </summary>
        public void HorizontalAutoSize()
        {
            var maxWordWidth = ComputeMaxWordWidth();
            if (BoundsSize.x < maxWordWidth)
            {
                AutoSizeRatio *= BoundsSize.x / maxWordWidth;
                ShapeText();
            }
        }

        /// <summary>
        /// Builds the lines and their data without positioning or aligning them.
        /// </summary>
        public void ComputeLines()
        {
            GenerateLines();
            ComputeLineData();
        }

        /// <summary>
        /// The order matters. Lines must exist before their data is computed, LayOutLines stacks
        /// them using each line's height fields, and both alignment passes run on the stacked
        /// positions.
        /// </summary>
        public void Layout()
        {
            GenerateLines();

            ComputeLineData();
            LayOutLines();
            PerformHorizontalAlignment();
            PerformVerticalAlignment();
        }

        /// <summary>
        /// A glyph counts as overflowing only past a tolerance of one thousandth of ActualSize. At
        /// size 16, a right edge up to 0.016 beyond the bounds width still fits.
        /// </summary>
        private bool ExceedsHorizontalBounds(ref RenderGlyph glyph)
        {
            if (glyph.rect.xmax - BoundsSize.x > ActualSize * 1e-3f)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The first line sits at y 0, and each later line raises y by its own LineHeight times
        /// LineHeightMultiplier. Two lines of height 20, with multipliers 1 and 1.5, land at 0 and
        /// 30.
        /// </summary>
        private void LayOutLines()
        {
            if (LineCount == 0)
                return;

            float y = 0;
            for (int i = 0; i < LineCount; i++)
            {
                var line = _lines[i];
                if (i > 0)
                    y += line.LineHeight * line.LineHeightMultiplier;
                line.Position = new float2(0, y);
            }
        }

        /// <summary>
        /// Finds the widest run of glyphs between break characters, measured from the left edge of
        /// the run's first glyph to the right edge of its last glyph. A run never continues into
        /// the next segment, because each segment flushes its pending run at its end. In a segment
        /// that has no characters or has line breaking disabled, all glyphs form one run.
        /// </summary>
        public float ComputeMaxWordWidth()
        {
            float maxLength = 0;
            foreach (var segment in this)
            {
                int? startGlyph = null;
                int? endGlyph = null;

                bool disableLineBreak = segment.DisableLineBreaking();

                for (int i = 0; i < segment.GlyphSegmentLength; i++)
                {
                    var glyph = segment.GetRenderGlyph(i);
                    // A break glyph ends the current run and belongs to no run itself.
                    if (segment.HasCharacters && !disableLineBreak && AllowsLineBreak(segment.GetCharacter(glyph.stringIndex)))
                    {
                        UpdateMaxWordWidth(segment, ref maxLength, startGlyph, endGlyph);
                        startGlyph = null;
                        endGlyph = null;
                    }
                    else
                    {
                        if (startGlyph == null)
                            startGlyph = i;
                        endGlyph = i;
                    }
                }

                // Flushes a run that reaches the end of the segment without meeting a break.
                UpdateMaxWordWidth(segment, ref maxLength, startGlyph, endGlyph);
            }

            return maxLength;
        }

        /// <summary>
        /// Runs line generation with a callback for each glyph instead of storing lines. It keeps
        /// the largest right edge of any glyph plus its line offset.
        /// </summary>
        public float ComputeMaxLineWidth()
        {
            float maxWidth = 0;
            GenerateLines(CollectWidthInternal);

            return maxWidth;

            void CollectWidthInternal(ref RenderGlyph glyph, in float2 offset, int lineIndex)
            {
                float width = glyph.rect.position.x + glyph.rect.width + offset.x;

                maxWidth = MathX.Max(width, maxWidth);
            }
        }

        /// <summary>
        /// A null start means the run held no glyphs, so there is nothing to measure.
        /// </summary>
        private void UpdateMaxWordWidth(StringRenderGlyphSegmentNode segment, ref float maxLength, int? startGlyph, int? endGlyph)
        {
            if (startGlyph == null || endGlyph == null)
                return;

            float start = segment.GetRenderGlyph(startGlyph.Value).rect.xmin;
            float end = segment.GetRenderGlyph(endGlyph.Value).rect.xmax;

            var width = end - start;
            if (width > maxLength)
                maxLength = width;
        }

        /// <summary>
        /// Gives the distance from the computed top to the computed bottom. It needs at least one
        /// generated line.
        /// </summary>
        public float ComputeTotalLineHeight(AlignmentMode alignmentMode)
        {
            ComputeTopAndBottom(alignmentMode, out float top, out float bottom);
            return (bottom - top);
        }

        /// <summary>
        /// Geometric mode adds the top line's ascender and the bottom line's descender to their
        /// positions. If the top line's ascender and descender are both near zero, it instead lifts
        /// the top by three quarters of that line's advance. LineBased lifts the top by one full
        /// advance and leaves the bottom at the last line's position, so a single line of height 20
        /// spans 20. Other modes use the raw positions.
        /// </summary>
        private void ComputeTopAndBottom(AlignmentMode alignmentMode, out float top, out float bottom)
        {
            var topLine = _lines[0];
            var bottomLine = _lines[LineCount - 1];

            top = topLine.Position.y;
            bottom = bottomLine.Position.y;

            switch (alignmentMode)
            {
                case AlignmentMode.Geometric:
                    if (MathX.Approximately(topLine.Ascender, 0) && MathX.Approximately(topLine.Descender, 0))
                        top -= (topLine.LineHeight * topLine.LineHeightMultiplier) * 0.75f;
                    else
                        top += topLine.Ascender;
                    bottom += bottomLine.Descender;
                    break;
                case AlignmentMode.LineBased:
                    top -= (topLine.LineHeight * topLine.LineHeightMultiplier);
                    break;
            }
        }

        public override string ToString()
        {
            return $"RenderTree {GetHashCode()} - \"{String}\"";
        }

        /// <summary>
        /// Empties the glyphs of every segment and resets the layout count. The next shaping then
        /// starts from index 0, which is what AppendGlyph's append-only check expects.
        /// </summary>
        public void ClearShaping()
        {
            foreach (var renderGlyph in this)
            {
                renderGlyph.ClearRenderGlyphs();
            }

            _glyphLayoutLength = 0;
            _isShaped = false;
        }

        /// <summary>
        /// Throws when there are no fonts, and clears earlier glyphs before shaping again. Tab
        /// length uses the metrics of glyph id 0 from the first font, searched across the sets in
        /// order, that returns any; otherwise it uses UNIT_GLYPH. The tab length and its reciprocal
        /// are stored before any segment is shaped.
        /// </summary>
        public void ShapeText(bool kerning = true)
        {
            if (_fontSets == null || _fontSets.Count == 0)
                throw new InvalidOperationException("The string render tree needs at least one font to perform shaping");

            if (_isShaped)
                ClearShaping();

            _isShaped = true;

            _glyphLayoutLength = 0;

            GlyphMetrics spaceMetrics = null;
            for (int i = 0; i < _fontSets.Count; i++)
            {
                foreach (var font in _fontSets[i].Fonts)
                {
                    spaceMetrics = font.GetGlyphMetrics(0);
                    if (spaceMetrics != null)
                        break;
                }

                if (spaceMetrics != null)
                    break;
            }

            if (spaceMetrics == null)
                spaceMetrics = UNIT_GLYPH;

            float tabLength = spaceMetrics.horizontalAdvance * Root.ActualSize * TabSpaces;
            _tabLength = tabLength;
            _invTabLength = 1f / tabLength;

            // Kerning state and the last font size pass through every segment in order, so pairs
            // that cross segment boundaries still kern.
            uint? previousGlyph = null;
            FontX previousFont = null;
            var lastSize = 0.0f;
            // Both pooled lists go to every segment in turn and are returned after all segments
            // are shaped.
            var characterFilters = Pool.BorrowList<ICharacterFilter>();
            var glyphFilters = Pool.BorrowList<ISizeFilter>();
            foreach (var renderGlyph in this)
            {
                renderGlyph.Shape(kerning, ref previousGlyph, ref previousFont, ref lastSize, characterFilters, glyphFilters);
            }

            Pool.Return(ref characterFilters);
            Pool.Return(ref glyphFilters);
        }

        /// <summary>
        /// Size scaled by the auto-size ratio. Both the tab length and the overflow tolerance use
        /// this value.
        /// </summary>
        public float ActualSize
        {
            get { return Size * AutoSizeRatio; }
        }

        /// <summary>
        /// ShapeText sets these on every shaping pass; the second is 1 divided by the first.
        /// </summary>
        internal float _tabLength;
        internal float _invTabLength;

        private readonly List<FontSet> _fontSets;
        /// <summary>
        /// Indexes the first set, so it needs a non-empty list of font sets.
        /// </summary>
        public FontSet MainFontSet => _fontSets[0];
        /// <summary>
        /// The first set whose main font has named glyphs, or null when no set qualifies or no sets
        /// were given.
        /// </summary>
        public FontSet MainSpriteFontSet { get; private set; }

        public int FontSetCount => _fontSets.Count;

        /// <summary>
        /// Exact case-insensitive name matches anywhere in the list win over partial matches. With
        /// main fonts named Noto Sans and Sans, asking for sans returns the second set, while
        /// asking for noto returns the first. Sets whose main font has no name are skipped, and
        /// null means no match.
        /// </summary>
        public FontSet GetFontSet(string name)
        {
            foreach (var set in _fontSets)
            {
                if (set.MainFont.Name != null && set.MainFont.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                    return set;
            }
            foreach (var set in _fontSets)
            {
                if (set.MainFont.Name != null && set.MainFont.Name.IndexOf(name, StringComparison.InvariantCultureIgnoreCase) >= 0)
                    return set;
            }

            return null;
        }

        /// <summary>
        /// An index out of range returns null instead of throwing.
        /// </summary>
        public FontSet GetFontSet(int index)
        {
            if (index < 0 || index >= _fontSets.Count)
                return null;
            return _fontSets[index];
        }

        /// <summary>
        /// Wraps the single font set in a list and hands it to the main constructor.
        /// </summary>
        public StringRenderTree(string str, FontSet fontSet, Func<StringContainerNode, StringContainerNode> initRootNodes = null, bool parse = true) : this(str,
            new List<FontSet>() { fontSet }, initRootNodes, parse)
        {
        }

        /// <summary>
        /// Font sets may be null; then no sprite set is chosen and ShapeText throws. The callback
        /// receives the root and returns the container that top-level content goes under. With
        /// parsing off, the whole string becomes one text node, tags included.
        /// </summary>
        public StringRenderTree(string str, List<FontSet> fontSets = null, Func<StringContainerNode, StringContainerNode> initRootNodes = null, bool parse = true)
        {
            this.String = str;
            this._fontSets = fontSets;

            if (this._fontSets != null)
            {
                this.MainSpriteFontSet = _fontSets.FirstOrDefault(f => f.MainFont.NamedGlyphCount > 0);
            }

            if (parse)
                Parse(str, initRootNodes);
            else
            {
                StringContainerNode previousParent = this;
                if (initRootNodes != null)
                    previousParent = initRootNodes.Invoke(previousParent);

                // Unlike FinishSegment, this adds a node even when the string is empty.
                StringSegmentNode textNode = new StringSegmentNode(0, str.Length, previousParent);
                previousParent.Nodes.Add(textNode);
            }
        }

        /// <summary>
        /// Parse only clones containers that tags opened, and the root is never one of them.
        /// </summary>
        public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
        {
            throw new NotSupportedException("Cannot clone the root node");
        }

        #region Rendering

        /// <summary>
        /// Lines in order from the first; LayOutLines and ComputeTopAndBottom read them by index.
        /// </summary>
        private List<StringLine> _lines;

        /// <summary>
        /// Number of filled entries in _glyphLayout, which may be longer than this.
        /// </summary>
        private int _glyphLayoutLength = 0;

        private RenderGlyph[] _glyphLayout = null;

        /// <summary>
        /// Glyphs may only be appended; an index below the current count throws. The array starts
        /// at the length of the source string and doubles when an index reaches its capacity. For a
        /// 10-character string, index 10 grows it to 20.
        /// </summary>
        internal void AppendGlyph(int index, ref RenderGlyph glyph)
        {
            if (_glyphLayoutLength > index)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }

            if (index < _glyphLayoutLength)
            {
                throw new NotSupportedException("Inserting glyphs in the middle isn't supported right now");
            }

            if (_glyphLayout == null)
            {
                _glyphLayout = new RenderGlyph[String.Length];
            }

            if (_glyphLayout.Length <= index)
            {
                _glyphLayout = _glyphLayout.EnsureExactSize(_glyphLayout.Length * 2);
            }

            _glyphLayout[index] = glyph;
            _glyphLayoutLength++;
        }

        /// <summary>
        /// Returns a reference, so callers can change the stored glyph in place. Only indices below
        /// GlyphLayoutLength hold glyphs from the current shaping.
        /// </summary>
        public ref RenderGlyph GetRenderGlyph(int index) => ref _glyphLayout[index];

        public int GlyphLayoutLength => _glyphLayoutLength;

        public StringLine GetLine(int index) => _lines[index];

        public int LineCount => _lines.Count;

        private bool _isShaped = false;
        public bool IsShaped => _isShaped;

        #endregion

        #region Parsing

        /// <summary>
        /// States of GetTag's scan, one step per character; FinishedScanning is the only successful
        /// outcome.
        /// </summary>
        private enum TagScanState
        {
            ScanningBeginning,
            ScanningTag,
            ScanningParameter,
            ScanningForEnd,
            FinishedScanning,
            Invalid
        }

        /// <summary>
        /// nodeTags holds the tag text of each open container, outermost first, and matches the
        /// chain from previousParent up to the starting container. Text between tags goes into the
        /// current container whenever a tag takes effect. Some tags are not consumed as markup: one
        /// that fails to parse, that creates no node, or that closes nothing. For these,
        /// segmentStart stays where it is, so the tag's characters become part of the following
        /// text.
        /// </summary>
        private void Parse(string str, Func<StringContainerNode, StringContainerNode> initRootNodes = null)
        {
            List<StringSegment> nodeTags = new List<StringSegment>();
            Stack<RenestNode> closedTags = new Stack<RenestNode>();

            StringContainerNode previousParent = this;
            if (initRootNodes != null)
                previousParent = initRootNodes.Invoke(previousParent);

            int segmentStart = 0;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == '<')
                {
                    // Only a window of up to MAX_TAG_LENGTH characters goes to GetTag.
                    var testSegment = new StringSegment(str, i, Math.Min(str.Length - i, MAX_TAG_LENGTH));
                    if (GetTag(testSegment, out StringSegment tag, out var parameter, out var isClosingTag, out int tagEndIndex))
                    {
                        if (isClosingTag)
                        {
                            var tagStackDepth = 0;
                            bool closeEverything = IsTag(tag, "closeall");
                            if (closeEverything)
                            {
                                // A closeall tag closes back to the most recent open
                                // closeallblock, not including it. With open tags b,
                                // closeallblock, i and u, the depth is 4 - 1 - 1 = 2, which closes
                                // u and i.
                                var closestCloseAll = nodeTags.FindLastIndex(s => s.Equals("closeallblock", StringComparison.InvariantCultureIgnoreCase));
                                if (closestCloseAll < 0)
                                {
                                    //close all did not occur, so just close everything
                                    tagStackDepth = nodeTags.Count;
                                }
                                else
                                {
                                    tagStackDepth = nodeTags.Count - closestCloseAll - 1;
                                }
                            }
                            else
                            {
                                //find a node to close on the node tags
                                for (int j = nodeTags.Count - 1; j >= 0; j--)
                                {
                                    testSegment = nodeTags[j];
                                    if (testSegment.Equals(in tag, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        // The depth counts the matched tag plus everything opened
                                        // after it; closing b while b and i are open gives 2.
                                        tagStackDepth = nodeTags.Count - j;
                                        break;
                                    }
                                }
                            }

                            if (tagStackDepth > 0)
                            {
                                // Closing more than one level needs the current container to allow
                                // out-of-order splitting, unless the tag is a closeall. Otherwise
                                // the closing tag is left as text.
                                if (previousParent.AllowOutOfOrderSplit || tagStackDepth == 1 || closeEverything)
                                {
                                    FinishSegment(segmentStart, i, previousParent);

                                    segmentStart = i + tagEndIndex;
                                    //close the tag
                                    while (tagStackDepth-- > 0)
                                    {
                                        // Every container above the matched one is saved for
                                        // re-opening, except under closeall. For <b><i>x</b>y</i>,
                                        // closing b saves i and pops back to the root, then clones
                                        // i after the tag. So y is italic but not bold, and </i>
                                        // closes the clone.
                                        if (tagStackDepth > 0 && closeEverything == false)
                                        {
                                            closedTags.Push(new RenestNode(nodeTags.Last(), previousParent));
                                        }
                                        previousParent = previousParent.Parent;
                                        nodeTags.TakeLast();
                                    }

                                    //re-open all closed tags
                                    while (closedTags.Count > 0)
                                    {
                                        // The saves ran from innermost outward, so popping
                                        // re-opens the outermost first and keeps the original
                                        // nesting. Each clone starts right after the closing tag.
                                        var closed = closedTags.Pop();
                                        StringContainerNode clonedNode = closed.node.Clone(i + tagEndIndex, previousParent);
                                        previousParent.Nodes.Add(clonedNode);
                                        previousParent = clonedNode;
                                        nodeTags.Add(closed.tag);
                                    }
                                }
                            }
                        }
                        else
                        {
                            var createdNode = CreateNode(i, previousParent, in tag, in parameter);
                            // A container the current parent rejects is dropped, which leaves its
                            // tag as text.
                            if (createdNode is StringContainerNode container && previousParent.IsValidNestedNode(container) == false)
                            {
                                createdNode = null;
                            }
                            if (createdNode != null)
                            {
                                FinishSegment(segmentStart, i, previousParent);

                                segmentStart = i + tagEndIndex;
                                previousParent.Nodes.Add(createdNode);

                                if (createdNode is StringContainerNode newContainer)
                                {
                                    previousParent = newContainer;
                                    nodeTags.Add(tag);

                                    // A length-mode noparse takes the next NoParseLength
                                    // characters, capped at what remains, as literal text, and
                                    // closes at once. With a length of 3, a <b> right after the
                                    // tag stays text, and scanning resumes after it.
                                    if (previousParent is StringNoParseNode noparse && noparse.NoParseMode == StringNoParseNode.Mode.Length)
                                    {
                                        noparse.NoParseLength = MathX.Min(str.Length - segmentStart, noparse.NoParseLength);
                                        int noParseEnd = segmentStart + noparse.NoParseLength;
                                        FinishSegment(segmentStart, noParseEnd, previousParent);

                                        // Together with the tag skip below and the loop increment,
                                        // this puts i exactly at noParseEnd.
                                        i += noparse.NoParseLength;
                                        segmentStart = noParseEnd;

                                        previousParent = previousParent.Parent;
                                        nodeTags.TakeLast();
                                    }
                                }
                            }
                        }

                        // tagEndIndex counts from '<' through '>'. For <b> it is 3, so after the
                        // loop increment scanning resumes at the character after '>'.
                        i += tagEndIndex - 1;
                    }
                }
            }

            // The remaining text goes into whichever container is still open, so unclosed tags run
            // to the end of the string.
            FinishSegment(segmentStart, str.Length, previousParent);
        }

        /// <summary>
        /// Empty ranges are skipped, so adjacent tags such as &lt;b&gt;&lt;i&gt; create no empty
        /// text nodes.
        /// </summary>
        private static void FinishSegment(int segmentStart, int segmentEnd, StringContainerNode root)
        {
            var length = segmentEnd - segmentStart;
            if (length > 0)
            {
                var textNode = new StringSegmentNode(segmentStart, length, root);
                root.Nodes.Add(textNode);
            }
        }

        /// <summary>
        /// Matching ignores case. Single-letter tags must have no parameter, so &lt;b=1&gt; yields
        /// null and stays text. Parameterless names are checked next, then closeallblock with or
        /// without a parameter, then tags that take parameters, whose Parse methods decide whether
        /// the parameter is valid. A null result means the tag is not markup.
        /// </summary>
        private static StringNode CreateNode(int startIndex, StringContainerNode parent, in StringSegment tag, in StringSegment parameter)
        {
            //single character
            if (tag.length == 1)
            {
                if (parameter.length > 0)
                    return null;

                switch (Char.ToLowerInvariant(tag[0]))
                {
                    case 'b': return new StringFormatNode(startIndex, StringFormatNode.FormatType.Bold, parent);
                    case 'i': return new StringFormatNode(startIndex, StringFormatNode.FormatType.Italics, parent);
                    case 'u': return new StringFormatNode(startIndex, StringFormatNode.FormatType.Underline, parent);
                    case 's': return new StringFormatNode(startIndex, StringFormatNode.FormatType.Strikethrough, parent);
                }
            }

            //tags with no parameters
            if (parameter.length == 0)
            {
                if (IsTag(tag, "br") && parameter.length == 0)
                    return new StringLineBreakNode(startIndex, parent);
                if (IsTag(tag, "nobr"))
                    return new StringNoLineBreakNode(startIndex, parent);
                if (IsTag(tag, "sub"))
                    return new StringScriptModeNode(TextScriptMode.Subscript, startIndex, parent);
                if (IsTag(tag, "sup"))
                    return new StringScriptModeNode(TextScriptMode.Superscript, startIndex, parent);
                if (IsTag(tag, "lowercase"))
                    return new StringCapitalizationNode(CapitalizationMode.Lowercase, startIndex, parent);
                if (IsTag(tag, "uppercase") || IsTag(tag, "allcaps"))
                    return new StringCapitalizationNode(CapitalizationMode.Uppercase, startIndex, parent);
                if (IsTag(tag, "smallcaps"))
                    return new StringCapitalizationNode(CapitalizationMode.SmallCaps, startIndex, parent);
            }

            if (IsTag(tag, "closeallblock"))
                return new StringCloseallBlockNode(startIndex, parent);

            //tags with parameters
            if (IsTag(tag, "noparse"))
                return StringNoParseNode.Parse(parameter.AsSpan(), startIndex, parent);
            if (IsTag(tag, "color"))
                return StringColorNode.Parse(parameter.AsSpan(), false, startIndex, parent);
            if (IsTag(tag, "gradient"))
                return StringHorizontalGradientNode.Parse(parameter.AsSpan(), startIndex, parent);
            if (IsTag(tag, "alpha"))
                return StringColorNode.Parse(parameter.AsSpan(), true, startIndex, parent);
            if (IsTag(tag, "mark"))
                return StringMarkNode.Parse(parameter.AsSpan(), startIndex, parent);
            if (IsTag(tag, "size"))
                return StringSizeNode.Parse(parameter.AsSpan(), startIndex, parent);
            if (IsTag(tag, "align"))
                return StringAlignmentNode.Parse(parameter.AsSpan(), startIndex, parent);
            if (IsTag(tag, "font"))
            {
                // The font node resolves its font as soon as it is created, before Parse adds it
                // to the parent's children.
                var font = StringFontNode.Parse(parameter.AsSpan(), startIndex, parent);
                font?.ResolveFont();
                return font;
            }
            if (IsTag(tag, "line-height"))
                return StringLineHeightNode.Parse(parameter.AsSpan(), startIndex, parent);
            if (IsTag(tag, "sprite") || IsTag(tag, "glyph"))
                return StringGlyphNode.Parse(parameter.AsSpan(), startIndex, parent);


            return null;
        }

        private static bool IsTag(in StringSegment tag, string name) => tag.Equals(
                name, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Hyphens are allowed, so names like line-height read as one tag.
        /// </summary>
        private static bool IsTagCharacter(char ch)
        {
            return Char.IsLetter(ch) || ch == '-';
        }

        /// <summary>
        /// Needs at least three characters, as in &lt;b&gt;. The name must start with a letter. An
        /// '=' or a space starts the parameter, and closing tags may not have one. Any other
        /// non-name character ends the name, and the rest up to '&gt;' is skipped. For
        /// &lt;size=12&gt;, the tag is size, the parameter is 12 and tagEndIndex is 9.
        /// </summary>
        private static bool GetTag(in StringSegment segment, out StringSegment tag, out StringSegment parameter, out bool isClosingTag, out int tagEndIndex)
        {
            TagScanState state = TagScanState.ScanningBeginning;
            isClosingTag = false;
            tag = StringSegment.Empty;
            parameter = StringSegment.Empty;
            tagEndIndex = -1;

            if (segment.length >= 3)
            {
                //<tag key="value">
                int offset = 1;
                if (segment[1] == '/') //check slash
                {
                    isClosingTag = true;
                    offset++;
                }

                //tags must have at least one character
                int lastIndex = -1;

                for (int i = offset; i < segment.length; i++)
                {
                    var character = segment[i];

                    switch (state)
                    {
                        case TagScanState.ScanningBeginning:
                            if (Char.IsLetter(character) == false)
                                state = TagScanState.Invalid;
                            else
                            {
                                state = TagScanState.ScanningTag;
                                lastIndex = i;
                            }

                            break;

                        case TagScanState.ScanningTag:
                            bool transition = false;
                            if (character == '=' || character == ' ')
                            {
                                if (isClosingTag)
                                {
                                    state = TagScanState.Invalid;
                                    break;
                                }
                                state = TagScanState.ScanningParameter;
                                transition = true;
                            }
                            else if (character == '>')
                            {
                                state = TagScanState.FinishedScanning;
                                transition = true;
                            }
                            else if (IsTagCharacter(character) == false)
                            {
                                state = TagScanState.ScanningForEnd;
                                transition = true;
                            }

                            if (transition)
                            {
                                // lastIndex moves past the delimiter, so the parameter starts
                                // after the '=' or the space.
                                tag = segment.Slice(lastIndex, i - lastIndex);
                                lastIndex = i + 1;
                            }

                            break;

                        case TagScanState.ScanningParameter:
                            if (character == '>')
                            {
                                // Surrounding whitespace is trimmed, so <size= 12 > gives 12.
                                parameter = segment.Slice(lastIndex, i - lastIndex).Trim();
                                state = TagScanState.FinishedScanning;
                            }
                            break;

                        case TagScanState.ScanningForEnd:
                            if (character == '>')
                                state = TagScanState.FinishedScanning;
                            break;
                    }

                    if (state == TagScanState.FinishedScanning)
                    {
                        tagEndIndex = i + 1;
                        break;
                    }
                    if (state == TagScanState.Invalid)
                        break;
                }
            }

            // Running out of characters before '>' leaves a non-final state, so the result is
            // false.
            return (state == TagScanState.FinishedScanning);
        }

        #endregion

        private enum WithComputationMode
        {
            Word,
            Line
        }
    }

    /// <summary>
    /// Layout record for one line. LayOutLines sets Position, with x 0 and a y built up from the
    /// line heights.
    /// </summary>
    public class StringLine
    {
        public float2 Position;
        public float Ascender;
        public float Descender;
        public float LineHeight;
        public float LineHeightMultiplier;
        public int StartIndex;
        public int GlyphCount;
        public TextHorizontalAlignment Alignment;
        /// <summary>
        /// With an Ascender of -12 and a Descender of 4, this gives 16.
        /// </summary>
        public float ActualHeight => Descender - Ascender;
    }
}
