/*
 * Reads and writes RingsatzX rows through a table adapter from TableAdapterManager2, and keeps the
 * dependent RingsatzRing and RingsatzUebermass rows in step with each Ringsatz. Create, Update
 * with child arrays, Delete and UpdateNewAndModFlags open a transaction on the adapter's
 * connection and bind the adapter to it with TableAdapterHelper2.SetTransaction2. They pass the
 * same transaction to the child providers and commit at the end. Leaving the using block without
 * Commit disposes the transaction, which rolls it back. The new and modified markers are read by
 * two queries, cleared in bulk, or set per Ringsatz from PMNeuRSRingsatzRow values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RingsatzXDataTable = obverel.brilator.ProduktManager.DAL.DSRinge.RingsatzXDataTable;
using RingsatzXRow = obverel.brilator.ProduktManager.DAL.DSRinge.RingsatzXRow;
using System.Data;
using obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters;
using System.Data.OleDb;
using obverel.brilator.ProduktManager.DAL;
using PMNeuRSRingsatzRow = obverel.brilator.ProduktManager.DAL.DSPM.PMNeuRSRingsatzRow;

namespace obverel.brilator.RingManager.DAL
{
    internal static class RingsatzProvider
    {

        internal static RingsatzXDataTable GetData()
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {

                RingsatzXDataTable dt = (RingsatzXDataTable)ta.GetData();
                return dt;
            }
        }



        internal static RingsatzXDataTable GetDataNewAndMod()
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {

                RingsatzXDataTable dt = (RingsatzXDataTable)ta.GetDataNewAndMod();
                return dt;
            }
        }


        /// <summary>
        /// Returns the first row for the PK, or null when GetRingsatz finds none.
        /// </summary>
        internal static RingsatzXRow GetRingsatzXRowByPK(int pk)
        {
            RingsatzXDataTable dt = GetRingsatz(pk);
            if (dt.Rows.Count > 0)
            {
                return (RingsatzXRow)dt.Rows[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Duplicate keys are removed first, so each Ringsatz appears once. Keys with no stored row
        /// are skipped, so the result can be shorter than the input. Example: [5, 5, 7] with no row
        /// 7 yields a single row for 5. Each key runs its own query.
        /// </summary>
        internal static List<RingsatzXRow> GetRingsatzRowsByPK(List<int> pks)
        {
            List<RingsatzXRow> rows = new List<RingsatzXRow>();
            pks = pks.Distinct().ToList();
            foreach (int pk in pks)
            {
                RingsatzXDataTable dt = GetRingsatz(pk);
                if (dt.Rows.Count > 0)
                {
                    rows.Add((RingsatzXRow)dt.Rows[0]);
                }
            }
            return rows;
        }



        /// <summary>
        /// Saves all pending changes of the table through the adapter in one call.
        /// </summary>
        internal static void Update(RingsatzXDataTable dt)
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {

                ta.Update(dt);
            }
        }

        /// <summary>
        /// Returns a detached row with the RingsatzX schema; it belongs to no table's rows until
        /// added.
        /// </summary>
        internal static RingsatzXRow GetNewRingsatzXRow()
        {
            RingsatzXDataTable dt = new RingsatzXDataTable();
            return dt.NewRingsatzXRow();
        }

        /// <summary>
        /// Returns the whole result table of the PK query; it is empty when the key is unknown.
        /// </summary>
        internal static RingsatzXDataTable GetRingsatz(int pk)
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {
                RingsatzXDataTable ringsatzDataTable = (RingsatzXDataTable)ta.GetDataByPK(pk);
                return ringsatzDataTable;
            }
        }


        /// <summary>
        /// Replaces a Ringsatz and its children in one transaction. The main row is updated by PK,
        /// then the existing ring and oversize children are deleted and the given arrays inserted.
        /// Any exception is logged and rethrown; Commit is then never reached, so disposing the
        /// transaction rolls back every step.
        /// </summary>
        internal static void Update(RingsatzXRow rsRow, DSRinge.RingsatzRingXRow[] rsrRows, DSRinge.RingsatzUebermassXRow[] rsuRows)
        {
            
            try
            {
                using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
                {
                    using (OleDbTransaction  tran = ta.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(ta, tran);

                        int? geaendertInVersion;
                        geaendertInVersion = null;
                        // A DBNull GeaendertInVersion is passed as null, because reading the typed
                        // property on a null column throws.
                        if (!rsRow.IsGeaendertInVersionNull()) geaendertInVersion = rsRow.GeaendertInVersion;

                        ta.UpdateByPK(rsRow.NENr, rsRow.Bohrung, rsRow.NeuMarker, geaendertInVersion, rsRow.GeaendertMarker, rsRow.Verkaufseinheit,  rsRow.PK);
                        // Deleting before inserting ensures children missing from the new arrays
                        // do not survive the replace.
                        RingsatzRingProvider.DeleteByFKRingsatz(rsRow.PK, tran);
                        RingsatzRingProvider.Create(rsrRows, tran);


                        RingsatzUebermassProvider.DeleteByFKRingsatz(rsRow.PK, tran);
                        RingsatzUebermassProvider.Create(rsuRows, tran);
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
        /// Inserts the Ringsatz and reads its new key into rsRow.PK. It then stamps that key into
        /// FK_Ringsatz of every child row before the child inserts, all in one transaction. Logging
        /// and rethrow work as in Update. ErstelltInVersion is read directly, so it must not be
        /// DBNull.
        /// </summary>
        internal static void Create(RingsatzXRow rsRow, DSRinge.RingsatzRingXRow[] rsrRows,  DSRinge.RingsatzUebermassXRow[] rsuRows)
        {
            try
            {
                using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
                {
                    
                    using (OleDbTransaction tran = ta.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(ta, tran);

                        ta.InsertNewRingsatz(rsRow.NENr, rsRow.Bohrung, rsRow.NeuMarker, rsRow.ErstelltInVersion, rsRow.Verkaufseinheit);
                        // Value throws if GetNewPK yields no key, which aborts the transaction
                        // before any child is written.
                        rsRow.PK = ta.GetNewPK().Value;
                        foreach (DSRinge.RingsatzRingXRow row in rsrRows)
                        {
                            row.FK_Ringsatz = rsRow.PK;
                        }
                        RingsatzRingProvider.Create(rsrRows, tran);
                        foreach (DSRinge.RingsatzUebermassXRow row in rsuRows)
                        {
                            row.FK_Ringsatz = rsRow.PK;
                        }
                        RingsatzUebermassProvider.Create(rsuRows, tran);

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
        /// True only when BasisProvider.RingsatzIsUsed reports the key unused.
        /// </summary>
        internal static   bool CanDelete(int pk)
        {
            return !BasisProvider.RingsatzIsUsed(pk);
        }


       
        /// <summary>
        /// Children are deleted before the Ringsatz itself inside one transaction, so a failure at
        /// any step rolls back all of them. Exceptions are not caught here.
        /// </summary>
        internal static void Delete(int pk)
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {
                using (OleDbTransaction tran=ta.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(ta, tran);

                    RingsatzRingProvider.DeleteByFKRingsatz(pk, tran);
                    RingsatzUebermassProvider.DeleteByFKRingsatz(pk, tran);


                    ta.DeleteByPK(pk);

                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Runs the reset without an explicit transaction.
        /// </summary>
        internal static void CancelAllNewAndModFlags()
        {
            CancelAllNewAndModFlags(null);
        }



        /// <summary>
        /// Sets both markers to false through UpdateAllNewandModFlags. When a transaction is given,
        /// the adapter joins it, so the reset commits or rolls back with the caller's work and the
        /// caller must commit.
        /// </summary>
        internal static void CancelAllNewAndModFlags(OleDbTransaction tran)
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {
                if(tran!=null)  TableAdapterHelper2.SetTransaction2(ta, tran);
                ta.UpdateAllNewandModFlags(false, false);
            }
        }

        /// <summary>
        /// Copies the query result into a list; the rows still belong to the table returned by the
        /// query.
        /// </summary>
        internal static List<RingsatzXRow> GetDataByNewOrMod()
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {
                RingsatzXDataTable dt = ta.GetDataByNewOrMod();
                List<RingsatzXRow>rows=new List<RingsatzXRow>();
                foreach (RingsatzXRow row in dt.Rows)
                {
                    rows.Add(row);
                }
                return rows;
            }
        }


        /// <summary>
        /// Writes each entry's NeuMarker and ModMarker onto the Ringsatz named by its FK_Ringsatz,
        /// in one transaction, so either all updates are kept or none. An empty list commits an
        /// empty transaction.
        /// </summary>
        internal static void UpdateNewAndModFlags(List<PMNeuRSRingsatzRow>neuMarkerRows )
        {
            using (RingsatzXTableAdapter ta = TableAdapterManager2.RingsatzXTableAdapter)
            {
                using (OleDbTransaction tran = ta.Connection.BeginTransaction())
                {
                    TableAdapterHelper2.SetTransaction2(ta, tran);

                    foreach (PMNeuRSRingsatzRow row in neuMarkerRows)
                    {
                        ta.UpdateNewAndModFlagsByPK(row.NeuMarker, row.ModMarker, row.FK_Ringsatz);
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Logger named after this class; Create and Update record exceptions with it before
        /// rethrowing.
        /// </summary>
        private static readonly global::log4net.ILog _log =
        global::log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
