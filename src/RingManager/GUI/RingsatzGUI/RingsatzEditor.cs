/*
 * Edits one ring set in a dialog. The constructors load the ring list and the oversize list into
 * the two grids, and ShowData fills the fields from a stored set. Edits set _hasChanges through
 * the change handlers. Saving first checks a throwaway row with GetInputErrors, then either
 * creates the set (Mode.New) or updates it (Mode.Edit), building the ring and oversize rows from
 * the grid contents. After the first create the form switches to Edit and keeps the new key, so
 * later saves update that set. Closing with unsaved changes asks whether to save, and a failed
 * save keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.Utils;
using static obverel.brilator.ProduktManager.DAL.DSRinge;

namespace obverel.brilator.RingManager.GUI.RingsatzGUI
{
    /// <summary>
    /// Neuen Ringsatz anlegen, einen bestehenden ändern oder kopieren: NE-Nr, Bohrung, VE, die
    /// Neu/Geändert-Marker, die Ringe mit Höhe und Position und die Übermaße. Der Aufrufer liest
    /// nach ShowDialog NewRingsatzAdded/NewRingsatzPK bzw. RingsatzModified.
    /// </summary>
    public partial class RingsatzEditor : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>Columns of the ring grid; the grid row is the ring's position in the set.</summary>
        private static class ColRing
        {
            /// <summary>
            /// Hidden column holding the ring's PK, which GetRingRows reads back as FK_Ring; the
            /// constants start at 1, so column 0 is never filled.
            /// </summary>
            public const int FKRing = 1;
            public const int Ring = 2;
            public const int Hoehe = 3;
            /// <summary>
            /// Checkbox column; its cells hold "1" or "0".
            /// </summary>
            public const int Sondermaterial = 4;
        }

        /// <summary>Columns of the oversize grid: every oversize, ticked when the set has it.</summary>
        private static class ColUebermass
        {
            /// <summary>
            /// Hidden column holding the oversize PK; ShowData matches it against the set's
            /// oversizes and GetUebermassRows reads it back.
            /// </summary>
            public const int PK = 1;
            /// <summary>
            /// Checkbox column: "1" when the set has this oversize; only ticked rows become
            /// RingsatzUebermass rows.
            /// </summary>
            public const int Selected = 2;
            public const int Suffix = 3;
            public const int Text = 4;
        }

        private readonly ShellAppSettingsService _settingsService;
        private RingXDataTable _ringDT;
        private UebermassXDataTable _uebermassDT;
        /// <summary>
        /// Key of the set being edited; 0 for a new set or a copy until the first Create, after
        /// which Save takes it from rs.PK.
        /// </summary>
        private int _ringsatzPK;
        private Mode _mode;
        /// <summary>
        /// True after any edit since loading or since the last successful save; it gates the save
        /// button and the question on closing.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Set once Create succeeded, and stays true even if a later save fails.
        /// </summary>
        private bool _added;
        private bool _modified;

        public RingsatzEditor()
        {
            InitializeComponent();
            FormClosing += RingsatzEditor_FormClosing;
            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            InitControls();
            Text = "Neuer Ringsatz";
            // Mode.New is the default; the (pk, edit) constructor switches to Edit only when
            // editing.
            _mode = Mode.New;
            chkbxNeu.Checked = true;
            // Filling the lists raises the change handlers.
            _hasChanges = false;
        }

        /// <param name="pk">the ring set shown</param>
        /// <param name="edit">true: change this set; false: a new set made from a copy of it</param>
        public RingsatzEditor(int pk, bool edit)
            : this()
        {
            // Runs after this(), so the grids already have their header rows and the oversize
            // list; ShowData only adds rings and ticks boxes.
            ShowData(pk);
            if (edit)
            {
                Text = "Ringsatz ändern";
                _ringsatzPK = pk;
                _mode = Mode.Edit;
                // Reset because filling the fields in ShowData raised the change handlers.
                _hasChanges = false;
            }
            else
            {
                // The copy is a new set that has not been saved yet.
                Text = "Ringsatz kopieren";
                chkbxNeu.Checked = true;
                chkbxGeaendert.Checked = false;
                // _mode stays New and _ringsatzPK stays 0, so the first save creates a new set
                // instead of overwriting pk; _hasChanges is true, so closing without edits still
                // asks to save the copy.
                _hasChanges = true;
            }
        }

        public bool NewRingsatzAdded
        {
            get { return _added; }
        }

        public int NewRingsatzPK
        {
            get { return _ringsatzPK; }
        }

        public bool RingsatzModified
        {
            get { return _modified; }
        }

        private void RestoreFormSettings()
        {
            try
            {
                // When RestoreProperties reports false the form is centred instead; an exception
                // is only logged, so the dialog still opens.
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

        private void InitControls()
        {
            tsslblStatus.Text = "";

            // The ring table also serves AddRing, which looks up each ring's Spezifikation by key.
            _ringDT = RingProvider.GetDataWithoutImages();
            _ringDT.DefaultView.Sort = "Spezifikation ASC";
            cbRing.DataSource = _ringDT;
            cbRing.DisplayMember = "Spezifikation";
            cbRing.ValueMember = "PK";

            // Rows = 1 leaves only the header row, so grid row r (from 1) is the ring at position
            // r.
            flexGridRinge.Rows = 1;
            flexGridRinge.Cols = 5;
            flexGridRinge.Column(ColRing.FKRing).Visible = false;
            flexGridRinge.Cell(0, ColRing.Ring).Text = "Ring";
            flexGridRinge.Cell(0, ColRing.Hoehe).Text = "Höhe";
            flexGridRinge.Cell(0, ColRing.Sondermaterial).Text = "Sondermat.";
            flexGridRinge.Column(ColRing.Ring).Width = 150;
            // Only the height and the special-material box can be edited in the grid; the ring
            // itself is chosen in cbRing.
            flexGridRinge.Column(ColRing.Ring).Locked = true;
            flexGridRinge.Column(ColRing.Hoehe).Width = 80;
            flexGridRinge.Column(ColRing.Hoehe).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGridRinge.Column(ColRing.Sondermaterial).CellType = FlexCell.CellTypeEnum.CheckBox;
            flexGridRinge.Column(ColRing.Sondermaterial).Width = 70;
            flexGridRinge.CellChange += flexGrid_CellChange;

            _uebermassDT = UebermassProvider.GetAllData();
            _uebermassDT.DefaultView.Sort = "Reihenfolge ASC";
            // One row per oversize plus the header; rows are filled in DefaultView order, so grid
            // row i+1 shows the view's i-th oversize sorted by Reihenfolge.
            flexGridUebermasse.Rows = _uebermassDT.Rows.Count + 1;
            flexGridUebermasse.Cols = 5;
            flexGridUebermasse.Column(ColUebermass.PK).Visible = false;
            flexGridUebermasse.Cell(0, ColUebermass.Suffix).Text = "Suffix";
            flexGridUebermasse.Cell(0, ColUebermass.Text).Text = "Größe";
            flexGridUebermasse.Column(ColUebermass.Selected).CellType = FlexCell.CellTypeEnum.CheckBox;
            flexGridUebermasse.Column(ColUebermass.Selected).Width = 25;
            flexGridUebermasse.Column(ColUebermass.Suffix).Locked = true;
            flexGridUebermasse.Column(ColUebermass.Text).Locked = true;
            flexGridUebermasse.Column(ColUebermass.Text).Width = 90;
            for (int i = 0; i < _uebermassDT.DefaultView.Count; i++)
            {
                var row = (UebermassXRow)_uebermassDT.DefaultView[i].Row;
                flexGridUebermasse.Cell(i + 1, ColUebermass.PK).Text = row.PK.ToString();
                flexGridUebermasse.Cell(i + 1, ColUebermass.Suffix).Text = row.NENr_Suffix;
                flexGridUebermasse.Cell(i + 1, ColUebermass.Text).Text = row.GroesseText;
            }
            // Attached after the cells are filled, so filling them here does not mark the form as
            // changed.
            flexGridUebermasse.CellChange += flexGrid_CellChange;
        }

        private void ShowData(int pk)
        {
            RingsatzXRow rs = RingsatzProvider.GetRingsatzXRowByPK(pk);
            txtNENr.Text = rs.NENr;
            txtBohrung.Text = rs.Bohrung.ToString();
            numudVE.Value = rs.Verkaufseinheit;
            chkbxNeu.Checked = rs.NeuMarker;
            chkbxGeaendert.Checked = rs.GeaendertMarker;

            RingsatzRingXDataTable rsrDT = RingsatzRingProvider.GetDataByRingsatzPK(pk);
            // Rings are added in Position order, so they land in grid rows 1, 2, 3 whatever the
            // stored numbers; stored positions 2, 5, 7 are saved back as 1, 2, 3.
            foreach (RingsatzRingXRow rsrRow in rsrDT.Select("", "Position ASC"))
            {
                AddRing(rsrRow.FK_Ring, rsrRow.HoeheText, rsrRow.Sondermaterial);
            }

            var uebermassPKs = new List<int>();
            foreach (RingsatzUebermassXRow rsuRow in RingsatzUebermassProvider.GetDataByRingsatzPK(pk).Rows)
            {
                uebermassPKs.Add(rsuRow.FK_Uebermass);
            }
            // Every oversize row is set to "1" or "0", so a box is ticked only if the set
            // references that PK.
            for (int row = 1; row < flexGridUebermasse.Rows; row++)
            {
                bool selected = uebermassPKs.Contains(flexGridUebermasse.Cell(row, ColUebermass.PK).IntegerValue);
                flexGridUebermasse.Cell(row, ColUebermass.Selected).Text = selected ? "1" : "0";
            }
        }

        private void AddRing(int pkRing, string hoeheText, bool sondermaterial)
        {
            // Appends below the last row: with the header and two rings Rows is 3, so the new ring
            // goes to row 3 and Rows becomes 4.
            int row = flexGridRinge.Rows;
            flexGridRinge.Rows = row + 1;
            flexGridRinge.Cell(row, ColRing.FKRing).Text = pkRing.ToString();
            // The name shown comes from the ring table loaded in InitControls.
            flexGridRinge.Cell(row, ColRing.Ring).Text = _ringDT.FindByPK(pkRing).Spezifikation;
            flexGridRinge.Cell(row, ColRing.Hoehe).Text = hoeheText;
            flexGridRinge.Cell(row, ColRing.Sondermaterial).Text = sondermaterial ? "1" : "0";
        }

        /// <summary>The rows below move up one position.</summary>
        private void RemoveRing(int row)
        {
            // Example: with the header and rings in rows 1 to 3, removing row 1 copies row 2 to 1
            // and row 3 to 2, then Rows drops from 4 to 3. All four data columns are copied, the
            // hidden key included.
            for (int r = row; r < flexGridRinge.Rows - 1; r++)
            {
                for (int c = ColRing.FKRing; c <= ColRing.Sondermaterial; c++)
                {
                    flexGridRinge.Cell(r, c).Text = flexGridRinge.Cell(r + 1, c).Text;
                }
            }
            flexGridRinge.Rows = flexGridRinge.Rows - 1;
        }

        /// <summary>
        /// A height in mm ("1,5") or in inches ("5/64\""), converted to mm. False when the text is
        /// neither.
        /// </summary>
        private static bool TryParseHoehe(string text, out decimal hoehe)
        {
            // Inch texts go to InchHelper; any other text must parse as a decimal.
            if (InchHelper.IsInch(text))
            {
                try
                {
                    return InchHelper.TryParse(text, out hoehe);
                }
                catch (Exception ex)
                {
                    // IsInch also matches texts with other characters around the number, which
                    // TryParse cannot read (e.g. "ca. 1,5\"").
                    _log.Debug("Höhe nicht lesbar: " + text, ex);
                    hoehe = 0;
                    return false;
                }
            }
            // decimal.TryParse uses the current culture, so whether "1,5" reads as 1.5 depends on
            // its decimal separator.
            return decimal.TryParse(text, out hoehe);
        }

        /// <summary>A bore that does not parse stays null, which the validator reports.</summary>
        private void FillRingsatz(RingsatzXRow rs)
        {
            rs.NENr = txtNENr.Text.Trim();
            decimal bohrung;
            // When the bore does not parse, the field is left untouched. Save fills its real row
            // only after the check on a fresh row has passed, so by then the bore parses.
            if (decimal.TryParse(txtBohrung.Text.Trim(), out bohrung))
            {
                rs.Bohrung = bohrung;
            }
            // The cast drops any fraction of the NumericUpDown value.
            rs.Verkaufseinheit = (int)numudVE.Value;
            rs.NeuMarker = chkbxNeu.Checked;
            rs.GeaendertMarker = chkbxGeaendert.Checked;
        }

        /// <summary>One row per grid row; its position is the grid row. A height that does not parse stays null.</summary>
        private RingsatzRingXRow[] GetRingRows()
        {
            // Commits a cell still being edited, so a height just typed is read.
            flexGridRinge.EndCurrentEdit();
            var rows = new List<RingsatzRingXRow>();
            for (int r = 1; r < flexGridRinge.Rows; r++)
            {
                RingsatzRingXRow row = RingsatzRingProvider.GetNewRingsatzRingXRow();
                // Carries the current _ringsatzPK, which is 0 while the set has not been created.
                row.FK_Ringsatz = _ringsatzPK;
                row.FK_Ring = flexGridRinge.Cell(r, ColRing.FKRing).IntegerValue;
                // The text is kept as entered, trimmed; Hoehe gets the mm value only when that
                // text parses.
                row.HoeheText = flexGridRinge.Cell(r, ColRing.Hoehe).Text.Trim();
                decimal hoehe;
                if (TryParseHoehe(row.HoeheText, out hoehe))
                {
                    row.Hoehe = hoehe;
                }
                row.Sondermaterial = flexGridRinge.Cell(r, ColRing.Sondermaterial).BooleanValue;
                // The position is the grid row, so positions run 1..n without gaps after rings are
                // removed.
                row.Position = r;
                rows.Add(row);
            }
            return rows.ToArray();
        }

        private RingsatzUebermassXRow[] GetUebermassRows()
        {
            var rows = new List<RingsatzUebermassXRow>();
            for (int r = 1; r < flexGridUebermasse.Rows; r++)
            {
                // Only ticked oversizes produce rows; unticked ones are simply absent from the
                // result.
                if (flexGridUebermasse.Cell(r, ColUebermass.Selected).BooleanValue)
                {
                    RingsatzUebermassXRow row = RingsatzUebermassProvider.GetNewRingsatzUebermassXRow();
                    row.FK_Ringsatz = _ringsatzPK;
                    row.FK_Uebermass = flexGridUebermasse.Cell(r, ColUebermass.PK).IntegerValue;
                    rows.Add(row);
                }
            }
            return rows.ToArray();
        }

        /// <summary>
        /// The messages for every failure RingsatzValidator and RingsatzRingValidator report; empty
        /// when the input can be saved.
        /// </summary>
        internal List<string> GetInputErrors()
        {
            var errors = new List<string>();
            // Validation fills a new, throwaway row, so it never changes a loaded set.
            RingsatzXRow rs = RingsatzProvider.GetNewRingsatzXRow();
            FillRingsatz(rs);
            bool ok;
            List<RingsatzValidator.Failures> failures;
            RingsatzValidator.Validate(rs, out ok, out failures);
            if (failures.Contains(RingsatzValidator.Failures.NENr))
            {
                errors.Add("'NE-Nr' muss angegeben werden und darf maximal " + RingsatzValidator.NENrMaxChars + " Zeichen haben.");
            }
            if (failures.Contains(RingsatzValidator.Failures.Bohrung))
            {
                errors.Add("'Bohrung' muss in mm angegeben werden (Bsp: 80,25).");
            }

            // Each failing ring gets its own message, numbered by its grid position; Hoehe and
            // HoeheText failures share one message.
            foreach (RingsatzRingXRow row in GetRingRows())
            {
                List<RingsatzRingValidator.Failures> ringFailures;
                RingsatzRingValidator.Validate(row, out ok, out ringFailures);
                if (ringFailures.Contains(RingsatzRingValidator.Failures.Hoehe) ||
                    ringFailures.Contains(RingsatzRingValidator.Failures.HoeheText))
                {
                    errors.Add("Ring " + row.Position + ": die Höhe muss in mm (Bsp: 1,5) oder in Zoll (Bsp: 5/64\") angegeben werden und darf maximal " +
                               RingsatzRingProvider.HoeheTextMaxChars + " Zeichen haben.");
                }
            }
            return errors;
        }

        private void ValidateInput(out bool proceed)
        {
            List<string> errors = GetInputErrors();
            if (errors.Count > 0)
            {
                string msg = "Überprüfen Sie Ihre Eingaben.";
                foreach (string err in errors)
                {
                    msg += Environment.NewLine + "- " + err;
                }
                // All messages are shown in one box: "Überprüfen Sie Ihre Eingaben." followed by
                // one "- " line per error.
                MessageBox.Show(this, msg, "Fehlerhafte Eingaben", MessageBoxButtons.OK, MessageBoxIcon.Information);
                proceed = false;
            }
            else
            {
                proceed = true;
            }
        }

        /// <summary>
        /// Returns false on failed validation or on any exception, so closing can be cancelled.
        /// </summary>
        private bool Save()
        {
            try
            {
                bool proceed;
                ValidateInput(out proceed);
                if (!proceed)
                {
                    return false;
                }

                // The current database version is read once and used for the created or changed
                // stamp.
                int currVersion = DBVersionProvider.GetCurrentVersion().VersionNr;
                if (_mode == Mode.New)
                {
                    RingsatzXRow rs = RingsatzProvider.GetNewRingsatzXRow();
                    FillRingsatz(rs);
                    rs.ErstelltInVersion = currVersion;
                    // The set, its rings and its oversizes are passed to Create together; the key
                    // is then read from rs.PK.
                    RingsatzProvider.Create(rs, GetRingRows(), GetUebermassRows());
                    // Later saves update the set just created.
                    _mode = Mode.Edit;
                    _ringsatzPK = rs.PK;
                    _added = true;
                }
                else
                {
                    // The stored row is reloaded and overwritten from the fields, so columns not
                    // on this form keep their values.
                    RingsatzXRow rs = RingsatzProvider.GetRingsatzXRowByPK(_ringsatzPK);
                    FillRingsatz(rs);
                    // As in RingsatzManager: a set from an earlier version is stamped with the
                    // version in which it changed.
                    if (rs.ErstelltInVersion != currVersion)
                    {
                        // Example: a set created in version 3 and saved in version 5 gets
                        // GeaendertInVersion 5; a set created in the current version keeps its
                        // GeaendertInVersion.
                        rs.GeaendertInVersion = currVersion;
                    }
                    RingsatzProvider.Update(rs, GetRingRows(), GetUebermassRows());
                    _modified = true;
                }

                tsslblStatus.Text = "Speichern erfolgreich";
                // Only a successful save clears _hasChanges, so after a failed one the close
                // prompt still appears.
                _hasChanges = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure ends here, a duplicate NE-Nr among them; the form keeps its input
                // and _hasChanges stays true.
                _log.Error("Fehler beim Speichern", ex);
                string msg = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                msg += "Bitte beachten: die NENr muß eindeutig sein.";
                MessageBox.Show(this, msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void DataChanged(object sender, EventArgs e)
        {
            // Clearing the status removes "Speichern erfolgreich" as soon as something is edited
            // again.
            _hasChanges = true;
            tsslblStatus.Text = "";
        }

        private void flexGrid_CellChange(object Sender, FlexCell.Grid.CellChangeEventArgs e)
        {
            DataChanged(Sender, e);
        }

        private void btnAddRing_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when no ring is selected in the list.
            if (cbRing.SelectedValue == null)
            {
                return;
            }
            AddRing((int)cbRing.SelectedValue, "", false);
            // The new ring starts with an empty height; focus moves to that cell so it can be
            // typed at once.
            flexGridRinge.Cell(flexGridRinge.Rows - 1, ColRing.Hoehe).SetFocus();
            DataChanged(sender, e);
        }

        private void btnRemoveRing_Click(object sender, EventArgs e)
        {
            int row = flexGridRinge.ActiveCell.Row;
            // Row 0 is the header, so 0 or less means no ring is selected.
            if (row <= 0)
            {
                MessageBox.Show(this, "Wählen sie erst einen Ring aus.", "Ring entfernen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            RemoveRing(row);
            DataChanged(sender, e);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // With nothing changed the button does nothing, not even a status message.
            if (_hasChanges)
            {
                Save();
            }
        }

        private void RingsatzEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits a cell still being edited before the question, so a following Save reads it.
            flexGridRinge.EndCurrentEdit();
            if (_hasChanges)
            {
                string msg = "Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine;
                msg += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";
                var res = MessageBox.Show(this, msg, "Änderungen speichern", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (res)
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        // A failed save cancels closing, so the input is not lost.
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
            try
            {
                // Window settings are saved only when the form really closes.
                _settingsService.SaveProperties(this);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        /// <summary>
        /// New: the next save creates a set; Edit: it updates the set with key _ringsatzPK.
        /// </summary>
        private enum Mode
        {
            New,
            Edit
        }
    }
}
