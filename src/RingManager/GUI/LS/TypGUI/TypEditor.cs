/*
 * Edits one LSTyp record in a fixed dialog. The parameterless constructor prepares an empty form
 * in New mode. The int constructor loads a stored row through ShowData and switches to Edit mode.
 * Every keystroke in a text box marks the form dirty through DataChanged. Save validates the
 * input, builds a fresh row from LSTypProvider, then either creates or updates it and clears the
 * dirty flag. Closing with pending changes asks Yes/No/Cancel, and the window properties are
 * stored through the settings service once the close goes ahead.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.ProduktManager.DAL.LS;
using LSTypXRow = obverel.brilator.ProduktManager.DAL.LS.DSLSS.LSTypXRow;

namespace obverel.brilator.RingManager.GUI.LS.TypGUI
{
    /// <summary>
    /// Neuer Lagerschalensatz-Typ oder Typ ändern (aus dem TypManager).
    /// </summary>
    public partial class TypEditor : Form
    {
        /// <summary>
        /// One logger shared by all instances, named after the declaring type found by reflection.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Used by RestoreFormSettings during construction and again in FormClosing to persist the
        /// window properties.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;

        /// <summary>
        /// Stays 0 in New mode until the first successful Save copies row.PK into it.
        /// </summary>
        private int _typPK;
        /// <summary>
        /// Decides whether Save calls Create or Update.
        /// </summary>
        private Mode _mode;
        /// <summary>
        /// Dirty flag: DataChanged sets it and a successful Save clears it; both the save button
        /// and the closing prompt depend on it.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Set by Save and never reset, so the caller can read them after the form closes.
        /// </summary>
        private bool _typCreated;
        private bool _typEdited;

        /// <summary>
        /// Order matters: the controls must exist before their MaxLength and text are set, and
        /// _settingsService must exist before RestoreFormSettings uses it.
        /// </summary>
        public TypEditor()
        {
            InitializeComponent();
            FormClosing += TypEditor_FormClosing;
            _settingsService = new ShellAppSettingsService();
            // The designer sets StartPosition to Manual, so the form is centered explicitly
            // whenever no stored properties are restored.
            RestoreFormSettings();

            // Typing is capped at the provider's limits; txtReihenfolge has no cap because
            // ValidateInput checks it as a number.
            txtName.MaxLength = LSTypProvider.NameMaxChars;
            txtKatalog.MaxLength = LSTypProvider.KatalogMaxChars;
            tsslblStatus.Text = "";

            Text = "Lagerschalen - Neuer Typ";
            _mode = Mode.New;
            _hasChanges = false;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the controls, limits and restored position
        /// already exist before the title and mode are changed for editing.
        /// </summary>
        public TypEditor(int pk)
            : this()
        {
            Text = "Lagerschalen - Typ ändern";
            _typPK = pk;
            _mode = Mode.Edit;
            ShowData(_typPK);
            // Filling the fields raises TextChanged, so the flag is reset afterwards.
            _hasChanges = false;
        }

        /// <summary>
        /// True only if Save created a row in this dialog; a dialog opened with a key never sets
        /// it.
        /// </summary>
        public bool NewTypAdded
        {
            get { return _typCreated; }
        }

        /// <summary>
        /// 0 while a new type is unsaved. After the first save it holds the created key.
        /// </summary>
        public int NewTypPK
        {
            get { return _typPK; }
        }

        /// <summary>
        /// Also true after a second save of a type created in this dialog, because Save switches
        /// Mode to Edit after Create.
        /// </summary>
        public bool TypEdited
        {
            get { return _typEdited; }
        }

        internal void RestoreFormSettings()
        {
            // Errors are logged and swallowed, so a settings failure does not stop the dialog from
            // opening.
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
            // Expects pk to identify a stored row; its three fields are copied into the text
            // boxes.
            LSTypXRow row = LSTypProvider.GetRowByPK(pk);
            txtName.Text = row.Name;
            txtKatalog.Text = row.KatalogBezeichnung;
            txtReihenfolge.Text = row.Reihenfolge.ToString();
        }

        /// <summary>
        /// Returns true only when validation passes and the provider call completes. Any exception
        /// is logged, shown in a warning box and returned as false, and FormClosing then keeps the
        /// form open.
        /// </summary>
        private bool Save()
        {
            try
            {
                bool ok;
                // ValidateInput shows its own message box on failure, so Save only returns here.
                ValidateInput(out ok);
                if (!ok)
                {
                    return false;
                }

                // A new row is built even in Edit mode; the stored key is put on it before Update
                // is called.
                LSTypXRow row = LSTypProvider.GetNewTypRow();
                row.Name = txtName.Text.Trim();
                row.KatalogBezeichnung = txtKatalog.Text.Trim();
                // This line runs only after TryParse accepted the trimmed text, and int.Parse also
                // accepts surrounding spaces: " 3 " gives 3.
                row.Reihenfolge = int.Parse(txtReihenfolge.Text);

                if (_mode == Mode.New)
                {
                    LSTypProvider.Create(row);
                    // A second save updates the created type instead of adding another one.
                    _mode = Mode.Edit;
                    // row.PK is read only after Create returns, so NewTypPK reports the key the
                    // row holds at that point.
                    _typPK = row.PK;
                    _typCreated = true;
                }
                else
                {
                    row.PK = _typPK;
                    LSTypProvider.Update(row);
                    _typEdited = true;
                }

                tsslblStatus.Text = "Speichern erfolgreich";
                // With the flag cleared the form closes without the prompt; the next keystroke
                // clears the success text through DataChanged.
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
        /// Shows all failures in a single box: an empty name together with order "x" gives two
        /// lines. proceed is true only when no check failed; Katalog is not checked and may be
        /// empty.
        /// </summary>
        private void ValidateInput(out bool proceed)
        {
            var errorMessages = new List<string>();
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                errorMessages.Add("'Name' muss angegeben werden");
            }
            int reihenfolge;
            if (!int.TryParse(txtReihenfolge.Text.Trim(), out reihenfolge))
            {
                errorMessages.Add("die Reihenfolge muss als Zahl angegeben werden (Bsp: 3)");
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

        #region Events

        /// <summary>
        /// Shared by all three text boxes.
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
        /// Does nothing when nothing has changed; the result of Save is not used because Save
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
        /// Yes saves and cancels the close if saving fails, so the input stays on screen. No closes
        /// and drops the edits. Cancel keeps the form open. The Cancel paths return early, so
        /// window properties are saved only when the form really closes.
        /// </summary>
        private void TypEditor_FormClosing(object sender, FormClosingEventArgs e)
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
                // A failure here is only logged and does not block the close.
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
