/*
 * Builds display texts for bearing shell sets: counts as pairs or halves, lower and upper measures
 * with three decimals, and the optional width and wall thickness. ToComplexDetails fills a
 * LagerschalenSatzReportDetails from LSSBaseData with these texts and the set's own number, then
 * calls CalcKey. ToBezeichnung2 and ToAnzahlHaelften2 later read that details object and its list
 * of set numbers.
 */
using System;
using System.Reflection;
using log4net;
using static obverel.brilator.ProduktManager.DAL.LS.DSLSS;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.RingManager.BO.Utils
{
    /// <summary>
    /// Hilfsklasse für Lagerschalensätze
    /// </summary>
    public static class LagerschalenSatzHelper
    {

        #region private members

        /// <summary>
        /// Der Logger der Klasse;
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        internal static string ToAnzahlHaelftenText(int pk, int count)
        {
            // Only pk 3 counts halves; every other pk, including unknown ones, counts pairs. For
            // example, count 1 gives "1 Pair" and counts 0 or 2 give "0 Pairs" or "2 Pairs".
            if (pk == 1) // LKShell
            {
                return count + " Pair" + ((count == 1) ? "" : "s");
            }

            if (pk == 2) // White metal
            {
                return count + " Pair" + ((count == 1) ? "" : "s");
            }

            if (pk == 3) //Shell
            {
                // 1 Half
                // 2 Halves
                if (count == 1)
                {
                    // The singular form is used only for exactly 1, so 0 gives "0 Halves" and 3
                    // gives "3 Halves".
                    return "1 Half";
                }
                return count + " Halves";
            }

            if (pk == 4) // Thrustbearing
            {
                return count + " Pair" + ((count == 1) ? "" : "s");
            }

            if (pk == 5) // Kolbenbolzenbuchse
            {
                return count + " Pair" + ((count == 1) ? "" : "s");
            }

            if (pk == 6) // Pesche-Pleuel Lagerschale
            {
                return count + " Pair" + ((count == 1) ? "" : "s");
            }

            // Sollte nie kommen
            return count + " Pair" + ((count == 1) ? "" : "s");
        }

        internal static string ToWellenmassText(decimal dLow, decimal dHigh)
        {
            // Equal bounds print one value; otherwise lower then upper, so 49.98 and 50 give
            // "49.980 / 50.000". The decimal separator follows the current culture.
            if (dLow == dHigh)
            {
                return dLow.ToString("#0.000");
            }
            return dLow.ToString("#0.000") + " / " + dHigh.ToString("#0.000");
        }

        internal static string ToGehaeusemassText(decimal dLow, decimal dHigh)
        {
            // Same rule as the shaft measure: a single value when both bounds match, otherwise
            // "low / high".
            if (dLow == dHigh)
            {
                return dLow.ToString("#0.000");
            }
            return dLow.ToString("#0.000") + " / " + dHigh.ToString("#0.000");
        }

        private static string ToBreiteText(QAppLagerschalensatzXRow row)
        {
            // A null width yields an empty text rather than "0.000".
            if (row.IsBreiteNull())
            {
                return "";

            }
            return row.Breite.ToString("#0.000");
        }

        private static string ToBreiteText(decimal? breite)
        {
            if (breite.HasValue)
            {
                return breite.Value.ToString("#0.000");
            }
            return "";
        }


        private static string ToWandstaerkeText(QAppLagerschalensatzXRow row)
        {
            // A null wall thickness yields an empty text rather than "0.000".
            if (row.IsWandstaerkeNull())
            {
                return "";
            }
            return row.Wandstaerke.ToString("#0.000");
        }

        private static string ToWandstaerkeText(decimal? ws)
        {
            if (ws.HasValue)
            {
                return ws.Value.ToString("#0.000");
            }
            return "";
        }

        internal static LagerschalenSatzReportDetails 
            ToComplexDetails(LSSBaseData data)
        {
            LagerschalenSatzReportDetails det = new LagerschalenSatzReportDetails();
            det.OrgData = data;
            det.Nummer = data.Nummer;


            det.WellenmassText = ToWellenmassText(data.WellenmassU, data.WellenmassO);
            det.GehaeusemassText = ToGehaeusemassText(data.GehaeusemassU, data.GehaeusemassO);
            det.BreiteText = ToBreiteText(data.Breite);
            det.WandstaerkeText = ToWandstaerkeText(data.Wandstaerke);

            // The details start with exactly one set number, their own. ToBezeichnung2 lists the
            // entries of this list and ToAnzahlHaelften2 counts them.
            det.LSSetNumbers.Add(data.Nummer);

            // CalcKey is called last, after every text and the set number have been assigned.
            det.CalcKey();

            return det;
        }

        internal static string ToBezeichnung2(LagerschalenSatzReportDetails details)
        {
            // The result is the catalog name, a line break, then each set number followed by ", ".
            // The trailing separator is cut off, so name X with numbers 11 and 12 gives X, a new
            // line, then "11, 12".
            string bez2 = details.OrgData.KatalogBezeichnung + Environment.NewLine;
            details.LSSetNumbers.ForEach(i => { bez2 += i + ", "; });
            // Die letzten 2 rausnehmen
            bez2 = bez2.Substring(0, bez2.Length - 2);
            return bez2;
        }

        internal static string ToAnzahlHaelften2(LagerschalenSatzReportDetails details)
        {
            // Half sets report AnzahlHaelften from the original data. All other types report one
            // pair per entry in LSSetNumbers, so three entries give "3 Pairs".
            if (details.OrgData.FKTyp == (int)LagerschalenSatzTyp.Half)
            {
                // Haelftsatz
                if (details.OrgData.AnzahlHaelften == 1 &&
                    details.OrgData.AnzahlHaelften.HasValue)
                {
                    return "1 Half";
                }

                return details.OrgData.AnzahlHaelften + " Halves";
            }

            if (details.LSSetNumbers.Count == 1)
            {
                return "1 Pair";
            }
            
            return details.LSSetNumbers.Count + " Pairs";
        }

        #endregion

    }
}
