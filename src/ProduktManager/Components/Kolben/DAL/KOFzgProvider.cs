/*
 * Reads and writes KOFahrzeug rows through a typed table adapter taken from TableAdapterManager2,
 * and each method disposes that adapter when it returns. Lookups by key all go through LoadByPKs,
 * which LoadByPK and GetFzg wrap for a single key. CreateFzgAndMotorRel inserts a row and then its
 * link to a motor through KOFzgMotorProvider, sharing one OleDb transaction so that both inserts
 * commit together. It and Update log failures before rethrowing them, while Create and Delete use
 * no transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    /// <summary>
    /// Provides the Methods for the DAL-Layer.
    /// </summary>
    static class KOFzgProvider
    {


        internal static List<DSKolben.KOFahrzeugRow> LoadByPKs(List<int> pks)
        {
            using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
            {
                List<DSKolben.KOFahrzeugRow> rowsFzg = new List<DSKolben.KOFahrzeugRow>();
                // Runs one query per key. Keys with no matching row are skipped, so the result can
                // be shorter than the input. It keeps the input order, and a duplicate key yields
                // one row for each time it appears.
                foreach (int fzgPK in pks)
                {
                    DSKolben.KOFahrzeugDataTable data = adapter.GetDataByPK(fzgPK);
                    // Only the first row of each result is kept.
                    if (data.Rows.Count > 0)
                        rowsFzg.Add((DSKolben.KOFahrzeugRow)data.Rows[0]);
                }
                return rowsFzg;
            }
        }

        internal static DSKolben.KOFahrzeugRow LoadByPK(int fzgPK)
        {
            // Returns null rather than throwing when the key matches no row.
            List<DSKolben.KOFahrzeugRow> fzgRows = LoadByPKs(new List<int>() { fzgPK });
            if (fzgRows.Count > 0)
                return fzgRows[0];

            return null;
        }

        internal static DSKolben.KOFahrzeugRow NewFzgRow()
        {
            // The row belongs to a new, empty table and is not added to it. The caller fills its
            // fields before passing it to a create method.
            DSKolben.KOFahrzeugDataTable table = new DSKolben.KOFahrzeugDataTable();
            return table.NewKOFahrzeugRow();
        }

        internal static DSKolben.KOFahrzeugRow GetFzg(int pkFzg)
        {
            List<DSKolben.KOFahrzeugRow> rows = LoadByPKs(new List<int>() { pkFzg });
            if (rows.Count > 0)
                return rows[0];

            return null;
        }

        internal static List<DSKolben.KOFahrzeugRow> LoadByModell(string modell)
        {
            using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
            {
                List<DSKolben.KOFahrzeugRow> rowsFzg = new List<DSKolben.KOFahrzeugRow>();
                DSKolben.KOFahrzeugDataTable data = adapter.GetDataByModell(modell);
                foreach (DSKolben.KOFahrzeugRow row in data.Rows)
                    rowsFzg.Add(row);

                return rowsFzg;
            }
        }

        static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        internal static void CreateFzgAndMotorRel(DSKolben.KOFahrzeugRow newRow, int pkMotor)
        {
            try
            {
                using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
                {
                    using (OleDbTransaction transaction = adapter.Connection.BeginTransaction())
                    {
                        // Every command the adapter runs must carry the transaction. Otherwise
                        // OleDb rejects commands on a connection that has a pending local
                        // transaction.
                        TableAdapterHelper2.SetTransaction2(adapter, transaction);
                        adapter.InsertQuery(newRow.Modell, newRow.BjVon, newRow.BjBis);
                        // The new key is read right after the insert on the same adapter and
                        // transaction, so it refers to the row just inserted. The key is written
                        // back into newRow.
                        newRow.PK = (int)(adapter.GetNewPK());
                        // The link insert joins the same transaction. If it throws, Commit is
                        // never reached, and disposing the uncommitted transaction rolls back the
                        // row inserted above.
                        KOFzgMotorProvider.Create(pkMotor, newRow.PK, transaction);
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // The bare throw keeps the original stack trace after the error is logged.
                throw;
            }
        }
        internal static void Create(DSKolben.KOFahrzeugRow newRow, int pkMotor)
        {
            using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
            {
                // Unlike CreateFzgAndMotorRel, this runs without a transaction and writes no motor
                // link. It only stores the new key in newRow.PK.
                adapter.InsertQuery(newRow.Modell, newRow.BjVon, newRow.BjBis);
                newRow.PK = (int)(adapter.GetNewPK());
            }
        }

        internal static void Update(DSKolben.KOFahrzeugRow fzgRow)
        {
            try
            {
                using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
                {
                    using (OleDbTransaction transaction = adapter.Connection.BeginTransaction())
                    {
                        TableAdapterHelper2.SetTransaction2(adapter, transaction);
                        // The row's PK selects which record gets the new Modell, BjVon and BjBis
                        // values.
                        adapter.UpdateQuery(fzgRow.Modell, fzgRow.BjVon, fzgRow.BjBis, fzgRow.PK);

                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw;
            }
        }

        internal static List<DSKolben.KOFahrzeugRow> GetFzgs()
        {
            using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
            {
                DSKolben.KOFahrzeugDataTable data = adapter.GetData();
                List<DSKolben.KOFahrzeugRow> rows = new List<DSKolben.KOFahrzeugRow>();
                foreach (DSKolben.KOFahrzeugRow row in data.Rows)
                {
                    rows.Add(row);
                }
                return rows;
            }
        }

        internal static void Delete(List<int> pksToDel)
        {
            using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
            {
                // Each key is deleted by its own query, outside any transaction. An error partway
                // through leaves the earlier deletions in place.
                foreach (int pk in pksToDel)
                {
                    adapter.DeleteQuery(pk);
                }
            }
        }

        internal static List<DSKolben.KOFahrzeugRow> GetNotAssignedFzgs()
        {
            using (DSKolbenTableAdapters.KOFahrzeugTableAdapter adapter = TableAdapterManager2.KOFahrzeugTableAdapter)
            {
                DSKolben.KOFahrzeugDataTable data = adapter.GetDataNotUsedByMotor();
                List<DSKolben.KOFahrzeugRow> rows = new List<DSKolben.KOFahrzeugRow>();
                foreach (DSKolben.KOFahrzeugRow row in data.Rows)
                {
                    rows.Add(row);
                }
                return rows;
            }
        }
    }
}
