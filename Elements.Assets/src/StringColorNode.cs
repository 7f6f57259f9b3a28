/*
 * Lets a span of text change color or opacity. Parse accepts a hex code or a registered name, and
 * GetFontColor starts from the render tree's color and applies each enclosing color node from the
 * outermost inward.
 */
using Elements.Core;
using System.Collections.Generic;
using System;
using Elements.Assets;

namespace Elements.Assets;

public class StringColorNode : StringContainerNode
{
    /// <summary>
    /// Keys are lowercase because Parse lowercases names before lookup; names registered with
    /// uppercase letters will not match.
    /// </summary>
    private static Dictionary<string, colorX> colors = new Dictionary<string, colorX>()
    {
        {"clear", colorX.Clear},
        {"white", colorX.White},
        {"gray", colorX.Gray},
        {"black", colorX.Black},
        {"red", colorX.Red},
        {"green", colorX.Green},
        {"blue", colorX.Blue},
        {"yellow", colorX.Yellow},
        {"cyan", colorX.Cyan},
        {"magenta", colorX.Magenta},
        {"orange", colorX.Orange},
        {"purple", colorX.Purple},
        {"lime", colorX.Lime},
        {"pink", colorX.Pink},
        {"brown", colorX.Brown},
    };

    /// <summary>
    /// Both flags together mean the node replaces the color and multiplies the opacity.
    /// </summary>
    [Flags]
    public enum MixMode
    {
        Color =         1 << 0,
        Alpha =         1 << 1
    }
    
    public colorX Color;
    public MixMode Mode;

    /// <summary>
    /// Dictionary.Add throws if the name is already registered.
    /// </summary>
    public static void RegisterColorConstant(string name, colorX color) => colors.Add(name, color);

    public StringColorNode(colorX color, MixMode mode, int startIndex, StringContainerNode parent) : base(startIndex, parent)
    {
        Color = color;
        Mode = mode;
    }
    
    public override StringContainerNode Clone(int startIndex, StringContainerNode parent) => new StringColorNode(Color, Mode, startIndex, parent);
    
    public static StringColorNode Parse(ReadOnlySpan<char> parameter, bool alphaOnly, int startIndex, StringContainerNode parent)
    {
        if (parameter.Length == 0) return null;

        if (parameter[0] == '#')
        {
            if (alphaOnly)
            {
                // Alpha-only form needs exactly two hex digits after '#'; "#80" gives alpha byte
                // 128, and only that alpha is used later.
                parameter = parameter.Slice(1);
                if (parameter.Length != 2) return null;

                if (color32.TryParseHex(parameter, out byte value))
                {
                    return new StringColorNode(new colorX(new color32(0, 0, 0, value)), MixMode.Alpha, startIndex, parent);
                }
            }
            else
            {
                if (color.FromHexCode(parameter, out color parsedColor, out bool hasAlpha))
                {
                    MixMode mode = MixMode.Color;
                    if (hasAlpha) mode |= MixMode.Alpha;
                    return new StringColorNode(new colorX(parsedColor), mode, startIndex, parent);
                }
            }
        }

        // Also reached when hex parsing fails, so an invalid hex string ends in a name lookup.
        parameter = ExtractRawParameter(parameter);
        
        if (colors.TryGetValue(parameter.ToString().ToLower(), out colorX namedColor))
        {
            // Named colors set color only and keep the inherited opacity.
            return new StringColorNode(namedColor, MixMode.Color, startIndex, parent);
        }

        return null;
    }

    public override string ToString()
    {
        // Exact comparison, so a node with both flags prints as hex. Example: alpha 0.5 prints
        // "Alpha: 50 %".
        if (Mode == MixMode.Alpha)
        {
            return $"Alpha: {Color.a * 100:F0} %";
        }
        else
        {
            return "Color: " + Color.ToHexString();
        }
    }
}

public static class StringColorExtensions
{
    public static colorX GetFontColor(this StringNode node)
    {
        if (node is StringRenderTree tree)
        {
            return tree.Color;
        }

        if (node is StringColorNode colorNode)
        {
            colorX color = GetFontColor(node.Parent);
            // Alpha multiplies first, then Color replaces rgb while keeping that alpha converted
            // into the node's profile; parent alpha 0.8 and node alpha 0.5 give 0.4.
            if ((colorNode.Mode & StringColorNode.MixMode.Alpha) != 0) color = color.MulA(colorNode.Color.a);
            if ((colorNode.Mode & StringColorNode.MixMode.Color) != 0) color = new colorX(colorNode.Color.rgb, ColorProfileHelper.ConvertProfile(color.a, color.profile, colorNode.Color.profile), colorNode.Color.profile);
            return color;
        }

        if (node is StringGlyphNode glyphNode)
        {
            colorX color = GetFontColor(node.Parent);
            if (!glyphNode.Tint)
            {
                // A non-tinted glyph drops the inherited rgb and keeps only the alpha and profile.
                color = new colorX(1.0f, color.a, color.profile);
            }

            return color;
        }

        return GetFontColor(node.Parent);
    }
}
