/*
 * Reads, inserts and deletes all PMNeuLSLSSMotor rows, which pair a motor key with a
 * Lagerschalensatz key. Inserts join a transaction that the caller supplies and commits. RelData
 * carries one pair and can build a text key from it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Diagnostics;

namespace obverel.brilator.ProduktManager.DAL
{
    internal static class PMNeuLSLSSMotorProvider
    {
        #region local types

        [DebuggerDisplay("{FKMotor} {FKLSS}")]
        public class RelData 
        {
            public int FKMotor { get; set; }
            public int FKLSS { get; set; }
            /// <summary>
            /// Joins the two keys with an underscore. For example, FKMotor 12 and FKLSS 7 give
            /// "12_7".
            /// </summary>
            public string ToKeyStr()
            {
                StringBuilder sb = new StringBuilder(this.FKMotor.ToString());
                sb.Append("_");
                sb.Append(this.FKLSS);
                return sb.ToString();
            }
        }
        #endregion  // local types

        #region local methods

        internal static List<DSPM.PMNeuLSLSSMotorRow> GetData()
        {
            using (DSPMTableAdapters.PMNeuLSLSSMotorTableAdapter ta = TableAdapterManager2.PMNeuLSLSSMotorTableAdapter)
            {
                DSPM.PMNeuLSLSSMotorDataTable dt = ta.GetData();
                List<DSPM.PMNeuLSLSSMotorRow> l = new List<DSPM.PMNeuLSLSSMotorRow>();
                foreach (DSPM.PMNeuLSLSSMotorRow row in dt.Rows)
                {
                    l.Add(row);
                }
                return l;
            }
        }

        /// <summary>
        /// Inserts one row per item, in list order, on the caller's transaction. Nothing is
        /// committed here, so the caller decides whether the inserts last.
        /// </summary>
        internal static void Create(List<RelData> data, OleDbTransaction tran)
        {
            using (DSPMTableAdapters.PMNeuLSLSSMotorTableAdapter ta = TableAdapterManager2.PMNeuLSLSSMotorTableAdapter)
            {
                TableAdapterHelper2.SetTransaction2(ta, tran);
                foreach (RelData item in data)
                {
                    ta.InsertQuery(item.FKMotor, item.FKLSS);
                }
            }
        }

        /// <summary>
        /// Unlike Create, this runs without a transaction parameter.
        /// </summary>
        internal static void DeleteAll()
        {
            using (DSPMTableAdapters.PMNeuLSLSSMotorTableAdapter ta = TableAdapterManager2.PMNeuLSLSSMotorTableAdapter)
            {
                ta.DeleteAll();
            }
        }

        #endregion  // local methods
    }
}
