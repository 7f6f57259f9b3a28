/*
 * Splits a nine-way Alignment into its horizontal or its vertical text component, as extension
 * methods. The left, middle and right columns map to Left, Center and Right. The top, middle and
 * bottom rows map to Top, Middle and Bottom, and any value outside the nine named cases throws.
 */
using Elements.Assets;
using Elements.Core;
using System;

namespace Elements.Assets
{
    public static class TextRenderHelper
    {
        /// <summary>
        /// MiddleMiddle, for example, gives Center here and Middle from GetVerticalText.
        /// </summary>
        public static TextHorizontalAlignment GetHorizontalText(this Alignment align)
        {
            switch (align)
            {
                case Alignment.TopLeft:
                case Alignment.MiddleLeft:
                case Alignment.BottomLeft:
                    return TextHorizontalAlignment.Left;
                case Alignment.TopMiddle:
                case Alignment.MiddleMiddle:
                case Alignment.BottomMiddle:
                    return TextHorizontalAlignment.Center;
                case Alignment.TopRight:
                case Alignment.MiddleRight:
                case Alignment.BottomRight:
                    return TextHorizontalAlignment.Right;
                default:
                    // Values outside the nine listed cases throw rather than falling back to a
                    // default.
                    throw new Exception("Invalid Alignment: " + align);
            }
        }

        public static TextVerticalAlignment GetVerticalText(this Alignment align)
        {
            switch (align)
            {
                case Alignment.BottomLeft:
                case Alignment.BottomMiddle:
                case Alignment.BottomRight:
                    return TextVerticalAlignment.Bottom;
                case Alignment.MiddleLeft:
                case Alignment.MiddleMiddle:
                case Alignment.MiddleRight:
                    return TextVerticalAlignment.Middle;
                case Alignment.TopLeft:
                case Alignment.TopMiddle:
                case Alignment.TopRight:
                    return TextVerticalAlignment.Top;
                default:
                    // As with the horizontal split, an unlisted value throws an exception with the
                    // value in its message.
                    throw new Exception("Invalid Alignment: " + align);
            }
        }
    }
}
