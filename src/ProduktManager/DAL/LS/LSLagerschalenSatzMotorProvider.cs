/*
 * Stores the link rows between motors and Lagerschalen sets (LSLagerschalenSatzMotorX) through one
 * table adapter. Create, Update, DeleteByMotorPK and CancelAllNewFlags enlist the adapter in the
 * caller's OleDbTransaction through TableAdapterHelper2.SetTransaction2, so the caller decides
 * whether to commit or roll back. UpdateNewFlags opens and commits its own transaction instead.
 * The readers copy the typed DataTable rows into a List. A caller builds link rows with GetNewRow,
 * fills FK_Motor, FK_LagerschalenSatz and NeuMarker, and passes them to Create or Update.
 * NeuMarker is set by UpdateNewFlags, queried by GetDataByNewMarker and reset by
 * CancelAllNewFlags.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;
using obverel.brilator.ProduktManager.DAL;


namespace obverel.brilator.ProduktManager.DAL.LS
{
    static class LSLagerschalenSatzMotorProvider
    {
        /// <summary>
        /// Inserts one row per list entry, using that entry's own FK_Motor, FK_LagerschalenSatz and
        /// NeuMarker. An empty list inserts nothing, and existing links are left in place.
        /// </summary>
        internal static void Create(List<DSLSS.LSLagerschalenSatzMotorXRow> lssRows, OleDbTransaction transaction)
        {
            using (LSLagerschalenSatzMotorXTableAdapter ta = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, transaction);

                foreach (var lssRow in lssRows)
                {
                    ta.InsertQuery(lssRow.FK_Motor, lssRow.FK_LagerschalenSatz, lssRow.NeuMarker);
                }
            }
        }

        internal static List<DSLSS.LSLagerschalenSatzMotorXRow> GetLSSByMotor(int pkMotor)
        {
            using (var ta = TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                DSLSS.LSLagerschalenSatzMotorXDataTable dt = ta.GetDataByFKMotor(pkMotor);
                List<DSLSS.LSLagerschalenSatzMotorXRow> rows = new List<DSLSS.LSLagerschalenSatzMotorXRow>();

                // Copies each typed row into the list; the rows still belong to dt.
                foreach (DSLSS.LSLagerschalenSatzMotorXRow row in dt.Rows)
                {
                    rows.Add(row);
                }

                return rows;
            }
        }

        internal static List<DSLSS.LSLagerschalenSatzMotorXRow> GetAllData()
        {
            using (var ta = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                DSLSS.LSLagerschalenSatzMotorXDataTable dt = ta.GetData();
                List<DSLSS.LSLagerschalenSatzMotorXRow> rows = new List<DSLSS.LSLagerschalenSatzMotorXRow>();

                foreach (DSLSS.LSLagerschalenSatzMotorXRow row in dt.Rows)
                {
                    rows.Add(row);
                }

                return rows;
            }
        }

        /// <summary>
        /// Replaces all links of a motor: first every row with FK_Motor = pkMotor is deleted, then
        /// the list is inserted. The inserts read FK_Motor from each row, not from pkMotor, so the
        /// rows are expected to carry the same motor key. Both steps run in the caller's
        /// transaction, so a rollback restores the old links.
        /// </summary>
        internal static void Update(int pkMotor, List<DSLSS.LSLagerschalenSatzMotorXRow> lssRows, OleDbTransaction transaction)
        {
            using (var ta = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, transaction);

                ta.DeleteByFKMotor(pkMotor);

                foreach (var lssRow in lssRows)
                {
                    ta.InsertQuery(lssRow.FK_Motor, lssRow.FK_LagerschalenSatz, lssRow.NeuMarker);
                }
            }
        }

        internal static void DeleteByMotorPK(int pkMotor, OleDbTransaction transaction)
        {
            using (var ta = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, transaction);

                ta.DeleteByFKMotor(pkMotor);
            }
        }

        /// <summary>
        /// Returns a row of a new, empty table without adding it to that table; the row only
        /// carries values for Create or Update.
        /// </summary>
        internal static DSLSS.LSLagerschalenSatzMotorXRow GetNewRow()
        {
            DSLSS.LSLagerschalenSatzMotorXDataTable dt = new DSLSS.LSLagerschalenSatzMotorXDataTable();
            return dt.NewLSLagerschalenSatzMotorXRow();
        }

        /// <summary>
        /// Counts the links to Lagerschalen set pk across all motors. For example, a count of 2
        /// yields true and a count of 0 yields false.
        /// </summary>
        internal static bool LSSIsUsed(int pk)
        {
            using (var taLsm = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                int? anzahlInMotoren = taLsm.GetDataByFKLSS(pk);
                Boolean inMotoren = anzahlInMotoren.Value > 0;

                return inMotoren;
            }

        }

        internal static void CancelAllNewFlags()
        {
            // Clears NeuMarker on all link rows without a transaction.
            CancelAllNewFlags((OleDbTransaction)null);
        }

        internal static void CancelAllNewFlags(OleDbTransaction transaction)
        {
            using (var ta = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                // Without a transaction, the adapter uses its own connection as it is.
                if (transaction != null)
                {
                    TableAdapterHelper2.SetTransaction2(ta, transaction);
                }

                ta.SetAllNewFlags(false);
            }
        }

        internal static List<DSLSS.LSLagerschalenSatzMotorXRow> GetDataByNewMarker()
        {
            using (var ta = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                DSLSS.LSLagerschalenSatzMotorXDataTable dt = ta.GetDataByNeuMarker(true);
                List<DSLSS.LSLagerschalenSatzMotorXRow> rows = new List<DSLSS.LSLagerschalenSatzMotorXRow>();

                foreach (DSLSS.LSLagerschalenSatzMotorXRow row in dt.Rows)
                {
                    rows.Add(row);
                }

                return rows;
            }
        }

        /// <summary>
        /// Sets NeuMarker to true for each motor/set pair in the list, all inside one transaction
        /// of its own. If an update throws, Commit is not reached and disposing the transaction
        /// rolls back the earlier updates.
        /// </summary>
        internal static void UpdateNewFlags(List<DSPM.PMNeuLSLSSMotorRow> neuMarkerRows)
        {
            using (var ta = DAL.TableAdapterManager2.LSLagerschalenSatzMotorTableAdapter)
            {
                using (OleDbTransaction transaction = ta.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(ta, transaction);

                    foreach (var row in neuMarkerRows)
                    {
                        ta.UpdateNeuMarkerByFKMotorAndFKLSS(true, row.FK_Motor, row.FK_LagerschalenSatz);
                    }

                    transaction.Commit();
                }
            }
        }
    }
}
