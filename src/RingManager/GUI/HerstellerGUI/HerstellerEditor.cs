/*
 * Edits one maker record in a modal form, either creating a new one or updating an existing one
 * identified by its PK. Any change in the four inputs sets a shared dirty flag that both the save
 * button and the closing handler read. Save validates first, then writes through
 * HerstellerProvider, and switches a new record into edit mode so that later saves update it.
 * Closing with unsaved changes asks whether to save, and a failed save keeps the form open. The
 * window position is restored on construction and stored again on every close that goes ahead.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.RingManager.DAL;
using static obverel.brilator.ProduktManager.DAL.DSRinge;

namespace obverel.brilator.RingManager.GUI.HerstellerGUI
{
    /// <summary>
    /// Neuen Hersteller anlegen oder einen bestehenden ändern (Name, Region, Verweis, Bemerkung).
    /// Der Aufrufer liest nach ShowDialog NewHerstellerAdded/NewHerstellerPK bzw. HerstellerEdited.
    /// </summary>
    public partial class HerstellerEditor : Form
    {
        /// <summary>
        /// One logger for the class, named after its declaring type.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;
        private int _herstellerPK;
        private Mode _mode;
        private bool _hasChanges;
        private bool _added;
        private bool _edited;

        /// <summary>
        /// Builds the form in new mode. InitializeComponent must run first because every later step
        /// touches its controls.
        /// </summary>
        public HerstellerEditor()
        {
            InitializeComponent();
            FormClosing += HerstellerEditor_FormClosing;
            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            tsslblStatus.Text = "";
            FillRegionDropdown();
            Text = "Neuer Hersteller";
            _mode = Mode.New;
            // Binding the region list raises SelectedIndexChanged.
            _hasChanges = false;
        }

        /// <summary>
        /// Runs the parameterless setup first, then switches to edit mode and loads the row. The
        /// flag is reset last because filling the inputs raises their change events.
        /// </summary>
        public HerstellerEditor(int pk)
            : this()
        {
            Text = "Hersteller ändern";
            _herstellerPK = pk;
            _mode = Mode.Edit;
            ShowData(pk);
            _hasChanges = false;
        }

        /// <summary>
        /// True once a save has created a record. A new dialog that is saved twice has this and
        /// HerstellerEdited both set, because the second save takes the update path.
        /// </summary>
        public bool NewHerstellerAdded
        {
            get { return _added; }
        }

        /// <summary>
        /// Zero until a new record is saved, unless the form was opened for an existing PK.
        /// </summary>
        public int NewHerstellerPK
        {
            get { return _herstellerPK; }
        }

        public bool HerstellerEdited
        {
            get { return _edited; }
        }

        private void RestoreFormSettings()
        {
            try
            {
                // When RestoreProperties returns false the window is centered instead. A restore
                // that throws is only logged and leaves the default position.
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

        private void FillRegionDropdown()
        {
            // DataSource is set before the member names. PK is the value that FillRow later casts
            // to int.
            cbRegion.DataSource = RegionProvider.GetData();
            cbRegion.DisplayMember = "Name";
            cbRegion.ValueMember = "PK";
        }

        private void ShowData(int pk)
        {
            HerstellerXRow row = HerstellerProvider.GetRowByPK(pk);
            // Null text columns become empty strings. FK_Region is assigned as stored and selects
            // the matching region entry.
            txtName.Text = row.IsNameNull() ? "" : row.Name;
            txtVerweis.Text = row.IsVerweisNull() ? "" : row.Verweis;
            txtBemerkung.Text = row.IsBemerkungNull() ? "" : row.Bemerkung;
            cbRegion.SelectedValue = row.FK_Region;
        }

        /// <summary>
        /// The messages for HerstellerValidator's check and the provider's limits; empty when the
        /// input can be saved.
        /// </summary>
        internal List<string> GetInputErrors()
        {
            var errors = new List<string>();
            // This scratch row only carries the raw name into HerstellerValidator.Check and is
            // never saved.
            HerstellerXRow row = HerstellerProvider.GetNewHerstellerXRow();
            row.Name = txtName.Text;
            // Length limits are measured on trimmed text, which matches what FillRow stores: "
            // Abc  " counts as 3 characters.
            string name = txtName.Text.Trim();
            string verweis = txtVerweis.Text.Trim();

            // A validator failure and a name that is too long share one message.
            if (!HerstellerValidator.Check(row) || name.Length > HerstellerProvider.NameMaxChars)
            {
                errors.Add("'Name' muss angegeben werden und darf maximal " + HerstellerProvider.NameMaxChars + " Zeichen haben.");
            }
            if (verweis.Length > HerstellerProvider.VerweisMaxChars)
            {
                errors.Add("'Verweis' darf maximal " + HerstellerProvider.VerweisMaxChars + " Zeichen haben.");
            }
            if (txtBemerkung.Text.Trim().Length > HerstellerProvider.BemerkungMaxChars)
            {
                errors.Add("'Bemerkung' darf maximal " + HerstellerProvider.BemerkungMaxChars + " Zeichen haben.");
            }
            // A maker with basis data is shown under its own name, so it can't refer to another.
            if (_mode == Mode.Edit && verweis != "" && HerstellerProvider.HasBasisdaten(_herstellerPK))
            {
                errors.Add("'Verweis' muss leer sein, weil es Basisdaten zu dem Hersteller gibt.");
            }
            // All checks run, so the user sees every problem at once rather than only the first.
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
                    // Each error goes on its own line below the heading, so two errors give a
                    // three-line message.
                    msg += Environment.NewLine + "- " + err;
                }
                MessageBox.Show(this, msg, "Fehlerhafte Eingaben", MessageBoxButtons.OK, MessageBoxIcon.Information);
                proceed = false;
            }
            else
            {
                proceed = true;
            }
        }

        private void FillRow(HerstellerXRow row)
        {
            // All text is trimmed before it is stored, so surrounding spaces never reach the row.
            row.Name = txtName.Text.Trim();
            row.Verweis = txtVerweis.Text.Trim();
            row.Bemerkung = txtBemerkung.Text.Trim();
            // With no region selected, SelectedValue is null and the cast throws, which Save's
            // catch reports as a failed save.
            row.FK_Region = (int)cbRegion.SelectedValue;
        }

        /// <summary>
        /// Returns false on failed validation or on any exception, so closing can be cancelled.
        /// </summary>
        private bool Save()
        {
            try
            {
                bool proceed;
                // Validation shows its own message, so a false here returns without a second
                // dialog.
                ValidateInput(out proceed);
                if (!proceed)
                {
                    return false;
                }

                if (_mode == Mode.New)
                {
                    HerstellerXRow row = HerstellerProvider.GetNewHerstellerXRow();
                    FillRow(row);
                    HerstellerProvider.Create(row);
                    // Later saves update the record just created.
                    _mode = Mode.Edit;
                    // The key is read from the row after Create, and NewHerstellerPK returns it.
                    _herstellerPK = row.PK;
                    _added = true;
                }
                else
                {
                    HerstellerXRow row = HerstellerProvider.GetRowByPK(_herstellerPK);
                    FillRow(row);
                    HerstellerProvider.Update(row);
                    _edited = true;
                }

                tsslblStatus.Text = "Speichern erfolgreich";
                // Clearing the flag means the closing handler won't ask again, and the save button
                // does nothing until the next edit.
                _hasChanges = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from the validation lookups or from the provider, is
                // logged and shown once. The mode and the added or edited flags stay as they were.
                _log.Error("Fehler beim Speichern", ex);
                string msg = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                MessageBox.Show(this, msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Wired to every input's change event. It also clears the success text so that "Speichern
        /// erfolgreich" isn't shown after a later edit.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
            tsslblStatus.Text = "";
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // When nothing has changed, there is no save and no status update.
            if (_hasChanges)
            {
                Save();
            }
        }

        /// <summary>
        /// Yes saves and cancels the close if saving fails, No closes and discards the edits, and
        /// Cancel keeps the form open. Settings are written only when the close goes ahead.
        /// </summary>
        private void HerstellerEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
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
                // A failure here is only logged and never stops the form from closing.
                _settingsService.SaveProperties(this);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        /// <summary>
        /// New lasts until the first successful Create. After that the form behaves as if it had
        /// been opened for that PK.
        /// </summary>
        private enum Mode
        {
            New,
            Edit
        }
    }
}
