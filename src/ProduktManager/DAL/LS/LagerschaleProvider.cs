/*
 * Static helpers for LagerschaleX rows. The class supplies upper-limit constants, a detached new
 * row, a bulk insert and a delete keyed by the set key, both inside a caller's transaction, and a
 * fetch by set key. It also validates numeric text input against exclusive bounds and returns a
 * German message on failure.
 */
using System.Collections.Generic;
using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;
using System.Windows.Forms;
using System.Data.OleDb;

namespace obverel.brilator.ProduktManager.DAL.LS
{
    static class LagerschaleProvider
    {
        #region kons

        /// <summary>
        /// Public upper limits. The validators treat the maximum as exclusive, so when
        /// WellenmassMax is passed as maxValue, 500 itself is rejected and 499 is accepted.
        /// </summary>
        public const int WellenmassMax = 500;
        public const int GehaeussemassMax = 500;
        public const int BreiteMax = 250;
        public const int WandstaerkeMax = 50;
        public const int AnzahlHaelftenMax = 20;

        #endregion kons

        #region new

        internal static DSLSS.LagerschaleXRow NewLagerschaleRow()
        {
            var data = new DSLSS.LagerschaleXDataTable();
            return data.NewLagerschaleXRow();
        }

        #endregion new

        #region edit

        /// <summary>
        /// Each list item becomes one insert, all inside the caller's transaction. An empty list
        /// writes nothing.
        /// </summary>
        internal static void Create(List<DSLSS.LagerschaleXRow> lsRows, OleDbTransaction transaction)
        {
            using (var tableAdapter = TableAdapterManager2.LagerschaleTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(tableAdapter, transaction);
                foreach (var item in lsRows)
                {
                    // Breite, Wandstaerke and AnzahlHaelften are optional. They are read only
                    // after their null checks, because typed accessors throw on DBNull, and they
                    // are passed as null otherwise.
                    decimal? breite = null;
                    if (!item.IsBreiteNull()) breite = item.Breite;
                    decimal? wandstaerke = null;
                    if (!item.IsWandstaerkeNull()) wandstaerke = item.Wandstaerke;
                    int? anzhHaelften = null;
                    if (!item.IsAnzahlHaelftenNull()) anzhHaelften = item.AnzahlHaelften;

                    // The other fields are read directly, so they must be set on every row, or the
                    // typed accessors throw before the insert.
                    tableAdapter.InsertQuery(item.FK_LagerschalenSatz, item.Nummer, item.WellenmassU, item.WellenmassO, item.GehaeusemassU,
                        item.GehaeusemassO, breite, wandstaerke, anzhHaelften);
                }
            }
        }

        #endregion edit

        #region fill

        /// <summary>
        /// Returns the typed table for one set, which is empty when the set has no rows.
        /// </summary>
        internal static DSLSS.LagerschaleXDataTable GetDataByLSSPK(int pkLSS)
        {
            using (var tableAdapter = TableAdapterManager2.LagerschaleTableAdapter)
            {
                var data = tableAdapter.GetDataByLSSPK(pkLSS);
                return data;
            }
        }

        #endregion fill

        #region delete

        internal static void DeleteByLSSPK(int pkLSS, OleDbTransaction transaction)
        {
            using (var tableAdapter = TableAdapterManager2.LagerschaleTableAdapter)
            {
                // Binding must come before the delete so that removing all rows of the set belongs
                // to the caller's transaction.
                TableAdapterHelper2.SetTransaction2(tableAdapter, transaction);

                tableAdapter.DeleteByLSSPK(pkLSS);
            }
        }

        #endregion delete

        #region wertPrfg

        /// <summary>
        /// Uses 0 as the exclusive lower bound, so "0" fails and "1" passes when maxValue is above
        /// 1.
        /// </summary>
        internal static bool IsValidDecimal(string s, decimal maxValue, out string msg, out decimal value)
        {
            return IsValidDecimal(s, 0, maxValue, out msg, out value);
        }

        /// <summary>
        /// The text is parsed with decimal.TryParse, and the parsed value is accepted only when it
        /// lies strictly between the bounds. Tracing with minValue 0 and maxValue 500: "250" gives
        /// true, value 250 and msg "". "500", "-3" and "abc" each give false, value 0 and the same
        /// range message.
        /// </summary>
        internal static bool IsValidDecimal(string s, decimal minValue, decimal maxValue, out string msg, out decimal value)
        {
            msg = "";
            value = 0;
            bool retVal = false;
            decimal test;
            if (decimal.TryParse(s, out test))
            {
                // Both bounds are exclusive, so a value equal to minValue or maxValue is rejected.
                if (test > minValue && test < maxValue)
                {
                    value = test;
                    retVal = true;
                }
            }

            if (retVal)
                return true;
            // One message covers both unparseable text and out-of-range numbers, so callers cannot
            // tell the two cases apart from msg.
            msg = "der Wert muss größer " + minValue + " und kleiner " + maxValue + " sein";
            return false;
        }

        /// <summary>
        /// Same logic as the decimal version for whole numbers, and int.TryParse also rejects text
        /// such as "2.5". With minValue 0 and AnzahlHaelftenMax 20, "19" yields 19 and "20" fails.
        /// </summary>
        internal static bool IsValidInt(string s, int minValue, int maxValue, out string msg, out int value)
        {
            msg = "";
            value = 0;
            bool retVal = false;
            int test;
            if (int.TryParse(s, out test))
            {
                if (test > minValue && test < maxValue)
                {
                    value = test;
                    retVal = true;
                }
            }

            if (retVal)
                return true;
            msg = "der Wert muss größer " + minValue + " und kleiner " + maxValue + " sein";
            return false;
        }

        #endregion wertPrfg

    }
}
