using System.Collections.Generic;
using System.Linq;
using obverel.brilator.ProduktManager;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.Components.Kolben;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    /// <summary>
    /// Provides the Methods for the DAL-Layer.
    /// </summary>
    static class KOKolbenZylinderProvider
    {
        public const int NENrMaxChars = 50;

        /// <summary>
        /// True when at least one piston-cylinder link references this cylinder. No matching row
        /// gives false.
        /// </summary>
        internal static bool ZylinderIsUsed(int pkZylinder)
        {
            using (DSKolbenTableAdapters.KOKolbenZylinderTableAdapter adapter = TableAdapterManager2.KOKolbenZylinderTableAdapter)
            {
                DSKolben.KOKolbenZylinderDataTable data = adapter.GetDataByPKZylinder(pkZylinder);
                return data.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Gets a new row from KBADaten.KOKolbenZylinder
        /// </summary>
        /// <returns>New Row</returns>
        internal static DSKolben.KOKolbenZylinderRow GetNewRow()
        {
            // The row comes from a new, detached table and is not added to it. Nothing reaches the
            // database until Create or Update is called.
            DSKolben.KOKolbenZylinderDataTable table = new DSKolben.KOKolbenZylinderDataTable();
            return table.NewKOKolbenZylinderRow();
        }

        /// <summary>
        /// Gets Kolben from KBADaten.KOKolbenZylinder by a selection of FKs.
        /// </summary>
        /// <param name="pkKol">To select by FK_Kolben</param>
        /// <param name="pkZyl">To select by FK_Zylinder</param>
        /// <returns>Rows from the DB.</returns>
        internal static List<DSKolben.KOKolbenZylinderRow> GetDataByFKKolbenAndFKZylinder(int pkKol, int pkZyl)
        {
            // Copies the matching rows into a list. When nothing matches, the list is empty, not
            // null.
            using (DSKolbenTableAdapters.KOKolbenZylinderTableAdapter adapter = TableAdapterManager2.KOKolbenZylinderTableAdapter)
            {
                DSKolben.KOKolbenZylinderDataTable data = adapter.GetDataByFKKolbenAndFKZylinder(pkKol, pkZyl);
                List<DSKolben.KOKolbenZylinderRow> rows = new List<DSKolben.KOKolbenZylinderRow>();
                foreach (DSKolben.KOKolbenZylinderRow row in data.Rows)
                {
                    rows.Add(row);
                }
                return rows;
            }
        }


        /// <summary>
        /// Runs the UpdateQuery for the row.
        /// </summary>
        /// <param name="row">Row to update.</param>
        internal static void Update(DSKolben.KOKolbenZylinderRow row)
        {
            using (DSKolbenTableAdapters.KOKolbenZylinderTableAdapter adapter = TableAdapterManager2.KOKolbenZylinderTableAdapter)
            {
                // PK is passed last and selects the row to change. The other arguments follow the
                // order the query expects.
                adapter.UpdateQuery(row.FK_Kolben,row.FK_Zylinder,row.Assembly,row.ORinge,row.PK);
            }
        }

        /// <summary>
        /// Runs the InsertQuery for the row and sets its new PK.
        /// </summary>
        /// <param name="row">Row to insert</param>
        internal static void Create(DSKolben.KOKolbenZylinderRow row)
        {
            using (DSKolbenTableAdapters.KOKolbenZylinderTableAdapter adapter = TableAdapterManager2.KOKolbenZylinderTableAdapter)
            {
                adapter.InsertQuery(row.FK_Kolben, row.FK_Zylinder, row.Assembly, row.ORinge);
                // The new PK is read back only after the insert. Until then, row.PK does not hold
                // the database key, so these two steps must stay in this order.
                row.PK = (int)(adapter.GetNewPK());
            }
        }
        /// <summary>
        /// Deletes a Row by PK
        /// </summary>
        /// <param name="pk">PK of row to delete</param>
        internal static void Delete(int pk)
        {
            using (DSKolbenTableAdapters.KOKolbenZylinderTableAdapter adapter = TableAdapterManager2.KOKolbenZylinderTableAdapter)
            {
                adapter.DeleteQuery(pk);
            }
        }

        /// <summary>
        /// Loads every link row and compares FK_Kolben in memory. It returns on the first match and
        /// gives false for an empty table.
        /// </summary>
        internal static bool KolbenIsUsed(int pk)
        {
            using (DSKolbenTableAdapters.KOKolbenZylinderTableAdapter adapter = TableAdapterManager2.KOKolbenZylinderTableAdapter)
            {
                DSKolben.KOKolbenZylinderDataTable data = adapter.GetData();
                foreach (DSKolben.KOKolbenZylinderRow row in data.Rows)
                {
                    if (row.FK_Kolben == pk)
                        return true;
                }
                 return false;
            }
        }
    }
}
