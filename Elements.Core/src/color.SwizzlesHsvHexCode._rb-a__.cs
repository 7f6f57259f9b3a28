using System;
using System.Text.Json.Serialization;
using System.Diagnostics;

namespace Elements.Core
{
    /// <summary>
    /// A color with fields r, g, b, and a.
    /// </summary>
    public readonly partial struct color : IEquatable<color>
    {
        /// <summary>
        /// These properties build three-channel vectors from the color's components in the order
        /// their names spell, with an underscore standing for a zero component; for example _rb
        /// gives (0, r, b). They are hidden from the debugger and skipped by JSON serialization, so
        /// they never appear as extra fields in serialized colors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _rb => new(0, r, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rgb => new(r, g, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ggb => new(g, g, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bgb => new(b, g, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 agb => new(a, g, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _gb => new(0, g, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rbb => new(r, b, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gbb => new(g, b, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bbb => new(b, b, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 abb => new(a, b, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _bb => new(0, b, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rab => new(r, a, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gab => new(g, a, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bab => new(b, a, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 aab => new(a, a, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _ab => new(0, a, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 r_b => new(r, 0, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 g_b => new(g, 0, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 b_b => new(b, 0, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 a_b => new(a, 0, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 __b => new(0, 0, b);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rra => new(r, r, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gra => new(g, r, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bra => new(b, r, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ara => new(a, r, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _ra => new(0, r, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rga => new(r, g, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gga => new(g, g, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bga => new(b, g, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 aga => new(a, g, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _ga => new(0, g, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rba => new(r, b, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gba => new(g, b, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bba => new(b, b, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 aba => new(a, b, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _ba => new(0, b, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 raa => new(r, a, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gaa => new(g, a, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 baa => new(b, a, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 aaa => new(a, a, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _aa => new(0, a, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 r_a => new(r, 0, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 g_a => new(g, 0, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 b_a => new(b, 0, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 a_a => new(a, 0, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 __a => new(0, 0, a);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rr_ => new(r, r, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gr_ => new(g, r, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 br_ => new(b, r, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ar_ => new(a, r, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _r_ => new(0, r, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rg_ => new(r, g, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gg_ => new(g, g, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bg_ => new(b, g, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ag_ => new(a, g, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _g_ => new(0, g, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 rb_ => new(r, b, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 gb_ => new(g, b, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 bb_ => new(b, b, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ab_ => new(a, b, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _b_ => new(0, b, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ra_ => new(r, a, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ga_ => new(g, a, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 ba_ => new(b, a, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 aa_ => new(a, a, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 _a_ => new(0, a, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 r__ => new(r, 0, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 g__ => new(g, 0, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 b__ => new(b, 0, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public float3 a__ => new(a, 0, 0);
        /// <summary>
        /// Create a new color with a new hue.
        /// </summary>
        /// <param name="hue">New hue value from 0-1.</param>
        public color SetHue(float hue)
        {
            // Only the hue is replaced; saturation and value come from converting this color, so
            // for a gray with zero saturation the new hue may have no visible effect.
            return (color)new ColorHSV(this) { h = hue };
        }
        /// <summary>
        /// Create a new color with a new saturation value.
        /// </summary>
        /// <param name="saturation">New saturation value from 0-1.</param>
        public color SetSaturation(float saturation)
        {
            // Only the saturation is replaced and the value is passed through unclamped, so a
            // value outside 0-1 reaches the conversion unchanged.
            return (color)new ColorHSV(this) { s = saturation };
        }
        /// <summary>
        /// Create a new color with a new lightness value.
        /// </summary>
        /// <param name="value">A value from 0-1.</param>
        /// <returns>A new color with the new lightness (unchanged hue and saturation).</returns>
        public color SetValue(float value)
        {
            // The value is not clamped here, so values above 1 pass through for HDR colors.
            return (color)new ColorHSV(this) { v = value };
        }
        /// <summary>
        /// Increment the color's hue.
        /// </summary>
        /// <param name="hue">Hue delta.</param>
        /// <returns>A new color with the modified hue and the same saturation/value.</returns>
        public color AddHue(float hue)
        {
            ColorHSV c = new(this);
            // The hue is shifted without wrapping or clamping here, so any range handling for
            // values past 0-1 is left to the conversion back to color.
            c.h += hue;
            return (color)c;
        }
        /// <summary>
        /// Increment the color's saturation (clamped to 0-1 range).
        /// </summary>
        /// <param name="saturation">Saturation delta.</param>
        /// <returns>A new color with the modified saturation and the same hue/value.</returns>
        public color AddSaturation(float saturation)
        {
            ColorHSV c = new(this);
            // The sum is clamped to 0-1, so a saturation of 0.8 with a delta of 0.5 yields 1, not
            // 1.3; a negative delta can drive it down to 0 but no lower.
            c.s = MathX.Clamp01(saturation + c.s);
            return (color)c;
        }
        /// <summary>
        /// Increment the color's lightness (clamped to 0-1 range),
        /// when SDR only. Use AddValueHDR for HDR.
        /// </summary>
        /// <param name="value">lightness delta.</param>
        /// <returns>A new color with the modified lightness and the same hue/saturation.</returns>
        public color AddValue(float value)
        {
            ColorHSV c = new(this);
            // Clamping caps lightness at 1, so an HDR color whose value is above 1 gets pulled
            // down to 1 even by a delta of 0; use AddValueHDR to keep values above 1.
            c.v = MathX.Clamp01(value + c.v);
            return (color)c;
        }
        /// <summary>
        /// Increment the color's lightness without clamping.
        /// </summary>
        /// <param name="value">lightness delta.</param>
        /// <returns>A new color with the modified lightness and the same hue/saturation.</returns>
        public color AddValueHDR(float value)
        {
            ColorHSV c = new(this);
            // No clamp, so the value may exceed 1 for HDR output or fall below 0 with a large
            // negative delta.
            c.v += value;
            return (color)c;
        }
        /// <summary>
        /// Scale the color's hue.
        /// </summary>
        /// <param name="hue">Hue multiplier.</param>
        /// <returns>A new color with the modified hue, with the same saturation and value.</returns>
        public color MulHue(float hue)
        {
            ColorHSV c = new(this);
            // Scaling the hue is unclamped, so a hue of 0.6 times 2 gives 1.2 before the
            // conversion back to color.
            c.h *= hue;
            return (color)c;
        }
        /// <summary>
        /// Scale the color's saturation.
        /// </summary>
        /// <param name="saturation">Saturation multiplier.</param>
        /// <returns>A new color with the modified saturation, with the same hue and value.</returns>
        public color MulSaturation(float saturation)
        {
            ColorHSV c = new(this);
            // The product is not clamped, unlike AddSaturation, so a multiplier above 1 can push
            // saturation past 1.
            c.s *= saturation;
            return (color)c;
        }
        /// <summary>
        /// Scale the color's lightness.
        /// </summary>
        /// <param name="value">A lightness multiplier.</param>
        /// <returns>A new color with the modified value/lightness, with the same hue and saturation.</returns>
        public color MulValue(float value)
        {
            ColorHSV c = new(this);
            // The product is not clamped, so a multiplier above 1 can raise lightness beyond 1 for
            // HDR use, and a negative multiplier gives a negative value.
            c.v *= value;
            return (color)c;
        }
        /// <summary>
        /// Create a color from a hex color code, or return <paramref name="failColor"/> if parsing fails.
        /// </summary>
        public static color FromHexCode(string hex, color failColor = default) {
            // On failure the parsed color is discarded and failColor is returned, which defaults
            // to all components zero, a fully transparent black.
            if(FromHexCode(hex, out color color)) {
                return color;
            }

            return failColor;
        }

        /// <summary>
        /// Create a color from a hex color code. If alpha is not present, it is set to 1.
        /// </summary>
        public static color FromHexCode(ReadOnlySpan<char> hex, color failColor = default) {
            // The alpha of 1 here means a code without an alpha component comes back opaque; a
            // caller wanting another fallback alpha must use the overload that takes defaultAlpha.
            if(FromHexCode(hex, out color color, 1)) {
                return color;
            }

            return failColor;
        }

        /// <summary>
        /// Parse a hex color code into a new color. If alpha is not present, it is set to <paramref name="defaultAlpha"/>.
        /// </summary>
        /// <returns>Whether parsing was successful</returns>
        public static bool FromHexCode(ReadOnlySpan<char> hex, out color color, float defaultAlpha = 1)
        {
            // Discards the hasAlpha flag; use the four-argument overload when the caller must know
            // whether the code supplied its own alpha.
            return FromHexCode(hex, out color, out _, defaultAlpha);
        }

        /// <summary>
        /// Parse a hex color code into a new color. If alpha is not present, it is set to <paramref name="defaultAlpha"/>.
        /// </summary>
        /// <returns>Whether parsing was successful</returns>
        public static bool FromHexCode(ReadOnlySpan<char> hex, out color color, out bool hasAlpha, float defaultAlpha = 1)
        {
            // defaultAlpha is scaled to a byte before parsing, so 0.5 becomes 127 (the cast
            // truncates 127.5) and values outside 0-1 clamp to 0 or 255. Alpha round-trips through
            // 8 bits, so the resulting alpha is a multiple of 1/255 rather than the exact float
            // passed in.
            bool result = color32.FromHexCode(hex, out color32 c32, out hasAlpha, (byte)MathX.Clamp((defaultAlpha * 255), 0, 255));
            // The conversion runs even when parsing fails, so the out color is always assigned;
            // callers must check the returned bool rather than the color.
            color = (color)c32;
            return result;
        }
        /// <summary>
        /// Create a color from a hex color code.
        /// </summary>
        /// <param name="hex">A string containing a hex color code, with or without the preceding '#'</param>
        /// <param name="color">The new color.</param>
        /// <returns>True if parsing succeeded, false if not.</returns>
        public static bool FromHexCode(string hex, out color color)
        {
            // This overload always passes 255 as the fallback alpha, so a code without alpha
            // parses as fully opaque, matching a defaultAlpha of 1 in the span overloads.
            bool result = color32.FromHexCode(hex, out color32 c32, (byte)255);
            // As with the span version, the color is written whether or not parsing succeeded;
            // only the returned bool tells the two cases apart.
            color = (color)c32;
            return result;
        }
    }
}
