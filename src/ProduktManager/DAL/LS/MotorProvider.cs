/*
 * Reads and writes LSMotorX rows through the adapter from
 * TableAdapterManager2.LSMotorTableAdapter, and keeps the linked LSLagerschalenSatzMotorX rows in
 * step through LSLagerschalenSatzMotorProvider. Create, Update, DeleteByPK,
 * DeleteDSNotVisibleForCustomer and UpdateNewFlags each open one OleDbTransaction on the adapter's
 * connection, bind the adapter to it with TableAdapterHelper2.SetTransaction2, and pass that same
 * transaction to the child provider. They commit only after every step has run; leaving the using
 * block without Commit disposes the transaction, which rolls it back. The other methods run a
 * single adapter query with no explicit transaction, and Create and Update log any failure before
 * rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;

namespace obverel.brilator.ProduktManager.DAL.LS
{
    internal static class MotorProvider
    {
        /// <summary>
        /// Returns a detached row from a new LSMotorXDataTable: it carries the table's schema and
        /// column defaults but is not in the table's Rows, so it can be filled and passed to
        /// Create.
        /// </summary>
        internal static DSLSS.LSMotorXRow GetNewMotorRow()
        {
            var table = new DSLSS.LSMotorXDataTable();
            var row = table.NewLSMotorXRow();
            return row;
        }

        /// <summary>
        /// Inserts the motor, reads back its new key and stamps that key as FK_Motor into every row
        /// of lssMotRows before they are stored, all in one transaction. The key is also written to
        /// row.PK so the caller sees it, and an empty list inserts only the motor.
        /// </summary>
        internal static void Create(DSLSS.LSMotorXRow row, List<DSLSS.LSLagerschalenSatzMotorXRow> lssMotRows)
        {
            try
            {
                using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
                {
                    using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(motTA, tran);

                        // A DBNull Bemerkung is passed on as a null string, because reading the
                        // typed row.Bemerkung property on a null column throws a
                        // StrongTypingException.
                        string bemerk = null;
                        if (row.IsBemerkungNull() == false)
                        {
                            bemerk = row.Bemerkung;
                        }

                        // OleDb binds parameters by position, so the order of these arguments must
                        // match the parameter list of InsertQuery exactly.
                        motTA.InsertQuery(
                            row.FK_Hersteller,
                            row.Zylinder,
                            row.Bohrung,
                            row.Hub,
                            row.CCM,
                            row.Kennung,
                            row.Fahrzeug,
                            bemerk,
                            row.Diesel,
                            row.NeuMarker,
                            null,
                            row.SichtbarInKundenDB);
                        
                        // GetNewPK runs on the same adapter and transaction directly after the
                        // insert; .Value throws if the query yields no key, and the transaction is
                        // then never committed.
                        row.PK = motTA.GetNewPK().Value;
                        lssMotRows.ForEach(r => r.FK_Motor = row.PK);

                        // The child rows are written inside tran, so if this throws, Commit is
                        // skipped and the motor insert is undone as well.
                        LSLagerschalenSatzMotorProvider.Create(lssMotRows, tran);

                        tran.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the original exception with its stack trace after
                // logging it.
                _log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the first row of the result, or null when no motor has that key; the row stays
        /// attached to the returned table after the adapter is disposed.
        /// </summary>
        internal static DSLSS.LSMotorXRow GetDataByPK(int pk)
        {
            using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
            {
                var dt = motTA.GetDataByPK(pk);
                if (dt.Count > 0)
                {
                    return dt[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Overwrites every column of the motor with key row.PK and lets
        /// LSLagerschalenSatzMotorProvider.Update bring the child rows for that key in line, in one
        /// transaction; row.PK must already hold a stored key.
        /// </summary>
        internal static void Update(
            DSLSS.LSMotorXRow row,
            List<DSLSS.LSLagerschalenSatzMotorXRow> lssMotRows)
        {
            try
            {
                using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
                {
                    using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(motTA, tran);

                        string bemerk = null;
                        if (row.IsBemerkungNull() == false)
                        {
                            bemerk = row.Bemerkung;
                        }

                        motTA.UpdateQuery(
                            row.FK_Hersteller,
                            row.Zylinder,
                            row.Bohrung,
                            row.Hub,
                            row.CCM,
                            row.Kennung,
                            row.Fahrzeug,
                            bemerk,
                            row.Diesel,
                            row.NeuMarker,
                            null,
                            row.SichtbarInKundenDB,
                            row.PK);

                        LSLagerschalenSatzMotorProvider.Update(row.PK, lssMotRows, tran);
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

        /// <summary>
        /// Deletes the child rows that reference the motor first and the motor second, so no child
        /// row is left pointing at a missing motor; both deletes share one transaction.
        /// </summary>
        internal static void DeleteByPK(int pk)
        {
            using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
            {
                using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                    LSLagerschalenSatzMotorProvider.DeleteByMotorPK(pk, tran);
                    motTA.DeleteByPK(pk);
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Passes true to the adapter's SetVisibleForCustomerFlag query, outside any transaction.
        /// </summary>
        internal static void SetVisibleForCustomerFlag()
        {
            using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
            {
                motTA.SetVisibleForCustomerFlag(true);
            }
        }

        /// <summary>
        /// Loads all motors inside the transaction, deletes the child rows of every motor whose
        /// SichtbarInKundenDB is false, and only then lets DeleteDSNotVisibleForCustomer remove
        /// those motors, for the same ordering reason as DeleteByPK.
        /// </summary>
        internal static void DeleteDSNotVisibleForCustomer()
        {
            using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
            {
                using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                    var dt = motTA.GetData();
                    // The query is deferred, but dt is already filled and the loop changes only
                    // the database, so enumerating it sees a stable table.
                    var delRows = from r in dt where r.SichtbarInKundenDB == false select r;
                    foreach (var row in delRows)
                    {
                        LSLagerschalenSatzMotorProvider.DeleteByMotorPK(row.PK, tran);
                    }

                    motTA.DeleteDSNotVisibleForCustomer();
                    tran.Commit();
                }
            }
        }

        internal static void CancelAllNewFlags()
        {
            // Runs the reset outside any transaction.
            CancelAllNewFlags(null);
        }

        /// <summary>
        /// When tran is given, the adapter joins it so the reset commits or rolls back with the
        /// caller's other work; this method never commits on its own.
        /// </summary>
        internal static void CancelAllNewFlags(OleDbTransaction tran)
        {
            using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
            {
                if (tran != null)
                {
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                }

                motTA.SetAllNewFlags(false);
            }
        }

        /// <summary>
        /// Copies the rows whose NeuMarker is true into a list; an empty result gives an empty
        /// list, never null.
        /// </summary>
        internal static List<DSLSS.LSMotorXRow> GetDataByNewMarker()
        {
            using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
            {
                DSLSS.LSMotorXDataTable dt = motTA.GetDataByNeuMarker(true);
                var list = new List<DSLSS.LSMotorXRow>();
                foreach (DSLSS.LSMotorXRow row in dt.Rows)
                {
                    list.Add(row);
                }
                return list;
            }
        }

        /// <summary>
        /// Sets NeuMarker to true on the motor each row's FK_Motor points at, in one transaction; a
        /// repeated FK_Motor just sets the same flag again and an empty list commits with no
        /// change.
        /// </summary>
        internal static void UpdateNewFlags(List<DSPM.PMNeuLSMotorRow> neuMarkerRows)
        {
            using (var motTA = TableAdapterManager2.LSMotorTableAdapter)
            {
                using (OleDbTransaction tran = motTA.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(motTA, tran);
                    foreach (DSPM.PMNeuLSMotorRow row in neuMarkerRows)
                    {
                        motTA.UpdateNeuMarkerByPK(true, row.FK_Motor);
                    }
                    tran.Commit();

                }
            }
        }

        #region privates        

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

    }
}
