/*
 * Validates a ring-set-ring row and adds one Failures entry per broken rule. The rules are:
 * FK_Ringsatz, FK_Ring and Position must be present, HoeheText must hold 1 to 50 characters after
 * trimming, and Hoehe must pass a DecimalChecker for 0.0 to 999.999999. Several entries can
 * accumulate, and result is true only when none were added.
 */
using System.Collections.Generic;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.BO.Utils;

namespace obverel.brilator.RingManager.DAL
{
    internal static class RingsatzRingValidator
    {
        public enum Failures
        {
            PK, FKRingsatz, FKRing, Hoehe, HoeheText, Position
        }

        internal static void Validate(DSRinge.RingsatzRingXRow row, out bool result, out List<Failures> failures)
        {
            failures = new List<Failures>();
            if (row.IsFK_RingsatzNull())
            {
                failures.Add(Failures.FKRingsatz);
            }
            if (row.IsFK_RingNull())
            {
                failures.Add(Failures.FKRing);
            }


            // Null is treated as empty, so a missing HoeheText fails just like a blank one.
            string tmp = row.IsHoeheTextNull()
                             ? ""
                             : row.HoeheText.Trim();
              if (tmp == string.Empty || tmp.Length > 50)
              {
                  failures.Add(Failures.HoeheText);
              }
            
            // A null Hoehe becomes -1, which lies outside the 0.0 to 999.999999 range given to the
            // checker below.
            decimal curr = row.IsHoeheNull()
                             ? -1
                             : row.Hoehe;

            DecimalChecker dc = new DecimalChecker(0.0M, 999.999999M);
            if (!dc.ValueIsOK(curr))
            {
                failures.Add(Failures.Hoehe);
            }


            if (row.IsPositionNull())
            {
                failures.Add(Failures.Position);
            }

            result = failures.Count == 0;
        }
    }
}
