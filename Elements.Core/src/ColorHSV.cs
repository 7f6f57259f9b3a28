using System;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// A colour as hue, saturation, value and alpha. Hue runs 0 to 1 around the colour wheel (0 red,
	/// 1/3 green, 2/3 blue); the fields are mutable and unclamped so callers can shift or scale
	/// them in place and convert back with ToRGB or a cast to color.
	/// </summary>
	public partial struct ColorHSV
	{
		[JsonInclude, JsonPropertyName("h"), Newtonsoft.Json.JsonProperty(PropertyName = "h")]
		public float h;
		[JsonInclude, JsonPropertyName("s"), Newtonsoft.Json.JsonProperty(PropertyName = "s")]
		public float s;
		[JsonInclude, JsonPropertyName("v"), Newtonsoft.Json.JsonProperty(PropertyName = "v")]
		public float v;
		[JsonInclude, JsonPropertyName("a"), Newtonsoft.Json.JsonProperty(PropertyName = "a")]
		public float a;

		public ColorHSV(float h, float s, float v, float a)
		{
			this.h = h;
			this.s = s;
			this.v = v;
			this.a = a;
		}

		/// <summary>
		/// Value is the largest of r, g and b (so HDR colours keep a value above 1), saturation the
		/// spread of the channels relative to it. A gray has saturation 0 and hue 0; black also
		/// has saturation 0. Alpha is copied.
		/// </summary>
		public ColorHSV(in color c)
		{
			float max = MathF.Max(c.r, MathF.Max(c.g, c.b));
			float min = MathF.Min(c.r, MathF.Min(c.g, c.b));
			float delta = max - min;
			v = max;
			s = max > 0f ? delta / max : 0f;
			a = c.a;
			if (delta <= 0f)
				h = 0f;
			else if (max == c.r)
				h = (c.g - c.b) / delta / 6f;
			else if (max == c.g)
				h = ((c.b - c.r) / delta + 2f) / 6f;
			else
				h = ((c.r - c.g) / delta + 4f) / 6f;
			if (h < 0f)
				h += 1f;
		}

		/// <summary>
		/// Hue wraps around, so 1.25 and -0.75 both act as 0.25; saturation and value are used as
		/// they are.
		/// </summary>
		public color ToRGB()
		{
			float hue = h - MathF.Floor(h);
			// A tiny negative hue wraps to a float that rounds up to 1; that is red again.
			if (hue >= 1f)
				hue = 0f;
			float h6 = hue * 6f;
			int sector = (int)h6;
			float f = h6 - sector;
			float p = v * (1f - s);
			float q = v * (1f - s * f);
			float t = v * (1f - s * (1f - f));
			switch (sector)
			{
				case 0: return new color(v, t, p, a);
				case 1: return new color(q, v, p, a);
				case 2: return new color(p, v, t, a);
				case 3: return new color(p, q, v, a);
				case 4: return new color(t, p, v, a);
				default: return new color(v, p, q, a);
			}
		}

		public static explicit operator color(ColorHSV hsv) => hsv.ToRGB();
	}
}
