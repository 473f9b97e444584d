/*
 * Reads motor–piston rows through the QAPPKOMotorenKolben table adapter taken from
 * TableAdapterManager2, returning either all rows as a typed table or the rows for one motor key
 * as a list. Each method wraps the adapter in a using block, so the adapter is disposed before the
 * caller sees the data.
 */
using System.Collections.Generic;
using obverel.brilator.ProduktManager.DAL;


namespace obverel.brilator.ProduktManager.Components.Kolben.DAL
{
    internal static class QAPPKOMotorenKolbenProvider
    {
        /// <summary>
        /// Returns the filled table itself; its rows stay readable after the adapter is disposed
        /// because a DataTable holds its data in memory.
        /// </summary>
        internal static DSKolben.QAPPKOMotorenKolbenDataTable GetAllKolben()
        {
            using (DSKolbenTableAdapters.QAPPKOMotorenKolbenTableAdapter taQAPPKOMotorenKolben = 
                TableAdapterManager2.QAPPKOMotorenKolbenTableAdapter)
            {
                DSKolben.QAPPKOMotorenKolbenDataTable dtQAppKOMotorenKolben = taQAPPKOMotorenKolben.GetData();
                return dtQAppKOMotorenKolben;
            }
        }

        /// <summary>
        /// Runs the same GetDataByFKMotor query as GetDataByFKMotor below and copies the rows into
        /// a list in table order; an unknown key gives an empty list.
        /// </summary>
        internal static List<DSKolben.QAPPKOMotorenKolbenRow> LoadByPKs(int pkMotor)
        {
            using (DSKolbenTableAdapters.QAPPKOMotorenKolbenTableAdapter taQAPPKOMotorenKolben = 
                TableAdapterManager2.QAPPKOMotorenKolbenTableAdapter)
            {
                DSKolben.QAPPKOMotorenKolbenDataTable dtQAppKOMotorenKolben = taQAPPKOMotorenKolben.GetDataByFKMotor(pkMotor);
                List<DSKolben.QAPPKOMotorenKolbenRow> result = new List<DSKolben.QAPPKOMotorenKolbenRow>();
                foreach (DSKolben.QAPPKOMotorenKolbenRow row in dtQAppKOMotorenKolben.Rows)
                {
                    result.Add(row);
                }
                return result;
            }
        }

        internal static List<DSKolben.QAPPKOMotorenKolbenRow> GetDataByFKMotor(int pkMotor)
        {
            using (DSKolbenTableAdapters.QAPPKOMotorenKolbenTableAdapter taQAPPKOMotorenKolben = 
                TableAdapterManager2.QAPPKOMotorenKolbenTableAdapter)
            {
                DSKolben.QAPPKOMotorenKolbenDataTable dtQAppKOMotorenKolben = taQAPPKOMotorenKolben.GetDataByFKMotor(pkMotor);
                List<DSKolben.QAPPKOMotorenKolbenRow> result = new List<DSKolben.QAPPKOMotorenKolbenRow>();
                foreach (DSKolben.QAPPKOMotorenKolbenRow row in dtQAppKOMotorenKolben.Rows)
                {
                    result.Add(row);
                }
                return result;
            }
        }
    }
}
