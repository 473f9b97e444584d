/*
 * Reads a grid cell as a string, returning null for DBNull; a value that is neither a string, null
 * nor DBNull makes the cast throw.
 */
using System;
using System.Windows.Forms;

namespace obverel.brilator.RingManager.Utils
{
    class DataGridViewHelper
    {
        internal static string GetString(DataGridView dgv, int rowIndex, int colIndex)
        {
            if (dgv.Rows[rowIndex].Cells[colIndex].Value != DBNull.Value)
            {
                string value = (string)dgv.Rows[rowIndex].Cells[colIndex].Value;
                return value;
            }
            return null;
        }
    }
}
