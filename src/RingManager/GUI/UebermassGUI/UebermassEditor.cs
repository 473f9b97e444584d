/*
 * Edits one Übermaß record in a modal dialog, either creating a new one or changing one loaded by
 * its key. Every edit in a text box marks the form as changed, and the Save button and the closing
 * prompt only act on that flag. Saving validates the input, rebuilds a row from the controls and
 * passes it to UebermassProvider to create or update it. After a first successful create, the
 * dialog switches to edit mode, so later saves update that same record. Window placement is
 * restored on opening and stored on closing through ShellAppSettingsService.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.RingManager.DAL;
using static obverel.brilator.ProduktManager.DAL.DSRinge;

namespace obverel.brilator.RingManager.GUI.UebermassGUI
{
    /// <summary>
    /// Neues Übermaß anlegen oder ein bestehendes ändern. Der Aufrufer liest nach ShowDialog
    /// NewUebermassAdded/NewUebermassPK bzw. UebermassEdited.
    /// </summary>
    public partial class UebermassEditor : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shared by RestoreFormSettings in the constructor and by the FormClosing handler, which
        /// stores the window properties again.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Zero in new mode until the first save, then the key that Create left in the row; in edit
        /// mode the key passed to the constructor.
        /// </summary>
        private int _uebermassPK;
        private Mode _mode;
        /// <summary>
        /// Set by any TextChanged and cleared only by a successful Save; it decides whether Save
        /// runs and whether closing asks first.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Once set, these two flags stay true for the life of the dialog; the caller reads them
        /// after ShowDialog.
        /// </summary>
        private bool _added;
        private bool _edited;

        public UebermassEditor()
        {
            InitializeComponent();
            // The handler is attached here so that both constructors get the unsaved-changes
            // prompt.
            FormClosing += UebermassEditor_FormClosing;
            _settingsService = new ShellAppSettingsService();
            // Restores the stored placement; if there is none the form is centred, and any
            // exception is only logged so the dialog still opens.
            RestoreFormSettings();
            tsslblStatus.Text = "";
            Text = "Neues Übermaß";
            _mode = Mode.New;
            _hasChanges = false;
        }

        public UebermassEditor(int pk)
            : this()
        {
            Text = "Übermaß ändern";
            _uebermassPK = pk;
            _mode = Mode.Edit;
            // Runs after this(), so the controls exist and their TextChanged handlers are already
            // attached.
            ShowData(pk);
            // Filling the text boxes raises TextChanged; an opened record has no changes yet.
            _hasChanges = false;
        }

        public bool NewUebermassAdded
        {
            get { return _added; }
        }

        public int NewUebermassPK
        {
            // Not limited to new records: in edit mode this is the key the dialog was opened with.
            get { return _uebermassPK; }
        }

        public bool UebermassEdited
        {
            get { return _edited; }
        }

        private void RestoreFormSettings()
        {
            try
            {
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
            UebermassXRow row = UebermassProvider.GetRowByPK(pk);
            txtSuffix.Text = row.NENr_Suffix;
            txtText.Text = row.GroesseText;
            // ToString and the later decimal.TryParse both use the current culture, so a value
            // shown as 0,5 reads back as 0.5.
            txtGroesse.Text = row.GroesseNumerisch.ToString();
            txtReihenfolge.Text = row.Reihenfolge.ToString();
        }

        /// <summary>
        /// A size or order that does not parse stays null, which the validator reports.
        /// </summary>
        private UebermassXRow GetRowFromControls()
        {
            UebermassXRow row = UebermassProvider.GetNewUebermassXRow();
            // Copying the key lets Update find the record being edited; in new mode it is 0 until
            // Create runs.
            row.PK = _uebermassPK;
            row.NENr_Suffix = txtSuffix.Text.Trim();
            row.GroesseText = txtText.Text.Trim();
            decimal groesse;
            if (decimal.TryParse(txtGroesse.Text.Trim(), out groesse))
            {
                row.GroesseNumerisch = groesse;
            }
            int reihenfolge;
            if (int.TryParse(txtReihenfolge.Text.Trim(), out reihenfolge))
            {
                row.Reihenfolge = reihenfolge;
            }
            return row;
        }

        /// <summary>
        /// The messages for every failed check of UebermassValidator and of the provider's size
        /// limits; empty when the input can be saved.
        /// </summary>
        internal List<string> GetInputErrors()
        {
            UebermassXRow row = GetRowFromControls();
            var errors = new List<string>();
            bool ok;
            List<UebermassValidator.Failures> failures;
            // ok is not read; only the list of failures decides which messages are added.
            UebermassValidator.Validate(row, out ok, out failures);

            // Messages are added in a fixed order: Suffix, Text, Größe, Reihenfolge.
            if (failures.Contains(UebermassValidator.Failures.Suffix))
            {
                errors.Add("'Suffix' muss angegeben werden und darf maximal " + UebermassProvider.SuffixMaxChars + " Zeichen haben.");
            }
            if (failures.Contains(UebermassValidator.Failures.Text))
            {
                errors.Add("'Text' muss angegeben werden und darf maximal " + UebermassProvider.GroesseTextMaxChars + " Zeichen haben.");
            }
            // The min/max check is done here in addition to the validator, so a parsed size
            // outside GroesseNumMin..GroesseNumMax gets the same message as an unparseable one.
            if (failures.Contains(UebermassValidator.Failures.Groesse) ||
                row.GroesseNumerisch < UebermassProvider.GroesseNumMin ||
                row.GroesseNumerisch > UebermassProvider.GroesseNumMax)
            {
                errors.Add("'Größe' muss in mm angegeben werden und zwischen " + UebermassProvider.GroesseNumMin +
                           " und " + UebermassProvider.GroesseNumMax + " liegen (Bsp: 0,5).");
            }
            if (failures.Contains(UebermassValidator.Failures.Reihenfolge))
            {
                errors.Add("'Reihenfolge' muss als ganze Zahl angegeben werden.");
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
                    // With two errors the text is the header line followed by two lines, each
                    // starting with "- ".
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

                // The row is built again here because GetInputErrors kept its own copy.
                UebermassXRow row = GetRowFromControls();
                if (_mode == Mode.New)
                {
                    UebermassProvider.Create(row);
                    // Later saves update the record just created.
                    _mode = Mode.Edit;
                    // Read after Create, which is expected to fill in the new record's key.
                    _uebermassPK = row.PK;
                    _added = true;
                }
                else
                {
                    UebermassProvider.Update(row);
                    _edited = true;
                }

                tsslblStatus.Text = "Speichern erfolgreich";
                // Clearing the flag lets the form close without a prompt and keeps the Save button
                // idle until the next edit.
                _hasChanges = false;
                return true;
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Speichern", ex);
                string msg = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                MessageBox.Show(this, msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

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
            // With nothing changed the button does nothing; the result of Save is ignored because
            // the dialog stays open either way.
            if (_hasChanges)
            {
                Save();
            }
        }

        private void UebermassEditor_FormClosing(object sender, FormClosingEventArgs e)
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
                        // A failed save cancels the close so the user's input is not lost; Save
                        // has already shown its message.
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.Cancel:
                        // Cancel keeps the form open and also skips storing the window settings.
                        e.Cancel = true;
                        return;
                }
            }
            try
            {
                // Reached when there were no changes, or after No or a successful save; a failure
                // is only logged and does not block closing.
                _settingsService.SaveProperties(this);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        private enum Mode
        {
            New,
            Edit
        }
    }
}
