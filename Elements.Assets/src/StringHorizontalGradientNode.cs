/*
 * A container tag holding a list of colours parsed from comma-separated hex codes. Sample blends
 * between them at a normalised horizontal position from 0 to 1.
 */
using System;
using System.Collections.Generic;

namespace Elements.Assets;

using Elements.Core;

public class StringHorizontalGradientNode : StringContainerNode
{
    List<color> colors;
    /// <summary>
    /// The position is scaled by the colour count, not by the count minus one, and t is the
    /// fractional part. With 3 colours and position 0.5, the index is 1.5, so the result is halfway
    /// between the second and third colours. At 0.9 the index is 2.7, so i0 and i1 are both 2 and
    /// the last colour is returned.
    /// </summary>
    public color Sample(float normalizedPosition)
    {
        float index = colors.Count * normalizedPosition;
        int i0 = MathX.Clamp((int)index, 0, colors.Count - 1);
        int i1 = MathX.Min(i0 + 1, colors.Count - 1);
        float t = index - i0;

        color c0 = colors[i0];
        color c1 = colors[i1];
        return MathX.LerpUnclamped(ref c0, ref c1, t);
    }

    public StringHorizontalGradientNode(List<color> colors, int startIndex, StringContainerNode? parent) : base(startIndex, parent)
    {
        this.colors = colors;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode? parent)
    {
        return new StringHorizontalGradientNode(colors, startIndex, parent);
    }

    /// <summary>
    /// Every item must start with '#', and one bad item rejects the whole tag. A trailing comma
    /// leaves an empty remainder, which ends the loop, so "#fff," is accepted.
    /// </summary>
    public static StringHorizontalGradientNode? Parse(ReadOnlySpan<char> parameters, int startIndex, StringContainerNode? parent)
    {
        if (parameters.Length == 0)
            return null;

        var colors = new List<color>();
        while (parameters.Length > 0)
        {
            if (parameters[0] != '#')
                return null;

            int parameterEnd = parameters.IndexOf(',');

            // With no comma left, the whole remainder is parsed as the final colour.
            if (color.FromHexCode(parameterEnd > 0 ? parameters.Slice(0, parameterEnd) : parameters, out var hexColor, out _, 1f))
                colors.Add(hexColor);
            else
                return null; // error parsing item as HEX color

            if (parameterEnd < 0)
                break;

            parameters = parameters.Slice(parameterEnd + 1);
        }

        if (colors.Count == 0)
            return null;

        return new StringHorizontalGradientNode(colors, startIndex, parent);
    }
}
