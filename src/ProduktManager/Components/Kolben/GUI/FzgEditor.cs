/*
 * Dialog that creates or edits one vehicle record (Modell, BjVon, BjBis) linked to a motor key.
 * The one-argument constructor opens an empty form in new mode. The two-argument constructor
 * chains to it, loads the record and lists the motors that use it. Any text edit marks the form
 * dirty. Saving runs GetFahrzeugRow for validation and CheckForDup against stored rows with the
 * same Modell, then creates or updates through KOFzgProvider. Closing with unsaved changes asks
 * whether to save; window placement is restored on open and stored when a close goes through.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.ProduktManager.Properties;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    public class FzgEditor : Form
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Motor key handed to KOFzgProvider.Create; updating an existing vehicle does not use it.
        /// </summary>
        private readonly int _pkMotor;
        /// <summary>
        /// Key of the edited record; it stays 0 in new mode and is copied into the row's PK, which
        /// CheckForDup uses to tell new from edit.
        /// </summary>
        private int _pkFzg;
        /// <summary>
        /// True until the first successful Create; after that, later saves in the same dialog go
        /// through Update.
        /// </summary>
        private bool _newMode;
        /// <summary>
        /// _newFzgAdded and _newFzgPK are set only by a successful Create and reach the caller
        /// through NewFzgAdded and NewFzgPK.
        /// </summary>
        private bool _newFzgAdded;
        private int _newFzgPK;
        /// <summary>
        /// Set by every TextChanged handler and cleared after loading and after a successful
        /// toolbar save; the close prompt and the save button read it.
        /// </summary>
        private bool _hasChanges;

        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslblStatus;
        private ToolStrip toolStrip;
        private ToolStripButton tsbtnClose;
        private ToolStripButton tsbtnSave;
        private ToolTip toolTip;
        private Label lblModell;
        private TextBox txtModell;
        private TextBox txtBjVon;
        private Label label1;
        private TextBox txtBjBis;
        private Label label2;
        private Label lblInfo;

        /// <summary>
        /// New-mode constructor. InitializeComponent must run first because RestoreFormSettings and
        /// the text assignments use the controls it creates.
        /// </summary>
        public FzgEditor(int pkMotor)
        {
            InitializeComponent();
            _pkMotor = pkMotor;

            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FzgEditor_FormClosing);
            Text = "neues Fahrzeug";
            lblInfo.Text = "";
            _newMode = true;
            HasChanges = false;
            tsslblStatus.Text = "";
        }

        /// <summary>
        /// Edit-mode constructor: the chained call sets up new mode, then these lines switch the
        /// form to the loaded record.
        /// </summary>
        public FzgEditor(int pkFzg, int pkMotor)
        : this(pkMotor)
        {
            FillFzg(pkFzg);
            Text = "Fahrzeug ändern";
            _pkFzg = pkFzg;
            _newMode = false;
            // FillFzg sets the text boxes, which fires their TextChanged handlers and sets
            // HasChanges, so the flag is reset here; otherwise an untouched form would ask to save
            // on close.
            HasChanges = false;
        }

        public bool HasChanges
        {
            get { return _hasChanges; }
            private set
            {
                _hasChanges = value;
            }
        }

        public bool NewFzgAdded
        {
            get { return _newFzgAdded; }
        }

        public int NewFzgPK
        {
            get { return _newFzgPK; }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                // RestoreProperties returning false means no stored placement, so the form is
                // centered; StartPosition is Manual, so placement comes only from this method.
                if (!_settingsService.RestoreProperties(this))
                {
                    CenterToScreen();
                }
            }
            catch (Exception exc)
            {
                // Failures are logged and swallowed so the dialog still opens.
                _log.Error(exc);
            }
        }

        #region ------ Control-Events --------------

        private void FzgEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (HasChanges)
                {
                    string caption;
                    string message;
                    caption = "Änderungen speichern";
                    message = "Sie haben die Änderungen noch nicht gespeichert." +
                        Environment.NewLine;
                    message += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";
                    // Yes saves and keeps the form open if Save fails, Cancel stops the close, and
                    // No closes and drops the edits.
                    DialogResult result = MessageBox.Show(this,
                        message,
                        caption,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);
                    switch (result)
                    {
                        case DialogResult.No:
                            break;
                        case DialogResult.Yes:
                            if (!Save())
                            {
                                e.Cancel = true;
                                // Returning early also skips SaveProperties, so placement is
                                // stored only when the form really closes.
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
                // An exception in this handler is only logged and does not cancel the close.
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", exc);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtModell_TextChanged(object sender, EventArgs e)
        {
            HasChanges = true;
        }

        private void txtBjVon_TextChanged(object sender, EventArgs e)
        {
            HasChanges = true;
        }

        private void txtBjBis_TextChanged(object sender, EventArgs e)
        {
            HasChanges = true;
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved when nothing changed. The flag is cleared only if Save succeeds, so
            // a failed save still triggers the close prompt.
            if (HasChanges)
            {
                if (Save())
                {
                    HasChanges = false;
                }
            }
        }

        #endregion

        #region ------ private Methods -------------
        /// <summary>
        /// Returns true only after the row passed validation and the duplicate check and was
        /// written. Validation and duplicate failures show their own message and return false; any
        /// exception is logged, reported in a message box and also returns false.
        /// </summary>
        private bool Save()
        {
            bool proceed;
            try
            {
                DSKolben.KOFahrzeugRow row = GetFahrzeugRow(out proceed);
                if (!proceed)
                {
                    return false;
                }
                CheckForDup(row, out proceed);
                if (!proceed)
                {
                    return false;
                }
                if (_newMode)
                {
                    KOFzgProvider.Create(row, this._pkMotor);
                    _newFzgAdded = true;
                    // The row's PK after Create becomes both the reported new key and _pkFzg, so a
                    // second save in the same dialog updates this record.
                    _newFzgPK = row.PK;
                    _newMode = false;
                    _pkFzg = _newFzgPK;
                }
                else
                {
                    KOFzgProvider.Update(row);
                }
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
        /// Sets proceed to false when a row returned by LoadByModell for the same Modell has equal
        /// BjVon and BjBis. With PK 0 (new mode) any such match blocks the save; in edit mode the
        /// record's own row is ignored. Example: editing PK 7 as Golf/1990/1995 passes if only PK 7
        /// matches, but fails if PK 9 holds the same three values.
        /// </summary>
        private void CheckForDup(DSKolben.KOFahrzeugRow row, out bool proceed)
        {
            proceed = true;
            List<DSKolben.KOFahrzeugRow> duplist =
                KOFzgProvider.LoadByModell(row.Modell);
            foreach (DSKolben.KOFahrzeugRow r in duplist)
            {
                if (BjVonIsEqual(row, r) && BjBisIsEqual(row, r))
                {
                    if (row.PK == 0)
                    {
                        // New-Mode-> nix geht !
                        proceed = false;
                        break;
                    }
                    else
                    {
                        if (row.PK != r.PK)
                        {
                            // Edit-Mode-> fremder Datensatz-PK
                            proceed = false;
                            break;
                        }
                    }
                }
            }
            if (!proceed)
            {
                var message = "Das Fahrzeug mit den angegebenen Daten ist bereits vorhanden." + Environment.NewLine;
                message += "Bitte das vorhandene Fahrzeug auswählen oder die Daten ändern.";
                MessageBox.Show(this,
                    message,
                    "Dublette",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Treats a null BjBis and an empty string as equal, so a stored row without a value
        /// matches a form left blank.
        /// </summary>
        private bool BjBisIsEqual(DSKolben.KOFahrzeugRow rowA, DSKolben.KOFahrzeugRow rowB)
        {
            string a = "";
            string b = "";
            if (!rowA.IsBjBisNull())
            {
                a = rowA.BjBis;
            }
            if (!rowB.IsBjBisNull())
            {
                b = rowB.BjBis;
            }
            return a == b;
        }

        /// <summary>
        /// Same null-as-empty comparison as BjBisIsEqual, applied to BjVon.
        /// </summary>
        private bool BjVonIsEqual(DSKolben.KOFahrzeugRow rowA, DSKolben.KOFahrzeugRow rowB)
        {
            string a = "";
            string b = "";
            if (!rowA.IsBjVonNull())
            {
                a = rowA.BjVon;
            }
            if (!rowB.IsBjVonNull())
            {
                b = rowB.BjVon;
            }
            return a == b;
        }

        /// <summary>
        /// Builds a fresh row from the trimmed text box values, with PK taken from _pkFzg. Only an
        /// empty Modell fails validation; in that case the collected messages are shown as a
        /// bulleted list, proceed is false and null is returned.
        /// </summary>
        private DSKolben.KOFahrzeugRow GetFahrzeugRow(out bool proceed)
        {
            DSKolben.KOFahrzeugRow row = KOFzgProvider.NewFzgRow();
            row.PK = this._pkFzg;
            row.Modell = txtModell.Text.Trim();
            // Blank year fields are written as empty strings, not as null.
            row.BjVon = txtBjVon.Text.Trim();
            row.BjBis = txtBjBis.Text.Trim();

            List<string> messages = new List<string>();
            if (row.Modell == "")
            {
                messages.Add("Modell muss angegeben werden");
            }
            if (messages.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Das Fahrzeug kann nicht gespeichert werden. Bitte prüfen Sie Ihre Angaben.");
                messages.ForEach(s => sb.AppendLine("  - " + s));
                string message = sb.ToString();
                MessageBox.Show(this, message, "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                proceed = false;
                return null;
            }
            else
            {
                proceed = true;
                return row;
            }
        }

        /// <summary>
        /// Loads the record into the text boxes, showing null years as empty text. It then fills
        /// lblInfo with the motors that use the record: link rows found by vehicle key give motor
        /// keys, which are resolved to motor rows and sorted by MotorCode, each shown with its
        /// Hersteller name. With no links the list reads &lt;keinem&gt;.
        /// </summary>
        private void FillFzg(int pkFzg)
        {
            DSKolben.KOFahrzeugRow row = KOFzgProvider.GetFzg(pkFzg);
            txtModell.Text = row.Modell;
            txtBjVon.Text = row.IsBjVonNull() ? "" : row.BjVon;
            txtBjBis.Text = row.IsBjBisNull() ? "" : row.BjBis;

            // Infozeile, wo der Fzg verwendet wird
            List<DSKolben.KOMotorFahrzeugRow> motorList =
                KOFzgMotorProvider.GetDataByFKFzg(pkFzg);
            List<DSKolben.KOMotorRow> dataM =
                KOMotorProvider.GetDataByPKs(motorList.ConvertAll<int>(
                r => r.FK_Motor));
            DSRinge.HerstellerXDataTable herstellerDT =
                HerstellerProvider.GetAllData();

            var sb = new StringBuilder();
            sb.AppendLine("verwendet bei folgenden Motoren:");
            if (dataM.Count > 0)
            {
                dataM.OrderBy(r => r.MotorCode)
                    .ToList().ForEach(r =>
                    sb.AppendLine("  - " + r.MotorCode + " ("
                    + herstellerDT.FindByPK(r.FK_Hersteller).Name
                    + ")"));
            }
            else
            {
                sb.AppendLine("  <keinem>");
            }
            lblInfo.Text = sb.ToString();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. StartPosition is Manual so RestoreFormSettings alone places the window.
        /// The sample text in lblInfo is always replaced, because the constructor clears it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FzgEditor));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblModell = new System.Windows.Forms.Label();
            this.txtModell = new System.Windows.Forms.TextBox();
            this.txtBjVon = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBjBis = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 191);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(370, 22);
            this.statusStrip1.TabIndex = 60;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
            this.tsslblStatus.Text = "tsslblStatus";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(370, 25);
            this.toolStrip.TabIndex = 59;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSave.Image")));
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(79, 22);
            this.tsbtnSave.Text = "Speichern";
            this.tsbtnSave.ToolTipText = "Änderungen speichern";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // lblModell
            // 
            this.lblModell.AutoSize = true;
            this.lblModell.Location = new System.Drawing.Point(12, 38);
            this.lblModell.Name = "lblModell";
            this.lblModell.Size = new System.Drawing.Size(41, 13);
            this.lblModell.TabIndex = 61;
            this.lblModell.Text = "Modell:";
            // 
            // txtModell
            // 
            this.txtModell.Location = new System.Drawing.Point(59, 35);
            this.txtModell.Name = "txtModell";
            this.txtModell.Size = new System.Drawing.Size(213, 20);
            this.txtModell.TabIndex = 62;
            this.txtModell.TextChanged += new System.EventHandler(this.txtModell_TextChanged);
            // 
            // txtBjVon
            // 
            this.txtBjVon.Location = new System.Drawing.Point(59, 61);
            this.txtBjVon.Name = "txtBjVon";
            this.txtBjVon.Size = new System.Drawing.Size(213, 20);
            this.txtBjVon.TabIndex = 64;
            this.txtBjVon.TextChanged += new System.EventHandler(this.txtBjVon_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Bj von:";
            // 
            // txtBjBis
            // 
            this.txtBjBis.Location = new System.Drawing.Point(59, 87);
            this.txtBjBis.Name = "txtBjBis";
            this.txtBjBis.Size = new System.Drawing.Size(213, 20);
            this.txtBjBis.TabIndex = 66;
            this.txtBjBis.TextChanged += new System.EventHandler(this.txtBjBis_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "Bj bis:";
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(12, 134);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(346, 45);
            this.lblInfo.TabIndex = 67;
            this.lblInfo.Text = "verwendet bei Motor:\r\n- AH0\r\n- XYZ\r\n";
            // 
            // FzgEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 213);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtBjBis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBjVon);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtModell);
            this.Controls.Add(this.lblModell);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FzgEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FzgEditor";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
