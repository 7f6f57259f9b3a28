/*
 * Turns text into primitives, Elements.Core vectors, matrices, quaternions and colors, and a few
 * framework types, by calling each type's own TryParse with chosen cultures. Integer-backed types
 * run under CurrentCulture first, and InvariantCulture is tried only when that fails, so the first
 * success wins. Floating-point-backed types first reject null or blank text, then always parse
 * under both cultures. If only one parse succeeds, its result is used; if both succeed, lanes are
 * compared through MathX, and the culture result is kept only when some lane's fraction exceeds
 * the invariant one. Overloads without a NumberStyles argument supply Integer or Float and forward
 * to the matching style overload. The class holds no fields, so each call depends only on its
 * arguments and the thread's current culture.
 */
namespace Elements.Core;

using System;

/// <summary>
/// Provides robust type parsing for primitives and Elements.Core struct types.
/// Corrects ambiguity with culture decimal separators by parsing with both
/// CurrentCulture and InvariantCulture and preferring the CurrentCulture result
/// when any scalar lane of it has a larger fractional part.
/// </summary>
public static class RobustParser
{
    // --------------------------- PRIMITIVES ---------------------------
    public static bool TryParse(string str, out bool value)
    {
        // bool.TryParse ignores culture, so there is no second attempt; it accepts the words True
        // and False in any letter case with surrounding white space, and returns false with value
        // false for anything else, null included.
        return bool.TryParse(str, out value);
    }


    /// <summary>
    /// NumberStyles.Integer allows only leading and trailing white space and a leading sign, so
    /// "1,000" or "1.0" fail under both cultures. An out-of-range value such as "256" also fails
    /// both attempts and returns false with value 0.
    /// </summary>
    public static bool TryParse(string str, out byte value)
    {
        // Because this returns at once on success, the invariant attempt only runs after a culture
        // failure and can never override a culture result.
        if (byte.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        // Under Integer style the only culture-dependent pieces are the sign symbols, so this
        // retry matters when the text uses the invariant plus or minus and the current culture
        // spells its signs differently.
        return byte.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// The caller's style goes unchanged to both attempts; with AllowHexSpecifier, for instance,
    /// "FF" yields 255 under either culture, while "100" in hex is 256 and fails both.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out byte value)
    {
        if (byte.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return byte.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Follows the byte overload's culture-then-invariant order, with the ushort range 0 to 65535;
    /// "65536" fails both attempts and returns false.
    /// </summary>
    public static bool TryParse(string str, out ushort value)
    {
        if (ushort.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// With a style that includes AllowThousands but not AllowDecimalPoint, "1.000" gives 1000
    /// under de-DE on the first attempt. Under en-US both attempts reject the '.', and the method
    /// returns false.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ushort value)
    {
        if (ushort.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Same two-step order for uint; a leading '-' on a non-zero number fails both attempts because
    /// the range starts at 0.
    /// </summary>
    public static bool TryParse(string str, out uint value)
    {
        if (uint.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// The style overload lets callers widen or narrow what either culture accepts; the second
    /// attempt still runs only when the first returns false.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out uint value)
    {
        if (uint.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// ulong covers 0 to 18446744073709551615; text beyond that overflows and fails both attempts
    /// rather than wrapping.
    /// </summary>
    public static bool TryParse(string str, out ulong value)
    {
        if (ulong.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// As with the other unsigned style overloads, a style that allows a sign still rejects
    /// negative non-zero values by range.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ulong value)
    {
        if (ulong.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// sbyte is signed, from -128 to 127, so "-128" succeeds on the first attempt and "-129" fails
    /// both.
    /// </summary>
    public static bool TryParse(string str, out sbyte value)
    {
        if (sbyte.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// Both attempts share the caller's style, so a hex style reads "80" as the bit pattern for
    /// -128 under either culture.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out sbyte value)
    {
        if (sbyte.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// short spans -32768 to 32767, and the first culture that accepts the text supplies the value.
    /// </summary>
    public static bool TryParse(string str, out short value)
    {
        if (short.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// No blank-text guard is needed here, because the framework's integer TryParse already returns
    /// false for null or empty input.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out short value)
    {
        if (short.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// For int, "2147483648" is one past the maximum and fails both attempts; "-2147483648" parses
    /// under CurrentCulture when its negative sign is the hyphen-minus.
    /// </summary>
    public static bool TryParse(string str, out int value)
    {
        if (int.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// If the caller's style includes AllowDecimalPoint, "5.0" can parse as 5 under a culture using
    /// '.', while "5.5" fails because int cannot hold the fraction.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out int value)
    {
        if (int.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// long follows the same first-success order; unlike the floating-point overloads, it never
    /// compares the two cultures' results.
    /// </summary>
    public static bool TryParse(string str, out long value)
    {
        if (long.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// The style is applied identically to both cultures, so only culture-specific symbols such as
    /// signs or group separators can change the outcome.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out long value)
    {
        if (long.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Defaults to NumberStyles.Float, which allows white space, a leading sign, a decimal point
    /// and an exponent, but no group separators. Under this style, "1,5" can never be read as 15.
    /// </summary>
    public static bool TryParse(string str, out float value)
    {
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    public static bool TryParse(string str, System.Globalization.NumberStyles style, out float value)
    {
        // Blank text is rejected before parsing, giving 0 and false, so both culture attempts
        // below only ever see text with a non-space character.
        if (string.IsNullOrWhiteSpace(str))
        {
            value = 0f;
            return false;
        }
        // Both parses always run, unlike the integer overloads. With a style that allows group
        // separators, a string such as "1,5" can be valid under both cultures with different
        // values.
        bool okCur = float.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out float vCur);
        bool okInv = float.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out float vInv);
        // The method fails only when neither culture accepts the text, and it returns 0 rather
        // than whatever the failed parses wrote.
        if (!okCur && !okInv)
        {
            value = 0f;
            return false;
        }
        // Both cultures accepted the text, so a comparison decides which reading to keep; the
        // invariant result is the default.
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            // count is the lane count that GetElementCount reports for the type, and each lane is
            // read through MathX.GetElement by index.
            int count = typeof(float).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                // The absolute value is taken before Frac, so a negative reading such as -1.5 is
                // judged on the same fractional lane as 1.5.
                float fqCur = MathX.Frac(MathX.Abs(MathX.GetElement(vCur, n)));
                float fqInv = MathX.Frac(MathX.Abs(MathX.GetElement(vInv, n)));
                // The current result wins as soon as one lane's current fraction is strictly
                // greater. Equal fractions never decide, and a lane where the invariant value is
                // larger does not stop the scan. Comparisons with NaN are false, so a NaN lane
                // cannot pick current.
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Example with Float | AllowThousands under de-DE: "1,5" gives 1.5 from current and 15
            // from invariant. If Frac returns 0.5 and 0 for them, 1.5 is kept. Under en-US both
            // give 15, the fractions tie, and invariant's identical 15 is returned.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        // Exactly one parse succeeded. With plain Float under de-DE, "1,5" parses only under
        // current as 1.5, while "1.5" fails current, because '.' is that culture's group
        // separator, and parses under invariant as 1.5.
        value = okCur ? vCur : vInv;
        return true;
    }


    /// <summary>
    /// Defaults to Float style for double, as the float overload does, and forwards to the style
    /// overload below.
    /// </summary>
    public static bool TryParse(string str, out double value)
    {
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Mirrors the float overload step for step with double precision; the blank check, the two
    /// parses and the lane comparison behave the same.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out double value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = 0d;
            return false;
        }
        // In a culture whose decimal separator is '.', both parses read "2.25" identically. The
        // comparison then ends with equal fractions and returns the invariant value, which is the
        // same number.
        bool okCur = double.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out double vCur);
        bool okInv = double.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out double vInv);
        // Zero plus false is the failure result, so a caller cannot tell a failed parse from a
        // parsed "0" without checking the return value.
        if (!okCur && !okInv)
        {
            value = 0d;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            // The lane count is read per call from the type, so the loop follows whatever
            // GetElementCount reports for double.
            int count = typeof(double).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(MathX.GetElement(vCur, n)));
                double fqInv = MathX.Frac(MathX.Abs(MathX.GetElement(vInv, n)));
                // The != test adds nothing beyond the > test that follows it. The outcome is the
                // same either way: ties fall through to the invariant result.
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // When the loop finds no lane favouring current, the invariant reading is returned
            // even if some lane's invariant fraction was larger.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        // A single successful culture is taken without any fraction check, so its value stands
        // however it reads.
        value = okCur ? vCur : vInv;
        return true;
    }


    /// <summary>
    /// decimal also defaults to Float, so exponent text such as "1.5E2" is accepted and yields 150.
    /// </summary>
    public static bool TryParse(string str, out decimal value)
    {
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same dual-culture flow as float, but decimal keeps the parsed decimal digits exactly, so
    /// fractions like 0.1 are compared without binary rounding.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out decimal value)
    {
        // The blank-text guard returns 0m before either culture is consulted.
        if (string.IsNullOrWhiteSpace(str))
        {
            value = 0m;
            return false;
        }
        bool okCur = decimal.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out decimal vCur);
        bool okInv = decimal.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out decimal vInv);
        if (!okCur && !okInv)
        {
            value = 0m;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(decimal).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                // decimal has no NaN or infinity, so each lane comparison here is a plain
                // ordering.
                decimal fqCur = MathX.Frac(MathX.Abs(MathX.GetElement(vCur, n)));
                decimal fqInv = MathX.Frac(MathX.Abs(MathX.GetElement(vInv, n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Example with Float | AllowThousands under de-DE: "12,25" gives 12.25 from current
            // and 1225 from invariant. If Frac yields 0.25 and 0, current's 12.25 is returned.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        // With only one culture succeeding, its value is returned directly, the same as the float
        // overload.
        value = okCur ? vCur : vInv;
        return true;
    }


    public static bool TryParse(string str, out char value)
    {
        // Succeeds only when the text is exactly one character; nothing is trimmed, so " a" fails.
        // Null input fails with '\0'.
        return char.TryParse(str, out value);
    }


    public static bool TryParse(string str, out string value)
    {
        // Always succeeds: the same reference is handed back, so null in gives null out with true,
        // and blank text is kept as it is.
        value = str;
        return true;
    }


    public static bool TryParse(string str, out System.Uri value)
    {
        // UriKind.Absolute rejects relative references such as "folder/file". No culture step
        // applies to URI text.
        return System.Uri.TryCreate(str, System.UriKind.Absolute, out value);
    }


    // --------------------------- bool2 ---------------------------
    public static bool TryParse(string str, out bool2 value)
    {
        // Delegated entirely to bool2's own parser with no culture retry, matching the scalar bool
        // overload.
        return bool2.TryParse(str, out value);
    }


    // --------------------------- byte2 ---------------------------
    public static bool TryParse(string str, out byte2 value)
    {
        // Integer vector types follow the scalar integer pattern: Integer style under
        // CurrentCulture, then InvariantCulture only if that failed. How lanes are delimited in
        // the text is decided by byte2.TryParse.
        if (byte2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        // The retry replaces whatever the failed culture attempt wrote to value, so a partial
        // result from the first attempt never leaks out.
        return byte2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// The caller's style reaches byte2.TryParse unchanged for both cultures, so any per-lane
    /// handling of that style is the vector type's own.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out byte2 value)
    {
        if (byte2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return byte2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Same current-then-invariant order for ushort2; the two lanes come from a single successful
    /// culture, never from a mix.
    /// </summary>
    public static bool TryParse(string str, out ushort2 value)
    {
        if (ushort2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Both attempts get the caller's style; the invariant one runs only when the culture attempt
    /// returns false.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ushort2 value)
    {
        if (ushort2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// uint2 uses the default Integer style and keeps the first culture's success.
    /// </summary>
    public static bool TryParse(string str, out uint2 value)
    {
        if (uint2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for uint2, with the same two-step order as the scalar uint overload.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out uint2 value)
    {
        if (uint2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// ulong2 follows the integer pattern: no fraction comparison is made, since whole-number lanes
    /// have nothing after the point.
    /// </summary>
    public static bool TryParse(string str, out ulong2 value)
    {
        if (ulong2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// As with the scalar style overloads, the first culture to accept the text under the given
    /// style supplies the vector.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ulong2 value)
    {
        if (ulong2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// sbyte2 parses signed lanes under Integer style, culture first, then invariant.
    /// </summary>
    public static bool TryParse(string str, out sbyte2 value)
    {
        if (sbyte2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// Because the caller's style is passed through, any sign handling per lane is whatever
    /// sbyte2.TryParse makes of that style.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out sbyte2 value)
    {
        if (sbyte2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// short2 uses the same first-success order between cultures.
    /// </summary>
    public static bool TryParse(string str, out short2 value)
    {
        if (short2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for short2; the invariant attempt is a fallback only, never a competitor.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out short2 value)
    {
        if (short2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// int2 defaults to Integer style, so group separators inside a lane are not allowed unless the
    /// caller picks a wider style.
    /// </summary>
    public static bool TryParse(string str, out int2 value)
    {
        if (int2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// With a wider style such as one including AllowThousands, the current culture's group
    /// separator is honoured first, and the invariant comma only on retry.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out int2 value)
    {
        if (int2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// long2 follows the same two-step integer pattern.
    /// </summary>
    public static bool TryParse(string str, out long2 value)
    {
        if (long2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long2.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for long2, forwarding the caller's style to both attempts.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out long2 value)
    {
        if (long2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Float style is the default for float2 and is forwarded to the style overload below.
    /// </summary>
    public static bool TryParse(string str, out float2 value)
    {
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same dual-culture flow as the scalar float overload, applied to the vector as a whole: the
    /// returned float2 comes entirely from one culture's parse, never a lane-by-lane mix.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out float2 value)
    {
        // Blank input returns the default float2, with every lane zero, and false.
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        // Both parses run even when the first succeeds, so their lane values can be compared
        // below.
        bool okCur = float2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out float2 vCur);
        bool okInv = float2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out float2 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            // The lane count comes from the float2 type, and each lane is read with the vector's
            // GetElement.
            int count = typeof(float2).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                // Example: current (1.5, 2) against invariant (15, 2.5). If Frac gives 0.5 against
                // 0 on lane 0, the loop stops there and current wins, although lane 1 would have
                // favoured invariant.
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // With no lane favouring current, the invariant vector is returned whole.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        // Only one culture accepted the text, so its whole vector is returned without comparison.
        value = okCur ? vCur : vInv;
        return true;
    }


    /// <summary>
    /// double2 defaults to Float style and forwards to its style overload.
    /// </summary>
    public static bool TryParse(string str, out double2 value)
    {
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Mirrors the float2 overload with double lanes and the same all-or-nothing choice of culture.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out double2 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        // Both readings are kept so the loop below can compare them lane by lane.
        bool okCur = double2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out double2 vCur);
        bool okInv = double2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out double2 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(double2).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                // The invariant lane's fraction is taken of its absolute value, just as the
                // current lane's is, so signs never affect the choice.
                double fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // The first lane with a larger current fraction makes current win; otherwise invariant
            // is kept.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- bool3 ---------------------------
    public static bool TryParse(string str, out bool3 value)
    {
        // bool3 is parsed by its own parser alone, with no culture handling here.
        return bool3.TryParse(str, out value);
    }


    // --------------------------- byte3 ---------------------------
    public static bool TryParse(string str, out byte3 value)
    {
        // byte3 follows the integer vector pattern: culture first, invariant only on failure.
        if (byte3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return byte3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// The style overload forwards the caller's style to both byte3 attempts.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out byte3 value)
    {
        if (byte3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return byte3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// ushort3 uses the same first-success order across its three lanes.
    /// </summary>
    public static bool TryParse(string str, out ushort3 value)
    {
        if (ushort3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for ushort3, with the invariant attempt as fallback only.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ushort3 value)
    {
        if (ushort3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// uint3 defaults to Integer style and returns the first culture that succeeds.
    /// </summary>
    public static bool TryParse(string str, out uint3 value)
    {
        if (uint3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for uint3, using the same order.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out uint3 value)
    {
        if (uint3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// ulong3 follows the integer pattern, with no fraction comparison.
    /// </summary>
    public static bool TryParse(string str, out ulong3 value)
    {
        if (ulong3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for ulong3; the caller's style is shared by both attempts.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ulong3 value)
    {
        if (ulong3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// sbyte3 parses signed lanes, culture first, then invariant.
    /// </summary>
    public static bool TryParse(string str, out sbyte3 value)
    {
        if (sbyte3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// Style overload for sbyte3, with the same two-step order.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out sbyte3 value)
    {
        if (sbyte3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// short3 follows the integer vector pattern.
    /// </summary>
    public static bool TryParse(string str, out short3 value)
    {
        if (short3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for short3, forwarding the style unchanged.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out short3 value)
    {
        if (short3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// int3 defaults to Integer style with the first-success order.
    /// </summary>
    public static bool TryParse(string str, out int3 value)
    {
        if (int3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for int3; the invariant attempt only runs after a culture failure.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out int3 value)
    {
        if (int3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// long3 follows the same integer pattern.
    /// </summary>
    public static bool TryParse(string str, out long3 value)
    {
        if (long3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long3.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for long3, with both attempts under the caller's style.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out long3 value)
    {
        if (long3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Float style is the default for float3 and is forwarded to the overload below.
    /// </summary>
    public static bool TryParse(string str, out float3 value)
    {
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Three-lane version of the dual-culture flow: both parses run, a single success is returned
    /// directly, and two successes are settled by the lane scan.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out float3 value)
    {
        // Blank input yields the default float3, with all lanes zero, and false.
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = float3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out float3 vCur);
        bool okInv = float3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out float3 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            // The scan covers as many lanes as float3 reports, checking them in index order.
            int count = typeof(float3).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                // Example: current (0.25, 1, 3) against invariant (25, 1, 3). Lane 0 decides for
                // current if Frac gives 0.25 against 0; the other lanes are never read.
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Whichever culture wins, all three lanes come from that same parse.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }


    /// <summary>
    /// double3 defaults to Float style and forwards to its style overload.
    /// </summary>
    public static bool TryParse(string str, out double3 value)
    {
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same flow as the float3 overload with double lanes.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out double3 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        // Both culture parses run so a lane comparison is possible when both succeed.
        bool okCur = double3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out double3 vCur);
        bool okInv = double3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out double3 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(double3).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                double fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // If no lane's current fraction is strictly larger, the invariant double3 is returned.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- bool4 ---------------------------
    public static bool TryParse(string str, out bool4 value)
    {
        // bool4 is delegated straight to its own parser with no culture retry.
        return bool4.TryParse(str, out value);
    }


    // --------------------------- byte4 ---------------------------
    public static bool TryParse(string str, out byte4 value)
    {
        // byte4 follows the integer vector pattern: Integer style, culture first, invariant on
        // failure.
        if (byte4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return byte4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// The style overload forwards the caller's style to both byte4 attempts.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out byte4 value)
    {
        if (byte4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return byte4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- ushort4 ---------------------------
    public static bool TryParse(string str, out ushort4 value)
    {
        // ushort4 uses the same first-success order.
        if (ushort4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for ushort4, with the same order.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ushort4 value)
    {
        if (ushort4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ushort4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- uint4 ---------------------------
    public static bool TryParse(string str, out uint4 value)
    {
        // uint4 defaults to Integer style and keeps the first culture that succeeds.
        if (uint4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for uint4; the invariant attempt is fallback only.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out uint4 value)
    {
        if (uint4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return uint4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- ulong4 ---------------------------
    public static bool TryParse(string str, out ulong4 value)
    {
        // ulong4 follows the integer pattern without any fraction check.
        if (ulong4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for ulong4, sharing the style across both attempts.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out ulong4 value)
    {
        if (ulong4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return ulong4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- sbyte4 ---------------------------
    public static bool TryParse(string str, out sbyte4 value)
    {
        // sbyte4 parses signed lanes, culture first, then invariant.
        if (sbyte4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// Style overload for sbyte4, with the same two-step order.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out sbyte4 value)
    {
        if (sbyte4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return sbyte4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- short4 ---------------------------
    public static bool TryParse(string str, out short4 value)
    {
        // short4 follows the integer vector pattern.
        if (short4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for short4, forwarding the style unchanged.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out short4 value)
    {
        if (short4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return short4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- int4 ---------------------------
    public static bool TryParse(string str, out int4 value)
    {
        // int4 defaults to Integer style with the first-success order.
        if (int4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for int4; a culture success is never second-guessed by the invariant culture.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out int4 value)
    {
        if (int4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return int4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- long4 ---------------------------
    public static bool TryParse(string str, out long4 value)
    {
        // long4 follows the same integer pattern.
        if (long4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long4.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    /// <summary>
    /// Style overload for long4, with both attempts under the caller's style.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out long4 value)
    {
        if (long4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return long4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }


    // --------------------------- float4 ---------------------------
    public static bool TryParse(string str, out float4 value)
    {
        // float4 defaults to Float style and forwards to the overload below.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Four-lane version of the dual-culture flow; the returned float4 always comes whole from one
    /// culture's parse.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out float4 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = float4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out float4 vCur);
        bool okInv = float4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out float4 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(float4).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                // Each of the four lanes is compared in index order until one favours current.
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // No favouring lane means the invariant float4 is returned.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }


    // --------------------------- double4 ---------------------------
    public static bool TryParse(string str, out double4 value)
    {
        // double4 defaults to Float style and forwards to its style overload.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same flow as the float4 overload with double lanes.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out double4 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = double4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out double4 vCur);
        bool okInv = double4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out double4 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(double4).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                double fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // The first lane with a strictly larger current fraction picks current; otherwise
            // invariant is kept.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- float2x2 ---------------------------
    public static bool TryParse(string str, out float2x2 value)
    {
        // float2x2 defaults to Float style, like the vector types.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Matrices use the same dual-culture flow. Their lanes are whatever float2x2 exposes through
    /// GetElementCount and GetElement, and the first lane in that order with a larger current
    /// fraction decides.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out float2x2 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = float2x2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out float2x2 vCur);
        bool okInv = float2x2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out float2x2 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(float2x2).GetElementCount();
            // The lane count covers every matrix entry the type reports, not just one row.
            for (int n = 0; n < count; ++n)
            {
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // The whole matrix comes from the winning culture; entries are never combined across
            // the two parses.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }


    // --------------------------- double2x2 ---------------------------
    public static bool TryParse(string str, out double2x2 value)
    {
        // double2x2 defaults to Float style and forwards to its style overload.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same matrix flow as float2x2, with double entries.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out double2x2 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = double2x2.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out double2x2 vCur);
        bool okInv = double2x2.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out double2x2 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(double2x2).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                double fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Without a favouring entry, the invariant matrix is returned.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- float3x3 ---------------------------
    public static bool TryParse(string str, out float3x3 value)
    {
        // float3x3 defaults to Float style and forwards below.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Dual-culture matrix flow for float3x3. A single success is returned directly, and two
    /// successes are settled by scanning its entries.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out float3x3 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = float3x3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out float3x3 vCur);
        bool okInv = float3x3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out float3x3 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(float3x3).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // The first entry whose current fraction is strictly larger picks the current-culture
            // matrix.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }


    // --------------------------- double3x3 ---------------------------
    public static bool TryParse(string str, out double3x3 value)
    {
        // double3x3 defaults to Float style and forwards to its style overload.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same flow as float3x3 with double entries.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out double3x3 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = double3x3.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out double3x3 vCur);
        bool okInv = double3x3.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out double3x3 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(double3x3).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                double fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Ties across all entries leave the invariant matrix as the result.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- float4x4 ---------------------------
    public static bool TryParse(string str, out float4x4 value)
    {
        // float4x4 defaults to Float style and forwards below.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Dual-culture flow for float4x4. The scan can stop early at the first entry favouring
    /// current, so later entries are not read in that case.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out float4x4 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = float4x4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out float4x4 vCur);
        bool okInv = float4x4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out float4x4 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(float4x4).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // The returned matrix is the whole result of one culture's parse.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }

    // --------------------------- double4x4 ---------------------------
    public static bool TryParse(string str, out double4x4 value)
    {
        // double4x4 defaults to Float style and forwards to its style overload.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same flow as float4x4 with double entries.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out double4x4 value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = double4x4.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out double4x4 vCur);
        bool okInv = double4x4.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out double4x4 vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(double4x4).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                double fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Current wins only on a strictly larger fraction in some entry; otherwise invariant
            // is returned.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- quaternion ---------------------------
    public static bool TryParse(string str, out floatQ value)
    {
        // floatQ defaults to Float style, like the other floating-point types.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Quaternion components are compared with the same lane scan, and the chosen floatQ is
    /// returned exactly as floatQ.TryParse produced it, with no further processing here.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out floatQ value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = floatQ.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out floatQ vCur);
        bool okInv = floatQ.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out floatQ vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(floatQ).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                // Components are read by index through GetElement, and each one's absolute value
                // goes into Frac before comparison.
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Whichever culture wins supplies all components together.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }

    public static bool TryParse(string str, out doubleQ value)
    {
        // doubleQ defaults to Float style and forwards to its style overload.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same flow as floatQ with double components.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out doubleQ value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = doubleQ.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out doubleQ vCur);
        bool okInv = doubleQ.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out doubleQ vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(doubleQ).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                double fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                double fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // Without a component favouring current, the invariant doubleQ is returned.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- DateTime / TimeSpan ---------------------------
    public static bool TryParse(string str, out System.DateTime value)
    {
        // DateTime.TryParse without a provider uses only the current culture and has no invariant
        // retry, so the order of date parts follows that culture.
        return System.DateTime.TryParse(str, out value);
    }

    public static bool TryParse(string str, out System.TimeSpan value)
    {
        // TimeSpan.TryParse without a provider also reads with the current culture's format
        // information, again with no invariant fallback.
        return System.TimeSpan.TryParse(str, out value);
    }



    // --------------------------- color ---------------------------
    public static bool TryParse(string str, out color value)
    {
        // color defaults to Float style and forwards to its style overload.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Colors use the dual-culture flow with float lanes, so a channel written as "0,5" under a
    /// comma-decimal culture is judged the same way a vector lane is.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out color value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        // Both readings are kept so their channels can be compared when both succeed.
        bool okCur = color.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out color vCur);
        bool okInv = color.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out color vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(color).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                // Channels are read by index, and the first one whose current fraction is strictly
                // larger decides.
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // The returned color comes whole from one culture's parse.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- colorX ---------------------------
    public static bool TryParse(string str, out colorX value)
    {
        // colorX defaults to Float style and forwards to its style overload.
        return TryParse(str, System.Globalization.NumberStyles.Float, out value);
    }

    /// <summary>
    /// Same flow as color. The lanes compared are those that colorX reports through GetElementCount
    /// and GetElement.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out colorX value)
    {
        if (string.IsNullOrWhiteSpace(str))
        {
            value = default;
            return false;
        }
        bool okCur = colorX.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out colorX vCur);
        bool okInv = colorX.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out colorX vInv);
        if (!okCur && !okInv)
        {
            value = default;
            return false;
        }
        if (okCur && okInv)
        {
            bool curIsMoreDecimal = false;
            int count = typeof(colorX).GetElementCount();
            for (int n = 0; n < count; ++n)
            {
                // Each lane is compared by the fraction of its absolute value, with ties left to
                // invariant.
                float fqCur = MathX.Frac(MathX.Abs(vCur.GetElement(n)));
                float fqInv = MathX.Frac(MathX.Abs(vInv.GetElement(n)));
                if (fqCur != fqInv && fqCur > fqInv)
                {
                    curIsMoreDecimal = true;
                    break;
                }
            }
            // The whole colorX value comes from whichever culture the scan picks.
            value = curIsMoreDecimal ? vCur : vInv;
            return true;
        }
        value = okCur ? vCur : vInv;
        return true;
    }



    // --------------------------- color32 ---------------------------
    public static bool TryParse(string str, out color32 value)
    {
        // color32 follows the integer pattern instead: Integer style by default, and the first
        // culture to succeed is kept without any fraction comparison.
        if (color32.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return color32.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// Style overload for color32. The caller's style goes to both attempts, and the invariant
    /// attempt runs only if the culture attempt fails.
    /// </summary>
    public static bool TryParse(string str, System.Globalization.NumberStyles style, out color32 value)
    {
        if (color32.TryParse(str, style, System.Globalization.CultureInfo.CurrentCulture, out value))
            return true;
        return color32.TryParse(str, style, System.Globalization.CultureInfo.InvariantCulture, out value);
    }
}
