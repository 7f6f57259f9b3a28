/*
 * A font-size tag stored either as a fraction of the parent size (Relative) or as an absolute
 * value (Absolute). Parse builds it from a number followed by an optional unit, and GetFontSize in
 * StringSizeExtensions interprets it.
 */
using System;
using System.Globalization;

namespace Elements.Assets;

public class StringSizeNode : StringContainerNode
{
    public enum Mode
    {
        Relative,
        Absolute
    }

    public float Size;
    public Mode SizeMode;

    public StringSizeNode(float size, Mode sizeMode, int startIndex, StringContainerNode? parent) : base(startIndex, parent)
    {
        Size = size;
        SizeMode = sizeMode;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode? parent)
    {
        return new StringSizeNode(Size, SizeMode, startIndex, parent);
    }

    public override string ToString()
    {
        // A relative size is shown as a percentage with two decimals, so 1.5 reads "150.00%".
        if (SizeMode == Mode.Relative)
            return "Size: " + (Size * 100).ToString("F2") + "%";

        return "Size: " + Size + " px";
    }

    /// <summary>
    /// Reads the leading run of digits and dots, parses it with the invariant culture, then matches
    /// the trimmed unit ignoring case. "150%" gives Relative 1.5. "12", "12em" and "12 em" give
    /// Absolute 1.2. "12px", "-5" and "1.2.3" return null.
    /// </summary>
    public static StringSizeNode? Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode? parent)
    {
        if (parameter.IsEmpty)
            return null;

        int numberEnd = 0;
        for (int i = 0; i < parameter.Length; i++)
        {
            char c = parameter[i];
            if (!char.IsDigit(c) && c != '.')
                break;

            numberEnd = i + 1;
        }

        if (numberEnd == 0)
            return null;

        var number = parameter.Slice(0, numberEnd);
        var unit = parameter.Slice(numberEnd).Trim();

        if (!float.TryParse(number.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var size))
            return null;

        if (unit.Equals("%".AsSpan(), StringComparison.InvariantCultureIgnoreCase))
            return new StringSizeNode(size * 0.01f, Mode.Relative, startIndex, parent);

        if (unit.IsEmpty || unit.Equals("em".AsSpan(), StringComparison.InvariantCultureIgnoreCase))
            return new StringSizeNode(size * 0.1f, Mode.Absolute, startIndex, parent);

        return null;
    }
}
