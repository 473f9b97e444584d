/*
 * Wraps the PMNeuLSMotor table adapter in three static calls: read all rows into a list, insert
 * one row per key inside a caller's OleDb transaction, and delete every row. Each call gets its
 * adapter from TableAdapterManager2 and disposes it when the call ends.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using static obverel.brilator.ProduktManager.DAL.DSPM;
using obverel.brilator.ProduktManager.DAL.DSPMTableAdapters;

namespace obverel.brilator.ProduktManager.DAL
{
    internal static class PMNeuLSMotorProvider
    {
        internal static List<PMNeuLSMotorRow> GetData()
        {
            using (PMNeuLSMotorTableAdapter ta = TableAdapterManager2.PMNeuLSMotorTableAdapter)
            {
                var dt = ta.GetData();

                var result = new List<PMNeuLSMotorRow>();
                // Copies the typed rows out of the DataTable so callers get a plain list; an empty
                // table yields an empty list.
                foreach (PMNeuLSMotorRow row in dt.Rows)
                {
                    result.Add(row);
                }

                return result;
            }
        }

        internal static void Create(List<int> pks, OleDbTransaction tran)
        {
            using (PMNeuLSMotorTableAdapter ta = TableAdapterManager2.PMNeuLSMotorTableAdapter)
            {
                // The caller owns the transaction and decides on commit or rollback; an empty key
                // list inserts nothing.
                TableAdapterHelper2.SetTransaction2(ta, tran);
                
                foreach (var pk in pks)
                {
                    ta.InsertQuery(pk);
                }
            }
        }

        internal static void DeleteAll()
        {
            using (PMNeuLSMotorTableAdapter ta = TableAdapterManager2.PMNeuLSMotorTableAdapter)
            {
                ta.DeleteAll();
            }
        }
    }
}
