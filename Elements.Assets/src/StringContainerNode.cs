/*
 * Base for tree nodes that hold child nodes in order. Its raw string joins the raw strings of its
 * children, and its enumerator walks the subtree depth-first, yielding only glyph segment leaves
 * in document order; the render tree uses this walk to shape and measure text. The parser checks
 * AllowOutOfOrderSplit and IsValidNestedNode when tags close or nest, and calls Clone to re-open a
 * container after an out-of-order close.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Elements.Assets
{
    public abstract class StringContainerNode : StringNode, IEnumerable<StringRenderGlyphSegmentNode>
    {
        public readonly List<StringNode> Nodes = new List<StringNode>();

        public StringContainerNode() : base()
        {
        }

        public StringContainerNode(int startIndex, StringContainerNode parent)
            : this(startIndex, parent, parent.Root)
        {
        }

        public StringContainerNode(int startIndex, StringContainerNode parent, StringRenderTree root)
            : base(startIndex, parent, root)
        {
        }

        public virtual bool AllowOutOfOrderSplit => true;

        public virtual bool IsValidNestedNode(StringContainerNode node)
        {
            return true;
        }

        public override void GetRawString(System.Text.StringBuilder stringBuilder)
        {
            foreach (var node in Nodes)
            {
                node.GetRawString(stringBuilder);
            }
        }

        /// <summary>
        /// Children that are neither glyph segments nor containers are skipped, and nested
        /// containers are flattened recursively, so a segment inside b inside i comes out in place.
        /// </summary>
        public IEnumerator<StringRenderGlyphSegmentNode> GetEnumerator()
        {
            foreach (var node in Nodes)
            {
                if (node is StringRenderGlyphSegmentNode rootNode)
                    yield return rootNode;
                else if (node is StringContainerNode containerNode)
                {
                    foreach (var container in containerNode)
                    {
                        yield return container;
                    }
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public abstract StringContainerNode Clone(int startIndex, StringContainerNode parent);
    }
}
