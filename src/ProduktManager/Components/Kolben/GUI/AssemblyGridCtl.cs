/*
 * Fills a locked FlexCell grid with one row per assembly and keeps each row's database key in a
 * hidden column. Init creates the settings service and builds the header row with redraw
 * suspended. ShowAllAssemblies then reloads every row from the providers, turning the piston and
 * cylinder keys into their numbers. The row accessors and FindRowBySubstring read values back by
 * row index. SaveColumnInfo stores the column layout under the control's Name, and InitGrid
 * restores that layout on the next Init.
 */
namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using FlexCell;

    using log4net;

    using obverel.brilator.ProduktManager.Components.Kolben.DAL;
    using obverel.brilator.RingManager.GUI.Utils;
    using obverel.brilator.RingManager.Utils;
    using de.EldaZo.Espresso.Shell.Services;

    /// <summary>
    /// Grid of the assemblies (piston with cylinder) for the AssemblyManager, sorted by the
    /// assembly's NE number. Init must run before the other members.
    /// </summary>
    public partial class AssemblyGridCtl : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null until Init runs, so calling SaveColumnInfo before Init throws a
        /// NullReferenceException.
        /// </summary>
        private ShellAppSettingsService _settingsService;

        /// <summary>
        /// Column 0 is the grid's fixed header column, so data columns start at 1.
        /// </summary>
        private static class ColIndex
        {
            public const int PK = 1;
            public const int Assembly = 2;
            public const int Kolben = 3;
            public const int Zylinder = 4;
            public const int ORinge = 5;

            public const int ColCount = 6;
        }

        public AssemblyGridCtl()
        {
            InitializeComponent();
        }

        internal void Init()
        {
            _settingsService = new ShellAppSettingsService();
            // Redraw stays off while the columns are built, so the grid repaints once at the
            // Refresh below rather than after each change.
            flexGrid.AutoRedraw = false;
            InitGrid();
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }

        private void InitGrid()
        {
            // Only header row 0 remains until ShowAllAssemblies sets the row count.
            flexGrid.Rows = 1;
            flexGrid.Cols = ColIndex.ColCount;
            flexGrid.Locked = true;
            flexGrid.BackColor2 = System.Drawing.Color.Beige;
            flexGrid.AllowUserSort = false;

            // The hidden key column is what HighlightAndShowByPK and GetAssemblyPKByRow use to
            // match rows.
            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;

            flexGrid.Cell(0, ColIndex.Assembly).Text = "NE-Nr";
            flexGrid.Cell(0, ColIndex.Kolben).Text = "Kolben";
            flexGrid.Cell(0, ColIndex.Zylinder).Text = "Zylinder";
            flexGrid.Cell(0, ColIndex.ORinge).Text = "O-Ringe";
            flexGrid.Column(ColIndex.Assembly).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Kolben).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Zylinder).Alignment = AlignmentEnum.LeftCenter;
            FlexGridHelper.ToBoolCol(flexGrid, ColIndex.ORinge);

            // The default widths apply only when no saved layout is restored. The six values match
            // ColCount, starting with fixed column 0.
            if (!_settingsService.RestoreColumnInfo(Name, flexGrid))
            {
                FlexCellGridHelper.SetColWidths(flexGrid, "18;40;120;120;120;60");
            }
        }

        internal void SaveColumnInfo()
        {
            _settingsService.SaveColumnInfo(Name, flexGrid);
        }

        public int SelectedRow
        {
            get { return flexGrid.ActiveCell.Row; }
        }

        public int Rows
        {
            get { return flexGrid.Rows; }
        }

        /// <summary>
        /// First row whose assembly NE number contains text (case-sensitive); 0 and found false
        /// when none does.
        /// </summary>
        internal int FindRowBySubstring(string text, out bool found)
        {
            // The loop starts at 1 to skip the header. An empty text matches the first data row,
            // and a null text throws.
            for (int row = 1; row < flexGrid.Rows; row++)
            {
                if (flexGrid.Cell(row, ColIndex.Assembly).Text.Contains(text))
                {
                    found = true;
                    return row;
                }
            }
            found = false;
            // Row 0 is the header, so callers must check found rather than the returned index.
            return 0;
        }

        internal void HighlightAndShowRow(int rowIndex)
        {
            FlexGridHelper.HighlightAndShow(flexGrid, rowIndex);
        }

        internal void HighlightAndShowByPK(int pk)
        {
            FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);
        }

        internal int GetAssemblyPKByRow(int rowIX)
        {
            // Row 0 passes this check, so the header row is accepted as a valid index.
            if (rowIX < 0 || rowIX > flexGrid.Rows - 1)
            {
                throw new ApplicationException("ungültiger row-Index: " + rowIX);
            }
            return flexGrid.Cell(rowIX, ColIndex.PK).IntegerValue;
        }

        internal string GetAssNENrByRow(int rowIX)
        {
            if (rowIX < 0 || rowIX > flexGrid.Rows - 1)
            {
                throw new ApplicationException("ungültiger row-Index: " + rowIX);
            }
            return flexGrid.Cell(rowIX, ColIndex.Assembly).Text;
        }

        /// <summary>
        /// The assembly query holds only the keys of piston and cylinder; their NE numbers are
        /// looked up from the two tables.
        /// </summary>
        internal void ShowAllAssemblies()
        {
            List<DSKolben.QAPPKOAssembliesRow> rows = QAppKOAssembliesProvider.GetAllData();
            // ToDictionary throws if a key appears twice; each map turns a foreign key into its
            // number.
            Dictionary<int, string> kolben = KOKolbenProvider.GetAllData().ToDictionary(r => r.PK, r => r.KolbenNr);
            Dictionary<int, string> zylinder = KOZylinderProvider.GetAllData().ToDictionary(r => r.PK, r => r.ZylinderNr);

            flexGrid.AutoRedraw = false;
            // One row for each assembly plus the header, so an empty result leaves only the
            // header.
            flexGrid.Rows = rows.Count + 1;
            int rowIX = 1;
            // Rows are sorted by NE number with the default string comparer, not by query order:
            // "B2","A1" fills row 1 with A1 and row 2 with B2.
            foreach (DSKolben.QAPPKOAssembliesRow row in rows.OrderBy(r => r.Assembly))
            {
                flexGrid.Cell(rowIX, ColIndex.PK).Text = row.PK.ToString();
                flexGrid.Cell(rowIX, ColIndex.Assembly).Text = row.Assembly;
                // Throws KeyNotFoundException if an assembly points to a piston or cylinder key
                // that is not in the loaded table.
                flexGrid.Cell(rowIX, ColIndex.Kolben).Text = kolben[row.FK_Kolben];
                flexGrid.Cell(rowIX, ColIndex.Zylinder).Text = zylinder[row.FK_Zylinder];
                // "1" and "0" are the values written into the boolean column set up in InitGrid.
                flexGrid.Cell(rowIX, ColIndex.ORinge).Text = row.ORinge ? "1" : "0";
                rowIX++;
            }
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
            // Scrolls back to the top after a reload.
            flexGrid.TopRow = 0;
        }
    }
}
