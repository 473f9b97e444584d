/*
 * Runs a product search on the QAppBasis table adapter and returns the resulting data table. The
 * search definition's SearchDefSummUp value picks one of six adapter queries. Its Text, Bohrung
 * and Hersteller fields supply the parameters for that query. The adapter comes from
 * TableAdapterManager2 and is disposed when the method leaves the using block, whether it returns
 * a table or throws.
 */
using System;
using System.Data.SqlClient;

using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;
using obverel.brilator.ProduktManager.DAL.Search;

namespace obverel.brilator.ProduktManager.DAL
{
    internal static class QAppBasisProvider
    {
        #region Search
        internal static DSRinge.QAppBasisDataTable Search(SearchDefinition sd)
        {
            using (QAppBasisTableAdapter adapter =
                TableAdapterManager2.QAppBasisTableAdapter)
            {
                DSRinge.QAppBasisDataTable table = null;

                // Wraps the text for a LIKE contains match: "abc" becomes "%abc%". A null Text
                // concatenates as empty and gives "%%".
                // The same pattern is passed for both text parameters of the queries.
                string likeText = "%" + sd.Text + "%";
                // When the definition has no Bohrung, -1 is passed to the bore queries instead.
                // For example, a Bohrung of 12.5 passes 12.5 and null passes -1.
                decimal tmpBohrung = -1;
                if (sd.Bohrung != null)
                {
                    tmpBohrung = sd.Bohrung.Value;
                }

                // Only SearchDefSummUp selects the query; the individual fields are not checked
                // again. The cases that include Hersteller read sd.Hersteller.Value directly, so
                // the caller must set Hersteller for those combinations.
                switch (sd.SearchDefSummUp)
                {
                    case SearchDefSummUp.OnlyText:
                        table = adapter.GetDataByText(likeText, likeText);
                        break;
                    case SearchDefSummUp.OnlyBohrung:
                        table = adapter.GetDataByBohrung(tmpBohrung);
                        break;
                    case SearchDefSummUp.TextAndBohrung:
                        table = adapter.GetDataByTextAndBohrung(likeText, likeText, tmpBohrung);
                        break;
                    case SearchDefSummUp.TextAndHersteller:
                        table = adapter.GetDataByTextAndHersteller(likeText, likeText, sd.Hersteller.Value);
                        break;
                    case SearchDefSummUp.BohrungAndHersteller:
                        table = adapter.GetDataByBohrungAndHersteller(tmpBohrung, sd.Hersteller.Value);
                        break;
                    case SearchDefSummUp.TextAndBohrungAndHersteller:
                        table = adapter.GetDataByTextAndBohrungAndHersteller(likeText, likeText, tmpBohrung, sd.Hersteller.Value);
                        break;
                    // Any value not listed above, including new enum members, ends in an
                    // ApplicationException that names the value.
                    default:
                        throw new ApplicationException("unbehandelter SerachDefSummUp Wert: " + sd.SearchDefSummUp);
                }
                return table;
            }
        }
        #endregion
    }
}
