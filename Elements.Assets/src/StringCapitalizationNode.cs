/*
 * Changes letter case over its range; small caps uppercases every character but also shrinks those
 * that were lowercase in the source.
 */
using System;

namespace Elements.Assets;

public class StringCapitalizationNode : StringContainerNode, ICharacterFilter, ISizeFilter
{
    public CapitalizationMode Mode;

    public StringCapitalizationNode(CapitalizationMode mode, int startIndex, StringContainerNode node) : base(startIndex, node)
    {
        Mode = mode;
    }

    public override StringContainerNode Clone(int startIndex, StringContainerNode parent) => new StringCapitalizationNode(Mode, startIndex, parent);

    public char FilterCharacter(char ch, int index)
    {
        return Mode switch
        {
            CapitalizationMode.Lowercase => char.ToLowerInvariant(ch),
            CapitalizationMode.Uppercase => char.ToUpperInvariant(ch),
            CapitalizationMode.SmallCaps => char.ToUpperInvariant(ch),
            _ => ch
        };
    }

    public float FilterSize(float size, int index)
    {
        // The original character at index is checked, so size 20 becomes 15 for a source "a" but
        // stays 20 for "A".
        if (Mode == CapitalizationMode.SmallCaps && char.IsLower(Root.String[index]))
        {
            return size * 0.75f;
        }
        return size;
    }
}
