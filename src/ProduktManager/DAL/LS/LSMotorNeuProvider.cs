/*
 * Reads and writes the record that holds the "new" markers for an engine, found through its engine
 * key. Update replaces the stored record inside a transaction the caller passes in and must
 * commit. The class carries an Obsolete attribute, so each use produces a compiler warning.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;

namespace obverel.brilator.ProduktManager.DAL.LS
{
    [Obsolete("rausimausi")]
    static internal class LSMotorNeuProvider
    {
        /// <summary>
        /// Only the first matching row is returned. An empty result gives false and a null row.
        /// </summary>
        static internal bool TryGetDataByFKMotor(int pkMotor, out DSLSS.LSMotorNeuRow nRow)
        {
            using (LSMotorNeuTableAdapter ta = TableAdapterManager2.LSMotorNeuTableAdapter)
            {
                DSLSS.LSMotorNeuDataTable dt = ta.GetDataByFKMotor(pkMotor);
                if (dt.Rows.Count == 0)
                {
                    nRow = null;
                    return false;
                }

                nRow = (DSLSS.LSMotorNeuRow)dt.Rows[0];
                return true;
            }
        }

        /// <summary>
        /// The row is detached from its new table and only carries values to Update.
        /// </summary>
        static internal DSLSS.LSMotorNeuRow GetNewLSMotorNeuRow()
        {
            DSLSS.LSMotorNeuDataTable dt = new DSLSS.LSMotorNeuDataTable();
            return dt.NewLSMotorNeuRow();
        }

        /// <summary>
        /// Deletes every row for the engine and then inserts one new row, so afterwards the engine
        /// has exactly one record. Both commands run in the caller's transaction. If it is rolled
        /// back, the old record stays.
        /// </summary>
        static internal void Update(DSLSS.LSMotorNeuRow row, OleDbTransaction tran)
        {
            using (LSMotorNeuTableAdapter ta = TableAdapterManager2.LSMotorNeuTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, tran);

                // Nach FK_Motor löschen
                ta.DeleteByFKMotor(row.FK_Motor);

                // Neu einfügen
                ta.InsertQuery(row.FK_Motor, row.NeuHaupt, row.NeuZwischen);
            }
        }

        static internal DSLSS.LSMotorNeuDataTable GetAllData()
        {
            using (LSMotorNeuTableAdapter ta = TableAdapterManager2.LSMotorNeuTableAdapter)
            {
                return ta.GetData();
            }
        }
    }
}
