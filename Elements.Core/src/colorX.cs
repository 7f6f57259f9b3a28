using System;
using System.Globalization;
using System.Text.Json.Serialization;
using Renderite.Shared;

namespace Elements.Core
{
	/// <summary>
	/// A colour that knows its profile: the channels of baseColor are stored in the transfer curve
	/// of profile. Without a profile given, a colour counts as sRGB, the space of hex codes and
	/// colour pickers. ToProfile re-encodes the channels for another profile.
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct colorX : IEquatable<colorX>
	{
		/// <summary>
		/// The profile a colour gets when none is given.
		/// </summary>
		private const ColorProfile DEFAULT_PROFILE = ColorProfile.sRGB;

		[JsonInclude, JsonPropertyName("baseColor"), Newtonsoft.Json.JsonProperty(PropertyName = "baseColor")]
		public readonly color baseColor;
		[JsonInclude, JsonPropertyName("profile"), Newtonsoft.Json.JsonProperty(PropertyName = "profile")]
		public readonly ColorProfile profile;

		public static readonly colorX Clear = new colorX(color.Clear);
		public static readonly colorX White = new colorX(color.White);
		public static readonly colorX Black = new colorX(color.Black);
		public static readonly colorX Gray = new colorX(0.5f, 0.5f, 0.5f);
		public static readonly colorX Red = new colorX(color.Red);
		public static readonly colorX Green = new colorX(color.Green);
		public static readonly colorX Blue = new colorX(color.Blue);
		public static readonly colorX Cyan = new colorX(color.Cyan);
		public static readonly colorX Magenta = new colorX(color.Magenta);
		public static readonly colorX Yellow = new colorX(color.Yellow);
		public static readonly colorX Orange = new colorX(color.Orange);
		public static readonly colorX Purple = new colorX(color.Purple);
		public static readonly colorX Lime = new colorX(0.75f, 1f, 0f);
		public static readonly colorX Pink = new colorX(1f, 0.75f, 0.8f);
		public static readonly colorX Brown = new colorX(0.6f, 0.3f, 0.1f);

		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public colorX(color baseColor, ColorProfile profile = DEFAULT_PROFILE)
		{
			this.baseColor = baseColor;
			this.profile = profile;
		}

		public colorX(float r, float g, float b, float a = 1f, ColorProfile profile = DEFAULT_PROFILE) : this(new color(r, g, b, a), profile) { }

		/// <summary>
		/// A gray: r, g and b all take the same value.
		/// </summary>
		public colorX(float gray, float a, ColorProfile profile) : this(new color(gray, a), profile) { }

		public colorX(in float3 rgb, float a, ColorProfile profile) : this(new color(rgb, a), profile) { }

		/// <summary>
		/// Byte colours are sRGB, so the result is in the sRGB profile.
		/// </summary>
		public colorX(color32 c) : this((color)c, ColorProfile.sRGB) { }

		[JsonIgnore] public float r => baseColor.r;
		[JsonIgnore] public float g => baseColor.g;
		[JsonIgnore] public float b => baseColor.b;
		[JsonIgnore] public float a => baseColor.a;
		[JsonIgnore] public float3 rgb => baseColor.rgb;

		/// <summary>
		/// Index 0 to 3 is r, g, b, a of baseColor; any other index throws.
		/// </summary>
		public float GetElement(int index) => baseColor[index];

		/// <summary>
		/// The same colour in another profile. Only the transfer curves change, so the colour looks
		/// the same; converting back gives the original up to float rounding.
		/// </summary>
		public colorX ToProfile(ColorProfile target)
		{
			if (target == profile)
				return this;
			return new colorX(baseColor.ConvertProfile(profile, target), target);
		}

		/// <summary>
		/// Alpha multiplied by factor, in the colour's own profile; the colour channels stay.
		/// </summary>
		public colorX MulA(float factor) => new colorX(new color(baseColor.r, baseColor.g, baseColor.b, baseColor.a * factor), profile);

		/// <summary>
		/// The colour as an sRGB hex code "#RRGGBB", or "#RRGGBBAA" unless alpha is fully opaque.
		/// Channels are clamped to 0-1 on the way to 8 bits.
		/// </summary>
		public string ToHexString()
		{
			color32 c = (color32)ToProfile(ColorProfile.sRGB).baseColor;
			string hex = "#" + c.r.ToString("X2") + c.g.ToString("X2") + c.b.ToString("X2");
			return c.a == 255 ? hex : hex + c.a.ToString("X2");
		}

		/// <summary>
		/// Reads a hex code as color.FromHexCode does; the result is in the sRGB profile.
		/// </summary>
		public static bool FromHexCode(ReadOnlySpan<char> hex, out colorX value, float defaultAlpha = 1f)
		{
			bool result = color.FromHexCode(hex, out color c, defaultAlpha);
			value = new colorX(c, ColorProfile.sRGB);
			return result;
		}

		/// <summary>
		/// The channels drop the profile.
		/// </summary>
		public static implicit operator color(in colorX c) => c.baseColor;

		public bool Equals(colorX other) => baseColor.Equals(other.baseColor) && profile == other.profile;
		public override bool Equals(object obj) => obj is colorX c && Equals(c);
		public override int GetHashCode() => HashCode.Combine(baseColor, profile);
		public static bool operator ==(colorX x, colorX y) => x.Equals(y);
		public static bool operator !=(colorX x, colorX y) => !x.Equals(y);

		/// <summary>
		/// The channels as color writes them, followed by the profile name: "[r; g; b; a] sRGB".
		/// </summary>
		public override string ToString() => baseColor.ToString() + " " + profile;

		/// <summary>
		/// Reads what ToString writes. The profile name after the closing bracket may be left out,
		/// giving the default profile; an unknown profile name fails the parse.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out colorX val)
		{
			val = default;
			if (s == null)
				return false;
			ColorProfile parsedProfile = DEFAULT_PROFILE;
			int end = s.LastIndexOf(']');
			if (end >= 0)
			{
				string name = s.Substring(end + 1).Trim();
				if (name.Length > 0 && (!Enum.TryParse(name, true, out parsedProfile) || !Enum.IsDefined(parsedProfile)))
					return false;
				s = s.Substring(0, end + 1);
			}
			if (!color.TryParse(s, numberStyles, formatProvider, out color c))
				return false;
			val = new colorX(c, parsedProfile);
			return true;
		}
	}
}
