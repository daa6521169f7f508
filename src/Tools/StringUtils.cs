/*
 * Cuts out the text between the first start marker and the last end marker.
 */
using System;

namespace Belvidor.Tools
{
    public static class StringUtils
    {
        // Extracts text between <start> and <end>
        public static string ExtractBetween(string text, string start, string end)
        {

            int startIndex = text.IndexOf(start);
            startIndex = startIndex == -1 ? 0 : startIndex + start.Length;
            int endIndex = text.LastIndexOf(end);
            // A missing start begins at 0, and a missing or earlier end runs to the end of the
            // text. For example, "a[bc]d" with "[" and "]" gives "bc".
            endIndex = endIndex < startIndex ? text.Length : endIndex;
            int length = endIndex - startIndex;
            return text.Substring(startIndex, length);
        }
    }
}
