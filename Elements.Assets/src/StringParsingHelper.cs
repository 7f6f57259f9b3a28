/*
 * Prefixes text with a noparse tag that carries its length; null input stays null.
 */
namespace Elements.Assets
{
    public static class StringParsingHelper
    {
        public static string SanitizeFormatTags(this string str)
        {
            if (str == null)
                return null;

            return $"<noparse={str.Length}>" + str;
        }
    }
}
