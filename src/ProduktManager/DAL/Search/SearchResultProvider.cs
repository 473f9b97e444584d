/*
 * Runs a product search over up to two sources, motor records and ring base records, picked by
 * flags on the search definition. The hits from both sources are merged into one list of
 * SearchResult. Each source's query table goes through its own helper, with the language manager
 * passed along, and every prepared item is wrapped in a SearchResult.
 */
using System.Collections.Generic;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.ProduktManager.GUI.BasisGUI;
using obverel.brilator.ProduktManager.GUI.LS.MotorGUI;
using obverel.brilator.ProduktManager.DAL.LS;

namespace obverel.brilator.ProduktManager.DAL.Search
{
    internal static class SearchResultProvider
    {

        /// <summary>
        /// Motor hits come before ring hits in the returned list. With neither flag set, the result
        /// is an empty list, not null.
        /// </summary>
        internal static List<SearchResult> Search(SearchDefinition sd, LanguageManager lm)
        {
            List<SearchResult> list = new List<SearchResult>();

            if (sd.SearchLSS)
            {
                DSLSS.QAppLSSMotorenXDataTable dtLSS = QAppLSSMotorenProvider.Search(sd);
                List<SearchResult> lssl = ToSearchResult(dtLSS, lm);
                list.AddRange(lssl);
            }
            if (sd.SearchRinge)
            {
                DSRinge.QAppBasisDataTable dtRinge = QAppBasisProvider.Search(sd);
                List<SearchResult> ringe = ToSearchResult(dtRinge, lm);
                list.AddRange(ringe);
            }
            return list;
        }

        private static List<SearchResult> ToSearchResult(DSRinge.QAppBasisDataTable dtRinge, LanguageManager lm)
        {
            // The query table is first converted into the base-data table type, because that is
            // the table type PrepareData is given here.
            DSRinge.BasisXDataTable dt = BasisProvider.ToBasisXDataTable(dtRinge);
            List<BasisItem> bl = BasisDataHelper.PrepareData(dt, false, lm);

            List<SearchResult> srl = bl.ConvertAll<SearchResult>(delegate(BasisItem b) {
                return new SearchResult(b);
            });
            return srl;
        }

        private static List<SearchResult> ToSearchResult(DSLSS.QAppLSSMotorenXDataTable dtLSS, LanguageManager lm)
        {
            // Motor rows are always prepared in customer application mode, whatever mode the
            // program itself runs in.
            List<MotorData> ml = MotorDataHelper.PrepareData(dtLSS, false, lm, RingManager.AppMode.Customer);
            List<SearchResult> srl = ml.ConvertAll<SearchResult>(delegate(MotorData m) {
                return new SearchResult(m);
            });
            return srl;
        }
    }
}
