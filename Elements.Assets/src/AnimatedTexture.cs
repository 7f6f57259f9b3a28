/*
 * Declares an empty internal class with no fields, methods or behavior.
 */
using Elements.Core;

namespace Elements.Assets
{
    class AnimatedTexture
    {
    }
}
