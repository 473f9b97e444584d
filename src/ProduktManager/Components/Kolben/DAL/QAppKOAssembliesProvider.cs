/*
 * Reads rows of the QAPPKOAssemblies table through the adapter from
 * TableAdapterManager2.QAPPKOAssembliesTableAdapter and returns them as typed rows. It can return
 * every row, the row with a given primary key, or the first match for each of several Kolben keys.
 * Each method wraps the adapter in a using block, so it is disposed once the rows have been read.
 */
using System.Collections.Generic;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    internal static class QAppKOAssembliesProvider
    {
        internal static List<DSKolben.QAPPKOAssembliesRow> GetAllData()
        {
            using (DSKolbenTableAdapters.QAPPKOAssembliesTableAdapter adap = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAPPKOAssembliesTableAdapter)
            {
                DSKolben.QAPPKOAssembliesDataTable rows = adap.GetData();
                // The rows are copied into a List, so callers get a list in the order GetData
                // returned them rather than the DataTable itself.
                List<DSKolben.QAPPKOAssembliesRow> newRows = new List<DSKolben.QAPPKOAssembliesRow>();
                foreach (DSKolben.QAPPKOAssembliesRow row in rows.Rows)
                {
                    newRows.Add(row);
                }
                return newRows;
            }
        }

        internal static DSKolben.QAPPKOAssembliesRow GetRowByPK(int pk)
        {
            using (DSKolbenTableAdapters.QAPPKOAssembliesTableAdapter adap = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAPPKOAssembliesTableAdapter)
            {
                DSKolben.QAPPKOAssembliesDataTable dt = adap.GetDataByPK(pk);

                // If the key matches no row, the method returns null. If it matches several rows,
                // only the first is used.
                if (dt.Rows.Count >= 1)
                {
                    return (DSKolben.QAPPKOAssembliesRow)dt.Rows[0];
                }

                return null;
            }
        }

        internal static List<DSKolben.QAPPKOAssembliesRow> GetRowsByFKKolben(List<int> kolbenPKs)
        {
            using (DSKolbenTableAdapters.QAPPKOAssembliesTableAdapter adap = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.QAPPKOAssembliesTableAdapter)
            {
                List<DSKolben.QAPPKOAssembliesRow> rows = new List<DSKolben.QAPPKOAssembliesRow>();
                // Each key runs its own query. A key with no match adds nothing, so the result can
                // be shorter than kolbenPKs and its indexes need not line up with it. A duplicate
                // key adds its row twice. An empty list returns an empty result without querying.
                foreach(int pk in kolbenPKs)
                {
                    DSKolben.QAPPKOAssembliesDataTable dt = adap.GetDataByPKFKKolben(pk);
                    if (dt.Rows.Count >= 1)
                    {
                        rows.Add((DSKolben.QAPPKOAssembliesRow)dt.Rows[0]);
                    }
                }


                return rows;
            }
        }
    }
}
