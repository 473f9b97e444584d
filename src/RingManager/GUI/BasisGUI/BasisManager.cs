/*
 * A user control that lists basis records in a FlexCell grid and keeps an optional ringsatz detail
 * window in step with the selected row. A FilterInfo picks the source: all data, one region, or
 * one Hersteller. LoadAndPrepareData reads a BasisXDataTable through BasisProvider and turns it
 * into _curData with BasisDataHelper.PrepareData. ShowData or ShowBasisData then builds the
 * columns on first use (InitGrid, then SetLanguage) and writes _curData into the grid through
 * RefreshDataInGrid. When the chosen Hersteller has a Verweis text, that text fills the control in
 * a red label in place of the grid. ShowData(FilterInfo) and Delete raise OnStartLoadingData
 * before their work and OnStopLoadingData afterwards, even when the work fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using FlexCell;

using static obverel.brilator.ProduktManager.DAL.DSRinge;
using obverel.brilator.ProduktManager.GUI.BasisGUI;
using obverel.brilator.RingManager.DAL;
using System.Reflection;
using obverel.brilator.RingManager.GUI.RingsatzGUI;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager.Utils.FilterToolstrip;
using obverel.brilator.RingManager.GUI.LS.MotorGUI;

namespace obverel.brilator.RingManager.GUI.BasisGUI
{
    public partial class BasisManager : UserControl
    {
        private static readonly log4net.ILog _log =
          log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Column count set by InitGrid: column 0 plus the fourteen data columns numbered 1 to 14
        /// in ColIndex.
        /// </summary>
        const int TotalCols = 15;

        /// <summary>
        /// Grid column numbers for each field; column 0 carries no data, so every loop over data
        /// columns or data rows starts at 1.
        /// </summary>
        static class ColIndex
        {
            /// <summary>
            /// Holds the record key; InitGrid hides this column, so the text search never sees it,
            /// but every lookup by key reads it.
            /// </summary>
            public const int PK = 1;
            public const int Info = 2;
            public const int Hersteller = 3;
            public const int Motor = 4;
            public const int Diesel = 5;
            public const int CCM = 6;
            public const int Zylinder = 7;
            public const int Leistung = 8;
            public const int Modell = 9;
            public const int Baujahr = 10;
            public const int Bohrung = 11;
            public const int Hoehe = 12;
            public const int NENr = 13;
            public const int Verkaufseinheit = 14;
        }

        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// The ringsatz detail window; it is null until ShowDetailsView first runs, and it is
        /// replaced with a new window whenever it has been hidden.
        /// </summary>
        private RingsatzViewer _detailsViewer;
        public event StartLoadingData OnStartLoadingData;
        public event StopLoadingData OnStopLoadingData;
        /// <summary>
        /// Becomes true at the end of InitGrid; it guards column setup, header texts, column-width
        /// saving and the single RowColChange subscription.
        /// </summary>
        private bool _gridInitialized = false;
        /// <summary>
        /// The prepared rows of the last load; RefreshDataInGrid writes one grid row per item, and
        /// ShowData(bool) draws nothing while this is null.
        /// </summary>
        private List<BasisItem> _curData;
        private RingsatzXDataTable _rsdt;
        /// <summary>
        /// The filter used by LoadAndPrepareData; it must be set through InitFilterInfo,
        /// ShowData(FilterInfo) or SelectByText(FilterInfo) before any reload.
        /// </summary>
        private FilterInfo _currentFilterInfo;
        private LanguageManager _languageManager;
        /// <summary>
        /// Starts at -1, which is never a real row, so the first row change always counts as new in
        /// flexGrid_RowColChange.
        /// </summary>
        private int _lastSelectedRow = -1;
        /// <summary>
        /// Set by HideDetails when it hides a visible detail window; ShowData(bool) reopens the
        /// window while this stays true.
        /// </summary>
        private bool _reshowDetails = false;

        public BasisManager()
        {
            // Both controls stay hidden until data is shown: RefreshDataInGrid makes the grid
            // visible, and LoadHerstellerData makes the label visible.
            InitializeComponent();
            this.flexGrid.Visible = false;
            this.lblVerweis.Visible = false;
            this._settingsService = new ShellAppSettingsService();            
        }

        public LanguageManager LanguageManager
        {
            get { return _languageManager; }
            set { _languageManager = value; }
        }

        internal FilterInfo CurrentFilterInfo
        {
            get { return _currentFilterInfo; }
        }

        /// <summary>
        /// Row 0 is the header row, so any active row of 1 or more is a data record.
        /// </summary>
        internal bool HasSelectedDS
        {
            get { return flexGrid.ActiveCell.Row >= 1; }
        }

        /// <summary>
        /// Throws when no data row is active; SelectedPK is the null-returning form of the same
        /// lookup.
        /// </summary>
        internal int SelectedBasisPK
        {
            get {
                if (HasSelectedDS)
                {
                    return flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                }

                throw new ApplicationException("es ist kein DS ausgewählt");
            }
        }

        public int? SelectedPK
        {
            get
            {
                if (flexGrid.ActiveCell.Row < 1)
                {
                    return null;
                }
                else
                {
                    return flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                }
            }
        }

        /// <summary>
        /// Column widths exist only after InitGrid, so nothing is saved before the grid has been
        /// set up.
        /// </summary>
        internal void SaveColumnInfo()
        {
            if (_gridInitialized)
            {
                _settingsService.SaveColumnInfo(this.Name, flexGrid);
            }
        }

        /// <summary>
        /// Cuts the grid down to one hidden cell. The columns are gone afterwards, yet
        /// _gridInitialized stays true, so a later display does not run InitGrid again.
        /// </summary>
        internal void Clear()
        {
            flexGrid.Rows = 1;
            flexGrid.Cols = 1;
            flexGrid.Column(0).Visible = false;
        }

        /// <summary>
        /// löscht die angezeigten Daten
        /// erstellt keine weiteren GUI-Elemente
        /// </summary>
        internal void ClearData()
        {
            // Keeps only header row 0, so the columns and header texts stay in place.
            flexGrid.Rows = 1;
        }


        /// <summary>
        /// Selects the row whose PK column equals pk and scrolls it into view. If several rows
        /// share the key, the last one wins; if none matches, nothing changes.
        /// </summary>
        internal void HighlightBasisDS(int pk)
        {
            // The number of rows the view can show, taken from the current scroll window. Example:
            // TopRow 1 and BottomRow 11 give 9.
            int visibleRows = flexGrid.BottomRow - flexGrid.TopRow - 1;
            int rowToHighlight = 0;

            for (int row = 1; row < flexGrid.Rows; row++)
            {
                if (flexGrid.Cell(row, ColIndex.PK).IntegerValue == pk)
                {
                    rowToHighlight = row;
                }
            }

            // Three cases, with Rows 101 and visibleRows 9. If row 50 is already between TopRow
            // and BottomRow, it is only selected. If it lies outside, 50 + 9 <= 101, so TopRow
            // becomes 50. For row 97, 97 + 9 > 101, so TopRow becomes 101 - 9 - 1 = 91.
            if (rowToHighlight > 0)
            {
                // Zeile wird bereits an der Stelle angezeigt (oben, mitte, unten) --> markieren
                if (flexGrid.TopRow <= rowToHighlight && flexGrid.BottomRow >= rowToHighlight)
                {
                    // Selects every column of the row, so the whole row is marked.
                    flexGrid.Range(rowToHighlight, 0, rowToHighlight, flexGrid.Cols - 1).SelectCells();

                }
                // Zeile wird unterhalb des angezeigten bereiches angezeigt --> gewünschte Zeile auf letztmögliche Stelle schieben
                else if (rowToHighlight + visibleRows <= flexGrid.Rows)
                {
                    flexGrid.TopRow = rowToHighlight;
                    flexGrid.Range(rowToHighlight, 0, rowToHighlight, flexGrid.Cols - 1).SelectCells();
                }
                // Zeile liegt über dem angezeigten Bereich -> am Ende rumspringen
                else
                {
                    flexGrid.TopRow = flexGrid.Rows - visibleRows - 1;
                    flexGrid.Range(rowToHighlight, 0, rowToHighlight, flexGrid.Cols - 1).SelectCells();
                }
                
            }

        }

        /// <summary>
        /// liefert true, wenn Text gefunden und der entsprechende DS ausgewählt wird. Wird nichts gefunden, wird false geliefert
        /// </summary>
        public bool SelectByText(string text, bool findNext)
        {

            try
            {

                // Null or empty search text returns false at once, and no beep is played.
                if (string.IsNullOrEmpty(text))
                {
                    return false;
                }

                bool found;
                // With findNext the search starts below the active row; otherwise it covers the
                // whole list from row 1.
                int startRow = findNext ? flexGrid.ActiveCell.Row + 1 : 1;

                int rowToSelect = FindNextRowBySubstring(startRow, text, out found);

                // Wraps round to row 1 once when a find-next search ran off the end. This second
                // pass also reaches the active row and every row above it. A search from row 1 has
                // already covered every row, so it is not repeated.
                if (!found)
                {
                    if (findNext)
                    {
                        rowToSelect = FindNextRowBySubstring(1, text, out found);
                    }
                }

                // anwaehlen
                if (found)
                {
                    // ds highlighten etc...
                    int pk = flexGrid.Cell(rowToSelect, ColIndex.PK).IntegerValue;
                    // Selects the row by its key rather than by its index, so HighlightBasisDS
                    // also scrolls the row into view.
                    HighlightBasisDS(pk);
                    return true;
                }
                else
                {
                    SystemSounds.Beep.Play();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as "not found".
                _log.Error("Fehler bei tstxtGoto_TextChanged", ex);
                return false;
            }
        }

        /// <summary>
        /// Searches row by row from startRow for the first cell that contains the text in any
        /// letter case, by comparing the upper-case forms. It looks only at visible columns that
        /// are wider than zero, from column 1 onwards. When nothing matches it returns 0 and sets
        /// found to false.
        /// </summary>
        private int FindNextRowBySubstring(int startRow, string text, out bool found)
        {
            text = text.ToUpper();
            for (int row = startRow; row < flexGrid.Rows; row++)
            {
                for (int col = 1; col < flexGrid.Cols; col++)
                {
                    if (flexGrid.Column(col).Visible && flexGrid.Column(col).Width >0)
                    {
                        string cellText = flexGrid.Cell(row, col).Text;
                        cellText = cellText.ToUpper();
                        if (cellText.Contains(text))
                        {
                            found = true;
                            return row;
                        }
                    }
                }
            }

            found = false;

            return 0;
        }

        public int DSCount
        {
            // The number of data rows, without header row 0. An empty grid with no rows gives 0
            // rather than -1.
            get { return flexGrid.Rows != 0 ? flexGrid.Rows - 1 : 0; }
        }

        /// <summary>
        /// Scrolls to and marks the active row and reports its key. When only the header is active,
        /// pk is 0 and hasSelected is false.
        /// </summary>
        internal void HighlightAndShowSelectedDS(out bool hasSelected, out int pk)
        {
            if (flexGrid.ActiveCell.Row >= 1)
            {
                pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                this.HighlightBasisDS(pk);
                hasSelected = true;
            }
            else
            {
                pk = 0;
                hasSelected = false;
            }

        }

        /// <summary>
        /// Does the same search as the bool-returning overload, with the text taken from
        /// filterInfo.GotoText. It also stores filterInfo as the current filter, so later reloads
        /// use it.
        /// </summary>
        internal void SelectByText(FilterInfo filterInfo, bool findNext)
        {
            _currentFilterInfo = filterInfo;
            string text = _currentFilterInfo.GotoText;

            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }

                bool found;
                int startRow = findNext ? flexGrid.ActiveCell.Row + 1 : 1;

                int rowToSelect = FindNextRowBySubstring(startRow, text, out found);

                if (!found)
                {
                    if (findNext)
                    {
                        rowToSelect = FindNextRowBySubstring(1, text, out found);
                    }
                }

                // anwaehlen
                if (found)
                {
                    // ds highlighten etc...
                    int pk = flexGrid.Cell(rowToSelect, ColIndex.PK).IntegerValue;
                    HighlightBasisDS(pk);

                }
                else
                {
                    SystemSounds.Beep.Play();

                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei tstxtGoto_TextChanged", ex);
            }
        }

        internal void ExportToExcel(string fileName)
        {
            flexGrid.ExportToExcel(fileName, true, true);
        }

        /// <summary>
        /// Deletes one record, reloads it with the current filter, and keeps the scroll position.
        /// </summary>
        internal void Delete(int pk)
        {
            try
            {
                if (OnStartLoadingData != null)
                {
                    OnStartLoadingData();
                }

                // RefreshDataInGrid scrolls back to row 1, so the old TopRow is saved here and
                // restored after the redraw.
                int topRow = flexGrid.TopRow;

                // ds löschen
                BasisProvider.DeleteByPK(pk);
                LoadAndPrepareData();
                ShowData();
                if (flexGrid.TopRow != topRow)
                {
                    flexGrid.TopRow = topRow;
                }
            
                // Shows the ringsatz of whatever row is now active in the detail window, if that
                // window is open.
                UpdateDetails();
            }
            finally
            {
                // Runs in finally, so listeners get the stop signal even when the delete or the
                // reload throws.
                if (OnStopLoadingData != null)
                {
                    OnStopLoadingData();
                }
            }
        }

        internal void RefreshHersteller()
        {
            BasisDataHelper.RefreshHersteller();
        }

        /// <summary>
        /// Loads the records of one Hersteller, unless the Hersteller has a Verweis text.
        /// </summary>
        internal BasisXDataTable LoadHerstellerData(int pk)
        {
            HerstellerXRow hs = BasisDataHelper.HerstellerDT.FindByPK(pk);
            // A null Verweis counts as empty, and surrounding spaces are removed, so a Verweis of
            // blanks alone still loads the data.
            string verweis = hs.IsVerweisNull() ? "" : hs.Verweis.Trim();

            if (String.IsNullOrEmpty(verweis))
            {

                BasisXDataTable dt = BasisProvider.GetDataByHerstellerPK(pk);
                return dt;
            }
            else
            {
                // With a Verweis the grid is emptied and hidden, and the label fills the control
                // with the text. The method then returns null in place of a table.
                // RefreshDataInGrid later undoes this layout.
                flexGrid.Rows = 1;
                this.flexGrid.Visible = false;
                this.flexGrid.Dock = DockStyle.None;
                this.lblVerweis.Dock = DockStyle.Fill;
                this.lblVerweis.Visible = true;

                lblVerweis.Text = verweis;
                return null;
            }
        }

        /// <summary>
        /// Shows a table supplied by the caller rather than one loaded through the current filter;
        /// onlyNew is passed on to PrepareData.
        /// </summary>
        internal void ShowBasisData(BasisXDataTable dt, bool onlyNew)
        {
            _curData = PrepareData(dt, onlyNew);
            if (!_gridInitialized)
            {
                InitGrid();
                SetLanguage();
            }

            RefreshDataInGrid();
        }

        internal void ReloadRingsatzInfo()
        {
            BasisDataHelper.RefreshRingsatzInfo();
        }
        /// <summary>
        /// Sorts the rows with RingsatzReihenfolgeComparer and maps each row's PK to its position
        /// in that order. Example: sorted PKs 7, 3, 12 give {7:0, 3:1, 12:2}. Dictionary.Add throws
        /// if two rows share a PK.
        /// </summary>
        private Dictionary<int, int> CalcRingsatzReihenfolge(Dictionary<int, RingsatzReihenfolgeXRow>.ValueCollection values)
        {
            List<RingsatzReihenfolgeXRow> list = new List<RingsatzReihenfolgeXRow>(values);
            list.Sort(new RingsatzReihenfolgeComparer());

            // was brauche ich im grid? ein lookup-object mit der reihenfolge!
            Dictionary<int, int> liste = new Dictionary<int, int>();
            for (int i = 0; i < list.Count; i++)
            {
                liste.Add(list[i].PK, i);
            }

            return liste;
        }

        private List<BasisItem> PrepareData(BasisXDataTable basisDT, bool onlyNew)
        {
            return BasisDataHelper.PrepareData(basisDT, onlyNew, _languageManager);
        }

        private void LoadRingsatzData()
        {
            _rsdt = RingsatzProvider.GetData();
        }

        /// <summary>
        /// Writes _curData into the grid. Redraw is switched off and the grid hidden during the
        /// bulk writes, and both are switched back on at the end.
        /// </summary>
        private void RefreshDataInGrid()
        {
            this.flexGrid.Visible = false;
            flexGrid.AutoRedraw = false;
            // The grid takes the whole control again, and the Verweis label that
            // LoadHerstellerData may have docked is put away.
            if (this.flexGrid.Dock != DockStyle.Fill)
            {
                this.flexGrid.Dock = DockStyle.Fill;
            }
            this.lblVerweis.Dock = DockStyle.None;
            this.lblVerweis.Visible = false;

            // One extra row for header row 0. An empty list leaves only the header.
            flexGrid.Rows = _curData.Count + 1;

            // Word wrap is set before any text is written, so AutoFit in the fill loop can grow
            // each row for multi-line text in these four columns.
            for (int i = 1; i < flexGrid.Rows; i++)
            {
                // Zelle mit Zeilenumbruch
                flexGrid.Cell(i, ColIndex.Motor).WrapText = true;
                flexGrid.Cell(i, ColIndex.Leistung).WrapText = true;
                flexGrid.Cell(i, ColIndex.Modell).WrapText = true;
                flexGrid.Cell(i, ColIndex.Baujahr).WrapText = true;
            }

            int r = 1;

            foreach (BasisItem item in _curData)
            {
                flexGrid.Cell(r, ColIndex.PK).Text = item.PK.ToString();
                flexGrid.Cell(r, ColIndex.Info).Text = item.Info;
                flexGrid.Cell(r, ColIndex.Hersteller).Text = item.Hersteller;
                flexGrid.Cell(r, ColIndex.Motor).Text = item.Motor;
                // The Diesel column is a checkbox column (see InitGrid), and it is fed the texts
                // "1" and "0".
                flexGrid.Cell(r, ColIndex.Diesel).Text = item.Dieselmotor ? "1" : "0";
                flexGrid.Cell(r, ColIndex.CCM).Text = item.CCM.ToString();
                flexGrid.Cell(r, ColIndex.Zylinder).Text = item.Zylinder;
                flexGrid.Cell(r, ColIndex.Leistung).Text = item.Leistung;
                flexGrid.Cell(r, ColIndex.Modell).Text = item.Modell;
                flexGrid.Cell(r, ColIndex.Baujahr).Text = item.Baujahr;
                flexGrid.Cell(r, ColIndex.Bohrung).Text = item.Bohrung.ToString();
                flexGrid.Cell(r, ColIndex.Hoehe).Text = item.HoeheText;
                flexGrid.Cell(r, ColIndex.NENr).Text = item.NENr;
                flexGrid.Cell(r, ColIndex.Verkaufseinheit).Text = item.Verkaufseinheit;

                flexGrid.Row(r).AutoFit();
                r++;
            }

            // Alternates the row colours: row 1 gets the grid's BackColor1, row 2 gets beige, and
            // so on. The range starts at column 1, so column 0 is not coloured.
            Color c = Color.Beige;
            bool flag = false;

            for (int i = 1; i < flexGrid.Rows; i++)
            {
                if (flag)
                {
                    flexGrid.Range(i, 1, i, flexGrid.Cols - 1).BackColor = c;
                }
                else
                {
                    flexGrid.Range(i, 1, i, flexGrid.Cols - 1).BackColor = flexGrid.BackColor1;
                }
                flag = !flag;
            }

            SetModColumnColor();

            if (flexGrid.Rows > 1)
            {
                // Scrolls back to the top after every refill; Delete restores its own scroll
                // position afterwards.
                flexGrid.TopRow = 1;
            }

            flexGrid.AutoRedraw = true;
            this.flexGrid.Visible = true;

            flexGrid.Refresh();
        }



        /// <summary>
        /// Replaces the German default headers from InitGrid with texts from _languageManager; the
        /// PK and Info headers are left as they are. Before InitGrid nothing happens. The
        /// LanguageManager property must be set by then, or GetText is called on null.
        /// </summary>
        internal void SetLanguage()
        {
            if (_gridInitialized)
            {
                flexGrid.Cell(0, ColIndex.Hersteller).Text = _languageManager.GetText(BezeichnerID.colManufacturer);
                flexGrid.Cell(0, ColIndex.Motor).Text = _languageManager.GetText(BezeichnerID.colEngine);
                flexGrid.Cell(0, ColIndex.Diesel).Text = _languageManager.GetText(BezeichnerID.colDiesel);
                flexGrid.Cell(0, ColIndex.CCM).Text = _languageManager.GetText(BezeichnerID.colCCM);
                flexGrid.Cell(0, ColIndex.Zylinder).Text = _languageManager.GetText(BezeichnerID.colCyl);
                flexGrid.Cell(0, ColIndex.Leistung).Text = _languageManager.GetText(BezeichnerID.colPower);
                flexGrid.Cell(0, ColIndex.Modell).Text = _languageManager.GetText(BezeichnerID.colModel);
                flexGrid.Cell(0, ColIndex.Baujahr).Text = _languageManager.GetText(BezeichnerID.colYear);
                flexGrid.Cell(0, ColIndex.Bohrung).Text = _languageManager.GetText(BezeichnerID.colBoring);
                flexGrid.Cell(0, ColIndex.Hoehe).Text = _languageManager.GetText(BezeichnerID.colRingHeight);
                flexGrid.Cell(0, ColIndex.NENr).Text = _languageManager.GetText(BezeichnerID.colRingSet);
                flexGrid.Cell(0, ColIndex.Verkaufseinheit).Text = _languageManager.GetText(BezeichnerID.colVE);
            }
        }

        /// <summary>
        /// Builds the columns once. It runs on the first display only, because it sets
        /// _gridInitialized at its end.
        /// </summary>
        private void InitGrid()
        {
            flexGrid.AutoRedraw = false;
            flexGrid.SelectionMode = SelectionModeEnum.ByRow;
            flexGrid.MultiSelect = false;
            flexGrid.Cols = TotalCols;
            flexGrid.Rows = 1;

            // erste Spalte
            flexGrid.Column(0).Visible = true;

            // The key column is hidden and locked, yet every lookup by key still reads it.
            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;

            flexGrid.Cell(0, ColIndex.Hersteller).Text = "Hersteller";
            flexGrid.Cell(0, ColIndex.Hersteller).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Motor).Text = "Motor-Typ";
            flexGrid.Cell(0, ColIndex.Motor).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Diesel).Text = "Diesel";
            flexGrid.Cell(0, ColIndex.Diesel).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.CCM).Text = "ccm";
            flexGrid.Cell(0, ColIndex.CCM).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Zylinder).Text = "Zyl";
            flexGrid.Cell(0, ColIndex.Zylinder).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Leistung).Text = "Leistung";
            flexGrid.Cell(0, ColIndex.Leistung).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Modell).Text = "Modell";
            flexGrid.Cell(0, ColIndex.Modell).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Baujahr).Text = "Baujahr";
            flexGrid.Cell(0, ColIndex.Baujahr).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Bohrung).Text = "Bohrung (mm)";
            flexGrid.Cell(0, ColIndex.Bohrung).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Hoehe).Text = "Ringhöhen"; ;
            flexGrid.Cell(0, ColIndex.Hoehe).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.NENr).Text = "Ringsatz";
            flexGrid.Cell(0, ColIndex.NENr).Alignment = AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Verkaufseinheit).Text = "VE";
            flexGrid.Cell(0, ColIndex.Verkaufseinheit).Alignment = AlignmentEnum.CenterCenter;
            
            // PK
            flexGrid.Column(ColIndex.PK).CellType = CellTypeEnum.Text;
            // Every data column is locked below, so the grid is read-only.
            flexGrid.Column(ColIndex.PK).Mask = MaskEnum.Integer;

            // Info
            flexGrid.Column(ColIndex.Info).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Info).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Info).Locked = true;

            // Hersteller
            flexGrid.Column(ColIndex.Hersteller).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Hersteller).Alignment = AlignmentEnum.CenterLeft;
            flexGrid.Column(ColIndex.Hersteller).Locked = true;

            // Motor
            flexGrid.Column(ColIndex.Motor).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Motor).Alignment = AlignmentEnum.CenterLeft;
            flexGrid.Column(ColIndex.Motor).Locked = true;

            // Diesel
            flexGrid.Column(ColIndex.Diesel).CellType = CellTypeEnum.CheckBox;
            flexGrid.Column(ColIndex.Diesel).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Diesel).Locked = true;

            // CCM
            flexGrid.Column(ColIndex.CCM).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.CCM).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.CCM).Locked = true;

            // Zyl
            flexGrid.Column(ColIndex.Zylinder).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Zylinder).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Zylinder).Locked = true;

            // Leistung
            flexGrid.Column(ColIndex.Leistung).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Leistung).Alignment = AlignmentEnum.CenterLeft;
            flexGrid.Column(ColIndex.Leistung).Locked = true;

            // Modell
            flexGrid.Column(ColIndex.Modell).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Modell).Alignment = AlignmentEnum.CenterLeft;
            flexGrid.Column(ColIndex.Modell).Locked = true;

            // Baujahr
            flexGrid.Column(ColIndex.Baujahr).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Baujahr).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Baujahr).Locked = true;

            // Bohrung
            flexGrid.Column(ColIndex.Bohrung).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Bohrung).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Bohrung).Locked = true;

            // Hoehe
            flexGrid.Column(ColIndex.Hoehe).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Hoehe).Alignment = AlignmentEnum.CenterLeft;
            flexGrid.Column(ColIndex.Hoehe).Locked = true;

            // NENr
            flexGrid.Column(ColIndex.NENr).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.NENr).Alignment = AlignmentEnum.CenterLeft;
            flexGrid.Column(ColIndex.NENr).Locked = true;

            // VE
            flexGrid.Column(ColIndex.Verkaufseinheit).CellType = CellTypeEnum.Text;
            flexGrid.Column(ColIndex.Verkaufseinheit).Alignment = AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Verkaufseinheit).Locked = true;

            // Uses the saved column widths for this control's Name if there are any. Otherwise it
            // uses fixed widths, one for each of the 15 columns.
            if (!_settingsService.RestoreColumnInfo(this.Name, flexGrid))
            {
                // Einstellungen konnten NICHT restauriert werden - Default verwenden
                FlexCellGridHelper.SetColWidths(flexGrid, "9;80;41;80;222;41;37;35;177;181;75;89;177;56;22");
            }

            // Subscribed here rather than in the constructor, so the handler is added only once
            // and only after the columns exist.
            flexGrid.RowColChange += new Grid.RowColChangeEventHandler(flexGrid_RowColChange);

            _gridInitialized = true;

            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }

        /// <summary>
        /// Shows the Info column of every data row in bold red.
        /// </summary>
        private void SetModColumnColor()
        {
            for (int i = 1; i < flexGrid.Rows; i++)
            {
                flexGrid.Cell(i, ColIndex.Info).ForeColor = Color.Red;
                flexGrid.Cell(i, ColIndex.Info).FontBold = true;
            }
        }

        /// <summary>
        /// Loads the table that fits the current filter mode and prepares it into _curData, without
        /// touching the grid. A filter mode not handled here throws ApplicationException.
        /// </summary>
        private void LoadAndPrepareData()
        {
            BasisXDataTable basisDT = null;

            switch (_currentFilterInfo.FilterMode)
            {
                case FilterMode.AllData:
                    basisDT = BasisProvider.GetAllData();
                    break;
                case FilterMode.ByRegion:
                    basisDT = BasisProvider.GetDataByRegion(_currentFilterInfo.PKRegion);
                    break;
                case FilterMode.ByHersteller:
                    // For a Hersteller with a Verweis this gives null, and it switches the control
                    // to the Verweis label as a side effect.
                    basisDT = LoadHerstellerData(_currentFilterInfo.PKHersteller);
                    break;
                default:
                    throw new ApplicationException("unbehandelter FilterMode: " + _currentFilterInfo.FilterMode);
            }

            _curData = PrepareData(basisDT, _currentFilterInfo.OnlyNew);
        }

        /// <summary>
        /// Reacts to row changes only; moving between columns in the same row does not reload the
        /// detail window.
        /// </summary>
        void flexGrid_RowColChange(object Sender, Grid.RowColChangeEventArgs e)
        {
            if (e.Row != _lastSelectedRow)
            {
                _lastSelectedRow = e.Row;

                if (this.HasSelectedDS)
                {
                    // UpdateDetails(int) does nothing unless the detail window is open, so
                    // changing rows without a viewer costs no database read.
                    UpdateDetails(this.SelectedBasisPK);
                }
            }

        }

        /// <summary>
        /// Only refreshes _curData; the caller must call ShowData() afterwards to put the new data
        /// on screen.
        /// </summary>
        internal void ReloadDataAsync()
        {
            LoadAndPrepareData();
        }

        /// <summary>
        /// Daten neu laden und anzeigen
        /// </summary>
        internal void ShowData(FilterInfo filterInfo)
        {
            try
            {
                if (OnStartLoadingData != null)
                {
                    OnStartLoadingData();
                }

                this._currentFilterInfo = filterInfo;
                LoadAndPrepareData();
                ShowData();
            }
            finally
            {
                if (OnStopLoadingData != null)
                {
                    OnStopLoadingData();
                }
            }
        }

        /// <summary>
        /// vorher geladene Daten anzeigen
        /// </summary>
        internal void ShowData(bool withReload)
        {
            if (withReload)
            {
                LoadAndPrepareData();                
            }

            if (_curData != null)
            {
                if (!_gridInitialized)
                {
                    InitGrid();
                    SetLanguage();
                }

                RefreshDataInGrid();
            }

            if (_reshowDetails)
            {
                ShowDetailsView();
            }

        }

        /// <summary>
        /// vorher geladene Daten anzeigen
        /// </summary>
        internal void ShowData()
        {
            ShowData(false);
        }

        /// <summary>
        /// Builds the default filter: the first Hersteller that has basis data in the start region,
        /// with no new-only limit and no goto text.
        /// </summary>
        internal void InitFilterInfo()
        {

            int pkRegion = RegionProvider.GetStartRegionPK();
            int pkHersteller = HerstellerProvider.GetFirstHerstellerWithBasisData(pkRegion);

             _currentFilterInfo = new FilterInfo()
            {
                FilterTarget = FilterTarget.RingsatzManager,
                FilterMode= FilterMode.ByHersteller,
                PKRegion = pkRegion,
                PKHersteller = pkHersteller,
                OnlyNew = false,
                GotoText =""
            };
        }

        /// <summary>
        /// Opens the detail window when none exists or the old one is hidden. The new window shows
        /// the ringsatz of the selected record, or shows nothing when no data row is active.
        /// </summary>
        internal void ShowDetailsView()
        {
            try
            {
                if (_detailsViewer == null || !_detailsViewer.Visible)
                {
                    _detailsViewer = new RingsatzViewer(this._languageManager);

                    int? pkCur = SelectedPK;
                    if (pkCur != null)
                    {
                        // The ringsatz to show comes from the record's FK_Ringsatz, read again by
                        // the record's key.
                        int fkRingsatz = BasisProvider.GetDataByPK((int)pkCur).FK_Ringsatz;
                        _detailsViewer.ShowRingsatz(fkRingsatz);
                    }
                    else
                    {
                        _detailsViewer.Clear();
                    }

                    // Passing this control to Show makes it the owner of the window.
                    _detailsViewer.Show(this);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported in a message box with localized caption and text,
                // so opening the window never throws to the caller.
                _log.Error("Fehler beim Anzeigen des Ringsatzviewers", ex);
                string caption = _languageManager.GetText(BezeichnerID.errcShowRingsatzViewer);
                string msg = _languageManager.GetText(BezeichnerID.errmShowRingsatzViewer);
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Used after Delete: marks the now active row and shows its ringsatz, or clears the detail
        /// window when no data row is active. Nothing happens while the window is closed.
        /// </summary>
        private void UpdateDetails()
        {
            if (_detailsViewer != null && _detailsViewer.Visible)
            {
                if (this.HasSelectedDS)
                {
                    HighlightBasisDS(this.SelectedBasisPK);
                    
                    int fkRingsatz = BasisProvider.GetDataByPK(this.SelectedBasisPK).FK_Ringsatz;
                    _detailsViewer.ShowRingsatz(fkRingsatz);
                }
                else
                {
                    _detailsViewer.Clear();
                }
            }
        }

        /// <summary>
        /// Shows the ringsatz of the given record in the detail window, but only while that window
        /// is open.
        /// </summary>
        private void UpdateDetails(int pkBasis)
        {
            if (_detailsViewer != null && _detailsViewer.Visible)
            {
                int fkRingsatz = BasisProvider.GetDataByPK(pkBasis).FK_Ringsatz;
                _detailsViewer.ShowRingsatz(fkRingsatz);
            }
        }

        /// <summary>
        /// Hides an open detail window after saving its form settings, and remembers that it was
        /// open so that ShowData(bool) can reopen it. If no window is open, that memory is cleared.
        /// </summary>
        internal void HideDetails()
        {
            if (_detailsViewer != null && _detailsViewer.Visible)
            {
                _detailsViewer.SaveFormSettings();
                _detailsViewer.Hide();
                _reshowDetails = true;
            }
            else
            {
                _reshowDetails = false;
            }
        }


    }

}
