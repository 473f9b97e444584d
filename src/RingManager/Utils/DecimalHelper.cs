using System;

namespace obverel.brilator.RingManager.Utils
{
    static class DecimalHelper
    {
        /// <summary>
        /// True when s is a number greater than 0, parsed like Decimal.Parse with the current
        /// culture, so under a German culture "82,5" passes; "0" and "" fail.
        /// </summary>
        public static bool IsPositivDecimal(string s)
        {
            decimal value;
            return Decimal.TryParse(s, out value) && value > 0;
        }
    }
}
