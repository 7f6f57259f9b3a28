/*
 * Resolves the effective font size by walking up the tree. The root gives its ActualSize. A
 * relative size tag multiplies its parent's size, an absolute one is scaled by the root's
 * AutoSizeRatio, and any other node inherits from its parent. With a root of 20, a relative 0.5
 * gives 10, and a relative 2 nested inside that gives 20 again.
 */
using System;
using Elements.Core;

namespace Elements.Assets;

public static class StringSizeExtensions
{
    public static float GetFontSize(this StringNode node) =>
        node switch
        {
            StringRenderTree node_ => node_.ActualSize,
            StringSizeNode node_ => node_.SizeMode switch
            {
                StringSizeNode.Mode.Relative => node.Parent.GetFontSize() * node_.Size,
                StringSizeNode.Mode.Absolute => node_.Size * node_.Root.AutoSizeRatio,
                _ => throw new Exception($"Unsupported size mode: {node_.SizeMode}")
            },
            _ => node.Parent.GetFontSize()
        };
}
