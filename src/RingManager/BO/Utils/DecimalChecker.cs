/*
 * Checks whether a value parses as a decimal within inclusive bounds and keeps the parsed number
 * for reading through Value.
 */
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.RingManager.BO.Utils
{
    internal sealed class DecimalChecker
    {
        private readonly decimal _lowest;
        private readonly decimal _highest;
        private decimal? _value = null;

        public DecimalChecker(decimal lowest, decimal highest)
        {
            // Equal bounds pass this check and then accept just one value.
            ThrowEx.IfTrue(
                lowest > highest,
                "die Grenzen stimmen nicht. lowest = " + lowest + "; highest = " + highest
            );

            _lowest = lowest;
            _highest = highest;
        }

        public decimal? Value
        {
            get { return _value; }
        }

        /// <summary>
        /// Value is reset first, so it is null after a failed check. Parsing uses o.ToString() in
        /// the current culture, so o must not be null; with bounds 1 and 10, "10" gives true and
        /// Value 10, while "11" or "abc" give false and null.
        /// </summary>
        internal bool ValueIsOK(object o)
        {
            _value = null;
            decimal tmp;
            if (decimal.TryParse(o.ToString(), out tmp))
            {
                if (_lowest <= tmp && _highest >= tmp)
                {
                    _value = tmp;
                    return true;
                }
                return false;
            }
            return false;
        }
    }
}
