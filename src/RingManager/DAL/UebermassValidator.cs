/*
 * Checks a UebermassX row field by field and collects every failed field instead of stopping at
 * the first; result is true only when that list is empty. Suffix and text fail when null, empty
 * after trimming, or longer than 50 characters. The size fails outside the DecimalChecker bounds 0
 * and 9999.9999, and a null Reihenfolge fails.
 */
using System;
using System.Collections.Generic;
using obverel.brilator.RingManager.BO.Utils;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.RingManager.DAL
{
    internal  static class UebermassValidator
    {
        internal static void Validate(DSRinge.UebermassXRow row, out bool result, out List<Failures>failures)
        {
            failures = new List<Failures>();
            string suffix = row.IsNENr_SuffixNull() ? "" : row.NENr_Suffix.Trim();
            if (suffix == string.Empty || suffix.Length>50) failures.Add(Failures.Suffix);
            string groesseText = row.IsGroesseTextNull() ? "" : row.GroesseText.Trim();
            if (groesseText == string.Empty || groesseText.Length > 50) failures.Add(Failures.Text);
            // A null size becomes -1, below the lower bound, so the range check reports it as
            // Groesse.
            decimal groesse = row.IsGroesseNumerischNull() ? -1 : row.GroesseNumerisch;
            DecimalChecker checker = new DecimalChecker(0, 9999.9999M);
            if (!checker.ValueIsOK(groesse)) failures.Add(Failures.Groesse);
            if (row.IsReihenfolgeNull()) failures.Add(Failures.Reihenfolge);

            result = failures.Count == 0;
        }

        public enum Failures
        {
            PK,  
            Suffix,
            Text,
            Groesse,
            Reihenfolge
        }
    }
}
