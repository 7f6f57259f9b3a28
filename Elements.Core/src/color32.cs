using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A colour with four byte channels r, g, b and a, 0 to 255 each. It is also what hex codes
	/// parse into: color and colorX read their hex codes through this type.
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct color32 : IEquatable<color32>
	{
		/// <summary>
		/// Number of channels.
		/// </summary>
		public const int DIMENSIONS = 4;

		[JsonInclude, JsonPropertyName("r"), Newtonsoft.Json.JsonProperty(PropertyName = "r")]
		public readonly byte r;
		[JsonInclude, JsonPropertyName("g"), Newtonsoft.Json.JsonProperty(PropertyName = "g")]
		public readonly byte g;
		[JsonInclude, JsonPropertyName("b"), Newtonsoft.Json.JsonProperty(PropertyName = "b")]
		public readonly byte b;
		[JsonInclude, JsonPropertyName("a"), Newtonsoft.Json.JsonProperty(PropertyName = "a")]
		public readonly byte a;

		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		/// <summary>
		/// Index 0 to 3 is r, g, b, a; any other index throws.
		/// </summary>
		public byte this[int index]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch (index)
				{
					case 0: return r;
					case 1: return g;
					case 2: return b;
					case 3: return a;
					default: throw new IndexOutOfRangeException("Invalid color32 channel index: " + index);
				}
			}
		}

		public bool Equals(color32 other) => r == other.r && g == other.g && b == other.b && a == other.a;
		public override bool Equals(object obj) => obj is color32 c && Equals(c);
		public override int GetHashCode() => r | (g << 8) | (b << 16) | (a << 24);
		public static bool operator ==(color32 x, color32 y) => x.Equals(y);
		public static bool operator !=(color32 x, color32 y) => !x.Equals(y);

		/// <summary>
		/// Each byte becomes byte / 255, so 255 is exactly 1.
		/// </summary>
		public static explicit operator color(color32 c) => new color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);

		/// <summary>
		/// Each channel is clamped to 0-1 and rounded to the nearest of the 256 steps; NaN gives 0.
		/// </summary>
		public static explicit operator color32(color c) => new color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));

		private static byte ToByte(float value)
		{
			if (!(value > 0f))
				return 0;
			if (value >= 1f)
				return 255;
			return (byte)(value * 255f + 0.5f);
		}

		/// <summary>
		/// One or two hex digits, either case. One digit stands for itself repeated, as in the
		/// short hex codes ("f" is 255, "8" is 136).
		/// </summary>
		public static bool TryParseHex(ReadOnlySpan<char> hex, out byte value)
		{
			value = 0;
			if (hex.Length < 1 || hex.Length > 2)
				return false;
			int high = HexDigit(hex[0]);
			int low = hex.Length == 2 ? HexDigit(hex[1]) : high;
			if (high < 0 || low < 0)
				return false;
			value = (byte)(high * 16 + low);
			return true;
		}

		private static int HexDigit(char c)
		{
			if (c >= '0' && c <= '9') return c - '0';
			if (c >= 'a' && c <= 'f') return c - 'a' + 10;
			if (c >= 'A' && c <= 'F') return c - 'A' + 10;
			return -1;
		}

		/// <summary>
		/// Reads a hex code of 3 (RGB), 4 (RGBA), 6 (RRGGBB) or 8 (RRGGBBAA) digits, with or without
		/// a leading '#' and surrounding white space. hasAlpha tells whether the code gave its own
		/// alpha; if not, alpha is defaultAlpha. Any other length or a non-hex digit fails with
		/// the default colour.
		/// </summary>
		public static bool FromHexCode(ReadOnlySpan<char> hex, out color32 color, out bool hasAlpha, byte defaultAlpha = 255)
		{
			color = default;
			hasAlpha = false;
			hex = hex.Trim();
			if (hex.Length > 0 && hex[0] == '#')
				hex = hex.Slice(1);
			int digits;
			switch (hex.Length)
			{
				case 3: case 4: digits = 1; break;
				case 6: case 8: digits = 2; break;
				default: return false;
			}
			byte alpha = defaultAlpha;
			if (!TryParseHex(hex.Slice(0, digits), out byte r)
				|| !TryParseHex(hex.Slice(digits, digits), out byte g)
				|| !TryParseHex(hex.Slice(digits * 2, digits), out byte b))
				return false;
			if (hex.Length == digits * 4)
			{
				if (!TryParseHex(hex.Slice(digits * 3, digits), out alpha))
					return false;
				hasAlpha = true;
			}
			color = new color32(r, g, b, alpha);
			return true;
		}

		public static bool FromHexCode(string hex, out color32 color, byte defaultAlpha = 255)
		{
			if (hex == null)
			{
				color = default;
				return false;
			}
			return FromHexCode(hex.AsSpan(), out color, out _, defaultAlpha);
		}

		/// <summary>
		/// Written like a byte vector: "[r; g; b; a]" in the invariant culture, which TryParse reads
		/// back.
		/// </summary>
		public override string ToString() => "[" + r.ToString(CultureInfo.InvariantCulture) + "; " + g.ToString(CultureInfo.InvariantCulture) + "; " + b.ToString(CultureInfo.InvariantCulture) + "; " + a.ToString(CultureInfo.InvariantCulture) + "]";

		/// <summary>
		/// Reads four byte channels written as ToString writes them; a channel outside 0-255 or not
		/// a number fails the whole parse with the default colour.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out color32 val)
		{
			var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (e != null
				&& byte.TryParse(e[0], numberStyles, formatProvider, out var r)
				&& byte.TryParse(e[1], numberStyles, formatProvider, out var g)
				&& byte.TryParse(e[2], numberStyles, formatProvider, out var b)
				&& byte.TryParse(e[3], numberStyles, formatProvider, out var a))
			{
				val = new color32(r, g, b, a);
				return true;
			}
			val = default;
			return false;
		}
	}
}
