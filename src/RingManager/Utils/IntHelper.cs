using System;

namespace obverel.brilator.RingManager.Utils
{
    static class IntHelper
    {
        /// <summary>
        /// True when s is a whole number greater than 0, parsed like Int32.Parse with the current
        /// culture: "4" passes, "0", "-2", "4,5" and "" fail.
        /// </summary>
        public static bool IsPositivInt(string s)
        {
            int value;
            return Int32.TryParse(s, out value) && value > 0;
        }
    }
}
