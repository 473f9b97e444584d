using System.Windows.Forms;
using System;
using System.Text;


namespace obverel.brilator.ProduktManager.Components.Kolben
{
    static class FormatHelper
    {
        /// <summary>
        /// Two decimals in the current culture, e.g. 12.5 gives "12.50", or "12,50" under German
        /// settings.
        /// </summary>
        internal static string ToMM(Decimal d)
        {
            return String.Format("{0:0.00}", d);
        }

        /// <summary>
        /// Drops the line end that the last AppendLine left, e.g. "a\r\nb\r\n" gives "a\r\nb" on Windows.
        /// </summary>
        internal static string RemoveLastNewLine(StringBuilder sb)
        {
            var str = sb.ToString();
            if (str.Length > 0)
            str = str.Substring(0, str.Length - Environment.NewLine.Length);
            return str;
        }

        /// <summary>
        /// Removes dashes, trims and appends "00": " 12-345" gives "1234500".
        /// </summary>
        internal static string ToNENr(string nenr)
        {
            // alle "-" entfernen
            nenr = nenr.Replace("-", "");
            nenr = nenr.Trim();

            // "00" anhängen
            nenr += "00";

            return nenr;
        }
    }
}
