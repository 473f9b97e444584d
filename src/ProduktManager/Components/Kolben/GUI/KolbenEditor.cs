/*
 * Runs a dialog that creates, changes or copies one piston record. It fills its controls from the
 * piston tables, validates them back into a detached row, and hands that row with the checked
 * oversize link rows to the piston provider. The provider's Create is used until the first
 * successful save and Update after that. Pictures travel as raw bytes in each picture box's Tag. A
 * shared dirty flag drives the save button and the prompt shown on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    /// <summary>
    /// Editor dialog for one piston: dimensions, ring set, VE, pictures (bottom and side) and
    /// oversizes. The constructor without arguments creates a piston; (pk, true) changes it,
    /// (pk, false) copies it into a new piston.
    /// </summary>
    public partial class KolbenEditor : Form
    {
        /// <summary>
        /// One logger for the whole class, named after the declaring type.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Restores the window's stored properties on start and saves them again when the form
        /// closes.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Key of the piston being edited; 0 in new and copy mode until Create returns a key. Both
        /// the saved row and every oversize link row take it.
        /// </summary>
        private int _kolbenPK;
        /// <summary>
        /// Chooses Create or Update in Save; it is cleared after the first successful Create.
        /// </summary>
        private bool _newMode;
        /// <summary>
        /// Number as last loaded or saved, so an unchanged number skips the uniqueness query. It
        /// stays empty in copy mode, so the copied number is checked and reported as taken.
        /// </summary>
        private string _savedKolbenNr = "";
        /// <summary>
        /// Read by the caller after the dialog closes, together with NewKolbenPK and
        /// KolbenModified.
        /// </summary>
        private bool _newKolbenAdded;
        private bool _kolbenModified;
        /// <summary>
        /// Set by any input change or picture change and cleared only by a successful toolbar save.
        /// It decides whether closing asks first.
        /// </summary>
        private bool _hasChanges;

        public KolbenEditor()
        {
            // Creates the controls that every later step writes to.
            InitializeComponent();
            _settingsService = new ShellAppSettingsService();
            // Falls back to centering when no stored properties are restored.
            RestoreFormSettings();
            FormClosing += KolbenEditor_FormClosing;

            // The text box accepts no more characters than the provider allows for the number.
            txtKolbenNr.MaxLength = KOKolbenProvider.NENrMaxChars;
            // Both lists are filled here so the chained constructors can select and check their
            // entries in ShowData.
            FillRingsatzDropdown();
            FillUebermassList();
            Text = "Kolben - Neuer Kolben";
            tsslblStatus.Text = "";
            _newMode = true;
            _hasChanges = false;
        }

        /// <summary>
        /// edit true changes the piston; false fills the form from it and saves a new piston.
        /// </summary>
        public KolbenEditor(int pk, bool edit)
            : this()
        {
            // Runs before the number is read into _savedKolbenNr, so that field holds the stored
            // number.
            ShowData(pk);
            if (edit)
            {
                Text = "Kolben - Datensatz ändern";
                // In copy mode this is skipped, so _kolbenPK stays 0 and _newMode true, and the
                // first save creates a new piston.
                _kolbenPK = pk;
                _savedKolbenNr = txtKolbenNr.Text;
                _newMode = false;
            }
            else
            {
                Text = "Kolben - Datensatz kopieren";
            }
            // Filling the controls raised their change events.
            _hasChanges = false;
        }

        public bool NewKolbenAdded
        {
            get { return _newKolbenAdded; }
        }

        public int NewKolbenPK
        {
            // Returns 0 unless a Create succeeded in this dialog.
            get { return _newKolbenAdded ? _kolbenPK : 0; }
        }

        public bool KolbenModified
        {
            get { return _kolbenModified; }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                // A false result means no stored window properties were applied.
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

        #region ------ Control-Events --------------

        /// <summary>
        /// Yes saves and keeps the window open if the save fails. No discards the changes. Cancel
        /// keeps the window open. Only a close that goes ahead stores the window settings; an
        /// exception is logged and the close continues.
        /// </summary>
        private void KolbenEditor_FormClosing(object sender, FormClosingEventArgs e)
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
                            // Save has already shown its own validation or error message when it
                            // returns false.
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
            // Without changes nothing is saved; only a successful save clears the flag, so a
            // failed save keeps the prompt on closing.
            if (_hasChanges && Save())
            {
                _hasChanges = false;
            }
        }

        /// <summary>
        /// Shared change handler of the input controls.
        /// </summary>
        private void Input_Changed(object sender, EventArgs e)
        {
            _hasChanges = true;
        }

        private void btnBildBodenLaden_Click(object sender, EventArgs e)
        {
            LoadBild(picBildBoden);
        }

        private void btnBildSeiteLaden_Click(object sender, EventArgs e)
        {
            LoadBild(picBildSeite);
        }

        private void btnBildBodenEntfernen_Click(object sender, EventArgs e)
        {
            // Removal goes through SetBild, so it also marks the form as changed.
            SetBild(picBildBoden, null);
        }

        private void btnBildSeiteEntfernen_Click(object sender, EventArgs e)
        {
            SetBild(picBildSeite, null);
        }

        #endregion

        #region ------ private Methods -------------

        /// <summary>
        /// Returns false both on failed validation and on a failed provider call. The catch message
        /// names the unique number because a duplicate number is the case it expects.
        /// </summary>
        private bool Save()
        {
            try
            {
                bool proceed;
                // The row is null whenever proceed is false.
                DSKolben.KOKolbenRow row = GetKolbenRow(out proceed);
                if (!proceed)
                {
                    return false;
                }
                List<DSKolben.KOKolbenUebermassRow> uRows = GetUebermassRows();
                if (_newMode)
                {
                    // After Create the form edits the new piston, so a second save updates it.
                    KOKolbenProvider.Create(row, uRows);
                    // Create is expected to leave the new key in row.PK.
                    _kolbenPK = row.PK;
                    _newKolbenAdded = true;
                    _newMode = false;
                }
                else
                {
                    KOKolbenProvider.Update(row, uRows);
                    _kolbenModified = true;
                }
                // Later saves compare against this number, so the piston's own number is not
                // reported as taken.
                _savedKolbenNr = row.KolbenNr;
                tsslblStatus.Text = "erfolgreich gespeichert";
                return true;
            }
            catch (Exception exc)
            {
                _log.Error("Fehler beim Speichern", exc);
                var message = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                message += "Bitte beachten: die NENr muß eindeutig sein.";
                MessageBox.Show(this, message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Builds a detached row from the controls; all failures appear together in one message.
        /// An empty dimension is stored as 0 (not given).
        /// </summary>
        private DSKolben.KOKolbenRow GetKolbenRow(out bool proceed)
        {
            DSKolben.KOKolbenRow row = KOKolbenProvider.NewKolbenRow();
            var messages = new List<string>();
            // Update finds the record by this key; new rows carry 0.
            row.PK = _kolbenPK;
            row.KolbenNr = txtKolbenNr.Text.Trim();
            if (row.KolbenNr == "")
            {
                messages.Add("NE-Nr muss angegeben werden");
            }
            else if (!string.Equals(row.KolbenNr, _savedKolbenNr, StringComparison.OrdinalIgnoreCase)
                && KOKolbenProvider.IsUsed(row.KolbenNr))
            {
                messages.Add("die NE-Nr '" + row.KolbenNr + "' ist bereits vergeben");
            }

            // A new row holds null in every column: "<keiner>" leaves the ring set null.
            int pkRingsatz = ((DSRinge.RingsatzXRow)((DataRowView)cbRingsatz.SelectedItem).Row).PK;
            if (pkRingsatz != -1)
            {
                row.FK_Ringsatz = pkRingsatz;
            }

            int ve;
            // VE is required. "12" gives 12, while "", "1.5" and "-1" add a message, because
            // TryParse fails on empty text and negatives are refused.
            if (int.TryParse(txtVE.Text.Trim(), out ve) && ve >= 0)
            {
                row.VE = ve;
            }
            else
            {
                messages.Add("VE muss eine ganze Zahl sein");
            }

            // Each call returns 0 on bad input and only adds a message, so every faulty field is
            // reported in one pass.
            row.Durchmesser = ToDecimal(txtDurchmesser, "Durchmesser", messages);
            row.Gesamtlaenge = ToDecimal(txtGesamtlaenge, "Gesamtlänge", messages);
            row.Kompressionshoehe = ToDecimal(txtKompressionshoehe, "Kompressionshöhe", messages);
            row.Muldentiefe = ToDecimal(txtMuldentiefe, "Muldentiefe", messages);
            row.Bodenueberhoehung = ToDecimal(txtBodenueberhoehung, "Bodenüberhöhung", messages);
            row.Ventiltasche1 = ToDecimal(txtVentiltasche1, "Ventiltasche 1", messages);
            row.Ventiltasche2 = ToDecimal(txtVentiltasche2, "Ventiltasche 2", messages);
            row.Muldendurchmesser = ToDecimal(txtMuldendurchmesser, "Muldendurchmesser", messages);
            row.Bolzendurchmesser = ToDecimal(txtBolzendurchmesser, "Bolzendurchmesser", messages);
            row.Bolzenlaenge = ToDecimal(txtBolzenlaenge, "Bolzenlänge", messages);
            row.RTK = chkRTK.Checked;
            row.TPL = chkTPL.Checked;
            row.LOX = chkLOX.Checked;
            row.KKK = chkKKK.Checked;
            row.KBB = chkKBB.Checked;
            row.HKUE = chkHKUE.Checked;

            // A null Tag leaves the picture column unset in the new row.
            if (picBildBoden.Tag != null)
            {
                row.BildBoden = (byte[])picBildBoden.Tag;
            }
            if (picBildSeite.Tag != null)
            {
                row.BildSeite = (byte[])picBildSeite.Tag;
            }

            // Any message blocks the save and is listed in one dialog.
            if (messages.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Der Kolben kann nicht gespeichert werden. Bitte prüfen Sie Ihre Angaben.");
                messages.ForEach(s => sb.AppendLine("  - " + s));
                MessageBox.Show(this, sb.ToString(), "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                proceed = false;
                return null;
            }
            proceed = true;
            return row;
        }

        /// <summary>
        /// Parses with the current culture, as the grid shows the values. Empty gives 0.
        /// </summary>
        private decimal ToDecimal(TextBox textBox, string name, List<string> messages)
        {
            // Trimmed text "" gives 0 with no message. Under a German culture "12,5" gives 12.5,
            // and "-3" or "abc" add a message and give 0.
            string s = textBox.Text.Trim();
            decimal d;
            if (s == "")
            {
                return 0;
            }
            if (decimal.TryParse(s, out d) && d >= 0)
            {
                return d;
            }
            messages.Add(name + " muss eine Zahl sein");
            return 0;
        }

        private static string ToDecimalText(decimal d)
        {
            // The inverse of ToDecimal: 0 shows as an empty box and 12.5 as "12.50" with the
            // culture's separator, so an empty box and 0 round-trip.
            return d == 0 ? "" : d.ToString("0.00");
        }

        /// <summary>
        /// Builds one link row per checked oversize. FK_Kolben is _kolbenPK, which is still 0 for a
        /// new piston at this point.
        /// </summary>
        private List<DSKolben.KOKolbenUebermassRow> GetUebermassRows()
        {
            var rows = new List<DSKolben.KOKolbenUebermassRow>();
            foreach (DSKolben.KOUebermassRow uebermass in clbUebermass.CheckedItems)
            {
                DSKolben.KOKolbenUebermassRow row = KOKolbenUebermassProvider.GetNewLSSLSUebermassXRow();
                row.FK_Kolben = _kolbenPK;
                row.FK_Uebermass = uebermass.PK;
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The first entry "&lt;keiner&gt;" (PK -1) stands for a piston without ring set.
        /// </summary>
        private void FillRingsatzDropdown()
        {
            DSRinge.RingsatzXDataTable rsTable = RingsatzProvider.GetData();
            // The combo shows the rows in this view's order.
            rsTable.DefaultView.Sort = "NENr ASC";
            DSRinge.RingsatzXRow row = rsTable.NewRingsatzXRow();
            row.NENr = "<keiner>";
            row.PK = -1;
            rsTable.AddRingsatzXRow(row);
            cbRingsatz.DataSource = rsTable;
            cbRingsatz.DisplayMember = "NENr";
            // Starts on "<keiner>", the entry with PK -1.
            SelectRingsatz(-1);
        }

        /// <summary>
        /// Linear search over the bound rows; an unknown key leaves the selection as it is.
        /// </summary>
        private void SelectRingsatz(int pk)
        {
            foreach (DataRowView view in cbRingsatz.Items)
            {
                if (((DSRinge.RingsatzXRow)view.Row).PK == pk)
                {
                    cbRingsatz.SelectedItem = view;
                    return;
                }
            }
        }

        private void FillUebermassList()
        {
            clbUebermass.DisplayMember = "GroesseText";
            // The items are the oversize rows themselves, ordered by Reihenfolge and shown by
            // GroesseText; GetUebermassRows casts them back.
            foreach (DSKolben.KOUebermassRow row in KOUebermassProvider.GetAllData().OrderBy(r => r.Reihenfolge))
            {
                clbUebermass.Items.Add(row);
            }
        }

        private void ShowData(int pk)
        {
            DSKolben.KOKolbenRow row = KOKolbenProvider.GetData(pk);
            txtKolbenNr.Text = row.KolbenNr;
            // A null ring set maps to -1 and so to "<keiner>".
            SelectRingsatz(row.IsFK_RingsatzNull() ? -1 : row.FK_Ringsatz);
            txtVE.Text = row.VE.ToString();
            txtDurchmesser.Text = ToDecimalText(row.Durchmesser);
            txtGesamtlaenge.Text = ToDecimalText(row.Gesamtlaenge);
            txtKompressionshoehe.Text = ToDecimalText(row.Kompressionshoehe);
            txtMuldentiefe.Text = ToDecimalText(row.Muldentiefe);
            txtBodenueberhoehung.Text = ToDecimalText(row.Bodenueberhoehung);
            txtVentiltasche1.Text = ToDecimalText(row.Ventiltasche1);
            txtVentiltasche2.Text = ToDecimalText(row.Ventiltasche2);
            txtMuldendurchmesser.Text = ToDecimalText(row.Muldendurchmesser);
            txtBolzendurchmesser.Text = ToDecimalText(row.Bolzendurchmesser);
            txtBolzenlaenge.Text = ToDecimalText(row.Bolzenlaenge);
            chkRTK.Checked = row.RTK;
            chkTPL.Checked = row.TPL;
            chkLOX.Checked = row.LOX;
            chkKKK.Checked = row.KKK;
            chkKBB.Checked = row.KBB;
            chkHKUE.Checked = row.HKUE;
            // A null picture column clears the box and its Tag.
            SetBild(picBildBoden, row.IsBildBodenNull() ? null : row.BildBoden);
            SetBild(picBildSeite, row.IsBildSeiteNull() ? null : row.BildSeite);

            // The oversize query carries no key of the oversize, so its rows are matched by value.
            DSKolben.QAPPKOKolbenUebermassDataTable uebermasse = QAppKOKolbenUebermassProvider.GetDataByPKKolben(pk);
            for (int i = 0; i < clbUebermass.Items.Count; i++)
            {
                var u = (DSKolben.KOUebermassRow)clbUebermass.Items[i];
                // Two oversizes equal in all four fields would both be checked.
                clbUebermass.SetItemChecked(i, uebermasse.Any(q => q.Reihenfolge == u.Reihenfolge
                    && q.GroesseText == u.GroesseText && q.GroesseWert == u.GroesseWert && q.Suffix == u.Suffix));
            }
        }

        private void LoadBild(PictureBox pictureBox)
        {
            // The using block disposes the dialog after it closes.
            using (var dlg = new OpenFileDialog())
            {
                dlg.Title = "Bild laden";
                // "Alle Dateien" admits any file; a non-picture is rejected when SetBild fails to
                // decode it.
                dlg.Filter = "Bilder|*.jpg;*.jpeg;*.png;*.gif;*.bmp|Alle Dateien|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    LoadBild(pictureBox, dlg.FileName);
                }
            }
        }

        /// <summary>
        /// The file's bytes are stored as they are; a file that is no picture is refused, since
        /// the piston grid could not draw it.
        /// </summary>
        private void LoadBild(PictureBox pictureBox, string fileName)
        {
            try
            {
                // SetBild throws before touching the Tag when decoding fails, so the old picture
                // and the dirty flag stay as they were.
                SetBild(pictureBox, File.ReadAllBytes(fileName));
            }
            catch (Exception exc)
            {
                _log.Error("Bild konnte nicht geladen werden: " + fileName, exc);
                MessageBox.Show(this, "Die Datei '" + fileName + "' konnte nicht als Bild geladen werden.", "Bild laden",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The picture box keeps the bytes in Tag; null clears the picture.
        /// </summary>
        private void SetBild(PictureBox pictureBox, byte[] bytes)
        {
            // The stream is not disposed because Image.FromStream needs it for the image's
            // lifetime.
            pictureBox.Image = bytes == null ? null : Image.FromStream(new MemoryStream(bytes));
            pictureBox.Tag = bytes;
            // ShowData also calls this, which is why the editing constructor resets the flag
            // afterwards.
            _hasChanges = true;
        }

        #endregion
    }
}
