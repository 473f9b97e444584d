/*
 * Displays motor records in a FlexCell grid, one row per record, and keeps a separate details
 * viewer in step with the selected row. ShowData(filterInfo) stores the filter, LoadAndPrepareData
 * picks the provider query from its FilterMode and turns the table into the MotorData list
 * _currentData, and ShowData() then sets up the grid on its first call (InitGrid, then
 * SetLanguage) before RefreshDataInGrid writes the rows. Selection changes reach the viewer
 * through the grid's RowColChange handler, SelectByText searches the visible cells, and DeleteDS
 * deletes, reloads and keeps the scroll position. _currentFilterInfo must be set by InitFilterInfo
 * or passed in before any load, and LanguageManager must be assigned before the first ShowData,
 * because SetLanguage reads it right after InitGrid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FlexCell;
using static obverel.brilator.ProduktManager.DAL.LS.DSLSS;
using obverel.brilator.ProduktManager.GUI.LS.MotorGUI;
using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using obverel.brilator.RingManager.GUI.LS.MotorGUI;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager.Utils.FilterToolstrip;
using System.Reflection;
using log4net;
using System.Media;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.DAL.LS;

namespace obverel.brilator.RingManager.GUI.LS.MotorGUI
{
    public partial class MotorManager : UserControl
    {
        #region --> Variablen/Felder
        /// <summary>
        /// Used only by the catch blocks in ShowDetailsView and SelectByText, which log and do not
        /// rethrow.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Saves and restores the grid's column layout under this control's Name, in SaveColumnInfo
        /// and InitGrid.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;

        /// <summary>
        /// Starts at -1, so the first RowColChange to any row counts as a new row in
        /// flexGrid_RowColChange.
        /// </summary>
        private int _lastSelectedRow = -1;             // zuletzt ausgewählte Zeile

        /// <summary>
        /// Replaced by a new instance whenever ShowDetailsView finds it null or hidden; the other
        /// methods only use it while it is visible.
        /// </summary>
        private LagerschalenSatzViewer _detailsViewer;
        private LanguageManager _languageManager;

        /// <summary>
        /// Written by InitFilterInfo, ShowData(filterInfo) and SelectByText; LoadAndPrepareData
        /// reads it without a null check.
        /// </summary>
        private FilterInfo _currentFilterInfo;         // letztes gültiges Filterkriterium

        /// <summary>
        /// Null until the first load, which is why DSCount checks it. Grid row r shows
        /// _currentData[r - 1], because row 0 is the header.
        /// </summary>
        private List<MotorData> _currentData;
        /// <summary>
        /// Set only at the end of InitGrid; it guards the header writes in SetLanguage, column
        /// saving, and the one-time setup in ShowData().
        /// </summary>
        private bool _gridInitialized;
        /// <summary>
        /// Only HideDetails changes it: true when it hid a visible viewer. While it stays true,
        /// each ShowData() call reopens the viewer.
        /// </summary>
        private bool _reshowDetails;
        #endregion
        #region --> Konstanten
        /// <summary>
        /// Grid column positions. Column 0 is the row-header column, and ColCount is 16 because the
        /// indices run from 0 to 15.
        /// </summary>
        private static class ColIndex
        {
            /// <summary>
            /// Hidden key column; HighlightMotorDS, SelectedMotorPK and SelectByText find records
            /// through it.
            /// </summary>
            public const int PKMotor = 1;
            public const int Info = 2;
            public const int Hersteller = 3;
            public const int Bohrung = 4;
            public const int Hub = 5;
            public const int Zylinder = 6;
            public const int CCM = 7;
            public const int Diesel = 8;
            public const int Fahrzeug = 9;
            public const int Kennung = 10;
            public const int HLNENrs = 11;
            public const int PLNENrs = 12;
            public const int ASNENrs = 13;
            public const int NWLNENrs = 14;
            public const int PBNENrs = 15;

            public const int ColCount = 16;
        }
        #endregion
        #region --> Konstruktor

        /// <summary>
        /// The grid stays hidden until the first RefreshDataInGrid makes it visible and docks it to
        /// fill the control.
        /// </summary>
        public MotorManager()
        {
            InitializeComponent();

            flexGrid.Visible = false;

            _settingsService = new ShellAppSettingsService();
        }
        #endregion

        #region --> Properties
        /// <summary>
        /// Passed on to each new LagerschalenSatzViewer and to MotorDataHelper.PrepareData.
        /// </summary>
        public AppMode AppMode { get; set; }
        public LanguageManager LanguageManager
        {
            get { return _languageManager; }
            set { _languageManager = value; }
        }

        /// <summary>
        /// No setter; it reflects the last filter handed to ShowData(filterInfo) or SelectByText,
        /// or the defaults from InitFilterInfo.
        /// </summary>
        internal FilterInfo CurrentFilterInfo
        {
            get { return _currentFilterInfo; }
        }

        /// <summary>
        /// Counts loaded records, not grid rows; there is one fewer than flexGrid.Rows after a
        /// refresh, since the header row is not counted.
        /// </summary>
        public int DSCount
        {
            get
            {
                return _currentData == null ? 0 : _currentData.Count;
            }
        }

        #endregion

        #region --> Rendering
        /// <summary>
        /// Starts at row 1 so the header cell of the Info column keeps its normal style.
        /// </summary>
        private void SetInfoColumnColor()
        {
            for (int r = 1; r < flexGrid.Rows; r++)
            {
                flexGrid.Cell(r, ColIndex.Info).ForeColor = System.Drawing.Color.Red;
                flexGrid.Cell(r, ColIndex.Info).FontBold = true;
            }
        }

        /// <summary>
        /// Case-insensitive search that upper-cases both the search text and each cell text,
        /// scanning row by row from startRow and, within a row, from column 1 to the last column.
        /// Returns the first matching row, or 0 with found false. Example: startRow 5 with a match
        /// in row 7, column 3 returns 7; a startRow at or past Rows returns 0 at once.
        /// </summary>
        private int FindNextRowBySubstring(int startRow, string text, out bool found)
        {
            text = text.ToUpper();
            for (int r = startRow; r < flexGrid.Rows; r++)
            {
                for (int c = 1; c < flexGrid.Cols; c++)
                {
                    // Only visible columns with a width above zero are checked, so the hidden
                    // PKMotor column never produces a match.
                    if (flexGrid.Column(c).Visible && flexGrid.Column(c).Width > 0)
                    {
                        string cellText = flexGrid.Cell(r, c).Text;
                        cellText = cellText.ToUpper();

                        if (cellText.Contains(text))
                        {
                            found = true;
                            return r;
                        }
                    }
                }
            }

            found = false; return 0;
        }
        #endregion
        #region --> Setup & Teardown

        /// <summary>
        /// Both events are null-checked, and they are raised around loading only by
        /// ShowData(filterInfo) and DeleteDS.
        /// </summary>
        public event StartLoadingData OnStartLoadingData;
        public event StopLoadingData OnStopLoadingData;

        internal void SaveColumnInfo()
        {
            // Before InitGrid the columns have not been set up, so there is no layout worth
            // saving.
            if (_gridInitialized)    // wurde Grid mal initialisiert?
            {
                _settingsService.SaveColumnInfo(Name, flexGrid);
            }
        }

        /// <summary>
        /// Replaces the German header texts set in InitGrid with texts from the language manager.
        /// PKMotor gets no text because it stays hidden. The viewer is updated only while it is
        /// visible.
        /// </summary>
        internal void SetLanguage()
        {
            if (_gridInitialized)
            {
                flexGrid.Cell(0, ColIndex.Info).Text = _languageManager.GetText(BezeichnerID.colLSSInfo);
                flexGrid.Cell(0, ColIndex.Hersteller).Text = _languageManager.GetText(BezeichnerID.colLSSHersteller);
                flexGrid.Cell(0, ColIndex.Bohrung).Text = _languageManager.GetText(BezeichnerID.colLSSBohrung);
                flexGrid.Cell(0, ColIndex.Hub).Text = _languageManager.GetText(BezeichnerID.colLSSHub);
                flexGrid.Cell(0, ColIndex.Zylinder).Text = _languageManager.GetText(BezeichnerID.colLSSZylinder);
                flexGrid.Cell(0, ColIndex.CCM).Text = _languageManager.GetText(BezeichnerID.colLSSCCM);
                flexGrid.Cell(0, ColIndex.Diesel).Text = _languageManager.GetText(BezeichnerID.colLSSDiesel);
                flexGrid.Cell(0, ColIndex.Fahrzeug).Text = _languageManager.GetText(BezeichnerID.colLSSFahrzeug);
                flexGrid.Cell(0, ColIndex.Kennung).Text = _languageManager.GetText(BezeichnerID.colLSSKennung);
                flexGrid.Cell(0, ColIndex.HLNENrs).Text = _languageManager.GetText(BezeichnerID.colLSSHasHL);
                flexGrid.Cell(0, ColIndex.PLNENrs).Text = _languageManager.GetText(BezeichnerID.colLSSHasPL);
                flexGrid.Cell(0, ColIndex.ASNENrs).Text = _languageManager.GetText(BezeichnerID.colLSSHasAS);
                flexGrid.Cell(0, ColIndex.NWLNENrs).Text = _languageManager.GetText(BezeichnerID.colLSSHasNWL);
                flexGrid.Cell(0, ColIndex.PBNENrs).Text = _languageManager.GetText(BezeichnerID.colLSSHasPB);
            }

            // A hidden viewer is not updated here; ShowDetailsView builds a new one with the
            // current language manager anyway.
            if ((_detailsViewer != null) && _detailsViewer.Visible)
            {
                _detailsViewer.SetLanguage();
            }
        }

        /// <summary>
        /// Runs once, from the first ShowData(). AutoRedraw is off during setup and is switched
        /// back on with a Refresh at the end, so the grid does not repaint after every property
        /// change.
        /// </summary>
        private void InitGrid()
        {
            flexGrid.AutoRedraw = false;

            flexGrid.Locked = true;
            flexGrid.SelectionMode = SelectionModeEnum.ByRow;
            flexGrid.MultiSelect = false;
            flexGrid.BackColor2 = System.Drawing.Color.Beige;

            flexGrid.Cols = ColIndex.ColCount;
            // Only the header row is left; RefreshDataInGrid sets the real row count later.
            flexGrid.Rows = 1;

            flexGrid.Column(0).Visible = true;
            flexGrid.Column(ColIndex.PKMotor).Visible = false;
            flexGrid.Column(ColIndex.PKMotor).Locked = true;

            // These German texts are placeholders until SetLanguage runs right after InitGrid in
            // ShowData().
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Hersteller, "Hersteller");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Bohrung, "Bohrung (mm)");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Hub, "Hub (mm)");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Zylinder, "Zyl");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.CCM, "ccm");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Kennung, "Kennung");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Fahrzeug, "Fahrzeug");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Diesel, "Diesel");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.HLNENrs, "HL");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.PLNENrs, "PL");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.ASNENrs, "AS");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.NWLNENrs, "NWL");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.PBNENrs, "PB");

            FlexGridHelper.ToIntCol(flexGrid, ColIndex.PKMotor);
            flexGrid.Column(ColIndex.Info).Alignment = AlignmentEnum.GeneralMiddleRight;
            flexGrid.Column(ColIndex.Hersteller).Alignment = AlignmentEnum.GeneralMiddleRight;
            FlexGridHelper.ToDecimalCol(flexGrid, ColIndex.Bohrung, AlignmentEnum.GeneralMiddleRight);
            FlexGridHelper.ToDecimalCol(flexGrid, ColIndex.Hub, AlignmentEnum.GeneralMiddleRight);
            flexGrid.Column(ColIndex.Zylinder).Alignment = AlignmentEnum.GeneralMiddleRight;
            FlexGridHelper.ToIntCol(flexGrid, ColIndex.CCM, AlignmentEnum.GeneralMiddleRight);
            flexGrid.Column(ColIndex.Kennung).Alignment = AlignmentEnum.GeneralMiddleLeft;
            flexGrid.Column(ColIndex.Fahrzeug).Alignment = AlignmentEnum.GeneralMiddleLeft;
            FlexGridHelper.ToBoolCol(flexGrid, ColIndex.Diesel);
            flexGrid.Column(ColIndex.HLNENrs).Alignment = AlignmentEnum.GeneralMiddleRight;
            flexGrid.Column(ColIndex.PLNENrs).Alignment = AlignmentEnum.GeneralMiddleRight;
            flexGrid.Column(ColIndex.ASNENrs).Alignment = AlignmentEnum.GeneralMiddleRight;
            flexGrid.Column(ColIndex.NWLNENrs).Alignment = AlignmentEnum.GeneralMiddleRight;
            flexGrid.Column(ColIndex.PBNENrs).Alignment = AlignmentEnum.GeneralMiddleRight;


            // When no saved layout is found, the fallback uses 16 widths, one for each column from
            // 0 to 15. The PKMotor width does not matter because that column is hidden.
            if (!_settingsService.RestoreColumnInfo(Name, flexGrid))
            {
                FlexCellGridHelper.SetColWidths(flexGrid, "20;80;37;146;89;64;24;42;41;248;168;80;80;80;80;80");
            }

            // Subscribed only once, since InitGrid runs only while _gridInitialized is false; a
            // second subscription would fire the handler twice per change.
            flexGrid.RowColChange += flexGrid_RowColChange;

            _gridInitialized = true;
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }

        #endregion

        #region --> Selektion und Anzeige eines Datensatzes
        internal bool HasSelectedDS
        {
            get
            {
                // Row 0 is the header, so only a data row counts as a selection.
                return flexGrid.ActiveCell.Row >= 1;
            }
        }

        internal int SelectedMotorPK
        {
            get
            {
                if (HasSelectedDS)
                {
                    return flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PKMotor).IntegerValue;
                }
                else
                {
                    // Callers check HasSelectedDS first, as HighlightAndShowSelectedDS and
                    // UpdateDetails do.
                    throw new ApplicationException("es ist kein DS ausgewählt");
                }
            }
        }


        /// <summary>
        /// Returns pk 0 and false when nothing is selected, so it never raises the exception from
        /// SelectedMotorPK.
        /// </summary>
        internal void HighlightAndShowSelectedDS(out bool hasSelected, out int pk)
        {
            if (HasSelectedDS)
            {
                pk = this.SelectedMotorPK;
                this.HighlightMotorDS(pk);
                hasSelected = true;
            }
            else
            {
                pk = 0;
                hasSelected = false;
            }
        }

        /// <summary>
        /// Finds the row by a linear search on PKMotor and selects it, scrolling first when the row
        /// is outside the visible area. If no row holds pk, row stays 0 and nothing changes.
        /// </summary>
        internal void HighlightMotorDS(int pk)
        {
            // Example: TopRow 1 and BottomRow 20 give visibleRows 18.
            int visibleRows = flexGrid.BottomRow - flexGrid.TopRow - 1;
            int row = 0;
            for (int r = 1; r < flexGrid.Rows; r++)
            {
                if (flexGrid.Cell(r, ColIndex.PKMotor).IntegerValue == pk)
                {
                    row = r;
                    break;
                }
            }

            if (row > 0)
            {
                // The row is already on screen, so it is selected without scrolling.
                if (flexGrid.TopRow <= row && flexGrid.BottomRow >= row)
                {
                    flexGrid.Range(row, 0, row, flexGrid.Cols - 1).SelectCells();
                }
                else
                {
                    // Example with Rows 100 and visibleRows 18: row 50 gives 68, which is at most
                    // 100, so row 50 becomes the top row.
                    if ((row + visibleRows) <= flexGrid.Rows)
                    {
                        flexGrid.TopRow = row;
                    }
                    else
                    {
                        // Near the end of the list: row 95 gives 113, above 100, so TopRow becomes
                        // 100 - 18 - 1 = 81 and the last rows fill the view.
                        flexGrid.TopRow = flexGrid.Rows - visibleRows - 1;
                    }
                    flexGrid.Range(row, 0, row, flexGrid.Cols - 1).SelectCells();
                }
            }

        }

        /// <summary>
        /// Builds the starting filter: the start region, and the first manufacturer in it that has
        /// motor data, filtered by manufacturer. GotoText is empty, so a SelectByText call with
        /// this filter does nothing.
        /// </summary>
        internal void InitFilterInfo()
        {
            int defaultRegionPK = RingManager.DAL.RegionProvider.GetStartRegionPK();
            int defaultHerstellerPK = RingManager.DAL.HerstellerProvider.GetFirstHerstellerWithMotorData(defaultRegionPK);
            _currentFilterInfo = new FilterInfo
            {
                FilterTarget = FilterTarget.LSSManger,
                FilterMode = FilterMode.ByHersteller,
                PKRegion = defaultRegionPK,
                PKHersteller = defaultHerstellerPK,
                OnlyNew = false,
                GotoText = ""
            };
        }

        /// <summary>
        /// Stores the viewer's form settings before hiding it, and records in _reshowDetails
        /// whether ShowData() should bring it back.
        /// </summary>
        internal void HideDetails()
        {
            if ((_detailsViewer != null) && _detailsViewer.Visible)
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

        /// <summary>
        /// Creates a new viewer only when none is visible, so a visible viewer is kept as it is. It
        /// opens with the selected record or cleared, owned by this control. Any failure is logged
        /// and shown as a localized message instead of being rethrown.
        /// </summary>
        internal void ShowDetailsView()
        {
            try
            {
                if ((_detailsViewer == null) || !_detailsViewer.Visible)
                {
                    _detailsViewer = new LagerschalenSatzViewer(_languageManager, AppMode);

                    if (HasSelectedDS)
                    {
                        _detailsViewer.ShowDetails(SelectedMotorPK);
                    }
                    else
                    {
                        _detailsViewer.Clear();
                    }

                    _detailsViewer.Show(this);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Anzeigen des Ringsatzviewers", ex);
                string caption = _languageManager.GetText(BezeichnerID.errcShowRingsatzViewer);
                string message = _languageManager.GetText(BezeichnerID.errmShowRingsatzViewer);
                MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Selects the row of the active record again, then reloads the viewer; DeleteDS calls this
        /// after the reload.
        /// </summary>
        private void UpdateDetails()
        {
            if ((_detailsViewer != null) && _detailsViewer.Visible)
            {
                if (HasSelectedDS)
                {
                    HighlightMotorDS(SelectedMotorPK);
                    _detailsViewer.ShowDetails(SelectedMotorPK);
                }
                else
                {
                    _detailsViewer.Clear();
                }
            }
        }

        /// <summary>
        /// Used by the RowColChange handler, where the grid has already moved its selection, so
        /// only the viewer is refreshed.
        /// </summary>
        private void UpdateDetails(int pk)
        {
            if ((_detailsViewer != null) && _detailsViewer.Visible)
            {
                _detailsViewer.ShowDetails(pk);
            }
        }
        #endregion

        #region --> operations

        internal void ExportToExcel(string fileName)
        {
            // Passes the file name through to FlexCell's own export of the grid as shown.
            flexGrid.ExportToExcel(fileName, true, true);
        }

        /// <summary>
        /// The filter is stored even when its GotoText is empty, and the method then returns
        /// without searching. With findNext the search starts below the active row and, on a miss,
        /// tries once more from row 1. Example: active row 10 with the only match in row 3, so the
        /// search from 11 fails and the search from 1 finds row 3. No match plays a beep;
        /// exceptions are logged only.
        /// </summary>
        internal void SelectByText(FilterInfo filterInfo, bool findNext)
        {
            _currentFilterInfo = filterInfo;
            string text = _currentFilterInfo.GotoText;
            try
            {
                if (String.IsNullOrEmpty(text))
                {
                    return;
                }

                bool found;
                int startIndex = findNext ? flexGrid.ActiveCell.Row + 1 : 1;
                int firstFoundRow = FindNextRowBySubstring(startIndex, text, out found);
                if (!found)
                {
                    if (findNext)
                    {
                        firstFoundRow = FindNextRowBySubstring(1, text, out found);
                    }
                }

                if (found)
                {
                    int foundPKMotor = flexGrid.Cell(firstFoundRow, ColIndex.PKMotor).IntegerValue; // PK Motor ist ein eindeutiges Suchkriterium
                    HighlightMotorDS(foundPKMotor);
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

        /// <summary>
        /// Deletes the record, then reloads it with the current filter and redraws it. The stop
        /// event sits in finally, so it is raised even when the delete or the reload throws.
        /// </summary>
        internal void DeleteDS(int pk)
        {
            try
            {
                if (OnStartLoadingData != null)
                {
                    OnStartLoadingData();
                }

                // Saved because RefreshDataInGrid scrolls back to row 1, and the list should stay
                // where the user was.
                int topRow = flexGrid.TopRow;

                MotorProvider.DeleteByPK(pk);

                LoadAndPrepareData();
                ShowData();

                if (flexGrid.TopRow != topRow)
                {
                    flexGrid.TopRow = topRow;
                }

                UpdateDetails();
            }
            finally
            {
                if (OnStopLoadingData != null)
                {
                    OnStopLoadingData();
                }
            }
        }

        #endregion

        #region <-- Private methodes


        /// <summary>
        /// Writes _currentData into the grid. The first call also makes the grid visible and docks
        /// it. With an empty list only the header row remains and TopRow is left unchanged.
        /// </summary>
        private void RefreshDataInGrid()
        {
            flexGrid.AutoRedraw = false;

            if (!flexGrid.Visible)
            {
                flexGrid.Visible = true;
            }
            if (flexGrid.Dock != DockStyle.Fill)
            {
                flexGrid.Dock = DockStyle.Fill;
            }

            // One extra row for the header: 3 records give Rows 4.
            flexGrid.Rows = _currentData.Count + 1;
            
            // das zu setzende Cell-Property geht nicht mit einer Range
            for (int r = 1; r < flexGrid.Rows; r++)
            {
                flexGrid.Cell(r, ColIndex.Fahrzeug).WrapText = true;
                flexGrid.Cell(r, ColIndex.Kennung).WrapText = true;
                flexGrid.Cell(r, ColIndex.HLNENrs).WrapText = true;
                flexGrid.Cell(r, ColIndex.PLNENrs).WrapText = true;
                flexGrid.Cell(r, ColIndex.ASNENrs).WrapText = true;
                flexGrid.Cell(r, ColIndex.NWLNENrs).WrapText = true;
                flexGrid.Cell(r, ColIndex.PBNENrs).WrapText = true;
            }

            // Daten eintragen
            int row = 1;
            // Rows are filled in list order, so row r shows item r - 1.
            foreach (MotorData md in _currentData)
            {
                flexGrid.Cell(row, ColIndex.PKMotor).Text = md.PKMotor.ToString();
                flexGrid.Cell(row, ColIndex.Info).Text = md.Info;
                flexGrid.Cell(row, ColIndex.Hersteller).Text = md.Hersteller;
                flexGrid.Cell(row, ColIndex.Bohrung).Text = md.Bohrung.ToString();
                flexGrid.Cell(row, ColIndex.Hub).Text = md.Hub.ToString();
                flexGrid.Cell(row, ColIndex.Zylinder).Text = md.Zylinder.ToString();
                flexGrid.Cell(row, ColIndex.CCM).Text = md.CCM.ToString();
                flexGrid.Cell(row, ColIndex.Kennung).Text = md.Kennung;
                flexGrid.Cell(row, ColIndex.Fahrzeug).Text = md.Fahrzeug;
                // The Diesel column was made a bool column in InitGrid, so it gets "1" or "0"
                // instead of the bool's text.
                flexGrid.Cell(row, ColIndex.Diesel).Text = md.Diesel ? "1" : "0";
                flexGrid.Cell(row, ColIndex.ASNENrs).Text = md.ASNENo;
                flexGrid.Cell(row, ColIndex.HLNENrs).Text = md.HLNENo;
                flexGrid.Cell(row, ColIndex.PLNENrs).Text = md.PLNENo;
                flexGrid.Cell(row, ColIndex.NWLNENrs).Text = md.NWLNENo;
                flexGrid.Cell(row, ColIndex.PBNENrs).Text = md.PBNENo;

                // Row height is fitted after the text is written, so the wrapped cells set above
                // show all their lines.
                flexGrid.Row(row).AutoFit();

                row++;
            }

            // Runs after every refresh, because a new row count brings in new cells that lack the
            // red bold style.
            SetInfoColumnColor();

            // Anzeige zurücksetzen
            if (flexGrid.Rows > 1)
            {
                flexGrid.TopRow = 1;
            }

            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }

        /// <summary>
        /// Picks the provider query by FilterMode: all data, by region, or by manufacturer. Any
        /// other mode throws before _currentData is touched, so the old list is kept.
        /// </summary>
        private void LoadAndPrepareData()
        {
			QAppLSSMotorenXDataTable dt = null;
            switch (_currentFilterInfo.FilterMode)
            {
                case obverel.brilator.RingManager.Utils.FilterToolstrip.FilterMode.AllData:
                    dt = QAppLSSMotorenProvider.GetAllData();
                    break;
                case FilterMode.ByRegion:
                    dt = QAppLSSMotorenProvider.GetDataByRegion(_currentFilterInfo.PKRegion); 
                    break;
                case FilterMode.ByHersteller:
                    dt = QAppLSSMotorenProvider.GetDataByHersteller(_currentFilterInfo.PKHersteller);
                    break;
                default:
                    throw new ApplicationException("unbehandelter FilterMode: " + _currentFilterInfo.FilterMode);
            }

            // OnlyNew is passed to the prepare step instead of to the query, so the provider call
            // is the same either way.
            _currentData = PrepareData(dt, _currentFilterInfo.OnlyNew);
        }

        /// <summary>
        /// Reloads _currentData on the calling thread and leaves the grid as it is; a ShowData()
        /// call is needed to display the result.
        /// </summary>
        internal void ReloadDataAsync()
        {
            LoadAndPrepareData();
        }

        /// <summary>
        /// Uses the same start/stop event pairing as DeleteDS, with the stop event in finally.
        /// </summary>
        internal void ShowData(FilterInfo filterInfo)
        {
            try
            {
                if (OnStartLoadingData != null)
                {
                    OnStartLoadingData();
                }
                _currentFilterInfo = filterInfo;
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
        /// Zeigt alle Daten gemäß dem aktuellen Filterkriterium an
        /// </summary>
        internal void ShowData()
        {
            // InitGrid must come before SetLanguage, because SetLanguage writes headers only once
            // _gridInitialized is set.
            if (!_gridInitialized)
            {
                InitGrid();
                SetLanguage();
            }
            RefreshDataInGrid();
            // Reopens a viewer that HideDetails hid; ShowDetailsView does nothing when one is
            // already visible.
            if (_reshowDetails)
            {
                ShowDetailsView();
            }
        }

        /// <summary>
        /// Bereitet die aus der Datenbank gelesenen Motordaten für die Anzeige im Grid auf.
        /// </summary>
        /// <returns>Liste von Objekten der Klasse MotorData</returns>
        private List<MotorData> PrepareData(obverel.brilator.ProduktManager.DAL.LS.DSLSS.QAppLSSMotorenXDataTable dt, bool onlyNew)
        {
            // Passes the language manager and AppMode along with the table and the OnlyNew flag.
            return MotorDataHelper.PrepareData(dt, onlyNew, _languageManager, AppMode);
        }

        #endregion

        // ========================= Event-Handler ========================================

        #region --> Eventhandler

        private void flexGrid_RowColChange(object Sender, Grid.RowColChangeEventArgs e)
        {
            // Only a change of row counts; moving to another column in the same row does not
            // reload the viewer.
            if (e.Row != _lastSelectedRow)
            {
                _lastSelectedRow = e.Row;
                if (HasSelectedDS)
                {
                    this.UpdateDetails(SelectedMotorPK);
                }
            }
        }
        #endregion
    }
}
