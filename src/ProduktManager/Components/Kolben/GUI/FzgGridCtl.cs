/*
 * Shows a list of vehicles in a FlexCell grid, one row per vehicle, sorted by model name. The
 * vehicles live in _complexData keyed by PK; the grid is only a view that ShowData rebuilds from
 * that dictionary after every change. Data comes in either as vehicle rows through Add or as PKs
 * that ShowFzgs loads through KOFzgProvider. Init must run before the other members, since it
 * creates the settings service and the dictionary. A right click raises OnShowContextMenu with the
 * click location and a vehicle PK.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Diagnostics;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using FlexCell;
using de.EldaZo.Espresso.Shell.Services;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    public partial class FzgGridCtl : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [DebuggerDisplay("{PK} {Modell}")]
        private class FzgReportObject
        {
            public int PK { get; set; }
            public string Modell { get; set; }
            public string BjVon { get; set; }
            public string BjBis { get; set; }
        }
        /// <summary>
        /// Data columns start at 1; ColCount of 5 makes the grid columns 0 to 4, and column 0 is
        /// given no data.
        /// </summary>
        private static class ColIndex
        {
            public const int PK = 1;
            public const int Modell = 2;
            public const int BjVon = 3;
            public const int BjBis = 4;
            public const int ColCount = 5;
        }

        public event ShowContextMenu OnShowContextMenu;
        private ShellAppSettingsService _settingsService;
        /// <summary>
        /// The vehicles shown, keyed by vehicle PK; the grid rows are rebuilt from its values, so
        /// each PK can appear only once.
        /// </summary>
        private Dictionary<int, FzgReportObject> _complexData;
        

        public FzgGridCtl()
        {
            InitializeComponent();
            // Hooked after InitializeComponent because flexGrid is created there.
            flexGrid.MouseClick += new MouseEventHandler(flexGrid_MouseClick);
        }

        internal void Init()
        {
            // Must exist before InitGrid runs, because InitGrid restores the column layout through
            // it.
            _settingsService = new ShellAppSettingsService();

            // Redrawing is off while the grid is set up, so it repaints once at the Refresh.
            flexGrid.AutoRedraw = false;
            InitGrid();
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();

            _complexData = new Dictionary<int, FzgReportObject>();
        }

        /// <summary>
        /// Returns null unless rowIX is a data row, from 1 up to Rows - 1; row 0 is the header.
        /// </summary>
        internal int? GetFzgPKByRow(int rowIX)
        {
            if (rowIX > 0 && rowIX <= flexGrid.Rows - 1)
            {
                return flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
            }
            else
            {
                return null;
            }
        }

        public int SelectedRow
        {
            get
            {
                return flexGrid.ActiveCell.Row;
            }
        }

        internal bool ContainsFzg(int fzgPK)
        {
            return _complexData.ContainsKey(fzgPK);
        }

        /// <summary>
        /// Reloads the current vehicles from the database by their PKs, replacing the dictionary
        /// with fresh objects.
        /// </summary>
        internal void RefreshData()
        {
            List<int> pks = _complexData.Values.ToList().ConvertAll(d => d.PK);
            ShowFzgs(pks);
        }

        private void InitGrid()
        {
            flexGrid.Rows = 1;
            flexGrid.Cols = ColIndex.ColCount;
            flexGrid.BackColor2 = Color.Beige;
            flexGrid.AllowUserSort = false;

            #region FK DS Regel PK
            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;
            #endregion

            flexGrid.SelectionMode = SelectionModeEnum.ByRow;
            flexGrid.MultiSelect = false;

            flexGrid.Cell(0, ColIndex.Modell).Text = "Bezeichnung";
            flexGrid.Cell(0, ColIndex.Modell).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Cell(0, ColIndex.BjVon).Text = "Bj von";
            flexGrid.Cell(0, ColIndex.BjVon).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Cell(0, ColIndex.BjBis).Text = "Bj bis";
            flexGrid.Cell(0, ColIndex.BjBis).Alignment = AlignmentEnum.LeftCenter;

            flexGrid.Column(ColIndex.Modell).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.BjVon).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.BjBis).Alignment = AlignmentEnum.LeftCenter;

            // Falls back to fixed widths, one for each column from 0 to 4, when no saved layout
            // exists for this control's Name.
            if (!_settingsService.RestoreColumnInfo(this.Name, flexGrid))
            {
                FlexCellGridHelper.SetColWidths(flexGrid, "20;20;120;40;40");
            }
        }

        private void FillDataInGrid()
        {
            // The count is the number of vehicles; one extra row is added for the header, so 3
            // vehicles give Rows = 4 with data in rows 1 to 3.
            int cols = _complexData.Count;
            flexGrid.Cols = ColIndex.ColCount;
            flexGrid.Rows = cols + 1;

            // Rows are written in Modell order, not insertion order, so grid row numbers can
            // change whenever a vehicle is added or removed.
            List<FzgReportObject> list = _complexData.Values.OrderBy(d => d.Modell).ToList();

            int row = 1;
            foreach (FzgReportObject obj in list)
            {
                flexGrid.Cell(row, ColIndex.PK).Text = obj.PK.ToString();
                flexGrid.Cell(row, ColIndex.Modell).Text = obj.Modell;
                flexGrid.Cell(row, ColIndex.BjVon).Text = obj.BjVon;
                flexGrid.Cell(row, ColIndex.BjBis).Text = obj.BjBis;
                row++;
            }
        }

        internal void SaveColumnInfo()
        {
            _settingsService.SaveColumnInfo(this.Name, flexGrid);
        }

        internal int? SelectedFzgPK
        {
            get
            {
                if (HasSelectedDS)
                {
                    return flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Row 0 is the header, so only an active row of 1 or more counts as a selection.
        /// </summary>
        internal bool HasSelectedDS
        {
            get
            {
                return flexGrid.ActiveCell.Row >= 1;
            }
        }

        /// <summary>
        /// Reads PKs from the grid rather than the dictionary, so they come in display order,
        /// sorted by Modell.
        /// </summary>
        internal List<int> GetPKs()
        {
            List<int> list = new List<int>();

            for (int i = 1; i < flexGrid.Rows; i++)
            {
                int pk = flexGrid.Cell(i, ColIndex.PK).IntegerValue;
                list.Add(pk);
            }

            return list;
        }

        internal void ShowRows(List<DSKolben.KOMotorFahrzeugRow> rows)
        {
            List<int> pks = rows.ConvertAll(r => r.FK_Fahrzeug);
            ShowFzgs(pks);
        }

        private void ShowFzgs(List<int> pks)
        {
            List<DSKolben.KOFahrzeugRow> rows = KOFzgProvider.LoadByPKs(pks);
            PrepareData(rows);
            ShowData();
        }

        private void PrepareData(List<DSKolben.KOFahrzeugRow> rows)
        {
            // Replaces the dictionary, dropping vehicles not in rows; a PK repeated in rows makes
            // Dictionary.Add throw.
            _complexData = new Dictionary<int, FzgReportObject>();

            foreach (DSKolben.KOFahrzeugRow setRow in rows)
            {
                FzgReportObject row = new FzgReportObject();
                row.PK = setRow.PK;
                row.Modell = setRow.Modell;

                // A null build year is stored and shown as an empty string.
                row.BjVon = "";
                if (!setRow.IsBjVonNull())
                {
                    row.BjVon = setRow.BjVon;
                }

                row.BjBis = "";
                if (!setRow.IsBjBisNull())
                {
                    row.BjBis = setRow.BjBis;
                }

                _complexData.Add(row.PK, row);
            }
        }

        /// <summary>
        /// Adds one vehicle and redraws; Dictionary.Add throws if the PK is already present, which
        /// ContainsFzg can check beforehand.
        /// </summary>
        internal void Add(DSKolben.KOFahrzeugRow row)
        {
            FzgReportObject obj = new FzgReportObject();
            obj.PK = row.PK;
            obj.Modell = row.Modell;

            obj.BjVon = "";
            if (!row.IsBjVonNull())
            {
                obj.BjVon = row.BjVon;
            }

            obj.BjBis = "";
            if (!row.IsBjBisNull())
            {
                obj.BjBis = row.BjBis;
            }

            _complexData.Add(obj.PK, obj);

            ShowData();
        }

        /// <summary>
        /// Does nothing when no data row is active. After the rebuild the selection is cleared,
        /// since the old row number may now belong to another vehicle.
        /// </summary>
        internal void RemoveSelectedFzg()
        {
            int? pk = SelectedFzgPK;
            if (pk != null)
            {
                _complexData.Remove((int)pk);

                ShowData();

                flexGrid.SelectionStart = 0;
                flexGrid.SelectionLength = 0;
            }
        }

        private void ShowData()
        {
            flexGrid.AutoRedraw = false;
            FillDataInGrid();
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }

        void flexGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click on a data row is first passed to FlexGridHelper.HighlightAndShow; the
            // event then carries the PK looked up for SelectedRow, or null when that is not a data
            // row.
            if (e.Button == MouseButtons.Right)
            {
                int row = flexGrid.MouseRow;

                // wenn DatenZeile
                if (row >= 1)
                {
                    FlexGridHelper.HighlightAndShow(flexGrid, row);
                }

                if (OnShowContextMenu != null)
                {
                    int? pk = GetFzgPKByRow(SelectedRow);
                    OnShowContextMenu(e.Location, pk);
                }
            }
        }
    }
}
