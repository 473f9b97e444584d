/*
 * Helpers for FlexCell grids: column widths are turned into a semicolon-separated string and back
 * for storage, the enclosing form's name is looked up, and all columns can be auto-fitted.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using FlexCell;

namespace obverel.brilator.RingManager.Utils
{
    static class FlexCellGridHelper
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Example: three columns 40, 120 and 80 wide give "40;120;80"; a grid without columns
        /// gives an empty string.
        /// </summary>
        public static string GetCellWidths(Grid grid)
        {
            string colWidths = "";

            for (int i = 0; i < grid.Cols; i++)
            {
                colWidths += grid.Column(i).Width + ";";
            }

            // remove last ";"
            if (colWidths.Length > 0)
            {
                colWidths = colWidths.Substring(0, colWidths.Length - 1);
            }
            return colWidths;
        }

        internal static string GetParentFormName(Grid grid)
        {
            // Walks up the Parent chain to the first Form; a grid that is not placed on a form
            // raises ApplicationException.
            Control ctl = grid.Parent;
            while (true)
            {
                if (ctl == null)
                    throw new ApplicationException("Form nicht gefunden");

                if (ctl is Form)
                {
                    return ctl.Name;
                }
                ctl = ctl.Parent;
            }
        }

        internal static bool SetColWidths(Grid grid, string colWidths)
        {
            try
            {
                // Reads one entry per grid column and ignores extra entries. A missing or
                // non-numeric entry is logged and gives false, and the columns before it stay
                // resized.
                string[] arr = colWidths.Split(";".ToCharArray());

                for (int i = 0; i < grid.Cols; i++)
                {
                    short w = Int16.Parse(arr[i]);

                    grid.Column(i).Width = w;
                }

                return true;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return false;
            }
        }

        internal static void AutoFitAllCols(Grid grid)
        {
            for (int i = 0; i < grid.Cols; i++)
            {
                grid.Column(i).AutoFit();
            }
        }
    }
}
