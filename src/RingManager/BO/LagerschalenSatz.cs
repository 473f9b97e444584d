/*
 * Decides whether a LagerschalenSatzTyp counts as visible to customers: three enum values do, and
 * a numeric key is first parsed into the enum.
 */
using System;

namespace obverel.brilator.RingManager.BO
{
    static class LagerschalenSatz
    {
        public static bool IsVsibleToCustomer(LagerschalenSatzTyp typ)
        {
            return typ == LagerschalenSatzTyp.MainBearing ||
                               typ == LagerschalenSatzTyp.ConrodBearing ||
                               typ == LagerschalenSatzTyp.ThrustWasher;

        }

        internal static bool IsTypeVsibleToCustomer(int pkTyp)
        {
            // Enum.Parse accepts any number here, even an undefined one, and an undefined value
            // then yields false.
            LagerschalenSatzTyp typ = (LagerschalenSatzTyp)Enum.Parse(typeof(LagerschalenSatzTyp), pkTyp.ToString());
            return IsVsibleToCustomer(typ);
        }
    }
}
