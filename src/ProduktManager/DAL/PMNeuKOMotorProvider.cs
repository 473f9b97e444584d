/*
 * Reads, inserts and clears rows of the PMNeuKOMotor table through its table adapter; only Create
 * runs inside an OleDb transaction supplied by the caller.
 */
using System.Collections.Generic;
using System.Data.OleDb;

namespace obverel.brilator.ProduktManager.DAL
{
    internal static class PMNeuKOMotorProvider
    {
        /// <summary>
        /// Copies all rows of the table into a list, in the order the table holds them.
        /// </summary>
        internal static List<DSPM.PMNeuKOMotorRow> GetData()
        {
            using (DSPMTableAdapters.PMNeuKOMotorTableAdapter taPMNeuKOMotor = 
                TableAdapterManager2.PMNeuKOMotorTableAdapter)
            {
                DSPM.PMNeuKOMotorDataTable dtPMNeuKOMotor = taPMNeuKOMotor.GetData();
                List<DSPM.PMNeuKOMotorRow> result = new List<DSPM.PMNeuKOMotorRow>();
                foreach (DSPM.PMNeuKOMotorRow row in dtPMNeuKOMotor.Rows)
                {
                    result.Add(row);
                }
                return result;
            }
        }

        /// <summary>
        /// The transaction must be set on the adapter before the inserts so that each InsertQuery
        /// call joins it; an empty list inserts nothing.
        /// </summary>
        internal static void Create(List<int> pks, OleDbTransaction tran)
        {
            using (DSPMTableAdapters.PMNeuKOMotorTableAdapter taPMNeuKOMotor = 
                TableAdapterManager2.PMNeuKOMotorTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(taPMNeuKOMotor, tran);
                foreach (int pk in pks)
                {
                    taPMNeuKOMotor.InsertQuery(pk);
                }
            }
        }

        /// <summary>
        /// No transaction is set here, so the delete is not tied to the one passed to Create.
        /// </summary>
        internal static void DeleteAll()
        {
            using (DSPMTableAdapters.PMNeuKOMotorTableAdapter taPMNeuKOMotor = 
                TableAdapterManager2.PMNeuKOMotorTableAdapter)
            {
                taPMNeuKOMotor.DeleteAll();
            }
        }
    }
}
