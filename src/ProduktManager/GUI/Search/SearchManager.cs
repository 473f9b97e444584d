/*
 * Builds a search panel: it reads a free-text criterion, a Bohrung value, a manufacturer and the
 * two type checkboxes into a SearchDefinition, runs SearchResultProvider.Search and lists the hits
 * in a FlexCell grid. The LanguageManager and AppMode properties must be set before Init, which
 * fills the combos and prepares the two detail controls. The grid itself is built lazily on the
 * first ShowData call, and _gridInitialized gates header translation and column-layout saving
 * until then. Moving to a grid row reads that row's hidden key and type columns and shows either
 * the Ringsatz viewer or the Lagerschalen grid in the lower split panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using obverel.brilator.RingManager.GUI.RingsatzGUI;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.RingManager.Utils;
using de.EldaZo.Espresso.Shell.Services;
using BezeichnerID = obverel.brilator.RingManager.Utils.BezeichnerID;
using System.Linq;
using obverel.brilator.ProduktManager.DAL.Search;

namespace obverel.brilator.ProduktManager.GUI.Search
 {
    public partial class SearchManager : UserControl
    {
        #region log
        private static readonly log4net.ILog _log =
           log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
        #region ColIndex
        /// <summary>
        /// Column positions in flexGrid. Column 0 is the row marker, so data columns start at 1.
        /// </summary>
        private static class ColIndex
        {
            /// <summary>
            /// Hidden column holding the SearchResultType as an integer. ShowDetails reads it back
            /// to choose which detail control to show.
            /// </summary>
            public const Int32 SearchResultType = 1;
            /// <summary>
            /// Hidden key column. It holds a Basis key for Ringsatz rows and a motor key for LSS
            /// rows, as ShowDetails treats it.
            /// </summary>
            public const Int32 PK = 2;
            public const Int32 Info = 3;
            public const Int32 Hersteller = 4;
            public const Int32 Motor = 5;
            public const Int32 Modell = 6;
            public const Int32 CCM = 7;
            public const Int32 Zylinder = 8;
            public const Int32 Bohrung = 9;
            public const Int32 Ringsatz = 10;
            public const Int32 HL = 11;
            public const Int32 PL = 12;
            public const Int32 AS = 13;
            
            /// <summary>
            /// Total column count, indices 0 to 13. The default width string in InitGrid must have
            /// the same number of entries.
            /// </summary>
            public const Int32 ColCount = 14;
        }
        #endregion      

        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Owns cbHersteller and cbRegion. It supplies the Hersteller key for GetSearchDefinition
        /// and must exist before the LanguageManager setter forwards to it.
        /// </summary>
        private readonly HerstellerRegionComboHelper _hrcHelper;
        /// <summary>
        /// Set only by InitGrid. Until then SetLanguage skips the grid headers and SaveColumnInfo
        /// does nothing.
        /// </summary>
        private bool _gridInitialized;

        #region Construction
        public SearchManager()
        {
            InitializeComponent();

            // Created right after InitializeComponent so the combos already exist, and before the
            // LanguageManager property can be set.
            _hrcHelper = new HerstellerRegionComboHelper(cbHersteller, cbRegion);

            _settingsService = new ShellAppSettingsService();

            // enter checks Search
            cbText.KeyDown += new System.Windows.Forms.KeyEventHandler(searchTextControl_KeyDown);
            // Both editable combos share one handler, so Return in either starts a search.
            cbBohrung.KeyDown += new System.Windows.Forms.KeyEventHandler(searchTextControl_KeyDown);

            // Both detail controls fill Panel2 and overlap, replacing their designer anchors. Only
            // their Visible flags decide which one is seen.
            lagerschalenSatzGridCtl.Dock = DockStyle.Fill;
            ringsatzViewerCtl.Dock = DockStyle.Fill;

            _gridInitialized = false;
        }
        #endregion
        
        #region Properties
        LanguageManager _languageManager;
        public LanguageManager LanguageManager
        {
            get
            {
                return _languageManager;
            }
            set
            {
                // Also forwarded to the combo helper so its texts use the same language. It must
                // be set before Init, because Init and SetLanguage call GetText on it.
                _languageManager = value;
                _hrcHelper.LanguageManager = value;
            }
        }

        public AppMode AppMode { get; set; }
        #endregion
        
        #region Init
        /// <summary>
        /// Call once after LanguageManager and AppMode are set. It fills the three combos, puts the
        /// Lagerschalen grid in view-only mode and applies the current language.
        /// </summary>
        internal void  Init()
        {
            _hrcHelper.FillCombos();
            FillTexstSearchCriteriasCombo();
            BohrungCriteriaManager.FillCombo(cbBohrung);

            lagerschalenSatzGridCtl.Init(LagerschalenSatzGridCtl.Mode.View, LanguageManager, AppMode);
            ringsatzViewerCtl.Init(LanguageManager);

            SetLanguage();
        }
        #endregion

        #region ShowData
        /// <summary>
        /// Entry point for new results. The grid is built on first use, then filled, and the first
        /// row is selected or the details are hidden when there are no hits.
        /// </summary>
        internal void ShowData(List<SearchResult> result)
        {
            // Grid
            if (!_gridInitialized)
            {
                InitGrid();
                // Repeated after InitGrid because the earlier SetLanguage call in Init ran while
                // _gridInitialized was false and wrote no headers.
                SetLanguage();
            }

            RefreshDataInGrid(result);

            if (result.Count > 0)
            {
                // Selects the whole first data row across every column from 0 to Cols - 1.
                flexGrid.Range(1, 0, 1, flexGrid.Cols - 1).SelectCells();
            }
            else
            {
                // With no hits, stale details from an earlier search would otherwise stay visible.
                HideDetails();
            }

        }

        private void RefreshDataInGrid(List<SearchResult> data)
        {
            // Redrawing is off while cells are written one by one. It is switched back on with a
            // Refresh at the end.
            flexGrid.AutoRedraw = false;

            if (!flexGrid.Visible)
            {
                flexGrid.Visible = true;
            }

            // One extra row for the header in row 0. For example, 3 results give Rows = 4 with
            // data in rows 1 to 3.
            flexGrid.Rows = data.Count + 1;

            // PrimaryInfo lines up to 3
            for (Int32 row = 1; row < flexGrid.Rows; row++)
            {
                // Wrapping is set for the multi-line text columns so that the later AutoFit can
                // grow the row height to show every line.
                flexGrid.Cell(row, ColIndex.Motor).WrapText = true; 
                flexGrid.Cell(row, ColIndex.Modell).WrapText = true;
                flexGrid.Cell(row, ColIndex.HL).WrapText = true; 
                flexGrid.Cell(row, ColIndex.PL).WrapText = true; 
                flexGrid.Cell(row, ColIndex.AS).WrapText = true; 
            }

            int r = 1;
            foreach (var sr in data)
            {
                // Data
                flexGrid.Cell(r, ColIndex.PK).Text = sr.PK.ToString();
                // The enum is stored as its integer value so GetSearchResultType can cast it back.
                flexGrid.Cell(r, ColIndex.SearchResultType).Text = ((int)sr.SearchResultType).ToString();
                flexGrid.Cell(r, ColIndex.Info).Text = sr.Info;
                flexGrid.Cell(r, ColIndex.Hersteller).Text = sr.Hersteller;
                flexGrid.Cell(r, ColIndex.Motor).Text = sr.Motor;
                flexGrid.Cell(r, ColIndex.Modell).Text = sr.Modell;
                flexGrid.Cell(r, ColIndex.CCM).Text = sr.CCM;
                flexGrid.Cell(r, ColIndex.Zylinder).Text = sr.Zylinder;
                flexGrid.Cell(r, ColIndex.Bohrung).Text = sr.Bohrung;
                flexGrid.Cell(r, ColIndex.Ringsatz).Text = sr.Ringsatz;
                flexGrid.Cell(r, ColIndex.HL).Text = sr.HL;
                flexGrid.Cell(r, ColIndex.PL).Text = sr.PL;
                flexGrid.Cell(r, ColIndex.AS).Text = sr.AS;
                
                // optimal RowHeight
                flexGrid.Row(r).AutoFit();

                r++;
            }

            SetInfoColumnColor();

            if (flexGrid.Rows > 1)
            {
                // Scrolls back to the first data row after a new result set is loaded.
                flexGrid.TopRow = 1;
            }

            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }

        /// <summary>
        /// Grid init
        /// </summary>
        private void InitGrid()
        {
            // Sets up the grid once: row selection without multi-select, hidden key columns,
            // headers, integer formatting and column widths.
            flexGrid.AutoRedraw = false;

            flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            flexGrid.MultiSelect = false;
            flexGrid.BackColor2 = Color.Beige;

            flexGrid.Cols = ColIndex.ColCount;
            flexGrid.Rows = 1;

            // Row marker
            flexGrid.Column(0).Visible = true; 


            // hide columns
            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;
            // PK and type are kept in the grid only for lookups. They are hidden and locked, so
            // the user neither sees nor edits them.
            flexGrid.Column(ColIndex.SearchResultType).Visible = false;
            flexGrid.Column(ColIndex.SearchResultType).Locked = true;
            
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Hersteller, "Hersteller");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Motor, "Motor");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Modell, "Modell");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.CCM, "ccm");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Zylinder, "Zyl");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Bohrung, "Bohrung (mm)");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.Ringsatz, "Ringsatz");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.HL, "HL");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.PL, "PL");
            FlexGridHelper.FormatHeader(flexGrid, ColIndex.AS, "AS");

            FlexGridHelper.ToIntCol(flexGrid, ColIndex.PK);
            FlexGridHelper.ToIntCol(flexGrid, ColIndex.SearchResultType);

            flexGrid.Column(ColIndex.Info).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.Hersteller).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.Motor).Alignment = FlexCell.AlignmentEnum.GeneralCenterCenter;
            flexGrid.Column(ColIndex.Modell).Alignment = FlexCell.AlignmentEnum.GeneralCenterCenter;
            flexGrid.Column(ColIndex.CCM).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.Zylinder).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.Bohrung).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.Ringsatz).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.HL).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.PL).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;
            flexGrid.Column(ColIndex.AS).Alignment = FlexCell.AlignmentEnum.GeneralLeftCenterWrap;

            // Spalten   
            if (!_settingsService.RestoreColumnInfo(this.Name, flexGrid))
            {
                // set default values per cell
                FlexCellGridHelper.SetColWidths(flexGrid, "7;80;37;25;118;263;350;31;24;89;56;63;63;63");
            }

            // The handler is attached here instead of in the constructor, so row changes are
            // handled only once the grid's columns exist.
            flexGrid.RowColChange += new FlexCell.Grid.RowColChangeEventHandler(flexGrid_RowColChange);

            _gridInitialized = true;
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();

            flexGrid.Visible = true;
        }

        /// <summary>
        /// Translates every label and the button on each call. The grid headers in row 0 are
        /// translated only after InitGrid has run. The two detail controls are then told to refresh
        /// their own texts as well.
        /// </summary>
        internal void SetLanguage()
        {
            lblSearchIn.Text = LanguageManager.GetText(BezeichnerID.Search_lblSearchIn);
            chkbxRinge.Text = LanguageManager.GetText(BezeichnerID.Search_chkbxRinge);
            chkbxLSS.Text = LanguageManager.GetText(BezeichnerID.Search_chkbxLSS);
            lblRegion.Text = LanguageManager.GetText(BezeichnerID.Search_lblRegion);
            lblHersteller.Text = LanguageManager.GetText(BezeichnerID.Search_lblHersteller);
            lblSearchText.Text = LanguageManager.GetText(BezeichnerID.Search_lblSearchText);
            lblModel.Text = LanguageManager.GetText(BezeichnerID.Search_lblModel);
            lblBohrung.Text = LanguageManager.GetText(BezeichnerID.Search_lblBohrung);
            btnSearch.Text = LanguageManager.GetText(BezeichnerID.Search_btnSearch);
            // Resets the result label to its plain text. RefreshResultText later replaces it with
            // the formatted summary.
            lblResult.Text = LanguageManager.GetText(BezeichnerID.Search_lblResultSimple);

            if (_gridInitialized)
            {
                flexGrid.Cell(0, ColIndex.Hersteller).Text = LanguageManager.GetText(BezeichnerID.colSearchHersteller);
                flexGrid.Cell(0, ColIndex.Motor).Text = LanguageManager.GetText(BezeichnerID.colSearchMotor);
                flexGrid.Cell(0, ColIndex.Modell).Text = LanguageManager.GetText(BezeichnerID.colSearchModell);
                flexGrid.Cell(0, ColIndex.CCM).Text = LanguageManager.GetText(BezeichnerID.colSearchCCM);
                flexGrid.Cell(0, ColIndex.Zylinder).Text = LanguageManager.GetText(BezeichnerID.colSearchZylinder);
                flexGrid.Cell(0, ColIndex.Bohrung).Text = LanguageManager.GetText(BezeichnerID.colSearchBohrung);
                flexGrid.Cell(0, ColIndex.Ringsatz).Text = LanguageManager.GetText(BezeichnerID.colSearchRingsatz);
                flexGrid.Cell(0, ColIndex.HL).Text = LanguageManager.GetText(BezeichnerID.colSearchHL);
                flexGrid.Cell(0, ColIndex.PL).Text = LanguageManager.GetText(BezeichnerID.colSearchPL);
                flexGrid.Cell(0, ColIndex.AS).Text = LanguageManager.GetText(BezeichnerID.colSearchAS);
            }

            lagerschalenSatzGridCtl.SetLanguage();
            ringsatzViewerCtl.SetLanguage();
        }

        internal void ExportToExcel(string fileName)
        {
            flexGrid.ExportToExcel(fileName, true, true);
        }

        /// <remarks>
        /// Loesung: 
        /// http://www.flexcell.net/helptag/node2e9a.htm
        /// </remarks>
        private void SetInfoColumnColor()
        {
            // Starts at row 1 so the header row keeps its normal style.
            for (int row = 1; row < flexGrid.Rows; row++)
            {
                flexGrid.Cell(row, ColIndex.Info).ForeColor = Color.Red;
                flexGrid.Cell(row, ColIndex.Info).FontBold = true;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Does nothing until the grid has been built, so a grid that was never shown cannot
        /// overwrite saved column widths. It uses the same Name key that InitGrid restores from.
        /// </summary>
        internal void SaveColumnInfo()
        {
            if (_gridInitialized)
            {
                _settingsService.SaveColumnInfo(this.Name, flexGrid);
            }
        }
        #endregion

        #region GetSearchDefinition
        /// <summary>
        /// Collects the current UI state into a query. GetBohrung may rewrite or recolor cbBohrung
        /// as a side effect.
        /// </summary>
        SearchDefinition GetSearchDefinition()
        {
             return new SearchDefinition()
            {
                Hersteller = _hrcHelper.GetHerstellerPK(),
                Text = this.cbText.Text,
                SearchRinge = chkbxRinge.Checked,
                SearchLSS = chkbxLSS.Checked,
                Bohrung = GetBohrung()
            };
        }

        /// <summary>
        /// direkt Parsen, da keine Lost Focus Event fuer Combobox
        /// </summary>
        private decimal? GetBohrung()
        {
            // Parses here because the combo has no lost-focus validation. An empty or whitespace
            // entry means no Bohrung filter and returns null.
            string s = cbBohrung.Text.Trim();
            if (s != "")
            { 
                decimal d;
                if(decimal.TryParse(s, out d))
                {
                    cbBohrung.ForeColor = Color.Black;
                    // Writes the parsed value back with three decimals, so an entry of 82 comes
                    // back as 82 with three decimal places. The same form is then used in the
                    // result text.
                    cbBohrung.Text = d.ToString("0.000");
                    return d;
                }
                else
                {
                    // On invalid input the text turns red and a beep sounds, but the search goes
                    // on without a Bohrung filter.
                    cbBohrung.ForeColor = Color.Red;
                    System.Media.SystemSounds.Beep.Play();
                    return null;
                }
            }

            return null;
        }
        #endregion

        #region Details
        private SearchResultType GetSearchResultType(int row)
        {
            // Reads the stored integer from the hidden type column of the grid's active row and
            // casts it back to SearchResultType.
            int i = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.SearchResultType).IntegerValue;
            SearchResultType srt = (SearchResultType)i;
            
            return srt;
        }

        /// <summary>
        /// Any type other than Ringsatz or LSS throws. The exception is caught in
        /// flexGrid_RowColChange, which beeps, hides the details and logs it.
        /// </summary>
        private void ShowDetails(int row)
        {
            int pk = flexGrid.Cell(row, ColIndex.PK).IntegerValue;
            SearchResultType srt = GetSearchResultType(row);
            switch (srt)
            {
                case SearchResultType.Ringsatz:
                    ShowRingsatzDetails(pk);
                    break;
                case SearchResultType.LSS:
                    ShowLSSDetails(pk);
                    break;
                default:
                    throw new ApplicationException("unbehandelter Typ: " + srt);
            }
        }

        private void HideDetails()
        {
            lagerschalenSatzGridCtl.Visible = false;
            ringsatzViewerCtl.Visible = false;
        }

        private void ShowRingsatzDetails(int pkBasis)
        {   
            // The grid key for a Ringsatz hit is a Basis key, so it is first resolved to that
            // record's FK_Ringsatz.
            int pkRingsatz = BasisProvider.GetDataByPK(pkBasis).FK_Ringsatz;
            
            ringsatzViewerCtl.ShowRingsatz(pkRingsatz);
            ringsatzViewerCtl.SetLanguage();
            ringsatzViewerCtl.Visible = true;
            
            lagerschalenSatzGridCtl.Visible = false;
        }

        private void ShowLSSDetails(int pkMotor)
        {
            // For LSS hits the grid key is a motor key, and every Lagerschalen set linked to that
            // motor is listed.
            List<DSLSS.LSLagerschalenSatzMotorXRow> data = LSLagerschalenSatzMotorProvider.GetLSSByMotor(pkMotor);
            lagerschalenSatzGridCtl.ShowRows(data);
            lagerschalenSatzGridCtl.SetLanguage();
            ringsatzViewerCtl.Visible = false;
            lagerschalenSatzGridCtl.Visible = true;
        }
        #endregion

        #region Helper
        /// <summary>
        /// Builds the summary shown in lblResult. Text and Bohrung give a result like 'abc' und
        /// 82.000 mm. The final branch assumes Bohrung is set, which holds because this is called
        /// only after the HasTextOrBohrung check passes.
        /// </summary>
        private void RefreshResultText(SearchDefinition sd, List<SearchResult> result)
        {
            Int32 countRingsatz = result.Count(r => r.SearchResultType == SearchResultType.Ringsatz);
            Int32 countLSS = result.Count(r => r.SearchResultType == SearchResultType.LSS);

            string searchText;
            if (sd.Text != "" && sd.Bohrung != null)
            {
                searchText = "'" + sd.Text + "' und " + sd.Bohrung.Value.ToString("0.000") + " mm";
            }
            else if (sd.Text != "")
            {
                searchText = "'" + sd.Text + "'";
            }
            else
            {
                searchText = sd.Bohrung.Value.ToString("0.000") + " mm";
            }

            string template = LanguageManager.GetText(BezeichnerID.Search_lblResult);  
            
            // The localized template receives the search text as argument 0 and the total hit
            // count as argument 1.
            lblResult.Text = string.Format(template, searchText, result.Count);                
        }
         
        #region TextCombo
        /// <summary>
        /// FillTexstSearchCriterias.
        /// </summary>
        private void FillTexstSearchCriteriasCombo()
        {
            // Cleared first so that refilling after each search does not duplicate entries.
            cbText.Items.Clear();
            
            if (Properties.Settings.Default.TextSearchCriterias != null)
            {
                foreach (string val in Properties.Settings.Default.TextSearchCriterias)
                {
                    cbText.Items.Add(val);
                }
            }
        }

        /// <summary>
        /// Update lists.
        /// </summary>
        private void UpdateSearchCriteriaLists(SearchDefinition sd)
        {
            // Only criteria that were actually used are stored. Each combo is then refilled from
            // its stored list so the new entry can appear there.
            if (sd.Text != "")
            {
                TextCriteriaManager.AddNewCritaria(sd.Text);
                FillTexstSearchCriteriasCombo();
            }
            
            if (sd.Bohrung != null)
            {
                BohrungCriteriaManager.AddNewCritaria(sd.Bohrung.Value);
                BohrungCriteriaManager.FillCombo(cbBohrung);
            }
        }
        #endregion
        #endregion

        #region EventHandler
        #region TextSearch_KeyDown
        private void searchTextControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Runs the same path as a button click. Sender and args are null because
                // btnSearch_Click does not use them.
                btnSearch_Click(null, null);
                // Suppressing the key keeps the Return press from also reaching the combo.
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region btnSearch
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The finally block always restores the cursor, even when the search throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                SearchDefinition sd = GetSearchDefinition();
                
                // A search needs at least a text or a Bohrung. Otherwise a localized hint is shown
                // and nothing is queried.
                if(sd.HasTextOrBohrung)
                { 
                    List<SearchResult> result = SearchResultProvider.Search(sd, LanguageManager);

                    ShowData(result);

                    RefreshResultText(sd, result);

                    // Runs last, so a search that throws before this point does not add its
                    // criteria to the history.
                    UpdateSearchCriteriaLists(sd);
                }
                else
                {
                    string msg = LanguageManager.GetText(BezeichnerID.Search_SearchMessage);
                    string caption = LanguageManager.GetText(BezeichnerID.Search_SearchMessageCaption);
                    MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Failures only beep and are logged. The user gets no message box, and the grid
                // keeps its previous contents.
                System.Media.SystemSounds.Beep.Play();
                _log.Error(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion    

        private void flexGrid_RowColChange(object Sender, FlexCell.Grid.RowColChangeEventArgs e)
        {
            try
            {
                int row = e.Row; 
                
                // Row 0 is the header, so only rows from 1 upward have a record to show.
                if (row >= 1)
                {
                    ShowDetails(row);
                }
                else 
                {
                    HideDetails();
                }
            }
            catch (Exception ex)
            {
                System.Media.SystemSounds.Beep.Play();
                HideDetails();
                _log.Error(ex);
            }
        }
        #endregion
    }
}
