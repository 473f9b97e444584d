/*
 * Runs a modal editor that creates, changes or copies one cylinder record through
 * KOZylinderProvider. In the constructors with a key, ShowData loads the stored row into the text
 * boxes. Edit mode keeps the key and the current NE-Nr, while copy mode stays in new mode, so the
 * first save creates another record. Input_Changed, which the designer wires to every text box,
 * marks the form as dirty. Save validates through GetZylinderRow and ToDecimal before it creates
 * or updates the record. The read-only properties then report to the caller what happened.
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
    /// Editor dialog for one cylinder liner. The constructor without arguments creates one;
    /// (pk, true) changes it, (pk, false) copies it into a new cylinder.
    /// </summary>
    public partial class ZylinderEditor : Form
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Key of the edited record. In new and copy mode it stays 0 until the first Create stores
        /// the created key.
        /// </summary>
        private int _zylinderPK;
        private bool _newMode;
        /// <summary>
        /// NE-Nr as last loaded or saved. It lets an unchanged number skip the uniqueness check,
        /// and it stays empty in new and copy mode.
        /// </summary>
        private string _savedZylinderNr = "";
        private bool _newZylinderAdded;
        private bool _zylinderModified;
        /// <summary>
        /// Set on every text change and cleared only after a successful toolbar save. It decides
        /// whether closing prompts.
        /// </summary>
        private bool _hasChanges;

        public ZylinderEditor()
        {
            InitializeComponent();
            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            FormClosing += ZylinderEditor_FormClosing;

            txtZylinderNr.MaxLength = KOZylinderProvider.NENrMaxChars;
            Text = "Zylinder - Neuer Zylinder";
            tsslblStatus.Text = "";
            _newMode = true;
            _hasChanges = false;
        }

        /// <summary>
        /// edit true changes the cylinder; false fills the form from it and saves a new one.
        /// </summary>
        public ZylinderEditor(int pk, bool edit)
            : this()
        {
            // ShowData fills the boxes through TextChanged, which sets _hasChanges, so the flag is
            // reset at the end of this constructor.
            ShowData(pk);
            if (edit)
            {
                Text = "Zylinder - Datensatz ändern";
                _zylinderPK = pk;
                _savedZylinderNr = txtZylinderNr.Text;
                _newMode = false;
            }
            else
            {
                // The key is not kept, so the first save creates a new record from the copied
                // values.
                Text = "Zylinder - Datensatz kopieren";
            }
            _hasChanges = false;
        }

        public bool NewZylinderAdded
        {
            get { return _newZylinderAdded; }
        }

        public int NewZylinderPK
        {
            // Returns 0 after an edit, and when nothing was created yet.
            get { return _newZylinderAdded ? _zylinderPK : 0; }
        }

        public bool ZylinderModified
        {
            get { return _zylinderModified; }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                if (!_settingsService.RestoreProperties(this))
                {
                    CenterToScreen();
                }
            }
            catch (Exception exc)
            {
                _log.Error(exc);
            }
        }

        private void ZylinderEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_hasChanges)
                {
                    string message = "Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine;
                    message += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";
                    DialogResult result = MessageBox.Show(this, message, "Änderungen speichern",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (result)
                    {
                        case DialogResult.No:
                            break;
                        case DialogResult.Yes:
                            // A failed save cancels the close, so that the entered values are
                            // kept.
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
                // Settings are stored only when the close goes ahead. An exception is logged and
                // does not stop the close.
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
                DSKolben.KOZylinderRow row = GetZylinderRow(out proceed);
                if (!proceed)
                {
                    return false;
                }
                if (_newMode)
                {
                    KOZylinderProvider.Create(row);
                    // The key is read back after Create. Later saves then update that record,
                    // because _newMode is cleared.
                    _zylinderPK = row.PK;
                    _newZylinderAdded = true;
                    _newMode = false;
                }
                else
                {
                    KOZylinderProvider.Update(row);
                    _zylinderModified = true;
                }
                // The saved number becomes the baseline for the uniqueness check, so saving again
                // without renaming does not report the number as taken.
                _savedZylinderNr = row.ZylinderNr;
                tsslblStatus.Text = "erfolgreich gespeichert";
                return true;
            }
            catch (Exception exc)
            {
                _log.Error("Fehler beim Speichern", exc);
                var message = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                // The error text points to a duplicate NE-Nr, because any provider exception ends
                // here.
                message += "Bitte beachten: die NENr muß eindeutig sein.";
                MessageBox.Show(this, message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Bohrung and Gesamtlänge are required; the other measures may stay empty (null).
        /// </summary>
        private DSKolben.KOZylinderRow GetZylinderRow(out bool proceed)
        {
            DSKolben.KOZylinderRow row = KOZylinderProvider.NewZylinderRow();
            var messages = new List<string>();
            row.PK = _zylinderPK;
            row.ZylinderNr = txtZylinderNr.Text.Trim();
            row.Typ = txtTyp.Text.Trim();
            if (row.ZylinderNr == "")
            {
                messages.Add("NE-Nr muss angegeben werden");
            }
            else if (!string.Equals(row.ZylinderNr, _savedZylinderNr, StringComparison.OrdinalIgnoreCase)
                && KOZylinderProvider.IsUsed(row.ZylinderNr))
            {
                messages.Add("die NE-Nr '" + row.ZylinderNr + "' ist bereits vergeben");
            }
            // A missing or invalid value adds a message and falls back to 0. The row is then
            // discarded, because the message count is above 0.
            row.Bohrung = ToDecimal(txtBohrung, "Bohrung", true, messages) ?? 0;
            row.Gesamtlaenge = ToDecimal(txtGesamtlaenge, "Gesamtlänge", true, messages) ?? 0;
            // A new row holds null in every column, so an empty measure is just not set.
            decimal? d = ToDecimal(txtEinpassDurchmesser, "Einpass-Ø", false, messages);
            if (d != null) row.EinpassDurchmesser = d.Value;
            d = ToDecimal(txtBundDurchmesser, "Bund-Ø", false, messages);
            if (d != null) row.BundDurchmesser = d.Value;
            d = ToDecimal(txtBundhoehe, "Bundhöhe", false, messages);
            if (d != null) row.Bundhoehe = d.Value;
            d = ToDecimal(txtFeuerschutzrand, "Feuerschutzrand", false, messages);
            if (d != null) row.Feuerschutzrand = d.Value;

            if (messages.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Der Zylinder kann nicht gespeichert werden. Bitte prüfen Sie Ihre Angaben.");
                messages.ForEach(s => sb.AppendLine("  - " + s));
                MessageBox.Show(this, sb.ToString(), "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                proceed = false;
                return null;
            }
            proceed = true;
            return row;
        }

        /// <summary>
        /// Parses with the current culture; empty gives null, or a message when required.
        /// </summary>
        private decimal? ToDecimal(TextBox textBox, string name, bool required, List<string> messages)
        {
            // The text is trimmed, so an optional box with only spaces yields null.
            string s = textBox.Text.Trim();
            decimal d;
            if (s == "" && !required)
            {
                return null;
            }
            // Negative numbers are rejected: "-1" adds a message and returns null, while "12.50"
            // in the current culture's format returns 12.50.
            if (decimal.TryParse(s, out d) && d >= 0)
            {
                return d;
            }
            // A required box that is empty also arrives here, because parsing "" fails, so it gets
            // the "must be given" wording.
            messages.Add(name + (required ? " muss angegeben werden und eine Zahl sein" : " muss eine Zahl sein"));
            return null;
        }

        private static string ToDecimalText(decimal d)
        {
            // Two fixed decimals, so 80 is shown as "80.00" in the current culture, which
            // ToDecimal parses back unchanged.
            return d.ToString("0.00");
        }

        private void ShowData(int pk)
        {
            DSKolben.KOZylinderRow row = KOZylinderProvider.GetZylinder(pk);
            txtZylinderNr.Text = row.ZylinderNr;
            txtTyp.Text = row.Typ;
            txtBohrung.Text = ToDecimalText(row.Bohrung);
            txtGesamtlaenge.Text = ToDecimalText(row.Gesamtlaenge);
            // Optional measures that are null in the database show as empty boxes, and saving an
            // empty box leaves them null again.
            txtEinpassDurchmesser.Text = row.IsEinpassDurchmesserNull() ? "" : ToDecimalText(row.EinpassDurchmesser);
            txtBundDurchmesser.Text = row.IsBundDurchmesserNull() ? "" : ToDecimalText(row.BundDurchmesser);
            txtBundhoehe.Text = row.IsBundhoeheNull() ? "" : ToDecimalText(row.Bundhoehe);
            txtFeuerschutzrand.Text = row.IsFeuerschutzrandNull() ? "" : ToDecimalText(row.Feuerschutzrand);
        }
    }
}
