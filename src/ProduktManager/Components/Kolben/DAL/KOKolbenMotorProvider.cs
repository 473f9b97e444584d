/*
 * Reads and writes the link rows between pistons and motors through the KOKolbenMotor table
 * adapter. Each method takes an adapter from TableAdapterManager2 and disposes it when done.
 * Update and DeleteByFKMotor enlist the adapter in the caller's transaction, so a motor's links
 * are replaced as one unit that the caller commits or rolls back. KolbenIsUsed also asks the
 * cylinder link provider, so a piston counts as used through either kind of link.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using log4net;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    internal static class KOKolbenMotorProvider
    {
        /// <summary>
        /// Checks motor links first and only asks KOKolbenZylinderProvider when there are none, so
        /// a piston with no rows in either table returns false.
        /// </summary>
        internal static bool KolbenIsUsed(int pk)
        {
            using (KOKolbenMotorTableAdapter adapter = TableAdapterManager2.KOKolbenMotorTableAdapter)
            {
                DSKolben.KOKolbenMotorDataTable dt = adapter.GetDataByPKKolben(pk);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }

                if (KOKolbenZylinderProvider.KolbenIsUsed(pk))
                {
                    return true;
                }

                return false;
            }
        }

        internal static List<DSKolben.KOKolbenMotorRow> GetKolbenByMotor(int pk)
        {
            using (KOKolbenMotorTableAdapter adapter = TableAdapterManager2.KOKolbenMotorTableAdapter)
            {
                var resultTable = adapter.GetDataByFKMotor(pk);
                List<DSKolben.KOKolbenMotorRow> rows = new List<DSKolben.KOKolbenMotorRow>();
                foreach (DSKolben.KOKolbenMotorRow row in resultTable.Rows)
                {
                    rows.Add(row);
                }

                return rows;
            }
        }

        /// <summary>
        /// The row is created from a new, empty table and is not added to it, so callers can fill
        /// it and pass it to Update.
        /// </summary>
        internal static DSKolben.KOKolbenMotorRow NewRow()
        {
            var tbl = new DSKolben.KOKolbenMotorDataTable();
            return tbl.NewKOKolbenMotorRow();
        }

        /// <summary>
        /// Replaces all links of one motor: deletes the old rows, then inserts each given row with
        /// FK_Motor forced to fkMotor, keeping its FK_Kolben, Bemerkung and Reihenfolge. An empty
        /// list leaves the motor with no links.
        /// </summary>
        internal static void Update(int fkMotor, List<DSKolben.KOKolbenMotorRow> rows, OleDbTransaction tran)
        {
            using (KOKolbenMotorTableAdapter adapter = TableAdapterManager2.KOKolbenMotorTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(adapter, tran);

                adapter.DeleteByFKMotor(fkMotor);
                rows.ForEach(r => r.FK_Motor = fkMotor);

                foreach (DSKolben.KOKolbenMotorRow row in rows)
                {
                    adapter.InsertQuery(row.FK_Kolben, row.FK_Motor, row.Bemerkung, row.Reihenfolge);
                }
            }
        }

        internal static void DeleteByFKMotor(int fkMotor, OleDbTransaction tran)
        {
            using (KOKolbenMotorTableAdapter adapter = TableAdapterManager2.KOKolbenMotorTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(adapter, tran);
                adapter.DeleteByFKMotor(fkMotor);
            }
        }
    }
}
