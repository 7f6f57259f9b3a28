/*
 * Base for every node of the text tree, holding its parent, the tree root and the index where the
 * node starts in the source string. Only the root may use the parameterless constructor; other
 * nodes take the root from their parent unless one is passed in. The utility methods walk up the
 * parent chain to find enclosing nodes of a type, and pull a tag parameter out of raw text.
 */
using System;
using System.Collections.Generic;

namespace Elements.Assets
{
    public abstract class StringNode
    {
        public abstract void GetRawString(System.Text.StringBuilder str);
        public StringContainerNode Parent { get; private set; }
        public StringRenderTree Root { get; private set; }
        public int StartIndex { get; private set; }

        /// <summary>
        /// Throws unless the instance is itself the root. The root becomes its own Root, with no
        /// parent and start index 0.
        /// </summary>
        public StringNode()
        {
            if (this is not StringRenderTree root)
            {
                throw new InvalidOperationException("Cannot use parameterless constructor unless the node is root");
            }

            Parent = null;
            Root = root;
            StartIndex = 0;
        }

        public StringNode(int startIndex, StringContainerNode parent) : this(startIndex, parent, parent.Root)
        {
        }

        public StringNode(int startIndex, StringContainerNode parent, StringRenderTree root)
        {
            Parent = parent;
            Root = root;
            StartIndex = startIndex;
        }

        public string GetRawString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            GetRawString(builder);
            return builder.ToString();
        }

        #region Utility Methods

        /// <summary>
        /// Recurses to the parent before adding itself, so the list runs from outermost to
        /// innermost. For a chain root, b, i and T set to containers, the result is root, b, i.
        /// </summary>
        public void GetParentNodes<T>(List<T> nodes) where T : class
        {
            Parent?.GetParentNodes(nodes);
            if (this is T tTag)
                nodes.Add(tTag);
        }

        /// <summary>
        /// Checks this node first, so a node that is already a T returns itself. Returns null when
        /// no ancestor matches.
        /// </summary>
        public T GetParentNode<T>() where T : class
        {
            if (this is T tag)
                return tag;
            if (Parent != null)
                return Parent.GetParentNode<T>();
            return default;
        }

        public static ReadOnlySpan<char> ExtractRawParameter(ReadOnlySpan<char> parameter)
        {
            return ExtractRawParameter(parameter, out var _);
        }

        /// <summary>
        /// Leading whitespace is skipped. A quoted value returns the text between the first pair of
        /// quotes; anything else returns the first token up to whitespace. For  "a b" c the result
        /// is a b with quotesRemoved true; for red blue the result is red.
        /// </summary>
        public static ReadOnlySpan<char> ExtractRawParameter(ReadOnlySpan<char> parameter, out bool quotesRemoved)
        {
            quotesRemoved = false;
            if (parameter.Length == 0)
                return parameter;

            int trimStart = 0;
            while (trimStart < parameter.Length && char.IsWhiteSpace(parameter[trimStart]))
                trimStart++;
            parameter = parameter.Slice(trimStart);

            if (parameter.Length == 0)
                return parameter;

            if (parameter[0] == '\"')
            {
                int endIndex = 1;
                while (endIndex < parameter.Length && parameter[endIndex] != '\"')
                    endIndex++;

                // An unclosed quote returns the whole trimmed text, quote included, and leaves
                // quotesRemoved false.
                if (endIndex == parameter.Length)
                    return parameter;

                quotesRemoved = true;
                return parameter.Slice(1, endIndex - 1);
            }

            int spaceEnd = 1;
            while (spaceEnd < parameter.Length && !char.IsWhiteSpace(parameter[spaceEnd]))
                spaceEnd++;

            if (spaceEnd == parameter.Length)
                return parameter;

            return parameter.Slice(0, spaceEnd);
        }

        #endregion
    }
}
