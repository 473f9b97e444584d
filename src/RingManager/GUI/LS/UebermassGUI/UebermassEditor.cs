/*
 * Edits one LSUebermass record (name, text, size in mm and order) in a fixed dialog. The
 * parameterless constructor prepares a new entry. The int constructor loads a stored row through
 * ShowData and switches to Edit mode. Text changes set a dirty flag. Save gets the validated size
 * from ValidateInput, fills a fresh provider row and creates or updates it. Closing with pending
 * changes asks Yes/No/Cancel, and the window properties are then stored. NewUebermassAdded,
 * NewUebermassPK and UebermassEdited report the outcome to the caller once the dialog is gone.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager.BO.Utils;

namespace obverel.brilator.RingManager.GUI.LS.UebermassGUI
{
    /// <summary>
    /// Neues Lagerschalen-Übermaß oder Übermaß ändern (aus dem UebermassManager).
    /// </summary>
    public partial class UebermassEditor : Form
    {
        /// <summary>
        /// One logger shared by all instances, named after the declaring type found by reflection.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Needed by RestoreFormSettings in the constructor and by the closing handler to store the
        /// window properties.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;

        /// <summary>
        /// 0 in New mode until the first successful Save copies row.PK into it.
        /// </summary>
        private int _uebermassPK;
        /// <summary>
        /// Chooses between Create and Update in Save.
        /// </summary>
        private Mode _mode;
        /// <summary>
        /// Set by DataChanged and cleared only by a successful Save; the save button and the
        /// closing prompt both check it.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Set by Save and never reset, so the caller can read them after the form closes.
        /// </summary>
        private bool _uebermassCreated;
        private bool _uebermassEdited;

        /// <summary>
        /// InitializeComponent must run first because everything below touches its controls, and
        /// the settings service must exist before RestoreFormSettings.
        /// </summary>
        public UebermassEditor()
        {
            InitializeComponent();
            FormClosing += UebermassEditor_FormClosing;
            _settingsService = new ShellAppSettingsService();
            // The designer sets StartPosition to Manual, so RestoreFormSettings centers the form
            // when nothing is restored.
            RestoreFormSettings();

            // Only the two free-text boxes get length limits; size and order are checked by value
            // in ValidateInput.
            txtName.MaxLength = LSUebermassProvider.NameMaxChars;
            txtGroesseText.MaxLength = LSUebermassProvider.GroesseTextMaxChars;
            tsslblStatus.Text = "";

            Text = "Lagerschalen - Neues Übermaß";
            _mode = Mode.New;
            _hasChanges = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor, then overrides the title and mode for editing.
        /// </summary>
        public UebermassEditor(int pk)
            : this()
        {
            Text = "Lagerschalen - Übermaß ändern";
            _uebermassPK = pk;
            _mode = Mode.Edit;
            ShowData(_uebermassPK);
            // Filling the fields raises TextChanged, so the flag is reset afterwards.
            _hasChanges = false;
        }

        /// <summary>
        /// True only if Save created a row in this dialog; it stays false when the dialog was
        /// opened with a key.
        /// </summary>
        public bool NewUebermassAdded
        {
            get { return _uebermassCreated; }
        }

        /// <summary>
        /// 0 while a new oversize is unsaved. After the first save it holds the created key.
        /// </summary>
        public int NewUebermassPK
        {
            get { return _uebermassPK; }
        }

        /// <summary>
        /// Also true after re-saving an entry created in this dialog, since Save switches Mode to
        /// Edit after Create.
        /// </summary>
        public bool UebermassEdited
        {
            get { return _uebermassEdited; }
        }

        internal void RestoreFormSettings()
        {
            // Exceptions are logged and swallowed so the dialog still opens.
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
            DSLSS.LSUebermassXRow row = LSUebermassProvider.GetRowByPK(pk);
            txtName.Text = row.Name;
            txtGroesseText.Text = row.GroesseText;
            // Shows at least two and at most four decimals, using the current culture's separator:
            // 1.5 shows as "1.50", and 0.123456 shows as "0.1235".
            txtGroesseWert.Text = row.GroesseWert.ToString("0.00##");
            txtReihenfolge.Text = row.Reihenfolge.ToString();
        }

        /// <summary>
        /// Returns true only after validation and the provider call both succeed. Any exception is
        /// logged, shown in a warning box and returned as false, and the closing handler then
        /// cancels the close.
        /// </summary>
        private bool Save()
        {
            try
            {
                decimal groesseWert;
                // ValidateInput already shows its own message box and hands back the parsed size,
                // so the text is not parsed a second time.
                if (!ValidateInput(out groesseWert))
                {
                    return false;
                }

                // A new row is built even for an update; in Edit mode the stored key is copied
                // onto it before Update.
                DSLSS.LSUebermassXRow row = LSUebermassProvider.GetNewUebermassRow();
                row.Name = txtName.Text.Trim();
                row.GroesseText = txtGroesseText.Text.Trim();
                row.GroesseWert = groesseWert;
                // Reached only after TryParse accepted the trimmed text; int.Parse also accepts
                // surrounding spaces, so " 3 " gives 3.
                row.Reihenfolge = int.Parse(txtReihenfolge.Text);

                if (_mode == Mode.New)
                {
                    LSUebermassProvider.Create(row);
                    // A second save updates the created oversize instead of adding another one.
                    _mode = Mode.Edit;
                    // Read after Create returns, so NewUebermassPK reports the key the row holds
                    // at that point.
                    _uebermassPK = row.PK;
                    _uebermassCreated = true;
                }
                else
                {
                    row.PK = _uebermassPK;
                    LSUebermassProvider.Update(row);
                    _uebermassEdited = true;
                }

                tsslblStatus.Text = "Speichern erfolgreich";
                // Clearing the flag lets the form close without the prompt; the next keystroke
                // clears the success text again.
                _hasChanges = false;
                return true;
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Speichern", ex);
                var message = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                MessageBox.Show(this, message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Collects every failed check and shows them together in one message.
        /// </summary>
        private bool ValidateInput(out decimal groesseWert)
        {
            // Returns true only if the list stays empty. On failure groesseWert is 0 and must not
            // be used.
            var errorMessages = new List<string>();
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                errorMessages.Add("'Name' muss angegeben werden");
            }
            if (string.IsNullOrEmpty(txtGroesseText.Text.Trim()))
            {
                errorMessages.Add("'Text' muss angegeben werden");
            }
            var checker = new DecimalChecker(LSUebermassProvider.GroesseWertMin, LSUebermassProvider.GroesseWertMax);
            // An out parameter must be assigned on every path, including the failure branch.
            groesseWert = 0;
            // The trimmed text is checked against the provider's min and max; on success the
            // nullable Value holds the parsed number.
            if (checker.ValueIsOK(txtGroesseWert.Text.Trim()))
            {
                groesseWert = checker.Value.Value;
            }
            else
            {
                // The range in the message comes from the same provider limits the checker uses,
                // so it follows any change to them.
                errorMessages.Add("die Größe muss in mm zwischen " + LSUebermassProvider.GroesseWertMin + " und " +
                                  LSUebermassProvider.GroesseWertMax + " angegeben werden (Bsp: 0,25)");
            }
            int reihenfolge;
            if (!int.TryParse(txtReihenfolge.Text.Trim(), out reihenfolge))
            {
                errorMessages.Add("die Reihenfolge muss als Zahl angegeben werden (Bsp: 3)");
            }

            if (errorMessages.Count == 0)
            {
                return true;
            }
            var message = "Überprüfen Sie Ihre Eingaben.";
            foreach (var s in errorMessages)
            {
                message += Environment.NewLine + "- " + s;
            }
            MessageBox.Show(this, message, "Fehlerhafte Eingaben", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        #region Events

        /// <summary>
        /// Shared handler for all four text boxes.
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

        /// <summary>
        /// Does nothing without pending changes; the result of Save is not used because Save
        /// reports its own failures.
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            if (_hasChanges)
            {
                Save();
            }
        }

        /// <summary>
        /// Yes saves and keeps the form open if saving fails. No closes and drops the edits. Cancel
        /// aborts the close. Both cancel paths return early, so window properties are stored only
        /// when the form actually closes.
        /// </summary>
        private void UebermassEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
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

            try
            {
                _settingsService.SaveProperties(this);
            }
            catch (Exception ex)
            {
                // A failure to store the settings is logged and does not block closing.
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        #endregion

        /// <summary>
        /// New until the first successful save; Edit afterwards, or from the start when the form is
        /// opened with a key.
        /// </summary>
        private enum Mode
        {
            New,
            Edit
        }
    }
}
