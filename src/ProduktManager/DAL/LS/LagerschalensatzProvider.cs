/*
 * Creates, reads, updates and deletes Lagerschalensatz rows through a LagerschalenSatzX table
 * adapter. Create and Update write the set and its Lagerschale and LSSLSUebermass child rows in
 * one OleDb transaction that starts on the adapter's connection. The set's key is copied into each
 * child row before LagerschaleProvider and LSSLSUebermassProvider insert them with that same
 * transaction. Delete removes the children before the set. The usage checks count rows by type or
 * NENr, or ask LSLagerschalenSatzMotorProvider.
 */
using System;
using System.Collections.Generic;
using NS0 = obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;
using NS1 = obverel.brilator.ProduktManager.DAL;
using System.Data.OleDb;
using log4net;
using System.Reflection;

namespace obverel.brilator.ProduktManager.DAL.LS
{
    internal static class LagerschalensatzProvider
    {
        #region logging

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);				

        #endregion  // logging


        #region local const

        public const int NENrMaxChars = 50;

        #endregion  // local const

        #region local methods

        /// <summary>
        /// Returns a new row from a fresh table, for callers to fill and then pass to Create or
        /// Update.
        /// </summary>
        internal static DSLSS.LagerschalenSatzXRow NewLagerschalenSatzXRow()
        {
            DSLSS.LagerschalenSatzXDataTable dt = new DSLSS.LagerschalenSatzXDataTable();
            return dt.NewLagerschalenSatzXRow();
        }

        /// <summary>
        /// Inserts the set first, because its generated key has to be written into every child row
        /// before those rows are inserted.
        /// </summary>
        internal static void Create(DSLSS.LagerschalenSatzXRow lssRow, List<DSLSS.LagerschaleXRow> lsRows,
            List<DSLSS.LSSLSUebermassXRow> lsslsuRows)
        {
            try
            {
                using (NS0.LagerschalenSatzXTableAdapter taLss =
                    NS1.TableAdapterManager2.LagerschalenSatzTableAdapter)
                {
                    // The transaction is never committed if any insert throws, and disposing an
                    // uncommitted OleDbTransaction rolls it back, so a failure leaves no partial
                    // set.
                    using (OleDbTransaction transaction = taLss.Connection.BeginTransaction())
                    {
                        NS1.TableAdapterHelper2.SetTransaction2(taLss, transaction);
                        // Typed row properties throw on DBNull, so the nullable columns are tested
                        // first and passed as null. For example, a row with no Stueck passes
                        // stueck = null.
                        string staerke = null;
                        if (!lssRow.IsNavArtNrNull()) staerke = lssRow.NavArtNr;
                        int? stueck = null;
                        if (!lssRow.IsStueckNull()) stueck = lssRow.Stueck;
                        taLss.InsertQuery(lssRow.FK_Typ, staerke, lssRow.NENr, lssRow.VE, stueck, lssRow.Material, true);
                        // GetNewPK is read on the same adapter inside the transaction, right after
                        // the insert, and the value is written back into lssRow for the caller.
                        lssRow.PK = taLss.GetNewPK().Value;
                        lsRows.ForEach(r => r.FK_LagerschalenSatz = lssRow.PK);
                        LagerschaleProvider.Create(lsRows, transaction);
                        lsslsuRows.ForEach(r => r.FK_LagerschalenSatz = lssRow.PK);
                        LSSLSUebermassProvider.Create(lsslsuRows, transaction);
                        transaction.Commit();
                    }   // using transaction
                }   // using taLss


            }
            catch (Exception ex)
            {
                // The error is logged and rethrown with throw;, which keeps the original stack
                // trace for the caller.
                _log.Error(ex);
                throw;
            }
        }

        internal static DSLSS.LagerschalenSatzXRow GetLSS(int pk)
        {
            using (NS0.LagerschalenSatzXTableAdapter taLss = NS1.TableAdapterManager2.LagerschalenSatzTableAdapter)
            {
                DSLSS.LagerschalenSatzXDataTable dt = taLss.GetDataByPK(pk);
                // Indexing row 0 throws when no set has this key, so a missing pk comes back as an
                // exception, not as null.
                return dt[0];
            }
        }

        /// <summary>
        /// A null child list leaves those stored children alone. A non-null list, even an empty
        /// one, replaces them: all stored rows for the set are deleted, then the list is inserted.
        /// An empty lsRows therefore removes every Lagerschale of the set.
        /// </summary>
        internal static void Update(DSLSS.LagerschalenSatzXRow lssRow, List<DSLSS.LagerschaleXRow> lsRows,
            List<DSLSS.LSSLSUebermassXRow> lsslsuRows)
        {
            try
            {
                using (NS0.LagerschalenSatzXTableAdapter taLss =
                    NS1.TableAdapterManager2.LagerschalenSatzTableAdapter)
                {
                    using (OleDbTransaction transaction = taLss.Connection.BeginTransaction())
                    {
                        NS1.TableAdapterHelper2.SetTransaction2(taLss, transaction);
                        string staerke = null;
                        if (!lssRow.IsNavArtNrNull()) staerke = lssRow.NavArtNr;
                        int? stueck = null;
                        if (!lssRow.IsStueckNull()) stueck = lssRow.Stueck;
                        taLss.UpdateByPK(lssRow.FK_Typ, staerke, lssRow.NENr, lssRow.VE, stueck, lssRow.Material, true,
                            lssRow.PK);
                        if (lsRows != null)
                        {
                            LagerschaleProvider.DeleteByLSSPK(lssRow.PK, transaction);
                            lsRows.ForEach(r => r.FK_LagerschalenSatz = lssRow.PK);
                            LagerschaleProvider.Create(lsRows, transaction);
                        }
                        if (lsslsuRows != null)
                        {
                            LSSLSUebermassProvider.DeleteByLSSPK(lssRow.PK, transaction);
                            lsslsuRows.ForEach(r => r.FK_LagerschalenSatz = lssRow.PK);
                            LSSLSUebermassProvider.Create(lsslsuRows, transaction);
                        }
                        transaction.Commit();
                    }   // using transaction
                }   // using taLss


            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Delete does not call this check itself, so callers must ask CanDelete first if a set in
        /// use must be kept.
        /// </summary>
        internal static bool CanDelete(int pk)
        {
            return !LSLagerschalenSatzMotorProvider.LSSIsUsed(pk);
        }

        internal static void Delete(int pk)
        {
            using (NS0.LagerschalenSatzXTableAdapter taLss = NS1.TableAdapterManager2.LagerschalenSatzTableAdapter)
            {
                using (OleDbTransaction transaction = taLss.Connection.BeginTransaction())
                {
                    NS1.TableAdapterHelper2.SetTransaction2(taLss, transaction);
                    // The rows that carry the set's key are deleted before the set itself, and all
                    // three deletes share one transaction, so a failure before Commit deletes
                    // nothing.
                    LSSLSUebermassProvider.DeleteByLSSPK(pk, transaction);
                    LagerschaleProvider.DeleteByLSSPK(pk, transaction);
                    taLss.DeleteByPK(pk);
                    transaction.Commit();
                }   // using transaction
            }   // using taLss

        }

        internal static bool IsUsed(int fkTyp)
        {
            using (NS0.LagerschalenSatzXTableAdapter taLss = NS1.TableAdapterManager2.LagerschalenSatzTableAdapter)
            {
                // The count query decides usage. For example, 3 sets of type fkTyp give num = 3
                // and true, and 0 gives false.
                int num = taLss.GetCountByFKTyp(fkTyp).Value;
                return (num > 0);
            }
        }

        internal static bool IsUsed(string nenr)
        {
            using (NS0.LagerschalenSatzXTableAdapter taLss = NS1.TableAdapterManager2.LagerschalenSatzTableAdapter)
            {
                // Loads the matching rows and reports whether there are any. Matching is left to
                // the adapter's query.
                DSLSS.LagerschalenSatzXDataTable dt = taLss.GetDataByNENr(nenr);
                return (dt.Count > 0);
            }
        }

        /// <summary>
        /// A single update statement with no transaction.
        /// </summary>
        internal static void UpdateVisibleToCustomer(int pk, bool visibleToCustomer)
        {
            using (NS0.LagerschalenSatzXTableAdapter taLss = NS1.TableAdapterManager2.LagerschalenSatzTableAdapter)
            {
                taLss.UpdateVisibleToCustomerByPK(visibleToCustomer, pk);
            }
        }


        #endregion  // local methods
    }
}
