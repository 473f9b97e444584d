/*
 * Edits one Lagerschalensatz in a dialog: its header fields in text boxes and a type combo, its
 * shells as rows of a FlexCell grid, and its oversizes as a checked list. The constructors build
 * the controls first; for edit or copy, ShowData then loads a stored set by key into them. Every
 * edit goes through DataChanged into _hasChanges, which gates both the save button and the prompt
 * on closing. Save validates all input at once through ValidateInput and GetLagerschale, builds
 * fresh data rows and hands them to LagerschalensatzProvider.Create or Update depending on _mode.
 * The caller reads the outcome through NewLSAdded, NewLSSPK and LSSModified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using FlexCell;
using log4net;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI
{
    /// <summary>
    /// Neuer Lagerschalensatz, Lagerschalensatz ändern oder kopieren (aus dem
    /// LagerschalenSatzManager2): Satzdaten, seine Lagerschalen und seine Übermaße.
    /// </summary>
    public partial class LagerschalenSatzEditor : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;

        /// <summary>
        /// Key of the stored set that Save updates; stays 0 in New mode until the first successful
        /// Create writes the created key here.
        /// </summary>
        private int _lssPK;
        /// <summary>
        /// The NENr stored for this set; a set may keep its own number on edit.
        /// </summary>
        private string _savedNENr;
        /// <summary>
        /// Chooses Create or Update in Save; starts as New, is set to Edit by the edit constructor,
        /// and switches to Edit after the first successful Create.
        /// </summary>
        private Mode _mode;
        /// <summary>
        /// Set by every change handler through DataChanged, cleared only after a successful save
        /// and at the end of the constructors; the save button and FormClosing do nothing extra
        /// while it is false.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Set by Save and never reset, so the caller can read them after the form closes.
        /// </summary>
        private bool _lssCreated;
        private bool _lssEdited;

        /// <summary>
        /// Sizes in mm are shown with at least two decimals, e.g. "54.00" and "53.985".
        /// </summary>
        private const string SizeFormat = "0.00##";

        /// <summary>
        /// Columns of the shell grid; column 0 is the grid's selector column.
        /// </summary>
        private static class ColIndex
        {
            public const int Nummer = 1;
            public const int WellenmassU = 2;
            public const int WellenmassO = 3;
            public const int GehaeusemassU = 4;
            public const int GehaeusemassO = 5;
            public const int Breite = 6;
            public const int Wandstaerke = 7;
            public const int AnzahlHaelften = 8;
            /// <summary>
            /// Counts the selector column 0 plus the eight data columns, so loops over data columns
            /// run from 1 to ColCount - 1.
            /// </summary>
            public const int ColCount = 9;
        }

        /// <summary>
        /// An entry of the oversize list.
        /// </summary>
        private class UebermassItem
        {
            /// <summary>
            /// Matched against FK_Uebermass of the stored links in ShowData and copied into each
            /// new link row in Save.
            /// </summary>
            public int PK { get; set; }
            public string Text { get; set; }

            /// <summary>
            /// The checked list shows each item through ToString, so Text is the visible entry,
            /// such as the name followed by the size text in parentheses.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        public LagerschalenSatzEditor()
        {
            InitializeComponent();
            FormClosing += LagerschalenSatzEditor_FormClosing;
            _settingsService = new ShellAppSettingsService();
            // Needs _settingsService from the line above; InitControls then restores saved grid
            // column widths through the same service.
            RestoreFormSettings();
            InitControls();

            Text = "Lagerschalen - Neuer Lagerschalensatz";
            _mode = Mode.New;
            // Binding the type list raises SelectedIndexChanged, so a fresh form starts without
            // changes.
            _hasChanges = false;
        }

        /// <summary>
        /// edit true: change the set; false: a new set filled with a copy of its data.
        /// </summary>
        public LagerschalenSatzEditor(int pk, bool edit)
            : this()
        {
            // Runs after this(), so the type list, oversize items and grid header already exist
            // for ShowData to fill. In the copy case _lssPK stays 0 and _mode stays New, so Save
            // creates a new set from the loaded data.
            ShowData(pk);
            if (edit)
            {
                Text = "Lagerschalen - Lagerschalensatz ändern";
                _lssPK = pk;
                _mode = Mode.Edit;
            }
            else
            {
                Text = "Lagerschalen - Lagerschalensatz kopieren";
                // With no saved number, ValidateInput checks the copied NE-Nr through IsUsed like
                // any new number instead of skipping it as the set's own.
                _savedNENr = null;
            }
            // Filling the controls in ShowData can raise the change handlers (SetItemChecked
            // raises ItemCheck), so the loaded state is marked unchanged afterwards.
            _hasChanges = false;
        }

        /// <summary>
        /// True once a save in New mode has succeeded; stays true for the life of the form.
        /// </summary>
        public bool NewLSAdded
        {
            get { return _lssCreated; }
        }

        /// <summary>
        /// 0 while a new set is unsaved. After the first save it holds the created key.
        /// </summary>
        public int NewLSSPK
        {
            get { return _lssPK; }
        }

        /// <summary>
        /// True once Update has succeeded at least once.
        /// </summary>
        public bool LSSModified
        {
            get { return _lssEdited; }
        }

        private void InitControls()
        {
            tsslblStatus.Text = "";
            // Limits typing to the provider's maximum length for NE-Nr.
            txtNENr.MaxLength = LagerschalensatzProvider.NENrMaxChars;

            DSLSS.LSTypXDataTable typen = LSTypProvider.GetAllData();
            // A DataTable bound as DataSource is shown through its DefaultView, so this sort puts
            // the combo items in Reihenfolge order.
            typen.DefaultView.Sort = "Reihenfolge ASC";
            cbTyp.DataSource = typen;
            cbTyp.DisplayMember = "Name";

            DSLSS.LSUebermassXDataTable uebermasse = LSUebermassProvider.GetAllData();
            uebermasse.DefaultView.Sort = "Reihenfolge ASC";
            // Iterating the sorted view rather than the table's rows adds the oversizes in
            // Reihenfolge order.
            foreach (DataRowView drv in uebermasse.DefaultView)
            {
                var row = (DSLSS.LSUebermassXRow)drv.Row;
                clbUebermass.Items.Add(new UebermassItem { PK = row.PK, Text = row.Name + " (" + row.GroesseText + ")" });
            }

            InitGrid();
        }

        private void InitGrid()
        {
            // Repainting is held off while the grid is set up and turned back on, with a Refresh,
            // at the end of the method.
            flexGrid.AutoRedraw = false;
            // Only the heading row exists here; ShowData and btnAddLS_Click add the data rows.
            flexGrid.Rows = 1;
            flexGrid.Cols = ColIndex.ColCount;
            flexGrid.BackColor2 = System.Drawing.Color.Beige;
            flexGrid.AllowUserSort = false;
            flexGrid.SelectionMode = SelectionModeEnum.ByRow;
            flexGrid.MultiSelect = false;
            flexGrid.Cell(0, ColIndex.Nummer).Text = "Nummer";
            flexGrid.Cell(0, ColIndex.WellenmassU).Text = "Wellenmaß U";
            flexGrid.Cell(0, ColIndex.WellenmassO).Text = "Wellenmaß O";
            flexGrid.Cell(0, ColIndex.GehaeusemassU).Text = "Gehäusemaß U";
            flexGrid.Cell(0, ColIndex.GehaeusemassO).Text = "Gehäusemaß O";
            flexGrid.Cell(0, ColIndex.Breite).Text = "Breite";
            flexGrid.Cell(0, ColIndex.Wandstaerke).Text = "Wandstärke";
            flexGrid.Cell(0, ColIndex.AnzahlHaelften).Text = "Hälften";
            // Starts at 1 so the selector column 0 keeps its own look.
            for (int col = 1; col < ColIndex.ColCount; col++)
            {
                flexGrid.Cell(0, col).Alignment = AlignmentEnum.CenterCenter;
                flexGrid.Column(col).CellType = CellTypeEnum.TextBox;
                flexGrid.Column(col).Alignment = AlignmentEnum.RightCenter;
            }
            // Saved column widths win; otherwise the columns fit their headings.
            if (!_settingsService.RestoreColumnInfo(flexGrid))
            {
                for (int col = 1; col < ColIndex.ColCount; col++)
                {
                    flexGrid.Column(col).AutoFit();
                }
            }
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }

        internal void RestoreFormSettings()
        {
            try
            {
                // Without stored window settings the form is centred; any failure is only logged,
                // so the form still opens.
                if (!_settingsService.RestoreProperties(this))
                {
                    CenterToScreen();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void ShowData(int pk)
        {
            // Loads the header row, the shells and the oversize links of the set with key pk.
            DSLSS.LagerschalenSatzXRow lss = LagerschalensatzProvider.GetLSS(pk);
            SelectTyp(lss.FK_Typ);
            txtNENr.Text = lss.NENr;
            _savedNENr = lss.NENr;
            // Nullable columns are tested with their Is...Null methods first, because reading a
            // null column through the typed accessor throws; null shows as an empty text box.
            txtNavArtNr.Text = lss.IsNavArtNrNull() ? "" : lss.NavArtNr;
            txtVE.Text = lss.VE;
            txtStueck.Text = lss.IsStueckNull() ? "" : lss.Stueck.ToString();
            txtMaterial.Text = lss.Material;

            DSLSS.LagerschaleXDataTable shells = LagerschaleProvider.GetDataByLSSPK(pk);
            flexGrid.AutoRedraw = false;
            // One grid row per shell plus the heading row; three shells give Rows = 4 with data in
            // rows 1 to 3.
            flexGrid.Rows = shells.Rows.Count + 1;
            int rowIX = 1;
            foreach (DSLSS.LagerschaleXRow ls in shells)
            {
                flexGrid.Cell(rowIX, ColIndex.Nummer).Text = ls.Nummer.ToString();
                // The format rounds to at most four decimals, so 12.34567 is shown as "12.3457",
                // using the current culture's decimal separator.
                flexGrid.Cell(rowIX, ColIndex.WellenmassU).Text = ls.WellenmassU.ToString(SizeFormat);
                flexGrid.Cell(rowIX, ColIndex.WellenmassO).Text = ls.WellenmassO.ToString(SizeFormat);
                flexGrid.Cell(rowIX, ColIndex.GehaeusemassU).Text = ls.GehaeusemassU.ToString(SizeFormat);
                flexGrid.Cell(rowIX, ColIndex.GehaeusemassO).Text = ls.GehaeusemassO.ToString(SizeFormat);
                flexGrid.Cell(rowIX, ColIndex.Breite).Text = ls.IsBreiteNull() ? "" : ls.Breite.ToString(SizeFormat);
                flexGrid.Cell(rowIX, ColIndex.Wandstaerke).Text = ls.IsWandstaerkeNull() ? "" : ls.Wandstaerke.ToString(SizeFormat);
                flexGrid.Cell(rowIX, ColIndex.AnzahlHaelften).Text = ls.IsAnzahlHaelftenNull() ? "" : ls.AnzahlHaelften.ToString();
                rowIX++;
            }
            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();

            var uebermassPKs = new List<int>();
            foreach (DSLSS.LSSLSUebermassXRow lsslsu in LSSLSUebermassProvider.GetDataByLSSPK(pk))
            {
                uebermassPKs.Add(lsslsu.FK_Uebermass);
            }
            for (int i = 0; i < clbUebermass.Items.Count; i++)
            {
                // Every item is set explicitly, checked only when its PK appears among the set's
                // links, so no earlier check state survives.
                clbUebermass.SetItemChecked(i, uebermassPKs.Contains(((UebermassItem)clbUebermass.Items[i]).PK));
            }
        }

        private void SelectTyp(int pk)
        {
            // Linear search comparing PK; when no item matches, the current selection is left as
            // it is.
            for (int i = 0; i < cbTyp.Items.Count; i++)
            {
                var row = (DSLSS.LSTypXRow)((DataRowView)cbTyp.Items[i]).Row;
                if (row.PK == pk)
                {
                    cbTyp.SelectedItem = cbTyp.Items[i];
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true only when validation passed and the provider call succeeded; FormClosing
        /// relies on false to keep the form open.
        /// </summary>
        private bool Save()
        {
            try
            {
                // Takes over the text still open in the cell editor.
                flexGrid.EndCurrentEdit();

                bool ok;
                List<DSLSS.LagerschaleXRow> lsRows;
                ValidateInput(out ok, out lsRows);
                if (!ok)
                {
                    return false;
                }

                // A fresh row is filled from the controls on every save; in Edit mode it gets
                // _lssPK below, so Update targets the stored set.
                DSLSS.LagerschalenSatzXRow lssRow = LagerschalensatzProvider.NewLagerschalenSatzXRow();
                // ValidateInput has already rejected a missing selection, so SelectedItem is set
                // here.
                lssRow.FK_Typ = ((DSLSS.LSTypXRow)((DataRowView)cbTyp.SelectedItem).Row).PK;
                lssRow.NENr = txtNENr.Text.Trim();
                // Empty optional fields stay null.
                if (txtNavArtNr.Text.Trim() != "")
                {
                    lssRow.NavArtNr = txtNavArtNr.Text.Trim();
                }
                lssRow.VE = txtVE.Text.Trim();
                if (txtStueck.Text.Trim() != "")
                {
                    // ValidateInput has already passed this text through IsPositivInt; int.Parse
                    // accepts surrounding white space, so the untrimmed text parses the same.
                    lssRow.Stueck = int.Parse(txtStueck.Text);
                }
                lssRow.Material = txtMaterial.Text.Trim();

                var lsslsuRows = new List<DSLSS.LSSLSUebermassXRow>();
                // One link row per checked oversize; with nothing checked the list is empty.
                foreach (UebermassItem item in clbUebermass.CheckedItems)
                {
                    DSLSS.LSSLSUebermassXRow lsslsu = LSSLSUebermassProvider.GetNewLSSLSUebermassXRow();
                    lsslsu.FK_Uebermass = item.PK;
                    lsslsuRows.Add(lsslsu);
                }

                if (_mode == Mode.New)
                {
                    LagerschalensatzProvider.Create(lssRow, lsRows, lsslsuRows);
                    // A second save updates the created set instead of adding another one.
                    _mode = Mode.Edit;
                    // The created key is read from lssRow after Create returns.
                    _lssPK = lssRow.PK;
                    _lssCreated = true;
                }
                else
                {
                    lssRow.PK = _lssPK;
                    LagerschalensatzProvider.Update(lssRow, lsRows, lsslsuRows);
                    _lssEdited = true;
                }
                // Remembering the saved number keeps the next ValidateInput from flagging the
                // set's own NE-Nr as already used.
                _savedNENr = lssRow.NENr;

                tsslblStatus.Text = "Speichern erfolgreich";
                _hasChanges = false;
                return true;
            }
            catch (Exception ex)
            {
                // A failed provider call leaves _hasChanges set, so closing still offers to save.
                _log.Error("Fehler beim Speichern", ex);
                var message = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                MessageBox.Show(this, message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Collects every failed check and shows them together in one message. The shells are
        /// returned as rows for saving when every check passed.
        /// </summary>
        private void ValidateInput(out bool proceed, out List<DSLSS.LagerschaleXRow> lsRows)
        {
            // lsRows is built from every grid row even when checks fail; Save uses it only when
            // proceed is true.
            var errorMessages = new List<string>();
            if (cbTyp.SelectedItem == null)
            {
                errorMessages.Add("der Typ muss ausgewählt werden");
            }

            string nenr = txtNENr.Text.Trim();
            if (nenr == "")
            {
                errorMessages.Add("'NE-Nr' muss angegeben werden");
            }
            else if (nenr != _savedNENr && LagerschalensatzProvider.IsUsed(nenr))
            {
                errorMessages.Add("die NE-Nr '" + nenr + "' ist bereits vergeben");
            }

            // Stück is optional, but a given value must pass IsPositivInt.
            if (txtStueck.Text.Trim() != "" && !IntHelper.IsPositivInt(txtStueck.Text.Trim()))
            {
                errorMessages.Add("'Stück' muss als Zahl angegeben werden (Bsp: 2)");
            }

            lsRows = new List<DSLSS.LagerschaleXRow>();
            // Rows below 2 means only the heading row is left.
            if (flexGrid.Rows < 2)
            {
                errorMessages.Add("es muss mindestens eine Lagerschale angegeben werden");
            }
            // Every row is read even after earlier errors, so all row messages appear together.
            for (int row = 1; row < flexGrid.Rows; row++)
            {
                lsRows.Add(GetLagerschale(row, errorMessages));
            }

            proceed = errorMessages.Count == 0;
            if (!proceed)
            {
                var message = "Überprüfen Sie Ihre Eingaben.";
                foreach (var s in errorMessages)
                {
                    message += Environment.NewLine + "- " + s;
                }
                MessageBox.Show(this, message, "Fehlerhafte Eingaben", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reads one grid row into a shell row, checked against the limits of LagerschaleProvider.
        /// Breite, Wandstärke and Hälften may stay empty.
        /// </summary>
        private DSLSS.LagerschaleXRow GetLagerschale(int row, List<string> errorMessages)
        {
            // Nummer and the four sizes are always checked; Breite, Wandstärke and Hälften are
            // checked only when not empty and otherwise stay null. Each failure adds one message,
            // such as "Lagerschale Zeile 2, Breite: " followed by the provider's text.
            DSLSS.LagerschaleXRow ls = LagerschaleProvider.NewLagerschaleRow();
            string prefix = "Lagerschale Zeile " + row + ", ";
            string msg;
            decimal d;
            int i;

            string nummer = CellText(row, ColIndex.Nummer);
            // Only the format is checked; the numbers of different rows are not compared here.
            if (IntHelper.IsPositivInt(nummer))
                ls.Nummer = int.Parse(nummer);
            else
                errorMessages.Add(prefix + "Nummer: muss als Zahl angegeben werden");

            if (LagerschaleProvider.IsValidDecimal(CellText(row, ColIndex.WellenmassU), LagerschaleProvider.WellenmassMax, out msg, out d))
                ls.WellenmassU = d;
            else
                errorMessages.Add(prefix + "Wellenmaß U: " + msg);
            if (LagerschaleProvider.IsValidDecimal(CellText(row, ColIndex.WellenmassO), LagerschaleProvider.WellenmassMax, out msg, out d))
                ls.WellenmassO = d;
            else
                errorMessages.Add(prefix + "Wellenmaß O: " + msg);
            if (LagerschaleProvider.IsValidDecimal(CellText(row, ColIndex.GehaeusemassU), LagerschaleProvider.GehaeussemassMax, out msg, out d))
                ls.GehaeusemassU = d;
            else
                errorMessages.Add(prefix + "Gehäusemaß U: " + msg);
            if (LagerschaleProvider.IsValidDecimal(CellText(row, ColIndex.GehaeusemassO), LagerschaleProvider.GehaeussemassMax, out msg, out d))
                ls.GehaeusemassO = d;
            else
                errorMessages.Add(prefix + "Gehäusemaß O: " + msg);

            string breite = CellText(row, ColIndex.Breite);
            if (breite != "")
            {
                if (LagerschaleProvider.IsValidDecimal(breite, LagerschaleProvider.BreiteMax, out msg, out d))
                    ls.Breite = d;
                else
                    errorMessages.Add(prefix + "Breite: " + msg);
            }
            string wandstaerke = CellText(row, ColIndex.Wandstaerke);
            if (wandstaerke != "")
            {
                if (LagerschaleProvider.IsValidDecimal(wandstaerke, LagerschaleProvider.WandstaerkeMax, out msg, out d))
                    ls.Wandstaerke = d;
                else
                    errorMessages.Add(prefix + "Wandstärke: " + msg);
            }
            string haelften = CellText(row, ColIndex.AnzahlHaelften);
            if (haelften != "")
            {
                // Hälften must lie between 0 and AnzahlHaelftenMax.
                if (LagerschaleProvider.IsValidInt(haelften, 0, LagerschaleProvider.AnzahlHaelftenMax, out msg, out i))
                    ls.AnzahlHaelften = i;
                else
                    errorMessages.Add(prefix + "Hälften: " + msg);
            }
            // The row may be only partly filled when a check failed; the caller then discards it.
            return ls;
        }

        private string CellText(int row, int col)
        {
            // Trimmed, so a cell holding only spaces counts as empty for the optional fields.
            return flexGrid.Cell(row, col).Text.Trim();
        }

        #region Events

        /// <summary>
        /// Shared by all change events; clearing the status text removes the save message as soon
        /// as the user edits again.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
            tsslblStatus.Text = "";
        }

        /// <summary>
        /// ItemCheck is raised before the new state is applied; the handler only marks the form as
        /// changed, so the order does not matter.
        /// </summary>
        private void clbUebermass_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            DataChanged(sender, e);
        }

        private void flexGrid_CellChange(object Sender, Grid.CellChangeEventArgs e)
        {
            DataChanged(Sender, e);
        }

        private void btnAddLS_Click(object sender, EventArgs e)
        {
            // The new shell gets the next number; the sizes are typed into the grid.
            flexGrid.Rows += 1;
            // The number is the new row's index: Rows going from 3 to 4 puts "3" into row 3.
            flexGrid.Cell(flexGrid.Rows - 1, ColIndex.Nummer).Text = (flexGrid.Rows - 1).ToString();
            // Selects the whole new row, columns 0 to ColCount - 1.
            flexGrid.Range(flexGrid.Rows - 1, 0, flexGrid.Rows - 1, ColIndex.ColCount - 1).SelectCells();
            DataChanged(sender, e);
        }

        private void btnRemoveLS_Click(object sender, EventArgs e)
        {
            int removeRow = flexGrid.ActiveCell.Row;
            // Row 0 is the heading row, so a value of 0 or less means no shell is chosen.
            if (removeRow <= 0)
            {
                MessageBox.Show(this, "Wählen sie erst eine Lagerschale aus.", "Lagerschale entfernen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An open cell edit is committed first, so its text is shifted with its row. Removing
            // row 2 with Rows = 5 copies rows 3 and 4 into rows 2 and 3 and then sets Rows to 4;
            // the Nummer texts move unchanged and are not renumbered.
            flexGrid.EndCurrentEdit();
            // The rows below move up by one, then the last row is dropped.
            for (int row = removeRow; row < flexGrid.Rows - 1; row++)
            {
                for (int col = 1; col < ColIndex.ColCount; col++)
                {
                    flexGrid.Cell(row, col).Text = flexGrid.Cell(row + 1, col).Text;
                }
            }
            flexGrid.Rows -= 1;
            DataChanged(sender, e);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // Without changes the button does nothing, not even a save message.
            if (_hasChanges)
            {
                Save();
            }
        }

        private void LagerschalenSatzEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes closes only if Save succeeds; a failed save cancels the close so the edits stay.
            // No closes without saving, and Cancel keeps the form open.
            if (_hasChanges)
            {
                var caption = "Änderungen speichern";
                var message = "Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine;
                message += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";
                var dr = MessageBox.Show(this, message, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (dr)
                {
                    case DialogResult.No: break;
                    case DialogResult.Yes:
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }

            // Window and column settings are stored only once closing goes ahead; a failure is
            // logged and does not stop the close.
            try
            {
                _settingsService.SaveProperties(this);
                _settingsService.SaveColumnInfo(flexGrid);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        #endregion

        /// <summary>
        /// New makes Save call Create; Edit makes it call Update with _lssPK.
        /// </summary>
        private enum Mode
        {
            New,
            Edit
        }
    }
}
