/*
 * Shows all records from UebermassProvider in a FlexCell grid and lets the user add, edit and
 * delete them. The constructor loads the table, sorts its view by Reihenfolge, copies the rows
 * into the grid and then formats the columns. The toolbar buttons open UebermassEditor as a modal
 * dialog or delete through the provider. After any change, RefreshUebermass reloads the whole
 * table, rebuilds the grid and sets DataChanged. Closing the form saves window and column settings
 * through ShellAppSettingsService.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using obverel.brilator.RingManager.DAL;
using log4net;
using System.Reflection;
using System.Data;
using static obverel.brilator.ProduktManager.DAL.DSRinge;
using obverel.brilator.RingManager.GUI.Utils;
using de.EldaZo.Espresso.Shell.Services;

namespace obverel.brilator.RingManager.GUI.UebermassGUI
{
    /// <summary>
    /// Erstellt am 13.03.2008
    /// Letzte Änderung am 13.03.2008
    /// </summary>
    public partial class UebermassManager : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Holds the current snapshot of the data. Each refresh replaces it, and its DefaultView
        /// sets the row order in the grid.
        /// </summary>
        private UebermassXDataTable _udt;

        /// <summary>
        /// Never reset, so once set it stays true for the life of the form.
        /// </summary>
        private bool _dataChanged = false;

        /// <summary>
        /// Grid column positions for each field. Row 0 is the header row, and column 0 gets no
        /// data, which is why FillDataInGrid sets six columns for these indices 1 to 5.
        /// </summary>
        private static class ColIndex
        {
            /// <summary>
            /// versteckte Spalte
            /// </summary>
            public const int PK = 1;

            public const int Suffix = 2;

            public const int Text = 3;

            public const int Groesse = 4;

            public const int Order = 5;
        }

        /// <summary>
        /// The settings service must exist before RestoreFormSettings and InitGrid, because both
        /// use it. Any exception is only logged, so the form can still open with an empty or partly
        /// filled grid.
        /// </summary>
        public UebermassManager()
        {
            try
            {
                InitializeComponent();
                _settingsService = new ShellAppSettingsService();

                this.Text = "Übermaße";

                RestoreFormSettings();

                _udt = UebermassProvider.GetAllData();
                // FillDataInGrid walks DefaultView, so this sort decides the order of the rows on
                // screen.
                _udt.DefaultView.Sort = "Reihenfolge ASC";

                // Redraw is switched off during the bulk fill and formatting, then turned back on
                // so that Refresh paints only once.
                flexGrid.AutoRedraw = false;
                FillDataInGrid();
                // Runs after FillDataInGrid, which sets the column and row counts this formatting
                // applies to.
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

        #region Form Ereignisse

        private void UebermassManager_Load(object sender, EventArgs e)
        { }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The grid is reloaded only when the dialog reports that a record was added, and it then
        /// scrolls to that record by its PK.
        /// </summary>
        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                UebermassEditor editor = new UebermassEditor();
                editor.ShowDialog(this);

                if (editor.NewUebermassAdded)
                {
                    RefreshUebermass();
                    FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, editor.NewUebermassPK);
                    DataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Neues Übermaß'", ex);
                string head = "Neues Übermaß";
                string msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, msg, head, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                #region Check Grid Selection

                // Row 0 is the header, so a value of 0 or less means no data row is selected.
                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst ein Übermaß aus.", "Übermaß ändern",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                #endregion

                // The key comes from the hidden PK column rather than the row position, because
                // the user can re-sort the grid (AllowUserSort).
                int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);

                UebermassEditor editor = new UebermassEditor(pk);
                editor.ShowDialog(this);

                if (editor.UebermassEdited)
                {
                    RefreshUebermass();
                    // The record may sit on a different row after the reload, so it is found again
                    // by PK.
                    FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);
                    DataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string head = "Übermaß ändern";
                string msg = "Fehler beim Öffnen des Ändern-Dialoges.";
                MessageBox.Show(this, msg, head, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                #region Check Grid Selection

                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst ein Übermaß aus.", "Übermaß löschen",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                #endregion

                int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);

                // The usage check runs before the confirmation prompt, so the user is not asked to
                // confirm a delete that would be refused.
                if (UebermassProvider.CanDelete(pk) == false)
                {
                    MessageBox.Show(
                        this,
                        "Das ausgewählte Übermaß kann nicht gelöscht werden, weil es noch verwendet wird.",
                        "Übermaß löschen",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                DialogResult result = MessageBox.Show(this,
                    "Wollen Sie das ausgewählte Übermaß wirklich löschen?", "Löschen bestätigen",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Only Yes deletes. No and Cancel both leave the data unchanged.
                switch (result)
                {
                    case DialogResult.Yes:
                        Delete(pk);
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Hersteller löschen'", ex);
                string head = "Hersteller löschen";
                string msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, msg, head, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Saves the window properties and the grid column layout. Errors are logged and swallowed
        /// so that closing is never blocked.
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

        #endregion
        #region Properties

        /// <summary>
        /// Becomes true after any successful add, edit or delete in this window, so code that opens
        /// the form can tell whether the data was modified.
        /// </summary>
        public bool DataChanged
        {
            get { return _dataChanged; }
            private set { _dataChanged = value; }
        }

        #endregion
        #region Private Members

        /// <summary>
        /// Zeigt die Anzahl der Datensätze in der rechten statusbar
        /// unten rechts
        /// </summary>
        private void ShowCountInStatusInfo()
        {
            // Rows counts the header row, so one is subtracted. For example, 12 records give Rows
            // = 13 and the label shows "Anzahl: 12".
            this.tsslblInfo.Text = "Anzahl: " + (flexGrid.Rows - 1);
        }

        private void InitGrid()
        {
            flexGrid.BackColor2 = Color.Beige;

            // The PK column stays in the grid, hidden and locked, because the selection and
            // highlight lookups read the key from it.
            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;

            flexGrid.Cell(0, ColIndex.Suffix).Text = "Suffix";
            flexGrid.Cell(0, ColIndex.Suffix).Alignment = FlexCell.AlignmentEnum.Center;
            flexGrid.Cell(0, ColIndex.Groesse).Text = "Größe (in mm)";
            flexGrid.Cell(0, ColIndex.Groesse).Alignment = FlexCell.AlignmentEnum.Center;
            flexGrid.Cell(0, ColIndex.Text).Text = "Text";
            flexGrid.Cell(0, ColIndex.Text).Alignment = FlexCell.AlignmentEnum.Center;
            flexGrid.Cell(0, ColIndex.Order).Text = "Reihenfolge";
            flexGrid.Cell(0, ColIndex.Order).Alignment = FlexCell.AlignmentEnum.Center;

            flexGrid.Column(ColIndex.Suffix).Alignment = FlexCell.AlignmentEnum.Center;
            flexGrid.Column(ColIndex.Text).Alignment = FlexCell.AlignmentEnum.Center;

            flexGrid.Column(ColIndex.Groesse).Alignment = FlexCell.AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Groesse).CellType = FlexCell.CellTypeEnum.TextBox;
            // The size column takes decimal input with two decimal places.
            flexGrid.Column(ColIndex.Groesse).Mask = FlexCell.MaskEnum.Decimal;
            flexGrid.Column(ColIndex.Groesse).DecimalLength = 2;

            flexGrid.Column(ColIndex.Order).Alignment = FlexCell.AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Order).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.Order).Mask = FlexCell.MaskEnum.Decimal;

            // Runs after the defaults above, so the saved column settings are applied on top of
            // them.
            _settingsService.RestoreColumnInfo(flexGrid);
        }

        internal void RestoreFormSettings()
        {
            try
            {
                _settingsService.RestoreProperties(this);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void ShowUnknownErrorMessage()
        {
            MessageBox.Show(this,
                "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.",
                "Programmfehler",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Deletes through the provider, then rebuilds the whole grid from fresh data instead of
        /// removing a single row.
        /// </summary>
        private void Delete(int pk)
        {
            UebermassProvider.Delete(pk);
            RefreshUebermass();
            DataChanged = true;
        }

        /// <summary>
        /// Aktualisiert die Übermaße als Datatable und das Grid.
        /// Setzt auf die letzt bekannte Zeile in der Sicht.
        /// </summary>
        private void RefreshUebermass()
        {
            _udt = UebermassProvider.GetAllData();
            _udt.DefaultView.Sort = "Reihenfolge ASC";
            // The scroll position is read before the grid is refilled and set again afterwards, so
            // the visible area does not jump back to the top.
            int topRow = flexGrid.TopRow;

            flexGrid.AutoRedraw = false;

            FillDataInGrid();
            InitGrid();
            flexGrid.TopRow = topRow;

            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();

            ShowCountInStatusInfo();
        }

        private void FillDataInGrid()
        {
            // Six columns means column 0 plus the five ColIndex columns. Rows adds one for the
            // header; for example, 3 records give Rows = 4 with data in rows 1 to 3.
            flexGrid.Cols = 6;
            flexGrid.Rows = _udt.Rows.Count + 1;
            int rowIndex = 1;
            UebermassXRow row;

            // Iterates the sorted DefaultView rather than _udt.Rows, so grid rows follow the
            // Reihenfolge order. rowIndex starts at 1 to skip the header.
            foreach (DataRowView dr in this._udt.DefaultView)
            {
                row = (UebermassXRow) dr.Row;

                flexGrid.Cell(rowIndex, ColIndex.PK).Text = row.PK.ToString();
                flexGrid.Cell(rowIndex, ColIndex.Suffix).Text = row.NENr_Suffix;
                flexGrid.Cell(rowIndex, ColIndex.Text).Text = row.GroesseText;
                flexGrid.Cell(rowIndex, ColIndex.Groesse).Text = row.GroesseNumerisch.ToString();
                flexGrid.Cell(rowIndex, ColIndex.Order).Text = row.Reihenfolge.ToString();
                rowIndex++;
            }
        }

        #endregion
    }
}
