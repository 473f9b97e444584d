/*
 * Lists Übermaß records in a locked grid and lets the user add, edit and delete them. The
 * constructor and RefreshUebermass both reload the full table from LSUebermassProvider and sort
 * its default view by Reihenfolge. They then fill the grid rows, format the columns with InitGrid
 * and update the count in the status bar. The new, edit and delete handlers find the record
 * through the hidden PK column of the active row and run the UebermassEditor dialog or the
 * provider; after a change they reload the grid, reselect the row by PK and set DataChanged.
 * Window placement and column layout are restored at start and saved on FormClosing through the
 * shell settings service.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager.GUI.Utils;
using log4net;
using System.Drawing.Drawing2D;
using de.EldaZo.Espresso.Shell.Services;
using System.Drawing;


namespace obverel.brilator.RingManager.GUI.LS.UebermassGUI
{
    public partial class UebermassManager : Form
    {
        /// <summary>
        /// Restores and saves form placement and grid column layout; it is created in the
        /// constructor before RestoreFormSettings and InitGrid, which both use it.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Current copy of all records; it is replaced as a whole on each refresh, and its
        /// DefaultView, not its raw row order, decides the order of the grid rows.
        /// </summary>
        private DSLSS.LSUebermassXDataTable _udt;
        private static readonly ILog _log = LogManager.GetLogger(
            MethodBase.GetCurrentMethod().DeclaringType);

        //column indices for the data grid
        private static class ColIndex
        {
            /// <summary>
            /// Column 0 gets no data; PK sits in column 1 and is hidden, and the highest index, 5,
            /// matches Cols = 6 in FillDataInGrid.
            /// </summary>
            public const int PK = 1;
            public const int Name = 2;
            public const int GroesseText = 3;
            public const int GroesseWert = 4;
            public const int Order = 5;
        }

        /// <summary>
        /// Set to true after each successful add, edit or delete and never reset in this form, so
        /// it stays true for the rest of the form's life.
        /// </summary>
        private bool _dataChanged;

        public UebermassManager()
        {
            // Any failure during setup is only logged and not rethrown, so the form is still
            // constructed.
            try
            {
                InitializeComponent();

                FormClosing += new FormClosingEventHandler(UebermassManager_FormClosing);

                _settingsService = new ShellAppSettingsService();

                this.Text = "Lagerschalen - Übermaße";
        
                RestoreFormSettings();

                // The sort must be set before FillDataInGrid, because the grid is filled by
                // walking this default view.
                _udt = LSUebermassProvider.GetAllData();
                _udt.DefaultView.Sort = "Reihenfolge ASC";

                // Redraw stays off while rows are filled and formatted and is turned back on with
                // one Refresh, so the grid paints once rather than after each cell change.
                flexGrid.AutoRedraw = false;
                // FillDataInGrid sets Cols and Rows, so it has to run before InitGrid, which
                // formats header row 0 and columns up to index 5.
                FillDataInGrid();
                InitGrid();
                flexGrid.AutoRedraw = true;
                flexGrid.Refresh();

                ShowCountInStatusInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim der Initialisierung ", ex);
            }
        }

        /// <summary>
        /// Tells the caller that the items on the grid are changed.
        /// </summary>
        public bool DataChanged
        {
            get { return _dataChanged; }
            private set { _dataChanged = value; }
        }

        #region eigene Methoden
        internal void RestoreFormSettings()
        {
            try
            {
                bool restored = _settingsService.RestoreProperties(this);
                // A false result means no stored placement was applied; since StartPosition is
                // Manual, the form is centered on its parent instead.
                if (!restored)
                    this.CenterToParent();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void ShowCountInStatusInfo()
        {
            // Row 0 is the header, so a grid with 4 rows shows Anzahl: 3.
            tsslblInfo.Text = "Anzahl: " + (flexGrid.Rows - 1);
        }

        private void InitGrid()
        {
            // Locking blocks cell editing, so changes go only through the editor dialog and the
            // delete action.
            flexGrid.Locked = true;
            flexGrid.BackColor2 = Color.Beige;

            // The PK column is hidden but still read by the edit and delete handlers to identify
            // the record.
            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;

            //Initialize headers
            flexGrid.Cell(0, ColIndex.Name).Text = "Name";
            flexGrid.Cell(0, ColIndex.Name).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.GroesseWert).Text = "Größe (in mm)";
            flexGrid.Cell(0, ColIndex.GroesseWert).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.GroesseText).Text = "Text";
            flexGrid.Cell(0, ColIndex.GroesseText).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Order).Text = "Reihenfolge";
            flexGrid.Cell(0, ColIndex.Order).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            //column alignment
            flexGrid.Column(ColIndex.Name).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.GroesseText).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.GroesseWert).Alignment = FlexCell.AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.GroesseWert).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.GroesseWert).Mask = FlexCell.MaskEnum.Decimal;
            flexGrid.Column(ColIndex.GroesseWert).DecimalLength = 2;
            flexGrid.Column(ColIndex.Order).Alignment = FlexCell.AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Order).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.Order).Mask = FlexCell.MaskEnum.Decimal;
            // Stored column info is applied after the defaults above, on every refresh as well as
            // at start.
            _settingsService.RestoreColumnInfo(flexGrid);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region new/edit/del

        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                var dlg = new UebermassEditor();
                dlg.ShowDialog(this);
                // Only when the dialog reports a new record is the grid reloaded and that record
                // selected, using the PK the dialog returns.
                if (dlg.NewUebermassAdded)
                {
                    RefreshUebermass();
                    FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, dlg.NewUebermassPK);
                    DataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Neues Übermaß'", ex);
                string caption = "Neues Übermaß";
                string message = "Es ist ein Fehler aufgetreten. " +
                                 "Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the header, so a row at or below it means no record is selected.
                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst ein Übermaß aus.", "Übermaß ändern",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The key is read from the hidden column rather than derived from the row number,
                // because AllowUserSort lets the user reorder rows.
                int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;

                //focus
                FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);
                
                //run editor
                var dlg = new UebermassEditor(pk);
                dlg.ShowDialog(this);
                if (dlg.UebermassEdited)
                {
                    RefreshUebermass();
                    // Reloading can move the edited row, so it is located again by PK and not by
                    // its old row number.
                    FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);
                    DataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string caption = "Übermaß ändern";
                string message = "Fehler beim Öffnen des Ändern-Dialoges.";
                MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst ein Übermaß aus.", "Übermaß löschen",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;

                //focus
                FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);

                //check
                if (!LSUebermassProvider.CanDelete(pk))
                {
                    MessageBox.Show(this, "Das ausgewählte Übermaß kann nicht gelöscht werden, weil es noch verwendet wird.",
                                    "Übermaß löschen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //ask-dialog
                DialogResult yDlg = MessageBox.Show(this, "Wollen Sie das ausgewählte Übermaß wirklich löschen?", "Löschen bestätigen",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only Yes deletes; No and Cancel both leave the record untouched.
                switch (yDlg)
                {
                    case DialogResult.Yes:
                        Delete(pk);
                        break;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'LS-Übermaß löschen'", ex);
                string caption = "Übermaß löschen";
                string message = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Datagrid
        /// <summary>
        /// Failures while saving settings are logged, and the form still closes.
        /// </summary>
        private void UebermassManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _settingsService.SaveProperties(this);
                _settingsService.SaveColumnInfo(flexGrid);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form UebermassManager konnten nicht gespeichert werden", ex);
            }
        }

        private void FillDataInGrid()
        {
            flexGrid.Cols = 6;
            // One extra row holds the header: with 3 records Rows becomes 4, and the data fills
            // rows 1 to 3.
            flexGrid.Rows = _udt.Rows.Count + 1;

            int i = 1;
            // Walking DefaultView instead of Rows puts the records in ascending Reihenfolge.
            foreach (DataRowView yRowView in _udt.DefaultView)
            {
                var yRow = (DSLSS.LSUebermassXRow) yRowView.Row;
                flexGrid.Cell(i, ColIndex.PK).Text = yRow.PK.ToString();
                flexGrid.Cell(i, ColIndex.Name).Text = yRow.Name;
                flexGrid.Cell(i, ColIndex.GroesseText).Text = yRow.GroesseText;
                flexGrid.Cell(i, ColIndex.GroesseWert).Text = yRow.GroesseWert.ToString();
                flexGrid.Cell(i, ColIndex.Order).Text = yRow.Reihenfolge.ToString();
                i++;
            }
        }

        private void RefreshUebermass()
        {
            _udt = LSUebermassProvider.GetAllData();
            _udt.DefaultView.Sort = "Reihenfolge ASC";
            // TopRow is kept across the refill so the scroll position survives; a grid scrolled to
            // row 12 shows row 12 at the top again.
            int topRow = flexGrid.TopRow;
            flexGrid.AutoRedraw = false;
            FillDataInGrid();
            InitGrid();
            flexGrid.TopRow = topRow;
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();

            ShowCountInStatusInfo();
        }
        #endregion

        /// <summary>
        /// Has no confirmation or usage check of its own; tsbtnDelete_Click calls CanDelete and
        /// asks the user first.
        /// </summary>
        private void Delete(int pk)
        {
            LSUebermassProvider.Delete(pk);
            RefreshUebermass();
            DataChanged = true;
        }
        #endregion
    }
}
