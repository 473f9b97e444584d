/*
 * A manufacturer row passes only if its Name is not null and is not empty or whitespace-only after
 * trimming; for example, "  " fails.
 */
using System;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.RingManager.DAL
{
    internal class HerstellerValidator
    {
        internal static bool Check(DSRinge.HerstellerXRow row)
        {
            if (row.IsNameNull())
            {
                return false;
            }
            else
            {
                string name = row.Name.Trim();
                if (name == string.Empty)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
