/*
 * Builds identifier-like names from SharePoint internal names. It decodes or drops a few escape
 * sequences, strips diacritics, and then Pascal-cases the result, keeping only ASCII letters and
 * digits.
 */
using System.Globalization;
using System.Text;

namespace Eldelix.SharePoint.SPDataGenerator
{
    public static class Tools
    {
        /// <summary>
        /// Turns encoded spaces into word breaks, drops encoded dollar, colon and e-acute sequences,
        /// then strips accents, then Pascal-cases, e.g. "Date_x0020_de_x0020_début" gives "DateDeDebut".
        /// </summary>
        public static string NormalizeAndPascaliseString(this string s)
        {
            // s must not be null, since Replace is called on it directly. Only these four escapes
            // are handled; any other escape keeps its letters and digits, so "a_x0027_b" ends up
            // as "AX0027B".
            s = s.Replace("_x0020_", " ").Replace("_x0024_", "").Replace("_x003a_", "").Replace("_x00e9_", "");
            s = NormalizeString(s);
            s = PascalString(s);
            return s;
        }

        /// <summary>
        /// Remove accents.
        /// </summary>
        private static string NormalizeString(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                // FormD splits a character like "é" into "e" plus a combining accent, which is a
                // NonSpacingMark and is skipped below.
                string normalizedString = s.Normalize(NormalizationForm.FormD);
                StringBuilder stringBuilder = new StringBuilder();

                for (int i = 0; i < normalizedString.Length; i++)
                {
                    char c = normalizedString[i];
                    if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                        stringBuilder.Append(c);
                }

                return stringBuilder.ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Convert to Pascal.
        /// </summary>
        private static string PascalString(string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                // Lowercasing first loses any existing capitals, so "DateDebut" comes out as
                // "Datedebut".
                char[] charArray = input.ToLower().ToCharArray();
                StringBuilder buf = new StringBuilder();
                bool capitalizeNext = true;
                foreach (char ch in charArray)
                {
                    // Digits are kept only once something is in the buffer, so "2items" gives
                    // "Items". Any other character is dropped and starts a new word, while a digit
                    // does not, so "a1b" gives "A1b".
                    if ((ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9' && buf.Length > 0))
                    {
                        buf.Append(capitalizeNext ? ch.ToString().ToUpper() : ch.ToString());
                        capitalizeNext = false;
                    }
                    else
                        capitalizeNext = true;
                }
                return buf.ToString();
            }
            else
                return string.Empty;
        }
    }
}
