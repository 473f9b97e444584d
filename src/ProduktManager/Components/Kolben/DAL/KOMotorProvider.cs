/*
 * Manages motor records together with their vehicle links and piston links. Every call takes a
 * fresh KOMotor adapter from TableAdapterManager2 and disposes it afterwards. The write methods
 * that touch links open a transaction on the adapter's connection and pass it to
 * KOFzgMotorProvider and KOKolbenMotorProvider. The motor row and its links are therefore
 * committed together, or, when a step throws before Commit, the uncommitted transaction is rolled
 * back as it is disposed. Create and Update also log any exception and rethrow it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    /// <summary>
    /// Provider für Kolben-Motoren (KOMotor) mit ihren Fahrzeugen und Kolben
    /// </summary>
    internal static class KOMotorProvider
    {
        internal static DSKolben.KOMotorRow NewMotorRow()
        {
            var table = new DSKolben.KOMotorDataTable();
            // Creates a row in a throwaway table; it only carries values into Create or Update.
            return table.NewKOMotorRow();
        }

        /// <summary>
        /// Returns null when no motor has this PK.
        /// </summary>
        internal static DSKolben.KOMotorRow GetDataByPK(int pk)
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                var dt = motTA.GetDataByPK(pk);
                if (dt.Count > 0)
                {
                    // Only the first row is returned, whatever number of rows the query gives.
                    return dt[0];
                }
                return null;
            }
        }

        internal static List<DSKolben.KOMotorRow> GetDataByPKs(List<int> pks)
        {
            var rows = new List<DSKolben.KOMotorRow>();
            // Runs one query per key; keys with no motor are skipped, the order follows pks, and a
            // repeated key gives the same motor twice.
            foreach (int pk in pks)
            {
                var row = GetDataByPK(pk);
                if (row != null)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        internal static List<DSKolben.KOMotorRow> GetData()
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                return motTA.GetData().ToList();
            }
        }

        internal static DSKolben.KOMotorDataTable GetDataByHersteller(int pkHersteller)
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                return motTA.GetDataByFKHersteller(pkHersteller);
            }
        }

        internal static List<DSKolben.KOMotorRow> GetDataByNewMarker()
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                return motTA.GetDataByNeuMarker(true).ToList();
            }
        }

        /// <summary>
        /// Motor, Fahrzeug-Zuordnungen und Kolben-Zuordnungen in einer Transaktion. Sets row.PK;
        /// the links get the new key as FK_Motor.
        /// </summary>
        internal static void Create(DSKolben.KOMotorRow row,
            List<DSKolben.KOMotorFahrzeugRow> fzgMotorRows,
            List<DSKolben.KOKolbenMotorRow> kolbenMotorRows)
        {
            try
            {
                using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
                {
                    using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(motTA, tran);
                        motTA.InsertQuery(row.FK_Hersteller, row.MotorCode, row.Zylinder, row.Bohrung, row.Hub,
                            row.CCM, row.KW, row.PS, row.Fuel, row.NeuMarker, row.SichtbarInKundenDB);
                        // Reads the new key inside the same transaction that made the insert,
                        // before any link is written.
                        row.PK = motTA.GetNewPK().Value;

                        // KOFzgMotorProvider.Update inserts each row's own FK_Motor, so the new
                        // key has to be copied into the rows first; the piston rows are passed on
                        // as they are.
                        fzgMotorRows.ForEach(r => r.FK_Motor = row.PK);
                        KOFzgMotorProvider.Update(row.PK, fzgMotorRows, tran);
                        KOKolbenMotorProvider.Update(row.PK, kolbenMotorRows, tran);

                        // row.PK is already set at this point, so it holds the new key even when a
                        // step after the insert fails and the insert is rolled back.
                        tran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged here and rethrown, so the caller still sees the failure.
                _log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// A null list leaves those links as they are; otherwise they are replaced.
        /// </summary>
        internal static void Update(DSKolben.KOMotorRow row,
            List<DSKolben.KOMotorFahrzeugRow> fzgMotorRows,
            List<DSKolben.KOKolbenMotorRow> kolbenMotorRows)
        {
            try
            {
                using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
                {
                    using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(motTA, tran);
                        motTA.UpdateQuery(row.FK_Hersteller, row.MotorCode, row.Zylinder, row.Bohrung, row.Hub,
                            row.CCM, row.KW, row.PS, row.Fuel, row.NeuMarker, row.SichtbarInKundenDB, row.PK);

                        // An empty list is not null: it removes every vehicle link, while null
                        // leaves the links untouched. The rows must already carry row.PK as
                        // FK_Motor, because this method does not set it.
                        if (fzgMotorRows != null)
                        {
                            KOFzgMotorProvider.Update(row.PK, fzgMotorRows, tran);
                        }
                        if (kolbenMotorRows != null)
                        {
                            KOKolbenMotorProvider.Update(row.PK, kolbenMotorRows, tran);
                        }

                        tran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
        }

        internal static void DeleteByPK(int pk)
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                    // The links are removed before the motor, so no link is left pointing at a
                    // deleted motor.
                    KOKolbenMotorProvider.DeleteByFKMotor(pk, tran);
                    KOFzgMotorProvider.DeleteByMotorPK(pk, tran);
                    motTA.DeleteByPK(pk);
                    tran.Commit();
                }
            }
        }

        internal static void SetVisibleForCustomerFlag()
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                // One adapter query with no transaction.
                motTA.SetVisibleForCustomerFlag(true);
            }
        }

        internal static void DeleteDSNotVisibleForCustomer()
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                    // Reads every motor inside the transaction and keeps the ones with
                    // SichtbarInKundenDB false in memory, so their links can be removed before the
                    // bulk delete of the motors.
                    var delRows = from r in motTA.GetData() where r.SichtbarInKundenDB == false select r;
                    foreach (var row in delRows)
                    {
                        KOKolbenMotorProvider.DeleteByFKMotor(row.PK, tran);
                        KOFzgMotorProvider.DeleteByMotorPK(row.PK, tran);
                    }

                    // Removes the hidden motors in one query, after their links are already gone.
                    motTA.DeleteDSNotVisibleForCustomer();
                    tran.Commit();
                }
            }
        }

        internal static void CancelNeuMarker()
        {
            // Without a transaction the adapter runs the reset on its own connection, and it takes
            // effect right away.
            CancelNeuMarker(null);
        }

        internal static void CancelNeuMarker(OleDbTransaction tran)
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                if (tran != null)
                {
                    // Joins the caller's transaction only when one is given; the reset then stands
                    // or falls with that transaction.
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                }

                motTA.SetAllNewFlags(false);
            }
        }

        internal static void UpdateNewFlags(List<DSPM.PMNeuKOMotorRow> neuMarkerRows)
        {
            using (var motTA = TableAdapterManager2.KOMotorTableAdapter)
            {
                using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                    // Sets NeuMarker to true for each listed motor and never clears it on other
                    // motors; clearing is CancelNeuMarker's job.
                    foreach (DSPM.PMNeuKOMotorRow row in neuMarkerRows)
                    {
                        motTA.UpdateNeuMarkerByPK(true, row.FK_Motor);
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// One logger for the class, named after its type.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
