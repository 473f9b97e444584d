/*
 * Turns engine query rows and the piston rows linked to them into a sorted list of KolbenMotorData
 * for display. CalcKolbenDict first groups the piston rows by engine key, keeping only engines
 * that appear in the engine table. PrepareData then walks the engine rows in key order and builds
 * one entry per engine. It fills each entry's piston text from that dictionary through
 * GetKolbenInfo, then filters and sorts the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obverel.brilator.ProduktManager.Components.Kolben.BO;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using QAPPKOMotorenDataTable = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben.QAPPKOMotorenDataTable;
using QAPPKOMotorenRow = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben.QAPPKOMotorenRow;
using QAPPKOMotorenKolbenDataTable = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben.QAPPKOMotorenKolbenDataTable;
using QAPPKOMotorenKolbenRow = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben.QAPPKOMotorenKolbenRow;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI.Utils
{
    static class MotorDataHelper
    {
        /// <summary>
        /// Several rows with the same PK_Motor become one entry, and their Modell values are joined
        /// with line breaks. For example, two rows for engine 7 with Modell "A" and "B" give one
        /// entry whose Modell is "A", a line break and "B". All other fields come from the first of
        /// those rows.
        /// </summary>
        static public List<KolbenMotorData> PrepareData(QAPPKOMotorenDataTable dt, QAPPKOMotorenKolbenDataTable dtKolben, bool onlyNew, LanguageManager lm, AppMode appMode)
        {
            Dictionary<int, List<QAPPKOMotorenKolbenRow>> dictKolben = CalcKolbenDict(dt, dtKolben);

            List<KolbenMotorData> list = new List<KolbenMotorData>();
            // Sorting by key puts rows of the same engine next to each other, which the merge
            // below depends on, because it only compares each row with the entry before it.
            var linqQuery = dt.OrderBy(r2 => r2.PK_Motor);
            KolbenMotorData oldMData = null;
            foreach (QAPPKOMotorenRow r in linqQuery)
            {
                // Motoren sind doppelt, wenn mehere Typen-Nummern vorhanden sind
                if (oldMData == null || oldMData.PKMotor != r.PK_Motor)
                {
                    KolbenMotorData mData = new KolbenMotorData();
                    mData.PKMotor = r.PK_Motor;
                    mData.Hersteller = r.HerstellerName;
                    mData.Bohrung = r.Bohrung;
                    mData.Hub = r.Hub;
                    mData.Zylinder = r.Zylinder;
                    mData.CCM = r.CCM;
                    mData.MotorCode = r.MotorCode;
                    mData.Modell = r.Modell;
                    mData.Fuel = r.Fuel;

                    // Info holds either the localized "new" text or an empty string. The onlyNew
                    // filter below compares against that same text.
                    mData.Info = (r.NeuMarker ? lm.GetText(BezeichnerID.lssNew) : "");
                    mData.KolbenInfo = GetKolbenInfo(mData.PKMotor, dictKolben);

                    list.Add(mData);
                    oldMData = mData;
                }
                else
                {
                    oldMData.Modell = oldMData.Modell + Environment.NewLine + r.Modell;
                }
            }

            if (onlyNew)
            {
                list = list.Where(d => d.Info == lm.GetText(BezeichnerID.lssNew)).ToList();
            }

            // The final order is by manufacturer, then engine code. LINQ OrderBy is stable, so
            // entries that tie on both keep their key order.
            list = list.OrderBy(d => d.Hersteller).ThenBy(d => d.MotorCode).ToList();

            return list;
        }

        /// <summary>
        /// Formatiert die Kolbeninfos
        /// </summary>
        static string GetKolbenInfo(int pkMotor, Dictionary<int, List<QAPPKOMotorenKolbenRow>> kolbenDict)
        {
            // Builds one line per piston, ordered by Reihenfolge. Each line is KolbenNr, then
            // "0000", then four spaces, then Bemerkung. For example, KolbenNr 123 with Bemerkung
            // "x" gives "1230000    x".
            List<QAPPKOMotorenKolbenRow> rows;
            if (kolbenDict.TryGetValue(pkMotor, out rows))
            {
                rows = rows.OrderBy(k => k.Reihenfolge).ToList();
                StringBuilder sb = new StringBuilder();
                int i = 0;
                foreach (QAPPKOMotorenKolbenRow r in rows)
                {
                    i++;
                    StringBuilder sb1 = new StringBuilder();
                    sb1.Append(r.KolbenNr);
                    sb1.Append("0000");
                    sb1.Append("    ");
                    sb1.Append(r.Bemerkung);
                    string s = sb1.ToString();
                    // Only lines before the last one get a line break, so the text has no trailing
                    // newline.
                    if (i < rows.Count)
                    {
                        sb.AppendLine(s);
                    }
                    else
                    {
                        sb.Append(s);
                    }
                }
                return sb.ToString();
            }
            // Kolben nicht gefunden
            return "";
        }

        /// <summary>
        /// Ermittelt ein Dictionary für alle vorhandenen Kolben (Key = PKMotor).
        /// Damit geht die Suche anschließend schneller.
        /// </summary>
        static Dictionary<int, List<QAPPKOMotorenKolbenRow>> CalcKolbenDict(QAPPKOMotorenDataTable dt, QAPPKOMotorenKolbenDataTable dtKolben)
        {
            // Dictionary für Kolben
            Dictionary<int, List<QAPPKOMotorenKolbenRow>> dict = new Dictionary<int, List<QAPPKOMotorenKolbenRow>>();

            // Motoren sammeln, für die Kolben gesucht werden
            HashSet<int> pkmotorList = new HashSet<int>();
            // Collects the engine keys in a set, so the membership test for each piston row is a
            // hash lookup.
            foreach (QAPPKOMotorenRow row in dt.Rows)
            {
                pkmotorList.Add(row.PK_Motor);
            }

            foreach (QAPPKOMotorenKolbenRow r in dtKolben.Rows)
            {
                // Nur Kolben aufnehmen, für die es auch einen Motor gibt
                if (pkmotorList.Contains(r.PK_Motor))
                {
                    // Kolben dem Motor zuordnen
                    List<QAPPKOMotorenKolbenRow> kolbenRows;
                    // The list for an engine is created on its first piston. Pistons keep the
                    // order they have in dtKolben, and GetKolbenInfo sorts them later.
                    if (!dict.TryGetValue(r.PK_Motor, out kolbenRows))
                    {
                        kolbenRows = new List<QAPPKOMotorenKolbenRow>();
                        dict.Add(r.PK_Motor, kolbenRows);
                    }
                    kolbenRows.Add(r);
                }
            }
            return dict;
        }
    }
}
