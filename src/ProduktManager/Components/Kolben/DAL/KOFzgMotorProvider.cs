/*
 * Reads and writes the links between motors and vehicles, taking a fresh KOMotorFahrzeug adapter
 * from TableAdapterManager2 for each call and disposing it afterwards. The read methods copy the
 * result into a List, so the rows stay usable after the adapter is gone. Create, the list-based
 * Update and DeleteByMotorPK attach the adapter to the caller's transaction and never commit, so
 * KOMotorProvider decides whether their work stays. The vehicle-merging Update opens and commits
 * its own transaction, and Delete works with no transaction at all.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    /// <summary>
    /// Provider für die Zuordnung Motor - Fahrzeug (KOMotorFahrzeug)
    /// </summary>
    internal static class KOFzgMotorProvider
    {
        internal static List<DSKolben.KOMotorFahrzeugRow> GetData()
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                return ta.GetData().ToList();
            }
        }

        internal static List<DSKolben.KOMotorFahrzeugRow> GetDataByFKFzg(int pkFzg)
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                return ta.GetDataByFKFahrzeug(pkFzg).ToList();
            }
        }

        internal static List<DSKolben.KOMotorFahrzeugRow> GetFzgsByMotor(int pkMotor)
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                return ta.GetDataByFKMotor(pkMotor).ToList();
            }
        }

        /// <summary>
        /// Detached row; it only carries values for KOMotorProvider.Create/Update.
        /// </summary>
        internal static DSKolben.KOMotorFahrzeugRow GetNewKOMotorFahrzeugRow()
        {
            var table = new DSKolben.KOMotorFahrzeugDataTable();
            return table.NewKOMotorFahrzeugRow();
        }

        /// <summary>
        /// Runs inside the caller's transaction.
        /// </summary>
        internal static void Create(int pkMotor, int pkFzg, OleDbTransaction tran)
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, tran);
                // Adds one link; the caller's commit or rollback decides whether it stays.
                ta.InsertQuery(pkMotor, pkFzg);
            }
        }

        /// <summary>
        /// Replaces all vehicle links of the motor inside the caller's transaction.
        /// </summary>
        internal static void Update(int pkMotor, List<DSKolben.KOMotorFahrzeugRow> rows, OleDbTransaction tran)
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, tran);
                // All existing links of the motor go first, so an empty list leaves the motor with
                // no vehicles.
                ta.DeleteByFKMotor(pkMotor);
                foreach (var row in rows)
                {
                    // Inserts with the row's own FK_Motor, not pkMotor, so every row must already
                    // carry the motor's key; KOMotorProvider.Create sets it before calling.
                    ta.InsertQuery(row.FK_Motor, row.FK_Fahrzeug);
                }
            }
        }

        /// <summary>
        /// Points the links of the replaced vehicles to the kept one.
        /// </summary>
        internal static void Update(int pkFzgKeep, List<int> pkFzgReplaced)
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                // A transaction of its own, so either all replaced vehicles are redirected or,
                // when a call throws before Commit, disposing the uncommitted transaction rolls
                // all of them back.
                using (OleDbTransaction tran = ta.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(ta, tran);
                    foreach (int pk in pkFzgReplaced)
                    {
                        // With keep 3 and replaced [7, 9], this runs UpdateFKFahrzeug(3, 7) and
                        // then UpdateFKFahrzeug(3, 9); an empty list commits without changes.
                        ta.UpdateFKFahrzeug(pkFzgKeep, pk);
                    }
                    tran.Commit();
                }
            }
        }

        internal static void DeleteByMotorPK(int pkMotor, OleDbTransaction tran)
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, tran);
                // Deleting the links by motor key lets the caller remove the motor itself in the
                // same transaction.
                ta.DeleteByFKMotor(pkMotor);
            }
        }

        /// <summary>
        /// Deletes the links with these PKs.
        /// </summary>
        internal static void Delete(List<int> pks)
        {
            using (var ta = TableAdapterManager2.KOMotorFahrzeugTableAdapter)
            {
                // No transaction here, so each DeleteByPK takes effect on its own as it runs.
                foreach (int pk in pks)
                {
                    ta.DeleteByPK(pk);
                }
            }
        }
    }
}
