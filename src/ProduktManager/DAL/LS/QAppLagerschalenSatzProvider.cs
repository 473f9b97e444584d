/*
 * Read access to the QAppLagerschalensatzX view as a typed table, as a list of rows, or as the
 * rows matching a list of keys. GetDataByPKs loads every row and filters in memory.
 */
using System.Collections.Generic;
using System.Linq;
using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;
using obverel.brilator.ProduktManager.DAL.LS;

namespace obverel.brilator.ProduktManager.DAL.LS
{
    class QAppLagerschalenSatzProvider
    {
        internal static DSLSS.QAppLagerschalensatzXDataTable GetAllData()
        {
            using (var tableAdapter = TableAdapterManager2.QAppLagerschalensatzTableAdapter)
            {
                var data = tableAdapter.GetData();
                return data;
            }
        }

        internal static List<DSLSS.QAppLagerschalensatzXRow> GetAllData2()
        {
            using (var tableAdapter = TableAdapterManager2.QAppLagerschalensatzTableAdapter) {
                var list = new List<DSLSS.QAppLagerschalensatzXRow>();
                var data = tableAdapter.GetData();
                // Rows enumerates as object, so each item is cast to the typed row.
                foreach (var item in data.Rows) {
                    list.Add((DSLSS.QAppLagerschalensatzXRow)item);
                }
                return list;
            }
        }

        

        internal static List<DSLSS.QAppLagerschalensatzXRow> GetDataByPKs(List<int> selectedLSS)
        {
            // Duplicates are removed first because ToDictionary throws on repeated keys. For
            // example, [3, 3, 5] becomes [3, 5]. A null list throws here.
            selectedLSS = selectedLSS.Distinct().ToList();
            var dict = selectedLSS.ToDictionary(i => i, i => i);
            using (var tableAdapter = TableAdapterManager2.QAppLagerschalensatzTableAdapter)
            {
                var data = tableAdapter.GetData();
                // The result follows the table's order, not the order of selectedLSS, and keys
                // with no matching row are silently left out.
                return data.Where(r => dict.ContainsKey(r.PK)).ToList();
            }
        }
    }
}
