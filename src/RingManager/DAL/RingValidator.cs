/*
 * Checks a ring row and collects one Failures entry for each broken rule. Here the only rule is
 * that Spezifikation, after trimming, holds 1 to 50 characters.
 */
using System.Collections.Generic;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.BO.Utils;

namespace obverel.brilator.RingManager.DAL
{
    #region public enum Failures
    internal static class RingValidator
    {
        public enum Failures
        {
            PK, Spezifikation
        }

        internal static void Validate(DSRinge.RingXRow row, out bool result, out List<Failures> failures)
        {
            failures = new List<Failures>();

            string tmp;

            // Null counts as empty and so fails. Trimming comes first, so "   " fails and "  abc
            // " counts as 3 characters.
            tmp = row.IsSpezifikationNull()
                      ? ""
                      : row.Spezifikation.Trim();
              if (tmp == string.Empty || tmp.Length > 50)
            {
                failures.Add(Failures.Spezifikation);
            }


            // result is true only when the failure list is empty.
            result = failures.Count == 0;
        }
    }
    #endregion
}
