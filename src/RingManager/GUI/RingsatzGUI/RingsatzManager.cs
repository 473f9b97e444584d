/*
 * Shows all ring sets in a FlexCell grid and lets the user create, copy, edit, delete and convert
 * them. The grid stores no cell values of its own: flexGrid_GetCellText supplies each cell's text
 * on demand from the NENr-sorted DefaultView of the ring-set table and from a per-set cache of
 * multi-line texts. Loading always follows the same order: provider calls fill the tables,
 * PrepareData builds the cache keyed by ring-set PK, and InitGrid or RefreshRingsaetze then sizes
 * and formats the rows. Grid row r always maps to DefaultView[r - 1], because row 0 is the header.
 * Inline edits are tracked by _editStarted and _modData, checked when the user leaves the row, and
 * written back through Save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static obverel.brilator.ProduktManager.DAL.DSRinge;
using obverel.brilator.ProduktManager.Utils;
using obverel.brilator.RingManager.DAL;
using log4net;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.RingAbgleich.GUI;

namespace obverel.brilator.RingManager.GUI.RingsatzGUI
{
    public class RingsatzManager : Form
    {
        /// <summary>
        /// One logger for the whole class, named after the declaring type.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Persists the window's placement and the grid's column layout. The constructor and
        /// InitGrid restore them, and FormClosing saves them.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// While this is true, New, Copy, Edit, Delete and the goto box refuse to act, LeaveRow
        /// validates the row, and ESC discards the edit. Save, Delete, Edit and ESC reset it.
        /// </summary>
        private bool _editStarted;
        /// <summary>
        /// Tells ValidateChanges whether to build the row from the grid cells (a new line) or from
        /// _modData (an existing set). Save resets it.
        /// </summary>
        private bool _newLineAdded;
        /// <summary>
        /// Set by TriggerLeaveRow while it moves focus back to the original row, so that the return
        /// move does not validate a second time.
        /// </summary>
        private bool _suppressLeaveRowEvent;
        /// <summary>
        /// Height of the header row, captured before CalcRowHeights resizes the data rows. It is
        /// the unit that all data-row heights are built from.
        /// </summary>
        private short _defaultHeight;
        /// <summary>
        /// Replaced on every refresh. The view filter chooses between the full set and only new or
        /// modified sets.
        /// </summary>
        private RingsatzXDataTable _ringsatzDT;
        private RingsatzRingXDataTable _ringsatzRingDT;
        private RingsatzUebermassXDataTable _ringsatzUebermassDT;
        /// <summary>
        /// Loaded once for the life of the form. PrepareData looks up ring specifications in it by
        /// FK_Ring.
        /// </summary>
        private readonly RingXDataTable _ringDT;
        /// <summary>
        /// Read by PrepareData to turn oversize links into suffix and size texts.
        /// </summary>
        private UebermassXDataTable _uebermassDT;
        /// <summary>
        /// Display cache keyed by ring-set PK. It must hold an entry for every row of _ringsatzDT,
        /// because GetCellText and CalcRowHeights index it without checking and would throw
        /// KeyNotFoundException otherwise.
        /// </summary>
        private Dictionary<int, ComplexData> _complexData;
        /// <summary>
        /// Pending inline edit for a single set. When it is non-null and its PK matches the row,
        /// GetCellText shows its NENr and Bohrung texts instead of the table values. ESC and
        /// ValidateChanges set it back to null.
        /// </summary>
        private ModifiedDataContainer _modData;
        /// <summary>
        /// Set after any change reaches the database: new, copy, edit, delete, conversion or a
        /// successful Save. Exposed through DataChanged.
        /// </summary>
        private bool _dataChanged;

        /// <summary>
        /// Holds the values exactly as typed in the grid, as unparsed text. ValidateChanges parses
        /// Bohrung with decimal.TryParse, and if parsing fails the row keeps its default value.
        /// </summary>
        private class ModifiedDataContainer
        {
            public int PKRingsatz { get; set; }
            public string NENrText { get; set; }
            public string BohrungText { get; set; }
        }

        /// <summary>
        /// Precomputed display texts for one set. Each multi-line text has one line per ring or
        /// oversize, and every line ends with a newline. DetailsCount is the larger of the two
        /// counts and drives the row height. ModText stays null unless the set is flagged new or
        /// modified.
        /// </summary>
        private class ComplexData
        {
            public int DetailsCount { get; set; }
            public string RingeText { get; set; }
            public string HoeheText { get; set; }
            public string SuffixText { get; set; }
            public string GroesseText { get; set; }
            public string ModText { get; set; }
            public string VEText { get; set; }
        }

        /// <summary>
        /// Item bound to the view combo box: Name is its DisplayMember and View is its ValueMember.
        /// </summary>
        private class ViewItem
        {
            private readonly ViewEnum _view;

            public ViewItem(ViewEnum view)
            {
                _view = view;
            }

            public ViewEnum View { get { return _view; } }

            /// <summary>
            /// Gives German labels for the two known views. Any other enum value falls back to its
            /// enum name.
            /// </summary>
            public virtual string Name
            {
                get
                {
                    switch (_view)
                    {
                        case ViewEnum.All:
                            return "alle";
                        case ViewEnum.OnlyNewAndMod:
                            return "neu/geändert";
                        default:
                            return _view.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// The order matters here: settings are restored first, the view combo is bound next, the
        /// tables are loaded, then the cache is built, and only then is the grid laid out. InitGrid
        /// needs the cache for row heights. Any exception is logged, and the form still opens with
        /// whatever was set up before the failure.
        /// </summary>
        public RingsatzManager()
        {
            try
            {
                InitializeComponent();
                _settingsService = new ShellAppSettingsService();
                Text = "Ringsätze";
                RestoreFormSettings();
                FillViewComboBox();

                // The initial load always takes every set, which matches the view "alle" that
                // FillViewComboBox selects at index 0.
                _ringsatzDT = RingsatzProvider.GetData();
                // Grid rows follow this sort order, so every row-to-set lookup goes through
                // DefaultView and not through Rows.
                _ringsatzDT.DefaultView.Sort = "NENr ASC";
                _ringsatzRingDT = RingsatzRingProvider.GetData();
                // Rings are loaded only here, oversizes again after Konvertieren. RefreshRingsaetze
                // reloads only the set tables and their link tables.
                _ringDT = RingProvider.GetDataWithoutImages();
                _ringsatzUebermassDT = RingsatzUebermassProvider.GetData();
                _uebermassDT = UebermassProvider.GetAllData();
                // The cache must be filled before InitGrid, because CalcRowHeights reads
                // DetailsCount for every row.
                _complexData = new Dictionary<int, ComplexData>();
                PrepareData(_ringsatzDT, _ringsatzRingDT, _ringDT, _ringsatzUebermassDT, _uebermassDT);
                
                InitGrid();
                InitDataTable();

                // Clears the designer's placeholder text. TextChanged ignores empty text, so this
                // does not trigger a search.
                tstxtGoto.Text = "";
                // Shows the number of sets that are loaded.
                tsslblInfo.Text = "Anzahl: " + _ringsatzDT.Rows.Count;
            }
            catch (Exception e)
            {
                _log.Error("Fehler beim der Initialisierung ", e);
            }
        }

        private enum ViewEnum
        {
            All,
            OnlyNewAndMod
        }

        /// <summary>
        /// Binding a DataSource to a ComboBox raises SelectedIndexChanged. This flag stops that
        /// event from calling RefreshRingsaetze while the combo is still being filled.
        /// </summary>
        private bool _ignoreViewChanged;

        private void FillViewComboBox()
        {
            try
            {
                _ignoreViewChanged = true;
                var s = new List<ViewItem>
                                   {
                                       new ViewItem(ViewEnum.All),
                                       new ViewItem(ViewEnum.OnlyNewAndMod)
                                   };
                // Binding selects the first item; DisplayMember and ValueMember are set after it.
                tscbView.ComboBox.DataSource = s;
                tscbView.ComboBox.DisplayMember = "Name";
                tscbView.ComboBox.ValueMember = "View";
            }
            finally
            {
                _ignoreViewChanged = false;
                // Explicitly selects "alle" once the guard is off.
                tscbView.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lets the caller that opened this form know whether ring-set data changed while it was
        /// open.
        /// </summary>
        public bool DataChanged { get { return _dataChanged; } }

        /// <summary>
        /// Forces LeaveRow for the active row by moving focus one row up. For example, with row 5
        /// active, focusing row 4 raises LeaveRow for row 5. If that move goes through, the flag is
        /// set and focus returns to row 5, so LeaveRow for row 4 is ignored. If validation cancels
        /// the move, the row stays 5 and no return is needed. finally always clears the flag.
        /// </summary>
        private void TriggerLeaveRow()
        {
            try
            {
                int row = flexGrid.ActiveCell.Row;
                flexGrid.Cell(flexGrid.ActiveCell.Row - 1, flexGrid.ActiveCell.Col).SetFocus();
                if (flexGrid.ActiveCell.Row != row)
                {
                    _suppressLeaveRowEvent = true;
                    flexGrid.Cell(flexGrid.ActiveCell.Row + 1, flexGrid.ActiveCell.Col).SetFocus();
                }
            }
            finally
            {
                _suppressLeaveRowEvent = false;
            }
        }

        private void InitDataTable()
        {
        }

        /// <summary>
        /// Turns AutoRedraw off while the layout is built, so the grid is not repainted after every
        /// property change. Event handlers are attached only after the first Refresh, and the saved
        /// column layout is applied last.
        /// </summary>
        private void InitGrid()
        {
            flexGrid.BackColor2 = Color.Beige;
            flexGrid.AutoRedraw = false;
            // One row per loaded set, plus header row 0.
            flexGrid.Rows = _ringsatzDT.Rows.Count + 1;
            // Column 0 plus ColIndex 1 to 10. Cols must stay above the highest ColIndex value.
            flexGrid.Cols = 11;
            // The PK columns are hidden and locked, but GetCellText still supplies text for
            // PKRingsatz. Delete, Copy, Edit and Goto read it back with IntegerValue.
            flexGrid.Column(ColIndex.PKRingsatz).Visible = false;
            flexGrid.Column(ColIndex.PKRingsatz).Locked = true;
            flexGrid.Column(ColIndex.PKRing).Visible = false;
            flexGrid.Column(ColIndex.PKRing).Locked = true;

            flexGrid.Cell(0, ColIndex.NENr).Text = "NENr";
            flexGrid.Cell(0, ColIndex.NENr).Alignment = FlexCell.AlignmentEnum.CenterBottom;
            flexGrid.Cell(0, ColIndex.Bohrung).Text = "Bohrung (mm)";
            flexGrid.Cell(0, ColIndex.Bohrung).Alignment = FlexCell.AlignmentEnum.CenterBottom;
            flexGrid.Cell(0, ColIndex.Spezifikationen).Text = "Ringe";
            flexGrid.Cell(0, ColIndex.Spezifikationen).Alignment = FlexCell.AlignmentEnum.CenterBottom;
            flexGrid.Cell(0, ColIndex.HoeheText).Text = "Höhe";
            flexGrid.Cell(0, ColIndex.HoeheText).Alignment = FlexCell.AlignmentEnum.CenterBottom;
            flexGrid.Cell(0, ColIndex.Suffix).Text = "Übermaß";
            flexGrid.Cell(0, ColIndex.Suffix).Alignment = FlexCell.AlignmentEnum.CenterBottom;
            flexGrid.Cell(0, ColIndex.Groesse).Text = "Größe";
            flexGrid.Cell(0, ColIndex.Groesse).Alignment = FlexCell.AlignmentEnum.CenterBottom;
            flexGrid.Cell(0, ColIndex.Verkaufseinheit).Text = "VE";
            flexGrid.Cell(0, ColIndex.Verkaufseinheit).Alignment = FlexCell.AlignmentEnum.CenterBottom;

            // Shows ModText ("neu" or "mod"). SetModColumnColor then paints it red and bold.
            flexGrid.Column(ColIndex.IsNew).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.IsNew).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.IsNew).Locked = true;

            flexGrid.Column(ColIndex.PKRingsatz).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.PKRingsatz).Mask = FlexCell.MaskEnum.Numeric;

            flexGrid.Column(ColIndex.NENr).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.NENr).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.NENr).Locked = true;

            // Numeric mask with three decimals. Characters the mask rejects raise MaskError, which
            // leads to HandleMaskError.
            flexGrid.Column(ColIndex.Bohrung).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.Bohrung).Mask = FlexCell.MaskEnum.Numeric;
            flexGrid.Column(ColIndex.Bohrung).DecimalLength = 3;
            flexGrid.Column(ColIndex.Bohrung).Alignment = FlexCell.AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Bohrung).Locked = true;

            flexGrid.Column(ColIndex.Spezifikationen).CellType = FlexCell.CellTypeEnum.Button;
            flexGrid.Column(ColIndex.Spezifikationen).Alignment = FlexCell.AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Spezifikationen).Locked = true;

            flexGrid.Column(ColIndex.HoeheText).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.HoeheText).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.HoeheText).Locked = true;

            flexGrid.Column(ColIndex.Suffix).CellType = FlexCell.CellTypeEnum.Button;
            flexGrid.Column(ColIndex.Suffix).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.Suffix).Locked = true;

            flexGrid.Column(ColIndex.Groesse).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.Groesse).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.Groesse).Locked = true;

            flexGrid.Column(ColIndex.Verkaufseinheit).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.Verkaufseinheit).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.Verkaufseinheit).Locked = true;

            // Wrap must be on for the multi-line columns before heights are set. The default
            // height is read from header row 0 before CalcRowHeights changes the data rows.
            PrepareWrapCells();
            _defaultHeight = flexGrid.Row(0).Height;
            CalcRowHeights();
            SetModColumnColor();

            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
            flexGrid.GetCellText += flexGrid_GetCellText;
            flexGrid.SetCellText += flexGrid_SetCellText;
            flexGrid.MaskError += flexGrid_MaskError;
            flexGrid.LeaveRow += flexGrid_LeaveRow;
            flexGrid.CellChanging += flexGrid_CellChanging;
            flexGrid.KeyPress += flexGrid_KeyPress;
            flexGrid.AfterUserSort += flexGrid_AfterUserSort;

            // Applied last, so saved column settings override the defaults set above.
            _settingsService.RestoreColumnInfo(flexGrid);
        }

        /// <summary>
        /// Formatting is set per cell, so rows the grid creates afterwards have none.
        /// RefreshRingsaetze therefore calls this again after every change to Rows.
        /// </summary>
        private void SetModColumnColor()
        {
            for (int row = 1; row < flexGrid.Rows; row++)
            {
                flexGrid.Cell(row, ColIndex.IsNew).ForeColor = Color.Red;
                flexGrid.Cell(row, ColIndex.IsNew).FontBold = true;
            }
        }

        /// <summary>
        /// Height per row is count × (_defaultHeight − 6). For example, with a header height of 20
        /// and a set with 3 rings and 2 oversizes, count is 3 and the height is 60 − 18 = 42. A set
        /// with no rings and no oversizes gets count 0, so its row height becomes 0.
        /// </summary>
        private void CalcRowHeights()
        {
            for (int row = 1; row < flexGrid.Rows; row++)
            {
                // Uses the same row-to-set mapping as GetCellText.
                int pkRingsatz = ((RingsatzXRow)_ringsatzDT.DefaultView[row - 1].Row).PK;
                int count = _complexData[pkRingsatz].DetailsCount;
                flexGrid.Row(row).Height = (short)(_defaultHeight * count - 6 * count);
            }
        }

        /// <summary>
        /// After a user sort, clears the sort arrow on the two multi-line columns Ringe and Höhe.
        /// </summary>
        private void flexGrid_AfterUserSort(object Sender, FlexCell.Grid.AfterUserSortEventArgs e)
        {
            flexGrid.Column(ColIndex.Spezifikationen).UserSortIndicator = FlexCell.SortIndicatorEnum.None;
            flexGrid.Column(ColIndex.HoeheText).UserSortIndicator = FlexCell.SortIndicatorEnum.None;
        }

        /// <summary>
        /// If RestoreProperties reports false, the window is centred. StartPosition is Manual, so
        /// if an exception occurs here, only the designer's location applies.
        /// </summary>
        internal void RestoreFormSettings()
        {
            try
            {
                bool success = _settingsService.RestoreProperties(this);
                if (!success)
                {
                    CenterToScreen();
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                //ignore
            }
        }

        private void ShowUnknownErrorMessage()
        {
            MessageBox.Show(this, "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.",
                            "Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns through proceed: false after telling the user to save or press ESC, true when no
        /// edit is open.
        /// </summary>
        private void CheckForPendingChanges(out bool proceed)
        {
            if (_editStarted)
            {
                MessageBox.Show(this, "Speichern Sie erst die aktuellen Änderungen oder machen Sie diese Rückgängig mit <ESC>.",
                              "Änderungen speichern", MessageBoxButtons.OK, MessageBoxIcon.Information);
                proceed = false;
                return;
            }
            proceed = true;
        }

        /// <summary>
        /// Searches DefaultView linearly for the PK. If several rows match, the last one wins. A
        /// result of 0 means not found, and then nothing happens. A visible row is only selected.
        /// Otherwise the row is scrolled to the top, except near the end. Example: TopRow 10 and
        /// BottomRow 30 give a delta of 19. With 101 rows and a target of 95, 95 + 19 = 114 is more
        /// than 101, so TopRow becomes 101 − 19 − 1 = 81.
        /// </summary>
        private void HighlightRingsatz(int pk)
        {
            int desiredDeltaTopRowFrombottom = flexGrid.BottomRow - flexGrid.TopRow - 1;

            int row = 0;
            //find row
            for (int i = 0; i < _ringsatzDT.Rows.Count; i++)
            {
                RingsatzXRow tmpRow = (RingsatzXRow)_ringsatzDT.DefaultView[i].Row;
                if (tmpRow.PK == pk)
                {
                    // Grid row = view index + 1, because of the header row.
                    row = i + 1;
                }
            }
            if (row > 0)
            {
                if (flexGrid.TopRow <= row && flexGrid.BottomRow >= row)
                {
                    flexGrid.Range(row, 0, row, flexGrid.Cols - 1).SelectCells();
                }
                else
                {
                    if (row + desiredDeltaTopRowFrombottom <= flexGrid.Rows)
                    {
                        flexGrid.TopRow = row;
                    }
                    else
                    {
                        flexGrid.TopRow = flexGrid.Rows - desiredDeltaTopRowFrombottom - 1;
                    }
                    flexGrid.Range(row, 0, row, flexGrid.Cols - 1).SelectCells();
                }
            }
        }

        /// <summary>
        /// Reloads the set table according to the selected view, plus both link tables, and
        /// rebuilds the cache. It then resets the grid's row count and reapplies wrap, height and
        /// colour for every row. The previous top row is restored afterwards so the visible area
        /// stays near where it was.
        /// </summary>
        private void RefreshRingsaetze()
        {
            // SelectedItem is the ViewItem that FillViewComboBox bound.
            bool onlyNewAndMod = ((ViewItem)tscbView.SelectedItem).View == ViewEnum.OnlyNewAndMod;
            if (onlyNewAndMod)
            {
                _ringsatzDT = RingsatzProvider.GetDataNewAndMod();
            }
            else
            {
                _ringsatzDT = RingsatzProvider.GetData();
            }
            _ringsatzDT.DefaultView.Sort = "NENr ASC";
            _ringsatzRingDT = RingsatzRingProvider.GetData();
            _ringsatzUebermassDT = RingsatzUebermassProvider.GetData();
            // The cache is a new dictionary every time, so entries for deleted sets disappear.
            _complexData = new Dictionary<int, ComplexData>();
            PrepareData(_ringsatzDT, _ringsatzRingDT, _ringDT, _ringsatzUebermassDT, _uebermassDT);

            // Remembered before Rows changes, because changing the row count can move the scroll
            // position.
            var topRow = flexGrid.TopRow;
            flexGrid.AutoRedraw = false;
            flexGrid.Rows = _ringsatzDT.Rows.Count + 1;
            
            PrepareWrapCells();
            CalcRowHeights();
            SetModColumnColor();

            flexGrid.Refresh();
            flexGrid.TopRow = topRow;
            flexGrid.AutoRedraw = true;

            tsslblInfo.Text = "Anzahl: " + _ringsatzDT.Rows.Count;
        }

        /// <summary>
        /// The ring, height, suffix and size texts are joined with newlines. Without WrapText only
        /// their first line would show.
        /// </summary>
        private void PrepareWrapCells()
        {
            for (int row = 1; row < flexGrid.Rows; row++)
            {
                flexGrid.Cell(row, ColIndex.Spezifikationen).WrapText = true;
                flexGrid.Cell(row, ColIndex.HoeheText).WrapText = true;
                flexGrid.Cell(row, ColIndex.Suffix).WrapText = true;
                flexGrid.Cell(row, ColIndex.Groesse).WrapText = true;
            }
        }

        /// <summary>
        /// Returns the first grid row, in NENr sort order, whose displayed NENr contains the text.
        /// string.Contains is ordinal and case-sensitive. Example: "12" matches "A-123" before
        /// "B-012" if A sorts first. With no match it returns 0 and sets found to false. Cell.Text
        /// is served by GetCellText, so pending _modData text is searched as well.
        /// </summary>
        private int FindRowByNENrSubstring(string text, out bool found)
        {
            found = false;
            for (int i = 1; i < flexGrid.Rows; i++)
            {
                string nenr = flexGrid.Cell(i, ColIndex.NENr).Text;
                if (nenr.Contains(text))
                {
                    found = true;
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Cancels closing while an edit is pending. The settings are saved in either case, even
        /// when closing is cancelled.
        /// </summary>
        private void RingsatzManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool proceed;
            CheckForPendingChanges(out proceed);
            e.Cancel = !proceed;
            try
            {
                _settingsService.SaveProperties(this);
                _settingsService.SaveColumnInfo(flexGrid);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
                //ignore... just log
            }
        }

        /// <summary>
        /// Opens the editor modally. Only when it reports a new set are the tables reloaded. The
        /// new PK is highlighted after the reload, because before it the row does not exist yet.
        /// </summary>
        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (_editStarted)
                {
                    string caption = "Neuer Ringsatz";
                    string msg =  "Speichern Sie erst Ihre Änderungen." + Environment.NewLine;
                    msg += "<ESC> macht die Änderungen rückgängig.";
                    MessageBox.Show(this,  msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    var edt = new RingsatzEditor();
                    edt.ShowDialog(this);
                    if (edt.NewRingsatzAdded)
                    {
                        RefreshRingsaetze();
                        HighlightRingsatz(edt.NewRingsatzPK);
                        _dataChanged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Neuer Ringsatz'", ex);
                var caption = "Neuer Ringsatz";
                var msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checks run in this order: an open edit, then a selected data row (row 0 is the header),
        /// then highlighting, then CanDelete, then confirmation. Only Yes deletes. No and Cancel
        /// both leave the set alone.
        /// </summary>
        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (_editStarted)
                {
                    var caption = "Ringsatz löschen";
                    var msg = "Speichern Sie erst Ihre Änderungen." + Environment.NewLine;
                    msg += "<ESC> macht die Änderungen rückgängig.";
                    MessageBox.Show(this, msg, caption , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Ringsatz aus.", "Ringsatz löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Read from the hidden PK column; its value comes from GetCellText.
                int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PKRingsatz).IntegerValue;
                string nenr = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.NENr).Text;

                HighlightRingsatz(pk);
                if (!RingsatzProvider.CanDelete(pk))
                {
                    MessageBox.Show(this, "Der Ringsatz '" + nenr + "' kann nicht gelöscht werden, weil er noch verwendet wird.", "Ringsatz löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var res = MessageBox.Show(this, "Wollen Sie den Ringsatz '" + nenr + "' wirklich löschen?",
                                          "Löschen bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (res)
                {
                    case DialogResult.Yes:
                        Delete(pk);
                        break;
                    case DialogResult.No:
                    case DialogResult.Cancel:
                        break;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Ringsatz löschen'", ex);
                var caption = "Ringsatz löschen";
                var msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs only while the numbers are not yet converted. The oversize table must be reloaded
        /// before RefreshRingsaetze, because PrepareData reads _uebermassDT. The exception text is
        /// shown to the user unchanged.
        /// </summary>
        private void tsbtnConvert_Click(object sender, EventArgs e)
        {
            try
            {
                var conv = new NENrConverter();
                if (!conv.NumbersConverted)
                {
                    conv.Convert();
                    _uebermassDT = UebermassProvider.GetAllData();
                    RefreshRingsaetze();
                    _dataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Konvertieren'", ex);
                var caption = "Nummern konvertieren";
                MessageBox.Show(this, ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the editor with the selected PK and false, then highlights the PK the editor
        /// reports as newly added. If an edit is pending, this only logs and shows a general error
        /// message.
        /// </summary>
        private void tsbtnCopy_Click(object sender, EventArgs e)
        {
            if (!_editStarted)
            {
                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Ringsatz aus.", "Ringsatz ändern", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PKRingsatz).IntegerValue;
                    HighlightRingsatz(pk);
                    // The second argument is false here and true in tsbtnEdit_Click; the result is
                    // read from NewRingsatzAdded.
                    var edt = new RingsatzEditor(pk, false);
                    edt.ShowDialog(this);
                    if (edt.NewRingsatzAdded)
                    {
                        RefreshRingsaetze();
                        HighlightRingsatz(edt.NewRingsatzPK);
                        _dataChanged = true;
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Fehler bei 'Neuer Ringsatz'", ex);
                    ShowUnknownErrorMessage();
                }
            }
            else
            {
                _log.Error("Fehler bei 'Neuer Ringsatz'");
                var caption = "Neuer Ringsatz";
                var msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the editor with the selected PK and true. If the editor reports a change, the
        /// tables are reloaded. Selection is not restored afterwards, although the previous top row
        /// is.
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            if (!_editStarted)
            {
                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Ringsatz aus.", "Ringsatz ändern", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    var pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PKRingsatz).IntegerValue;
                    HighlightRingsatz(pk);
                    var edt = new RingsatzEditor(pk, true);
                    edt.ShowDialog(this);
                    if (edt.RingsatzModified)
                    {
                        RefreshRingsaetze();
                        _editStarted = false;
                        _dataChanged = true;
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Fehler beim Ändern der Ringe", ex);
                    ShowUnknownErrorMessage();
                }
            }
            else
            {
                string caption = "Ringe ändern";
                string msg = "Speichern Sie erst Ihre Änderungen." + Environment.NewLine;
                msg += "<ESC> macht die Änderungen rückgängig.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Searches on every keystroke. Empty or whitespace-only text is ignored. When nothing
        /// matches, the current selection stays as it is.
        /// </summary>
        private void tstxtGoto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string text = tstxtGoto.Text.Trim();
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }
                bool found;
                var row = FindRowByNENrSubstring(text, out found);
                if (found)
                {
                    var pk = flexGrid.Cell(row, ColIndex.PKRingsatz).IntegerValue;
                    HighlightRingsatz(pk);
                }
            }
            catch (Exception exc)
            {
                _log.Error("Fehler bei tstxtGoto_TextChanged", exc);
            }
        }

        /// <summary>
        /// Blocks the goto box while an edit is pending by showing the message and handing focus
        /// back to the grid.
        /// </summary>
        private void tstxtGoto_Enter(object sender, EventArgs e)
        {
            if (_editStarted)
            {
                string caption = "Ringsatz löschen";
                string msg = "Speichern Sie erst Ihre Änderungen." + Environment.NewLine;
                msg += "<ESC> macht die Änderungen rückgängig.";
                MessageBox.Show(this,  msg, caption , MessageBoxButtons.OK, MessageBoxIcon.Information);
                flexGrid.Focus();
            }
        }

        /// <summary>
        /// Reloads in the selected view, except while FillViewComboBox is binding.
        /// </summary>
        private void tscbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ignoreViewChanged)
            {
                return;
            }
            RefreshRingsaetze();
        }

        /// <summary>
        /// Opens the comparison dialog modally. No tables are reloaded afterwards.
        /// </summary>
        private void tsbtnDoAbgleich_Click(object sender, EventArgs e)
        {
            var dial = new AbgleichForm();
            dial.ShowDialog(this);
        }

        private void flexGrid_SetCellText(object Sender, FlexCell.Grid.SetCellTextEventArgs e)
        {
            
        }

        private void flexGrid_OwnerDrawCell(object Sender, FlexCell.Grid.OwnerDrawCellEventArgs e)
        {
        }

        /// <summary>
        /// When true, GetCellText leaves every cell with the grid's own text.
        /// </summary>
        private bool _ignoreGetCellText;

        /// <summary>
        /// Row 0 keeps the header texts set in InitGrid. For data rows, the set comes from
        /// DefaultView[row − 1] and its texts from the cache. Every handled column sets Changed so
        /// that the grid uses e.Text. PKRing is left untouched. For the set named in _modData, NENr
        /// and Bohrung show the edited text instead of the stored value.
        /// </summary>
        private void flexGrid_GetCellText(object Sender, FlexCell.Grid.GetCellTextEventArgs e)
        {
            if (_ignoreGetCellText)
            {
                return;
            }
            if (e.Row > 0)
            {
                int rsPK = ((RingsatzXRow)_ringsatzDT.DefaultView[e.Row - 1].Row).PK;
                ComplexData data = _complexData[rsPK];
                switch (e.Col)
                {
                    case ColIndex.PKRingsatz:
                        e.Text = rsPK.ToString();
                        e.Changed = true;
                        break;
                    case ColIndex.IsNew:
                        e.Text = data.ModText;
                        e.Changed = true;
                        break;
                    case ColIndex.NENr:
                        string nenr = ((RingsatzXRow)_ringsatzDT.DefaultView[e.Row - 1].Row).NENr;
                        if (_modData != null && rsPK == _modData.PKRingsatz)
                        {
                            nenr = _modData.NENrText;
                        }
                        e.Text = nenr;
                        e.Changed = true;
                        break;
                    case ColIndex.Bohrung:
                        // The decimal is formatted with the current culture.
                        string din = ((RingsatzXRow)_ringsatzDT.DefaultView[e.Row - 1].Row).Bohrung.ToString();
                        if (_modData != null && rsPK == _modData.PKRingsatz)
                        {
                            din = _modData.BohrungText;
                        }
                        e.Text = din;
                        e.Changed = true;
                        break;
                    case ColIndex.PKRing:
                        break;
                    case ColIndex.Spezifikationen:
                        e.Text = data.RingeText;
                        e.Changed = true;
                        break;
                    case ColIndex.HoeheText:
                        e.Text = data.HoeheText;
                        e.Changed = true;
                        break;
                    case ColIndex.Suffix:
                        e.Text = data.SuffixText;
                        e.Changed = true;
                        break;
                    case ColIndex.Groesse:
                        e.Text = data.GroesseText;
                        e.Changed = true;
                        break;
                    case ColIndex.Verkaufseinheit:
                        e.Text = data.VEText;
                        e.Changed = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Any exception from the message box is only logged, so the grid's event is not broken by
        /// it.
        /// </summary>
        private void flexGrid_MaskError(object Sender, FlexCell.Grid.MaskErrorEventArgs e)
        {
            try
            {
                HandleMaskError(e.Col);
            }
            catch (Exception ex)
            {
                _log.Error("Fehler in MaskError", ex);
            }
        }

        /// <summary>
        /// Any exception cancels the row change, so the user stays on the row being edited.
        /// </summary>
        private void flexGrid_LeaveRow(object Sender, FlexCell.Grid.LeaveRowEventArgs e)
        {
            if (_suppressLeaveRowEvent)
            {
                return;
            }

            try
            {
                if (_editStarted)
                {
                    ValidateChanges(e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler in flexGrid_LeaveRow", ex);
                e.Cancel = true;
                ShowUnknownErrorMessage();
            }
        }

        /// <summary>
        /// Key code 27 is ESC. Clearing _modData makes GetCellText fall back to the table values,
        /// and Refresh repaints them.
        /// </summary>
        private void flexGrid_KeyPress(object Sender, KeyPressEventArgs e)
        {
            if (_editStarted && e.KeyChar == 27)
            {
                _modData = null;
                flexGrid.Refresh();
                _editStarted = false;
            }
        }

        private void flexGrid_CellChanging(object Sender, FlexCell.Grid.CellChangingEventArgs e)
        {
        }

        /// <summary>
        /// For each set, the ring links are sorted by Position. Each ring adds its specification,
        /// with "*" appended for special material, plus its height text as one line each. The
        /// oversizes are fetched through one OR filter and sorted by Reihenfolge, giving suffix and
        /// size lines. The cache is cleared first. Add throws if the same PK appears twice.
        /// </summary>
        private void PrepareData(RingsatzXDataTable ringsatzDT, RingsatzRingXDataTable ringsatzRingDT, RingXDataTable ringDT, RingsatzUebermassXDataTable ringsatzUebermassDT, UebermassXDataTable uebermassDT)
        {
            _complexData.Clear();
            foreach (RingsatzXRow rsRow in ringsatzDT.Rows)
            {
                var data = new ComplexData();
                // DataTable.Select filter built by concatenating the integer PK.
                var rsrRows = (RingsatzRingXRow[])ringsatzRingDT.Select("FK_Ringsatz = " + rsRow.PK, "Position ASC");
                int ringeCount = rsrRows.Length;
                string rt = "";
                string ht = "";
                foreach (var rrRow in rsrRows)
                {
                    string spez = ringDT.FindByPK(rrRow.FK_Ring).Spezifikation;
                    string marker = "";
                    if (rrRow.Sondermaterial)
                    {
                        marker = "*";
                    }
                    rt += spez + marker + Environment.NewLine;
                    ht += rrRow.HoeheText + Environment.NewLine;
                }
                data.HoeheText = ht;
                data.RingeText = rt;

                //Suffix
                var rsuRows = (RingsatzUebermassXRow[])ringsatzUebermassDT.Select("FK_Ringsatz = " + rsRow.PK);
                int uebermassCount = rsuRows.Length;
                string st = "";
                string gt = "";
                // Example: links to oversizes 4 and 9 build "PK = 4 OR PK = 9 OR ", which is
                // trimmed to "PK = 4 OR PK = 9". With no links the filter stays empty and Select
                // is skipped. Select with an empty filter would return every oversize.
                string sel = "";
                string or = " OR ";
                foreach (var rsuRow in rsuRows)
                {
                    sel += "PK = " + rsuRow.FK_Uebermass + or;
                }
                if (sel.Length > 0)
                {
                    sel = sel.Substring(0, sel.Length - or.Length);
                }
                var uRows = sel.Length > 0
                                ? (UebermassXRow[])uebermassDT.Select(sel, "Reihenfolge ASC")
                                : new UebermassXRow[0];
                foreach (var uRow in uRows)
                {
                    st += uRow.NENr_Suffix + Environment.NewLine;
                    gt += uRow.GroesseText + Environment.NewLine;
                }
                data.SuffixText = st;
                data.GroesseText = gt;
                
                //ve
                data.VEText = rsRow.Verkaufseinheit.ToString();

                // Example: 3 rings and 1 oversize give 3, so the row is tall enough for the
                // longest column.
                data.DetailsCount = Math.Max(ringeCount, uebermassCount);

                // NeuMarker takes precedence over GeaendertMarker. If neither is set, ModText
                // stays null and the cell is blank.
                if (rsRow.NeuMarker)
                {
                    data.ModText = "neu";
                }
                else if (rsRow.GeaendertMarker)
                {
                    data.ModText = "mod";
                }

                _complexData.Add(rsRow.PK, data);
            }
        }

        /// <summary>
        /// Builds a detached row in a throwaway table from the grid's NENr and Bohrung cells. The
        /// double value from the grid is cast to decimal.
        /// </summary>
        private RingsatzXRow CreateNewRowObject(int rowIndex)
        {
            var tmpDT = new RingsatzXDataTable();
            RingsatzXRow row = tmpDT.NewRingsatzXRow();
            row.NENr = flexGrid.Cell(rowIndex, ColIndex.NENr).Text;
            row.Bohrung = (decimal)flexGrid.Cell(rowIndex, ColIndex.Bohrung).DoubleValue;
            return row;
        }

        /// <summary>
        /// Runs RingsatzValidator and turns each reported failure into a German message. Failure
        /// kinds other than NENr and Bohrung add no message. Returns the validator's allOk.
        /// </summary>
        private bool Validate(RingsatzXRow row, out List<string> errorMsgs)
        {
            string nenrMsg = "'NENr' muss angegeben werden und darf maximal " + 50 + " Zeichen haben.";
            string bohrungMsg = "'Bohrung' muss angegeben werden und muss zwischen 0 und 999,99 liegen.";
            
            errorMsgs = new List<string>();
            bool allOk;
            List<RingsatzValidator.Failures> failures;
            RingsatzValidator.Validate(row, out allOk, out failures);
            if (!allOk)
            {
                foreach (var failure in failures)
                {
                    switch (failure)
                    {
                        case RingsatzValidator.Failures.NENr:
                            errorMsgs.Add(nenrMsg);
                            break;
                        case RingsatzValidator.Failures.Bohrung:
                            errorMsgs.Add(bohrungMsg);
                            break;
                    }
                }
            }
            return allOk;
        }

        /// <summary>
        /// For an existing set, it starts from a fresh provider row and copies in the PK and the
        /// typed values. A null NENr, or a Bohrung that cannot be parsed, keeps the row's default.
        /// If validation fails, the row change is cancelled and _modData is kept, so the user can
        /// correct the values or press ESC. After a save attempt, _modData is cleared whether the
        /// save worked or not.
        /// </summary>
        private void ValidateChanges(FlexCell.Grid.LeaveRowEventArgs e)
        {
            RingsatzXRow row;
            if (_newLineAdded)
            {
                row = CreateNewRowObject(e.Row);
            }
            else
            {
                row = RingsatzProvider.GetNewRingsatzXRow();
                //update only modified cells
                row.PK = _modData.PKRingsatz;
                if (_modData.NENrText != null)
                {
                    row.NENr = _modData.NENrText;
                }
                decimal bohrung;
                if (decimal.TryParse(_modData.BohrungText, out bohrung))
                {
                    row.Bohrung = bohrung;
                }
            }
            List<string> errorMsgs;
            if (!Validate(row, out errorMsgs))
            {
                string msg = "Überprüfen Sie Ihre Angaben." + Environment.NewLine;
                foreach (var errorMsg in errorMsgs)
                {
                    msg += Environment.NewLine + errorMsg;
                }
                msg += Environment.NewLine + Environment.NewLine + "<ESC> drücken um Änderungen zu verwerfen.";

                MessageBox.Show(this, msg, "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
                return;
            }

            if (_newLineAdded)
            {
                MessageBox.Show(this, "todo");
                return;
            }
            else
            {
                // Writes the validated values into the loaded table row, so that Save sends them
                // as a modification.
                RingsatzXRow newRow = _ringsatzDT.FindByPK(row.PK);
                newRow.NENr = row.NENr;
                newRow.Bohrung = row.Bohrung;
                // Example: a set created in version 3 and edited in version 5 gets
                // GeaendertInVersion 5. A set created in version 5 is left unchanged.
                int currVersion = DBVersionProvider.GetCurrentVersion().VersionNr;
                if (newRow.ErstelltInVersion != currVersion)
                {
                    newRow.GeaendertInVersion = currVersion;
                }
                newRow.NeuMarker = true;
            }

            // A failed save cancels leaving the row. Save has already rolled the table back with
            // RejectChanges.
            var saved = Save(_ringsatzDT);
            if (!saved)
            {
                e.Cancel = true;
            }
            _modData = null;
        }

        /// <summary>
        /// Only the Bohrung column shows a message. Mask errors in other columns are silent.
        /// </summary>
        public void HandleMaskError(int colIndex)
        {
            switch (colIndex)
            {
                case ColIndex.Bohrung:
                    string msg = "Die Bohrung muss in Millimeter angegeben werden. Geben Sie eine Zahl ein." + Environment.NewLine;
                    msg += "<ESC> macht Ihre Änderung rückgängig.";
                    MessageBox.Show(this, msg , "Ungültiges Zeichen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Refreshes only if the provider delete succeeds. On failure, the error is logged and
        /// shown, and the grid keeps its old contents.
        /// </summary>
        private void Delete(int pk)
        {
            try
            {
                RingsatzProvider.Delete(pk);
                RefreshRingsaetze();
                _editStarted = false;
                _dataChanged = true;
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Löschen", ex);
                string msg = "Beim Löschen ist ein Fehler aufgetreten.";
                MessageBox.Show(this, msg, "Ringsatz löschen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sends the whole table to the provider. On failure, RejectChanges reverts every pending
        /// change in the table, not only the last edit. finally clears both edit flags on every
        /// path, success or failure.
        /// </summary>
        private bool Save(RingsatzXDataTable dt)
        {
            try
            {
                try
                {
                    RingsatzProvider.Update(dt);
                    _dataChanged = true;
                    return true;
                }
                catch (Exception ex)
                {
                    _log.Error("Fehler beim Speichern", ex);
                    string msg = "Die letzten Änderungen konnten nicht gespeichert werden und werden verworfen." + Environment.NewLine;
                    msg += "Bitte beachten: die NENr muß eindeutig sein."; 
                    MessageBox.Show(this, msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dt.RejectChanges();
                    return false;
                }
            }
            finally
            {
                _editStarted = false;
                _newLineAdded = false;
            }
        }

        /// <summary>
        /// Captures PK, NENr and Bohrung as the grid currently shows them. The cell texts pass
        /// through GetCellText.
        /// </summary>
        private ModifiedDataContainer GetModDataContainer(int row)
        {
            int pkRingsatz = flexGrid.Cell(row, ColIndex.PKRingsatz).IntegerValue;
            string nenr = flexGrid.Cell(row, ColIndex.NENr).Text;
            string bohrung = flexGrid.Cell(row, ColIndex.Bohrung).Text;
            
            return new ModifiedDataContainer {PKRingsatz = pkRingsatz, NENrText = nenr, BohrungText = bohrung};
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's component container before the base form.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RingsatzManager));
            this.pnlDockHelperMenu = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsbtnChangeRinge = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnConvert = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDoAbgleich = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblView = new System.Windows.Forms.ToolStripLabel();
            this.tscbView = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtGoto = new System.Windows.Forms.ToolStripTextBox();
            this.pnlDockHelperGrid = new System.Windows.Forms.Panel();
            this.flexGrid = new FlexCell.Grid();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip.SuspendLayout();
            this.pnlDockHelperGrid.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDockHelperMenu
            // 
            this.pnlDockHelperMenu.AutoSize = true;
            this.pnlDockHelperMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlDockHelperMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDockHelperMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlDockHelperMenu.Name = "pnlDockHelperMenu";
            this.pnlDockHelperMenu.Size = new System.Drawing.Size(996, 0);
            this.pnlDockHelperMenu.TabIndex = 8;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNew,
            this.tsbtnChangeRinge,
            this.tsbtnCopy,
            this.tsbtnDelete,
            this.tsbtnClose,
            this.tsbtnConvert,
            this.tsbtnDoAbgleich,
            this.toolStripSeparator1,
            this.tslblView,
            this.tscbView,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.tstxtGoto});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(996, 25);
            this.toolStrip.TabIndex = 11;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNew.Image")));
            this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new System.Drawing.Size(49, 22);
            this.tsbtnNew.Text = "Neu";
            this.tsbtnNew.ToolTipText = "Neue Übermaß";
            this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
            // 
            // tsbtnChangeRinge
            // 
            this.tsbtnChangeRinge.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnChangeRinge.Image")));
            this.tsbtnChangeRinge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChangeRinge.Name = "tsbtnChangeRinge";
            this.tsbtnChangeRinge.Size = new System.Drawing.Size(75, 22);
            this.tsbtnChangeRinge.Text = "Ändern...";
            this.tsbtnChangeRinge.ToolTipText = "Ringe und Übermasse des ausgewählten Ringsatzes anpassen";
            this.tsbtnChangeRinge.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnCopy
            // 
            this.tsbtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCopy.Image")));
            this.tsbtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCopy.Name = "tsbtnCopy";
            this.tsbtnCopy.Size = new System.Drawing.Size(83, 22);
            this.tsbtnCopy.Text = "Kopieren...";
            this.tsbtnCopy.ToolTipText = "Erstellt einen neuen Ringsatz auf Basis eines schon bestehenden...";
            this.tsbtnCopy.Click += new System.EventHandler(this.tsbtnCopy_Click);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDelete.Image")));
            this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new System.Drawing.Size(71, 22);
            this.tsbtnDelete.Text = "Löschen";
            this.tsbtnDelete.ToolTipText = "löscht den aktuellen Datensatz";
            this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnConvert
            // 
            this.tsbtnConvert.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnConvert.Image")));
            this.tsbtnConvert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnConvert.Name = "tsbtnConvert";
            this.tsbtnConvert.Size = new System.Drawing.Size(94, 22);
            this.tsbtnConvert.Text = "Konvertieren";
            this.tsbtnConvert.ToolTipText = "NE-Nr ins neue Format konvertieren";
            this.tsbtnConvert.Click += new System.EventHandler(this.tsbtnConvert_Click);
            // 
            // tsbtnDoAbgleich
            // 
            this.tsbtnDoAbgleich.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDoAbgleich.Image")));
            this.tsbtnDoAbgleich.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDoAbgleich.Name = "tsbtnDoAbgleich";
            this.tsbtnDoAbgleich.Size = new System.Drawing.Size(87, 22);
            this.tsbtnDoAbgleich.Text = "&Abgleichen";
            this.tsbtnDoAbgleich.ToolTipText = "Unterschiede zwischen Navision und ProduktManager anzeigen";
            this.tsbtnDoAbgleich.Click += new System.EventHandler(this.tsbtnDoAbgleich_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslblView
            // 
            this.tslblView.Name = "tslblView";
            this.tslblView.Size = new System.Drawing.Size(50, 22);
            this.tslblView.Text = "Ansicht:";
            // 
            // tscbView
            // 
            this.tscbView.Name = "tscbView";
            this.tscbView.Size = new System.Drawing.Size(121, 25);
            this.tscbView.SelectedIndexChanged += new System.EventHandler(this.tscbView_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(88, 22);
            this.toolStripLabel2.Text = "Gehe zu NE-Nr:";
            // 
            // tstxtGoto
            // 
            this.tstxtGoto.Name = "tstxtGoto";
            this.tstxtGoto.Size = new System.Drawing.Size(100, 25);
            this.tstxtGoto.Text = "tstxtGoto";
            this.tstxtGoto.Enter += new System.EventHandler(this.tstxtGoto_Enter);
            this.tstxtGoto.TextChanged += new System.EventHandler(this.tstxtGoto_TextChanged);
            // 
            // pnlDockHelperGrid
            // 
            this.pnlDockHelperGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDockHelperGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlDockHelperGrid.Controls.Add(this.flexGrid);
            this.pnlDockHelperGrid.Location = new System.Drawing.Point(0, 25);
            this.pnlDockHelperGrid.Name = "pnlDockHelperGrid";
            this.pnlDockHelperGrid.Size = new System.Drawing.Size(996, 618);
            this.pnlDockHelperGrid.TabIndex = 12;
            // 
            // flexGrid
            // 
            this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flexGrid.Location = new System.Drawing.Point(0, 0);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.Size = new System.Drawing.Size(996, 618);
            this.flexGrid.TabIndex = 0;
            this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblInfo});
            this.statusStrip.Location = new System.Drawing.Point(0, 646);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(996, 22);
            this.statusStrip.TabIndex = 13;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblInfo
            // 
            this.tsslblInfo.Name = "tsslblInfo";
            this.tsslblInfo.Size = new System.Drawing.Size(55, 17);
            this.tsslblInfo.Text = "tsslblInfo";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "new");
            this.imageList.Images.SetKeyName(1, "new2");
            // 
            // RingsatzManager
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 668);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnlDockHelperGrid);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnlDockHelperMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RingsatzManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RingsatzManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RingsatzManager_FormClosing);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlDockHelperGrid.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlDockHelperMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnNew;
        private System.Windows.Forms.ToolStripButton tsbtnDelete;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnConvert;
        private System.Windows.Forms.ToolStripButton tsbtnChangeRinge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tstxtGoto;
        private System.Windows.Forms.Panel pnlDockHelperGrid;
        private FlexCell.Grid flexGrid;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblInfo;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripLabel tslblView;
        private System.Windows.Forms.ToolStripComboBox tscbView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnCopy;
        private System.Windows.Forms.ToolStripButton tsbtnDoAbgleich;
        #endregion

        /// <summary>
        /// Grid column numbers used throughout. Column 0 is not used for data, and InitGrid's Cols
        /// = 11 covers the highest index, 10.
        /// </summary>
        private static class ColIndex
        {
            public const int PKRingsatz = 1;
            public const int IsNew = 2;
            public const int NENr = 3;
            public const int Bohrung = 4;
            public const int PKRing = 5;
            public const int Spezifikationen = 6;
            public const int HoeheText = 7;
            public const int Suffix = 8;
            public const int Groesse = 9;
            public const int Verkaufseinheit = 10;
        }
    }
}
