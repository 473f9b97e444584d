/*
 * Reads regions in the order given by the adapter's GetOrderedData and picks the default start
 * region from them.
 */
using System;
using System.Linq;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;

namespace obverel.brilator.RingManager.DAL
{
    static class RegionProvider
    {
        internal static DSRinge.RegionXDataTable GetData()
        {
            // The returned table stays usable after the adapter is disposed, since a DataTable
            // holds its rows itself.
            using (var adapter = TableAdapterManager2.RegionXTableAdapter)
            {
                var resultTable = adapter.GetOrderedData();
                return resultTable;
            }
        }

        /// <summary>
        /// Returns the first region whose name contains EURO in any casing, so "Europa" matches,
        /// else the first region; the table must have at least one row.
        /// </summary>
        internal static int GetStartRegionPK()
        {
            using (var adapter = TableAdapterManager2.RegionXTableAdapter)
            {
                var resultTable = adapter.GetOrderedData();

                foreach (DSRinge.RegionXRow row in resultTable)
                {
                    if (row.Name.ToUpper().Contains("EURO"))
                    {
                        return row.PK;
                    }
                }

                return resultTable[0].PK;
            }
        }
    }
}
