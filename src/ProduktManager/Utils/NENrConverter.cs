/*
 * Converts old-format numbers in two tables, the ring set numbers and the oversize suffixes, into
 * a new format after the user confirms. Convert first checks every row of both tables through the
 * TryConvert helpers. Each helper fills a dictionary from primary key to new value and a list of
 * rows that fail to convert. If any row fails, a warning is shown and nothing is written. Only
 * when both checks pass and the user answers Yes are the tables read again, given the precomputed
 * values by key, and saved through their providers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.BO;
using System.Text.RegularExpressions;

namespace obverel.brilator.ProduktManager.Utils
{
    public class NENrConverter
    {
        /// <summary>
        /// Accepts exactly "9-" followed by four digits, with nothing before or after.
        /// </summary>
        private Regex _oldNNRRegEx = new Regex("^9\\-[0-9]{4}$");
        /// <summary>
        /// Accepts exactly a dash followed by two digits.
        /// </summary>
        private Regex _oldSuffixRegEx = new Regex("^\\-[0-9]{2}$");

        public bool NumbersConverted
        { 
            get 
            { 
                return false;
            }
        }

        /// <summary>
        /// konvertiert die Regel- und Übermaß-LS-Bezeichnungen
        /// </summary>
        public void Convert()
        {
            // These initial instances are replaced by the out parameters of the Try methods.
            Dictionary<int, string> uebermassDict = new Dictionary<int, string>();
            Dictionary<int, string> nenrsDict = new Dictionary<int, string>();
            List<string> errorLogList = new List<string>();

            // Ring sets are checked first, and a failure returns before the oversizes are checked
            // at all.
            if (!TryConvertNENrs(out nenrsDict, out errorLogList))
            {
                // Hier wird der Fehler hervorgerufen, wenn eine Menge von der Regelliste nicht konvertiert werden können
                string errTxt = "Folgende Ringsätze können nicht konvertiert werden; Anzahl: " + errorLogList.Count.ToString();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(errTxt);
                errorLogList.ForEach(s => { sb.AppendLine(s); });

                string dialogTxt;
                // With 15 or fewer failures the dialog lists every failing row; with more it shows
                // only the count line and a note about the log file.
                if (errorLogList.Count <= 15)
                    dialogTxt = sb.ToString();
                else
                {
                    dialogTxt = errTxt + Environment.NewLine;
                    dialogTxt += "Die Datensätze stehen im Log-File.";
                }

                System.Windows.Forms.MessageBox.Show(dialogTxt, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // This point is reached only when every ring set converted, so a failure here also
            // leaves both tables unchanged.
            if (!TryConvertUebermasse(out uebermassDict, out errorLogList))
            {
                // Hier wird der Fehler hervorgerufen, wenn eine Menge von der Übermaßliste nicht konvertiert werden können
                string errTxt = "Folgende Übermaße können nicht konvertiert werden; Anzahl: " + errorLogList.Count.ToString();
 
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(errTxt);
                errorLogList.ForEach(s => { sb.AppendLine(s); });

                string dialogTxt;
                if (errorLogList.Count <= 15)
                    dialogTxt = sb.ToString();
                else
                {
                    dialogTxt = errTxt + Environment.NewLine;
                    dialogTxt += "Die Datensätze stehen im Log-File.";
                }
                System.Windows.Forms.MessageBox.Show(dialogTxt, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string txt = "Die Daten wurden erfolgreich geprüft. Soll die Konvertierung gestartet werden?";
            // Only Yes starts the conversion; No and Cancel both leave the data untouched.
            if (MessageBox.Show(txt, "Konvertierung", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Übermaß aktualisieren
                var uebermassData = UebermassProvider.GetAllData();

                // The data is read again here, so every PK returned must have been present during
                // the earlier check, or the dictionary lookup throws.
                foreach (var row in uebermassData)
                    row.NENr_Suffix = uebermassDict[row.PK];

                UebermassProvider.Update(uebermassData);

                // Ringsaetze aktualisieren
                {
                    var ringsatzData = RingsatzProvider.GetData();

                    foreach (var row in ringsatzData)
                        row.NENr = nenrsDict[row.PK];

                    RingsatzProvider.Update(ringsatzData);
                }


                MessageBox.Show("Konvertierung erfolgreich.", "Konvertierung", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Collects a new suffix for each oversize row, keyed by PK. The result is true only if no
        /// row failed. Dictionary.Add throws if a PK appears twice.
        /// </summary>
        private bool TryConvertUebermasse(out Dictionary<int, string> uebermassDict, out List<string> errs)
        {
            var tbl = UebermassProvider.GetAllData();

            uebermassDict = new Dictionary<int, string>();

            errs = new List<string>();
            string newSuffix;
            foreach (var row in tbl)
            {
                if (TryConvertSuffix(row.NENr_Suffix, out newSuffix))
                {
                    uebermassDict.Add(row.PK, newSuffix);
                }
                else
                {
                    // Each error entry is the PK and the raw suffix, separated by a space.
                    errs.Add(row.PK + " " + row.NENr_Suffix); 
                }
            }

            return errs.Count == 0;
        }

        private bool TryConvertSuffix(string oldSuffix, out string newSuffix)
        {
            // A null suffix becomes empty and then fails the pattern, so it is reported as an
            // error rather than throwing.
            oldSuffix = (oldSuffix == null) ? "" : oldSuffix;
            oldSuffix = oldSuffix.Trim();
            if (_oldSuffixRegEx.IsMatch(oldSuffix))
            {
                newSuffix = oldSuffix;
                newSuffix = newSuffix.Replace("-", "");
                // 5.0 dummy index anfuegen
                newSuffix = newSuffix + "00";
                return true;
            }
            newSuffix = "";
            return false;
        }

        /// <summary>
        /// Works like TryConvertUebermasse for ring set rows, using each row's Verkaufseinheit to
        /// choose the prefix.
        /// </summary>
        private bool TryConvertNENrs(out Dictionary<int, string> nenrDict, out List<string> errs)
        {
            var tbl = RingsatzProvider.GetData();

            nenrDict = new Dictionary<int, string>();

            errs = new List<string>();
            string newNENr;
            foreach (var row in tbl)
            {
                if (TryConvertNENr(row.NENr, row.Verkaufseinheit, out newNENr))
                {
                    nenrDict.Add(row.PK, newNENr);
                }
                else
                {
                    errs.Add(row.PK + " " + row.NENr);
                }
            }

            return errs.Count == 0;
        }


        /// <summary>
        /// konvertiert eine alte NE-Nr (9-nnnn) in eine neue
        /// include prefix 
        /// </summary>
        private bool TryConvertNENr(string oldNENr, int ve, out string newNENr)
        {
            // Null or surrounding spaces are handled as for suffixes before the pattern test.
            oldNENr = (oldNENr == null) ? "" : oldNENr;
            oldNENr = oldNENr.Trim();
            if (_oldNNRRegEx.IsMatch(oldNENr))
            {
                newNENr = oldNENr;
                newNENr = newNENr.Replace("-", "");

                // Prefix vorhängen
                if (ve == 1)
                    newNENr = "8" + newNENr;
                else
                    newNENr = "7" + newNENr;

                return true;
            }
            newNENr = "";
            return false;
        }

    }
}
