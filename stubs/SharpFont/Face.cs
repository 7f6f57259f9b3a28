// Stands in for SharpFont's Face (FreeType's FT_Face), handing on to StbTrueTypeSharp: family name, glyph
// count, units per em, line height, character map, kerning (kern table and GPOS pairs) and glyph loading in
// font units. Faces are never scaled to a pixel size, so LoadGlyph needs LoadFlags.NoScale.
using System;
using System.Runtime.InteropServices;
using System.Text;
using static StbTrueTypeSharp.StbTrueType;

namespace SharpFont
{
	public unsafe class Face : IDisposable
	{
		private stbtt_fontinfo _info;
		private IntPtr _data;

		public string FamilyName { get; private set; }
		public int GlyphCount { get; private set; }
		public ushort UnitsPerEM { get; private set; }

		/// <summary>
		/// Distance between baselines in font units: ascender - descender + line gap (hhea).
		/// </summary>
		public short Height { get; private set; }

		public GlyphSlot Glyph { get; } = new GlyphSlot();

		public Face(Library library, byte[] file, int faceIndex)
		{
			if (file == null)
				throw new ArgumentNullException(nameof(file));

			// stb keeps a pointer to the font data, so it gets a copy that never moves.
			_data = Marshal.AllocHGlobal(file.Length);
			Marshal.Copy(file, 0, _data, file.Length);
			var data = (byte*)_data;

			int offset = stbtt_GetFontOffsetForIndex(data, faceIndex);
			_info = new stbtt_fontinfo();
			if (offset < 0 || stbtt_InitFont(_info, data, offset) == 0)
			{
				Dispose();
				throw new System.IO.InvalidDataException("Unknown or broken font file format");
			}

			GlyphCount = _info.numGlyphs;
			UnitsPerEM = ReadUShort(data + _info.head + 18);

			int ascent, descent, lineGap;
			stbtt_GetFontVMetrics(_info, &ascent, &descent, &lineGap);
			Height = (short)(ascent - descent + lineGap);

			FamilyName = ReadName(1);
		}

		public uint GetCharIndex(uint charCode) => (uint)stbtt_FindGlyphIndex(_info, (int)charCode);

		public FTVector26Dot6 GetKerning(uint leftGlyph, uint rightGlyph, KerningMode mode)
		{
			if (mode != KerningMode.Unscaled)
				throw new NotSupportedException("Faces are not scaled, so only unscaled kerning is available");

			return new FTVector26Dot6(stbtt_GetGlyphKernAdvance(_info, (int)leftGlyph, (int)rightGlyph), 0);
		}

		/// <summary>
		/// Fills Glyph with the metrics and outline of the glyph. Fonts without vertical metrics get them
		/// made up as FreeType does: the typographic (OS/2, else hhea) ascender to descender as advance,
		/// the glyph centred on it.
		/// </summary>
		public void LoadGlyph(uint glyphIndex, LoadFlags flags, LoadTarget target)
		{
			if ((flags & LoadFlags.NoScale) == 0)
				throw new NotSupportedException("Faces are not scaled, so glyphs load only with LoadFlags.NoScale");
			if (glyphIndex >= (uint)GlyphCount)
				throw new ArgumentOutOfRangeException(nameof(glyphIndex));

			int glyph = (int)glyphIndex;

			int advance, leftBearing;
			stbtt_GetGlyphHMetrics(_info, glyph, &advance, &leftBearing);

			int x0 = 0, y0 = 0, x1 = 0, y1 = 0;
			if (stbtt_GetGlyphBox(_info, glyph, &x0, &y0, &x1, &y1) == 0)
				x0 = y0 = x1 = y1 = 0;

			int ascent, descent, lineGap;
			if (stbtt_GetFontVMetricsOS2(_info, &ascent, &descent, &lineGap) == 0)
				stbtt_GetFontVMetrics(_info, &ascent, &descent, &lineGap);

			int width = x1 - x0;
			int height = y1 - y0;
			int verticalAdvance = Math.Abs(ascent - descent);

			var metrics = Glyph.Metrics;
			metrics.Width = new Fixed26Dot6(width);
			metrics.Height = new Fixed26Dot6(height);
			metrics.HorizontalAdvance = new Fixed26Dot6(advance);
			metrics.HorizontalBearingX = new Fixed26Dot6(x0);
			metrics.HorizontalBearingY = new Fixed26Dot6(y1);
			metrics.VerticalAdvance = new Fixed26Dot6(verticalAdvance);
			metrics.VerticalBearingX = new Fixed26Dot6(x0 - advance / 2);
			metrics.VerticalBearingY = new Fixed26Dot6((verticalAdvance - height) / 2);

			stbtt_vertex* vertices = null;
			int count = stbtt_GetGlyphShape(_info, glyph, &vertices);
			var copy = new stbtt_vertex[Math.Max(count, 0)];
			for (int i = 0; i < copy.Length; i++)
				copy[i] = vertices[i];
			if (vertices != null)
				stbtt_FreeShape(_info, vertices);

			Glyph.Outline.Set(copy);
		}

		/// <summary>
		/// Reads a name table entry: Windows Unicode (UTF-16, US English) first, then Macintosh Roman.
		/// </summary>
		private string ReadName(int nameId)
		{
			int length;
			sbyte* name = stbtt_GetFontNameString(_info, &length, STBTT_PLATFORM_ID_MICROSOFT, STBTT_MS_EID_UNICODE_BMP, STBTT_MS_LANG_ENGLISH, nameId);
			if (name != null)
				return Encoding.BigEndianUnicode.GetString((byte*)name, length);

			name = stbtt_GetFontNameString(_info, &length, STBTT_PLATFORM_ID_MAC, STBTT_MAC_EID_ROMAN, STBTT_MAC_LANG_ENGLISH, nameId);
			if (name != null)
				return Encoding.Latin1.GetString((byte*)name, length);

			return null;
		}

		private static ushort ReadUShort(byte* p) => (ushort)((p[0] << 8) | p[1]);

		public void Dispose()
		{
			_info?.Dispose();
			_info = null;

			if (_data != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_data);
				_data = IntPtr.Zero;
			}
		}
	}
}
