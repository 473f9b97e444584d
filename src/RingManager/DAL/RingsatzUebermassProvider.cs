/*
 * Manages the link rows between Ringsatz and Uebermass through a RingsatzUebermassX table adapter.
 * Create and DeleteByFKRingsatz join a transaction owned by the caller. UebermassIsInUse serves
 * UebermassProvider's delete checks. GetUebermasse resolves a Ringsatz's links into full Uebermass
 * rows.
 */
using NS_Data = obverel.brilator.ProduktManager.DAL;
using System.Data.OleDb;

namespace obverel.brilator.RingManager.DAL
{
    internal static class RingsatzUebermassProvider
    {
        /// <summary>
        /// Returns true as soon as at least one link row refers to this Uebermass key.
        /// </summary>
        internal static bool UebermassIsInUse(int pk)
        {
            using (NS_Data.DSRingeTableAdapters.RingsatzUebermassXTableAdapter ta =
                NS_Data.TableAdapterManager2.RingsatzUebermassXTableAdapter)
            {
                NS_Data.DSRinge.RingsatzUebermassXDataTable dt = ta.GetDataByFKUebermass(pk);
                return (dt.Rows.Count > 0);
            }
        }

        internal static NS_Data.DSRinge.RingsatzUebermassXDataTable GetData()
        {
            using (NS_Data.DSRingeTableAdapters.RingsatzUebermassXTableAdapter ta =
                NS_Data.TableAdapterManager2.RingsatzUebermassXTableAdapter)
            {
                NS_Data.DSRinge.RingsatzUebermassXDataTable dt = ta.GetData();
                return dt;
            }
        }

        internal static NS_Data.DSRinge.RingsatzUebermassXDataTable GetDataByRingsatzPK(int pkRingsatz)
        {
            using (NS_Data.DSRingeTableAdapters.RingsatzUebermassXTableAdapter ta =
                NS_Data.TableAdapterManager2.RingsatzUebermassXTableAdapter)
            {
                NS_Data.DSRinge.RingsatzUebermassXDataTable dt = ta.GetDataByFKRingsatz(pkRingsatz);
                return dt;
            }
        }

        internal static NS_Data.DSRinge.RingsatzUebermassXRow GetNewRingsatzUebermassXRow()
        {
            NS_Data.DSRinge.RingsatzUebermassXDataTable dt = new NS_Data.DSRinge.RingsatzUebermassXDataTable();
            NS_Data.DSRinge.RingsatzUebermassXRow row = dt.NewRingsatzUebermassXRow();
            return row;
        }

        /// <summary>
        /// Inserts one link for each row, using only FK_Ringsatz and FK_Uebermass. The caller's
        /// transaction decides whether the inserts last, since nothing is committed here.
        /// </summary>
        internal static void Create(NS_Data.DSRinge.RingsatzUebermassXRow[] rsuRows, OleDbTransaction transaction)
        {
            using (NS_Data.DSRingeTableAdapters.RingsatzUebermassXTableAdapter ta =
                NS_Data.TableAdapterManager2.RingsatzUebermassXTableAdapter)
            {
                NS_Data.TableAdapterHelper2.SetTransaction2(ta, transaction);
                foreach (NS_Data.DSRinge.RingsatzUebermassXRow row in rsuRows)
                {
                    ta.InsertQuery(row.FK_Ringsatz, row.FK_Uebermass);
                }
            }
        }

        internal static void DeleteByFKRingsatz(int pkRingsatz, OleDbTransaction transaction)
        {
            using (NS_Data.DSRingeTableAdapters.RingsatzUebermassXTableAdapter ta =
                NS_Data.TableAdapterManager2.RingsatzUebermassXTableAdapter)
            {
                NS_Data.TableAdapterHelper2.SetTransaction2(ta, transaction);
                // Removes every link of the Ringsatz. Callers that rebuild the links run Create
                // afterwards in the same transaction.
                ta.DeleteFKRingsatz(pkRingsatz);
            }
        }

        /// <summary>
        /// Joins in memory: loads the Ringsatz's link rows and the whole Uebermass table, then
        /// copies each linked Uebermass row into a new table. For example, links to keys 4 and 9
        /// return a table holding those two rows, in link order.
        /// </summary>
        internal static NS_Data.DSRinge.UebermassXDataTable GetUebermasse(int pk)
        {
            NS_Data.DSRinge.RingsatzUebermassXDataTable rsuTbl = GetDataByRingsatzPK(pk);
            NS_Data.DSRinge.UebermassXDataTable uebTbl = UebermassProvider.GetAllData();
            NS_Data.DSRinge.UebermassXDataTable retTbl = new NS_Data.DSRinge.UebermassXDataTable();
            foreach (NS_Data.DSRinge.RingsatzUebermassXRow rsuRow in rsuTbl.Rows)
            {
                // ImportRow copies the row's values, so the returned table does not share row
                // objects with uebTbl.
                retTbl.ImportRow(uebTbl.FindByPK(rsuRow.FK_Uebermass));
            }
            return retTbl;
        }

    }
}
