/*
 * Reads, inserts, updates and clears rows of the PMNeuRSRingsatz table through the adapter from
 * TableAdapterManager2. Create and Update first attach the caller's OleDb transaction through
 * TableAdapterHelper2, so committing or rolling back is left to the caller. GetData and DeleteAll
 * run without a transaction.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using obverel.brilator.ProduktManager.DAL.DSPMTableAdapters;

namespace obverel.brilator.ProduktManager.DAL
{
    internal static class PMNeuRSRingsatzProvider
    {
        internal static DSPM.PMNeuRSRingsatzRow GetNewPMNeuRSRingsatzRow()
        {
            // Builds the row from a new, empty table and does not add it to that table, so it only
            // serves as a value holder for Create or Update.
            DSPM.PMNeuRSRingsatzDataTable dt = new DSPM.PMNeuRSRingsatzDataTable();
            return dt.NewPMNeuRSRingsatzRow();
        }

        internal static List<DSPM.PMNeuRSRingsatzRow> GetData()
        {
            using (PMNeuRSRingsatzTableAdapter nuAdap = TableAdapterManager2.PMNeuRSRingsatzTableAdapter)
            {
                DSPM.PMNeuRSRingsatzDataTable rows = nuAdap.GetData();
                List<DSPM.PMNeuRSRingsatzRow> newRows = new List<DSPM.PMNeuRSRingsatzRow>();
                foreach (DSPM.PMNeuRSRingsatzRow row in rows.Rows)
                {
                    newRows.Add(row);
                }
                return newRows;
            }
        }

        internal static void Create(List<DSPM.PMNeuRSRingsatzRow> rows, OleDbTransaction tran)
        {
            using (PMNeuRSRingsatzTableAdapter adap = TableAdapterManager2.PMNeuRSRingsatzTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(adap, tran);
                foreach (DSPM.PMNeuRSRingsatzRow row in rows)
                {
                    // Inserts one row per list entry, in list order, using its Ringsatz key and
                    // both markers. The row's PK is not passed.
                    adap.InsertQuery(row.FK_Ringsatz, row.NeuMarker, row.ModMarker);
                }
            }
        }

        internal static void Update(List<DSPM.PMNeuRSRingsatzRow> rows, OleDbTransaction tran)
        {
            using (PMNeuRSRingsatzTableAdapter adap = TableAdapterManager2.PMNeuRSRingsatzTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(adap, tran);
                foreach (DSPM.PMNeuRSRingsatzRow row in rows)
                {
                    // Uses PK to choose the row to change, so the rows must carry the keys of
                    // existing records.
                    adap.UpdateQuery(row.FK_Ringsatz, row.NeuMarker, row.ModMarker, row.PK);
                }
            }
        }

        internal static void DeleteAll()
        {
            using (PMNeuRSRingsatzTableAdapter adap = TableAdapterManager2.PMNeuRSRingsatzTableAdapter)
            {
                // Clears the whole table outside any transaction.
                adap.DeleteAll();
            }
        }
    }
}
