using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Renderite.Shared;

namespace Elements.Core
{
	/// <summary>
	/// The core of the colour value: four float channels r, g, b and a, with no profile attached
	/// (colorX carries one). Channels are not clamped, so values above 1 serve HDR colours. The
	/// swizzles and the HSV and hex helpers live in the other parts of this struct.
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct color : IEquatable<color>
	{
		/// <summary>
		/// Number of channels.
		/// </summary>
		public const int DIMENSIONS = 4;

		public readonly float r;
		public readonly float g;
		public readonly float b;
		public readonly float a;

		/// <summary>
		/// Only these properties are written under the opt-in Newtonsoft setting; the swizzles are
		/// left out of both JSON libraries.
		/// </summary>
		[JsonPropertyName("r"), Newtonsoft.Json.JsonProperty(PropertyName = "r"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float R => r;
		[JsonPropertyName("g"), Newtonsoft.Json.JsonProperty(PropertyName = "g"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float G => g;
		[JsonPropertyName("b"), Newtonsoft.Json.JsonProperty(PropertyName = "b"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float B => b;
		[JsonPropertyName("a"), Newtonsoft.Json.JsonProperty(PropertyName = "a"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float A => a;

		public static readonly color Clear = new color(0f, 0f, 0f, 0f);
		public static readonly color White = new color(1f, 1f, 1f, 1f);
		public static readonly color Black = new color(0f, 0f, 0f, 1f);
		public static readonly color Red = new color(1f, 0f, 0f, 1f);
		public static readonly color Green = new color(0f, 1f, 0f, 1f);
		public static readonly color Blue = new color(0f, 0f, 1f, 1f);
		public static readonly color Cyan = new color(0f, 1f, 1f, 1f);
		public static readonly color Magenta = new color(1f, 0f, 1f, 1f);
		public static readonly color Yellow = new color(1f, 1f, 0f, 1f);
		public static readonly color Orange = new color(1f, 0.5f, 0f, 1f);
		public static readonly color Purple = new color(0.5f, 0f, 1f, 1f);

		/// <summary>
		/// Both JSON libraries build the colour through this constructor, so its parameter names
		/// must stay r, g, b and a to match the property names.
		/// </summary>
		[JsonConstructor, Newtonsoft.Json.JsonConstructor]
		public color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		/// <summary>
		/// An opaque colour: alpha is 1.
		/// </summary>
		public color(float r, float g, float b) : this(r, g, b, 1f) { }

		/// <summary>
		/// A gray: r, g and b all take the same value.
		/// </summary>
		public color(float gray, float a) : this(gray, gray, gray, a) { }

		public color(in float3 rgb, float a) : this(rgb.x, rgb.y, rgb.z, a) { }
		public color(float r, in float3 gba) : this(r, gba.x, gba.y, gba.z) { }
		public color(in float2 rg, in float2 ba) : this(rg.x, rg.y, ba.x, ba.y) { }
		public color(in float2 rg, float b, float a) : this(rg.x, rg.y, b, a) { }

		/// <summary>
		/// Index 0 to 3 is r, g, b, a; any other index throws.
		/// </summary>
		public float this[int index]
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
					default: throw new IndexOutOfRangeException("Invalid color channel index: " + index);
				}
			}
		}

		public float GetElement(int index) => this[index];

		/// <summary>
		/// Relative luminance of the channels with the Rec. 709 weights (the sRGB primaries);
		/// alpha is ignored. The channels are weighted as they are, whatever profile they are in.
		/// </summary>
		[JsonIgnore]
		public float Luminance => r * 0.2126f + g * 0.7152f + b * 0.0722f;

		/// <summary>
		/// This colour with the transfer curve of profile from removed and that of profile to
		/// applied; see ColorProfileHelper.
		/// </summary>
		public color ConvertProfile(ColorProfile from, ColorProfile to)
		{
			color c = this;
			return ColorProfileHelper.ConvertProfile(ref c, from, to);
		}

		/// <summary>
		/// Composites src over dst by src's alpha ("over" operator, straight alpha): the colour
		/// channels mix by src.a and the alpha becomes src.a + dst.a * (1 - src.a).
		/// </summary>
		public static color AlphaBlend(color src, color dst)
		{
			float inv = 1f - src.a;
			return new color(
				src.r * src.a + dst.r * inv,
				src.g * src.a + dst.g * inv,
				src.b * src.a + dst.b * inv,
				src.a + dst.a * inv);
		}

		public bool Equals(color other) => r == other.r && g == other.g && b == other.b && a == other.a;
		public override bool Equals(object obj) => obj is color c && Equals(c);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public static bool operator ==(color x, color y) => x.Equals(y);
		public static bool operator !=(color x, color y) => !x.Equals(y);

		/// <summary>
		/// All arithmetic works channel by channel, alpha included, without clamping.
		/// </summary>
		public static color operator +(color x, color y) => new color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a);
		public static color operator -(color x, color y) => new color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
		public static color operator *(color x, color y) => new color(x.r * y.r, x.g * y.g, x.b * y.b, x.a * y.a);
		public static color operator *(color c, float n) => new color(c.r * n, c.g * n, c.b * n, c.a * n);
		public static color operator *(float n, color c) => c * n;
		public static color operator /(color c, float n) => new color(c.r / n, c.g / n, c.b / n, c.a / n);

		public static explicit operator color(in float4 v) => new color(v.x, v.y, v.z, v.w);
		public static explicit operator float4(in color c) => new float4(c.r, c.g, c.b, c.a);

		/// <summary>
		/// Written like a float4: "[r; g; b; a]" in the invariant culture, which TryParse reads back.
		/// </summary>
		public override string ToString() => ToString(CultureInfo.InvariantCulture);
		public string ToString(IFormatProvider provider)
		{
			return "[" + r.ToString(provider) + "; " + g.ToString(provider) + "; " + b.ToString(provider) + "; " + a.ToString(provider) + "]";
		}

		/// <summary>
		/// Reads four channels written as ToString writes them. Any channel that does not parse
		/// fails the whole parse and gives the default colour.
		/// </summary>
		public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out color val)
		{
			var e = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (e != null
				&& float.TryParse(e[0], numberStyles, formatProvider, out var r)
				&& float.TryParse(e[1], numberStyles, formatProvider, out var g)
				&& float.TryParse(e[2], numberStyles, formatProvider, out var b)
				&& float.TryParse(e[3], numberStyles, formatProvider, out var a))
			{
				val = new color(r, g, b, a);
				return true;
			}
			val = default;
			return false;
		}
	}
}
