/*
 * Shows cylinder records in a read-only FlexCell grid, one record per row below a header row, and
 * lets callers find, highlight and read rows. Init must run first: it stores the display options,
 * creates the settings service and builds the columns, restoring saved widths or falling back to
 * defaults. ShowAllZylinder loads every row from KOZylinderProvider, wraps each one in a
 * ZylinderReportObject keyed by primary key, and writes them into the grid sorted by NE number.
 * The hidden PK column links each grid row back to its record, and FindRowByPK,
 * HighlightAndShowByPK and GetZylinderPKByRow rely on it.
 */
namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using FlexCell;

    using log4net;

    using obverel.brilator.ProduktManager.Components.Kolben.BO;
    using obverel.brilator.ProduktManager.Components.Kolben.DAL;
    using static obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben;
    using obverel.brilator.RingManager;
    using obverel.brilator.RingManager.GUI.Utils;
    using obverel.brilator.RingManager.Utils;
    using de.EldaZo.Espresso.Shell.Services;
    using System.Collections.Generic;

    public partial class ZylinderGridCtl : UserControl
    {
        /// <summary>
        /// Created in Init rather than in the constructor, so InitGrid and SaveColumnInfo only work
        /// after Init has run.
        /// </summary>
        ShellAppSettingsService _settingsService;
        
        /// <summary>
        /// log4net
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private LanguageManager _lm;

        private AppMode _appMode = AppMode.Manager;

        /// <summary>
        /// Column 0 is not listed, and no cell in it is ever written, so data starts at column 1.
        /// ColCount 12 covers column 0 plus the eleven listed columns.
        /// </summary>
        private static class ColIndex
        {
            public const int PK = 1;
            public const int Selected = 2;
            public const int IsNew = 3;
            public const int ZylinderNr = 4;
            public const int Typ = 5;
            public const int Bohrung = 6;
            public const int EinpassDurchmesser = 7;
            public const int BundDurchmesser = 8;
            public const int Gesamtlaenge = 9;
            public const int Bundhoehe = 10;
            public const int Feuerschutzrand = 11;

            public const int ColCount = 12;
        }

        /// <summary>
        /// Maps primary key to record. ShowData replaces the whole map on each load.
        /// </summary>
        private Dictionary<int, ZylinderReportObject> _complexData;

        /// <summary>
        /// Design leaves every column visible. View hides the Selected column and shows IsNew only
        /// when showNewCol was passed as true. Select hides IsNew.
        /// </summary>
        public enum Mode
        {
            Design = 0,
            View = 1,
            Select = 2,
        }

        private Mode _mode;
        private bool _showNewCol = true;
        private bool _showVisibleToCustomerCol = false;

        public delegate void ZylinderSelectionChanged(List<int> pks);
        public event ZylinderSelectionChanged OnZylinderSelectionChanged;

        public ZylinderGridCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redraw is switched off while the columns are built and switched back on afterwards, so
        /// the grid repaints once at the end instead of once per change.
        /// </summary>
        internal void Init(Mode mode, LanguageManager lm, bool showNewCol, bool showVisibleToCustomerCol, AppMode appMode)
        {
            _settingsService = new ShellAppSettingsService();

            _lm = lm;
            _showNewCol = showNewCol;
            _showVisibleToCustomerCol = showVisibleToCustomerCol;
            _mode = mode;
            _appMode = appMode;
            flexGrid.AutoRedraw = false;
            InitGrid();
            flexGrid.AutoRedraw = true;

            flexGrid.Refresh();

        }

        private void InitGrid()
        {
            // Setting Rows to 1 keeps only the header row, so any data rows disappear until
            // ShowData fills the grid again.
            flexGrid.Rows = 1;
            flexGrid.Cols = ColIndex.ColCount;
            flexGrid.Locked = true;
            flexGrid.BackColor2 = System.Drawing.Color.Beige;
            flexGrid.AllowUserSort = false;

            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;

            flexGrid.Cell(0, ColIndex.Selected).Text = "Auswahl";
            flexGrid.Cell(0, ColIndex.Selected).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.IsNew).Text = "";
            flexGrid.Cell(0, ColIndex.IsNew).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.ZylinderNr).Text = "NE-Nr";
            flexGrid.Cell(0, ColIndex.ZylinderNr).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.Typ).Text = "Typ";
            flexGrid.Cell(0, ColIndex.Typ).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.Bohrung).Text = "Bohrung";
            flexGrid.Cell(0, ColIndex.Bohrung).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.EinpassDurchmesser).Text = "EinpassDurchmesser";
            flexGrid.Cell(0, ColIndex.EinpassDurchmesser).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.BundDurchmesser).Text = "BundDurchmesser";
            flexGrid.Cell(0, ColIndex.BundDurchmesser).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.Gesamtlaenge).Text = "Gesamtlaenge";
            flexGrid.Cell(0, ColIndex.Gesamtlaenge).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.Bundhoehe).Text = "Bundhoehe";
            flexGrid.Cell(0, ColIndex.Bundhoehe).Alignment = AlignmentEnum.General;

            flexGrid.Cell(0, ColIndex.Feuerschutzrand).Text = "Feuerschutzrand";
            flexGrid.Cell(0, ColIndex.Feuerschutzrand).Alignment = AlignmentEnum.General;

            FlexGridHelper.ToBoolCol(flexGrid, ColIndex.Selected);

            flexGrid.Column(ColIndex.IsNew).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.ZylinderNr).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Typ).Alignment = AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Bohrung).Alignment = AlignmentEnum.RightCenter;

            flexGrid.Column(ColIndex.Gesamtlaenge).Alignment = AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.EinpassDurchmesser).Alignment = AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.BundDurchmesser).Alignment = AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Gesamtlaenge).Alignment = AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Bundhoehe).Alignment = AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Feuerschutzrand).Alignment = AlignmentEnum.RightCenter;

            // Saved column layout is looked up under the control's Name. If nothing is restored,
            // the default widths are used: twelve semicolon-separated values, one for each column
            // index from 0 to 11.
            if (!_settingsService.RestoreColumnInfo(Name, flexGrid))
            {
                FlexCellGridHelper.SetColWidths(flexGrid, "18;80;80;80;63;58;54;124;110;89;70;102");
            }

            if (_mode == Mode.View)
            {
                flexGrid.Column(ColIndex.Selected).Visible = false;
                flexGrid.Column(ColIndex.IsNew).Visible = _showNewCol;
            }

            if (_mode == Mode.Select)
            {
                flexGrid.Column(ColIndex.IsNew).Visible = false;
            }

        }

        /// <summary>
        /// Stores the layout under the same Name key, so the next InitGrid restores it. Init must
        /// have run first.
        /// </summary>
        internal void SaveColumnInfo()
        {
            _settingsService.SaveColumnInfo(Name, flexGrid);
        }

        /// <summary>
        /// The row of the active cell. This can be 0, the header row.
        /// </summary>
        public int SelectedRow
        {
            get
            {
                return flexGrid.ActiveCell.Row;
            }
        }

        /// <summary>
        /// Scans from row 1, skipping the header, and returns the first row whose NE-Nr text
        /// contains the given text, using a case-sensitive ordinal match. If no row matches, it
        /// returns 0 (the header row) with found false, so callers must check found. Empty text
        /// matches row 1 whenever any data row exists.
        /// </summary>
        internal int FindRowByNENrSubstring(string text, out bool found)
        {
            found = false;

            for (int row = 1; row < flexGrid.Rows; row++)
            {
                string NEText = flexGrid.Cell(row, ColIndex.ZylinderNr).Text;

                if (NEText.Contains(text))
                {
                    found = true;
                    return row;
                }

            }

            return 0;
        }

        /// <summary>
        /// Does nothing when rowIndex is 0 or below. A row already between TopRow and BottomRow is
        /// only selected. Otherwise the grid scrolls first so that the row comes into view, and
        /// then the whole row is selected. Example: with TopRow 1 and BottomRow 20, windowHeight is
        /// 18.
        /// </summary>
        internal void HighlightAndShowRow(int rowIndex)
        {
            int windowHeight = flexGrid.BottomRow - flexGrid.TopRow - 1;

            if (rowIndex > 0)
            {
                if (flexGrid.TopRow <= rowIndex && flexGrid.BottomRow >= rowIndex)
                {
                    flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
                }
                else
                {
                    // With 100 rows, row 50 fits because 50 + 18 <= 100, so it becomes the top
                    // row. Row 95 does not fit, so the else branch sets TopRow to 100 - 18 - 1 =
                    // 81.
                    if (rowIndex + windowHeight <= flexGrid.Rows)
                    {
                        flexGrid.TopRow = rowIndex;
                    }
                    else
                    {
                        flexGrid.TopRow = flexGrid.Rows - windowHeight - 1;
                    }

                    flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
                }
            }
        }

        /// <summary>
        /// Same linear scan as the NE-Nr search, but it compares the hidden PK column's integer
        /// value. Returns 0 with found false when no row matches.
        /// </summary>
        private int FindRowByPK(int pk, out bool found)
        {
            found = false;

            for (int row = 1; row < flexGrid.Rows; row++)
            {
                int pkCell = flexGrid.Cell(row, ColIndex.PK).IntegerValue;

                if (pkCell == pk)
                {
                    found = true;
                    return row;
                }

            }

            return 0;
        }

        internal void HighlightAndShowByPK(int pk)
        {
            bool found;
            int rowIndex = FindRowByPK(pk, out found);

            if (found)
            {
                HighlightAndShowRow(rowIndex);
            }
        }

        /// <summary>
        /// Accepts rows 0 to Rows - 1, so row 0 returns the header text "NE-Nr". Any other index
        /// throws.
        /// </summary>
        internal string GetNENrByRow(int rowIX)
        {
            if (rowIX < 0 || rowIX > flexGrid.Rows - 1)
            {
                throw new ApplicationException("ungültiger row-Index: " + rowIX);
            }

            return flexGrid.Cell(rowIX, ColIndex.ZylinderNr).Text;
        }

        internal int GetZylinderPKByRow(int rowIX)
        {
            if (rowIX < 0 || rowIX > flexGrid.Rows - 1)
            {
                throw new ApplicationException("ungültiger row-Index: " + rowIX);
            }

            return flexGrid.Cell(rowIX, ColIndex.PK).IntegerValue;
        }

        public int Rows
        {
            get
            {
                return flexGrid.Rows;
            }
        }

        /// <summary>
        /// TopRow 0 scrolls back to the start after the grid has been refilled.
        /// </summary>
        internal void ShowAllZylinder()
        {
            var zyl = KOZylinderProvider.GetAllData();
            ShowData(zyl);
            flexGrid.TopRow = 0;
        }


        /// <summary>
        /// If PrepareData throws, _complexData is never assigned, so both the old data and the grid
        /// stay as they were.
        /// </summary>
        private void ShowData(List<KOZylinderRow> rows)
        {
            _complexData = PrepareData(rows);

            flexGrid.AutoRedraw = false;

            FillDataInGrid();

            flexGrid.AutoRedraw = true;

            flexGrid.Refresh();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate PK, which stops the whole load.
        /// </summary>
        private Dictionary<int, ZylinderReportObject> PrepareData(List<KOZylinderRow> rows)
        {
            var data = new Dictionary<int, ZylinderReportObject>();

            foreach (var row in rows)
            {
                var zylinder = ToComplexData(row);
                data.Add(zylinder.PK, zylinder);
            }

            return data;
        }

        private ZylinderReportObject ToComplexData(KOZylinderRow row)
        {
            return new ZylinderReportObject
            {
                Row = row
            };
        }

        /// <summary>
        /// Rows is set to the record count plus 1 for the header. Three records give Rows 4, with
        /// data in rows 1 to 3. Records are written in ascending NENr order, not in dictionary
        /// order.
        /// </summary>
        private void FillDataInGrid()
        {
            int count = _complexData.Count;
            flexGrid.Cols = ColIndex.ColCount;
            flexGrid.Rows = count + 1;


            var sorted = _complexData.Values.OrderBy(d => d.NENr).ToList();

            int rowIX = 1;
            foreach (var baseObject in sorted)
            {
                FillDataInGrid(rowIX, baseObject);
                rowIX++;
            }
        }

        /// <summary>
        /// The Selected and IsNew cells are not written, so they keep whatever value they already
        /// had.
        /// </summary>
        private void FillDataInGrid(int row, ZylinderReportObject baseObject)
        {
            flexGrid.Cell(row, ColIndex.PK).Text = baseObject.PK.ToString();
            flexGrid.Cell(row, ColIndex.ZylinderNr).Text = baseObject.NENr;
            flexGrid.Cell(row, ColIndex.Typ).Text = baseObject.Typ;
            flexGrid.Cell(row, ColIndex.Bohrung).Text = ToDecimalText(baseObject.Bohrung);
            flexGrid.Cell(row, ColIndex.EinpassDurchmesser).Text = ToDecimalText(baseObject.EinpassDurchmesser);
            flexGrid.Cell(row, ColIndex.BundDurchmesser).Text = ToDecimalText(baseObject.BundDurchmesser);
            flexGrid.Cell(row, ColIndex.Gesamtlaenge).Text = ToDecimalText(baseObject.Gesamtlaenge);
            flexGrid.Cell(row, ColIndex.Bundhoehe).Text = ToDecimalText(baseObject.Bundhoehe);
            flexGrid.Cell(row, ColIndex.Feuerschutzrand).Text = ToDecimalText(baseObject.Feuerschutzrand); 
        }

        /// <summary>
        /// Always gives two decimals, using the current culture's separator. For example, 12.5
        /// becomes "12.50" and 3.456 becomes "3.46".
        /// </summary>
        private string ToDecimalText(decimal d)
        {
            var s = d.ToString("0.00");
            return s;
        }
        /// <summary>
        /// Both null and zero produce an empty cell, so a zero value and a missing value look the
        /// same in the grid.
        /// </summary>
        private string ToDecimalText(decimal? d)
        {
            if ((d == null) || (d == 0))
                return "";
            else
                return ToDecimalText((decimal)d);
        }
    }
}
