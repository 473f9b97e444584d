/*
 * Recognises inch values written with a trailing double quote and converts them to millimetres.
 * TryParse first calls IsInch, which picks a pattern by whether the text holds "/" or "," and then
 * matches it anywhere in the string. After the quote is removed, the same split decides between
 * fraction, comma-decimal and whole-number arithmetic.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace obverel.brilator.RingManager.Utils
{
    public static class InchHelper
    {
        /// <summary>
        /// Millimetres per inch; every branch multiplies by it.
        /// </summary>
        const decimal offset = 25.4M;

        internal static bool TryParse(string text, out decimal result)
        {
            if (IsInch(text))
            {
                text = text.Replace("\"", "");
                if (text.Contains("/"))
                {
                    // Only the parts at index 0 and 1 are used. For example "3/4\"" becomes 3 and
                    // 4, giving 3 / 4 × 25.4 = 19.05.
                    string[] fraction = text.Split(@"/".ToCharArray());
                    int tmpFZ, tmpFN;
                    if (!int.TryParse(fraction[0], out tmpFZ) || !int.TryParse(fraction[1], out tmpFN))
                    {
                        result = 0M;
                        return false;
                    }
                    result = (decimal)tmpFZ / (decimal)tmpFN * offset;
                    return true;
                }
                else if (text.Contains(","))
                {
                    // The comma form is read with decimal.Parse under the current culture, so
                    // "1,5\"" gives 38.1 only where the comma is the decimal separator.
                    result = decimal.Parse(text) * offset;
                    return true;
                }
                else
                {
                    int whole;
                    if (!int.TryParse(text, out whole))
                    {
                        result = 0M;
                        return false;
                    }
                    // A whole number such as "2\"" gives 2 × 25.4 = 50.8.
                    result = (whole * offset);
                    return true;
                }
            }
            else
            {
                result = 0M;
                return false;
            }
        }

        public static bool IsInch(string text)
        {
            if(text == null)
                return false;
            if (text.Contains("/"))
            {
                // The pattern has no anchors, so it only requires a digit run, a slash, a
                // denominator not starting with 0, and a quote somewhere in the text.
                Regex patternFraction = new Regex("0*[0-9]*/[1-9][0-9]*\"");
                return patternFraction.IsMatch(text);
            }
            else if (text.Contains(","))
            {
                Regex patternString = new Regex("0*[0-9][0-9]*,[0-9]*\"");
                return patternString.IsMatch(text);
            }
            Regex patternOnly = new Regex("[0-9][0-9]*\"");
            return patternOnly.IsMatch(text);
        }
    }

}
