/*
 * Checks a RingsatzX row before it is stored and collects every failed field, not just the first
 * one. NENr must be non-empty after trimming and at most 50 characters. Bohrung is checked by a
 * DecimalChecker set to 0 to 9999.999.
 */
using System;
using System.Collections.Generic;
using obverel.brilator.RingManager.DAL;
using NS0 = obverel.brilator.RingManager.BO.Utils;

namespace obverel.brilator.RingManager.DAL
{
    internal static class RingsatzValidator
    {
        #region local const

        public const int NENrMaxChars = 50;

        #endregion  // local const

        public enum Failures
        {
            PK,
            NENr,
            Bohrung
        }

        internal static void Validate(ProduktManager.DAL.DSRinge.RingsatzXRow row, out bool result,
            out List<Failures> failures)
        {
            failures = new List<Failures>();

            // A null NENr counts as empty. For example, "   " trims to "" and adds a NENr failure.
            string nenr = row.IsNENrNull() ? "" : row.NENr.Trim();
            if (nenr == string.Empty || nenr.Length > NENrMaxChars)
            {
                failures.Add(Failures.NENr);
            }

            // A null Bohrung becomes -1, which lies outside the checker's 0 to 9999.999 bounds
            // (9999999E-3 = 9999.999).
            decimal bohrung = row.IsBohrungNull() ? -1 : row.Bohrung;
            NS0.DecimalChecker chkBohrung = new NS0.DecimalChecker(0, (decimal)9999999E-3);
            if (!chkBohrung.ValueIsOK(bohrung))
            {
                failures.Add(Failures.Bohrung);
            }

            result = (failures.Count == 0);
        }
    }
}
