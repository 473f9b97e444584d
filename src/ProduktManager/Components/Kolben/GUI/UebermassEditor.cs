/*
 * Runs a modal editor that creates or changes one oversize record through KOUebermassProvider.
 * Both constructors share the setup of the constructor without arguments, and the keyed one then
 * fills the text boxes from the stored row. Input_Changed marks the form as dirty. The toolbar
 * save and the prompt on closing both run Save, which first builds and checks a row in
 * GetUebermassRow, and then creates or updates the record. The read-only properties tell the
 * caller afterwards whether a record was added or changed, and the new key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    /// <summary>
    /// Editor dialog for one piston oversize (Name is the suffix of the part number). The
    /// constructor without arguments creates one, the one with a key changes it.
    /// </summary>
    public partial class UebermassEditor : Form
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Key written into every row that Save builds. It is 0 until the first successful Create
        /// and then holds the created key.
        /// </summary>
        private int _uebermassPK;
        /// <summary>
        /// Chooses between Create and Update in Save. Save clears it after the first Create, so a
        /// second save updates that record instead of inserting another one.
        /// </summary>
        private bool _newMode;
        private bool _newUebermassAdded;
        private bool _uebermassEdited;
        /// <summary>
        /// Set by Input_Changed and cleared only after a toolbar save succeeds. FormClosing asks
        /// about unsaved changes only while it is true.
        /// </summary>
        private bool _hasChanges;

        public UebermassEditor()
        {
            InitializeComponent();
            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            FormClosing += UebermassEditor_FormClosing;

            // Typing is limited to the provider's maximum lengths, so the trimmed values never
            // exceed them.
            txtName.MaxLength = KOUebermassProvider.NameMaxChars;
            txtGroesseText.MaxLength = KOUebermassProvider.GroesseTextMaxChars;
            Text = "Kolben - Neues Übermaß";
            tsslblStatus.Text = "";
            _newMode = true;
            _hasChanges = false;
        }

        public UebermassEditor(int pk)
            : this()
        {
            DSKolben.KOUebermassRow row = KOUebermassProvider.GetRowByPK(pk);
            txtName.Text = row.Suffix;
            txtGroesseText.Text = row.GroesseText;
            // Shows two decimals, so 2.5 appears as "2.50" in the current culture, which is the
            // culture GetUebermassRow parses with.
            txtGroesseWert.Text = row.GroesseWert.ToString("0.00");
            txtReihenfolge.Text = row.Reihenfolge.ToString();
            Text = "Kolben - Übermaß ändern";
            _uebermassPK = pk;
            _newMode = false;
            // Filling the text boxes above may have raised Input_Changed, so the flag is reset to
            // keep an untouched dialog from prompting on close.
            _hasChanges = false;
        }

        public bool NewUebermassAdded
        {
            get { return _newUebermassAdded; }
        }

        public int NewUebermassPK
        {
            // Returns 0 in edit mode, and in new mode until the first successful save.
            get { return _newUebermassAdded ? _uebermassPK : 0; }
        }

        public bool UebermassEdited
        {
            get { return _uebermassEdited; }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                // Centers the dialog only when RestoreProperties reports false.
                if (!_settingsService.RestoreProperties(this))
                {
                    CenterToScreen();
                }
            }
            catch (Exception exc)
            {
                // A failure here is only logged, and the dialog still opens.
                _log.Error(exc);
            }
        }

        private void UebermassEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // With no unsaved changes, the dialog closes without asking and only the window
                // settings are stored.
                if (_hasChanges)
                {
                    string message = "Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine;
                    message += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";
                    DialogResult result = MessageBox.Show(this, message, "Änderungen speichern",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (result)
                    {
                        // No discards the edits and falls through so that the settings are still
                        // stored.
                        case DialogResult.No:
                            break;
                        case DialogResult.Yes:
                            // When validation or the save fails, the close is cancelled so that
                            // the typed values stay open for correction.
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
                // Settings are stored only when the close goes ahead, because both cancelling
                // branches return before this line.
                _settingsService.SaveProperties(this);
            }
            catch (Exception exc)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", exc);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // The save runs only when something changed. A failed save keeps the flag, so closing
            // the dialog still prompts.
            if (_hasChanges && Save())
            {
                _hasChanges = false;
            }
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            _hasChanges = true;
        }

        private bool Save()
        {
            try
            {
                bool proceed;
                DSKolben.KOUebermassRow row = GetUebermassRow(out proceed);
                if (!proceed)
                {
                    return false;
                }
                if (_newMode)
                {
                    KOUebermassProvider.Create(row);
                    // The key is read back from the row after Create and kept for later updates
                    // and for NewUebermassPK.
                    _uebermassPK = row.PK;
                    _newUebermassAdded = true;
                    _newMode = false;
                }
                else
                {
                    KOUebermassProvider.Update(row);
                    _uebermassEdited = true;
                }
                tsslblStatus.Text = "erfolgreich gespeichert";
                return true;
            }
            catch (Exception exc)
            {
                // Provider errors end here. The method returns false, which makes FormClosing
                // cancel the close.
                _log.Error("Fehler beim Speichern", exc);
                MessageBox.Show(this, "Die letzten Änderungen konnten nicht gespeichert werden.", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// The size must lie within GroesseWertMin..GroesseWertMax of the provider.
        /// </summary>
        private DSKolben.KOUebermassRow GetUebermassRow(out bool proceed)
        {
            // Builds a fresh row from the form contents. The key comes from _uebermassPK, which is
            // 0 for a record not yet saved.
            DSKolben.KOUebermassRow row = KOUebermassProvider.GetNewUebermassRow();
            var messages = new List<string>();
            row.PK = _uebermassPK;
            row.Suffix = txtName.Text.Trim();
            row.GroesseText = txtGroesseText.Text.Trim();
            // The name is trimmed first, so a name of only spaces counts as empty.
            if (row.Suffix == "")
            {
                messages.Add("Name muss angegeben werden");
            }
            decimal groesse;
            // Text that does not parse, such as "abc", and a number outside the range both produce
            // the same message.
            if (decimal.TryParse(txtGroesseWert.Text.Trim(), out groesse)
                && groesse >= KOUebermassProvider.GroesseWertMin && groesse <= KOUebermassProvider.GroesseWertMax)
            {
                row.GroesseWert = groesse;
            }
            else
            {
                messages.Add("Größe muss eine Zahl von " + KOUebermassProvider.GroesseWertMin.ToString("0.00")
                    + " bis " + KOUebermassProvider.GroesseWertMax.ToString("0.00") + " sein");
            }
            int reihenfolge;
            // Any integer is accepted, including negative numbers and 0.
            if (int.TryParse(txtReihenfolge.Text.Trim(), out reihenfolge))
            {
                row.Reihenfolge = reihenfolge;
            }
            else
            {
                messages.Add("Reihenfolge muss eine ganze Zahl sein");
            }

            // Every problem is collected first and shown in one message box, so the user sees all
            // errors at once.
            if (messages.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Das Übermaß kann nicht gespeichert werden. Bitte prüfen Sie Ihre Angaben.");
                messages.ForEach(s => sb.AppendLine("  - " + s));
                MessageBox.Show(this, sb.ToString(), "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                proceed = false;
                return null;
            }
            proceed = true;
            return row;
        }
    }
}
