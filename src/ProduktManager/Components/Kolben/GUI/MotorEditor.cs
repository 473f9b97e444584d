/*
 * Provides a Windows Forms dialog for creating or editing one motor record together with the
 * vehicles and pistons linked to it. Either constructor wires up the vehicle grid control and the
 * piston grid helper; the edit constructor also loads an existing motor through ShowData. Field
 * edits and grid actions set change flags. Save reads these flags, validates the inputs, and calls
 * KOMotorProvider.Create or Update. After a successful create, the form switches to Edit mode, so
 * later saves on the same form go through Update. Closing the form offers to save pending changes,
 * then stores the window and grid column settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using static obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben;
using obverel.brilator.ProduktManager.Components.Kolben.GUI.Utils;
using static obverel.brilator.ProduktManager.DAL.DSRinge;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    /// <summary>
    /// Flags and keys held in fields are shared between the event handlers, Save and the closing
    /// logic. A caller reads the public properties after ShowDialog returns to find out whether a
    /// record was created or edited.
    /// </summary>
    public class MotorEditor : Form
    {
        #region Fields
        /// <summary>
        /// reference to Logger
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Restores and saves the window placement; RestoreFormSettings restores it under the key
        /// "Kolben".
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;

        private readonly LanguageManager _lm;

        /// <summary>
        /// Wraps kolbenGrid and keeps its own HasChanges flag, separate from _hasChanges, so both
        /// flags must be checked before deciding whether anything is unsaved.
        /// </summary>
        private readonly KolbenGridHelper _kolbenGridHelper;

        /// <summary>
        /// Key of the motor shown. In New mode it keeps its default 0 until the first successful
        /// Create copies the new key into it.
        /// </summary>
        private int _motorPK;

        /// <summary>
        /// Set only after KOMotorProvider.Create and exposed through NewPK.
        /// </summary>
        private int _newMotorPK;

        private Mode _mode;

        /// <summary>
        /// Set by every field change handler and by vehicle or piston grid edits; cleared after a
        /// successful save.
        /// </summary>
        private bool _hasChanges;

        /// <summary>
        /// In Edit mode, decides whether Save passes the vehicle link rows to Update or passes null
        /// in their place.
        /// </summary>
        private bool _hasFzgChanges;

        private bool _dsCreated;

        private bool _dsEdited;

        private System.ComponentModel.IContainer components;
        #endregion Fields


        #region ctor
        /// <summary>
        /// Edit constructor. The chained constructor runs first and sets New mode and a new-record
        /// title; both are overwritten here.
        /// </summary>
        public MotorEditor(int pkMotor, LanguageManager lm)
            : this(lm)
        {
            Text = "Motor - Datensatz ändern";

            _motorPK = pkMotor;
            _mode = Mode.Edit;
            // Filling the controls fires their TextChanged and CheckedChanged handlers, which set
            // _hasChanges. The flags are therefore reset after loading, so an untouched form does
            // not ask to save.
            ShowData(_motorPK);

            _hasChanges = false;
            _hasFzgChanges = false;
        }


        /// <summary>
        /// New-record constructor. The edit constructor also runs it before loading data.
        /// </summary>
        public MotorEditor(LanguageManager lm)
        {
            InitializeComponent();

            FormClosing += MotorEditor_FormClosing;

            _settingsService = new ShellAppSettingsService();
            _lm = lm;

            RestoreFormSettings();

            // The helper must exist before InitControls, which subscribes to its context menu
            // event.
            _kolbenGridHelper = new KolbenGridHelper(kolbenGrid);
            _kolbenGridHelper.Init();

            InitControls();
            Text = "Kolben - Neuer Motor";
            _mode = Mode.New;
            // FillHerstellerDropdown and checking chkbIsNew inside InitControls raise change
            // events, so the flags are cleared only at the end.
            _hasChanges = false;
            _hasFzgChanges = false;
        } 
        #endregion ctor


        #region Properties
        /// <summary>
        /// Reports only _hasChanges; piston grid changes tracked by the helper are not included.
        /// </summary>
        public bool HasChanges
        {
            get { return _hasChanges; }
        }


        public bool NewDSCreated
        {
            get { return _dsCreated; }
        }


        public bool DSEdited
        {
            get { return _dsEdited; }
        }


        public int NewPK
        {
            get { return _newMotorPK; }
        }
        #endregion Properties


        #region Form settings
        /// <summary>
        /// When RestoreProperties returns false, the form is centered instead. Any exception is
        /// logged and the form keeps its designer position.
        /// </summary>
        internal void RestoreFormSettings()
        {
            try
            {
                bool restored = _settingsService.RestoreProperties(this, "Kolben");
                if (!restored)
                {
                    CenterToScreen();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        #endregion Form settings


        #region Private methods
        /// <summary>
        /// Blanks the status text, initialises the vehicle grid, hooks both context menu events,
        /// loads the manufacturer list, and checks the new-record marker by default.
        /// </summary>
        private void InitControls()
        {
            tsslblStatus.Text = "";
            fzgGridCtl.Init();
            fzgGridCtl.OnShowContextMenu += fzgGridCtl_OnShowContextMenu;

            _kolbenGridHelper.OnShowContextMenu += kolbenGridHelper_OnShowContextMenu;

            FillHerstellerDropdown();
            chkbIsNew.Checked = true;
        }


        /// <summary>
        /// Adds a vehicle only if the grid does not already hold it, so selecting the same vehicle
        /// twice leaves the grid and _hasChanges untouched.
        /// </summary>
        private void AddSelectedFzg(int fzgPK)
        {
            if (!fzgGridCtl.ContainsFzg(fzgPK))
            {
                var fzgRow = KOFzgProvider.LoadByPK(fzgPK);
                fzgGridCtl.Add(fzgRow);
                _hasChanges = true;
            }
        }


        /// <summary>
        /// Like AddSelectedFzg, but for pistons: duplicates are skipped and only a real addition
        /// marks the form as changed.
        /// </summary>
        private void AddSelectedKolben(int kolbenPK)
        {
            if (!_kolbenGridHelper.ContainsKolben(kolbenPK))
            {
                var kolbenRow = KOKolbenProvider.GetKolben(kolbenPK);
                _kolbenGridHelper.Add(kolbenRow);
                _hasChanges = true;
            }
        }


        /// <summary>
        /// Validates in a fixed order: motor fields, then the piston assignments reported by the
        /// helper, then at least one piston, then at least one vehicle. It stops at the first
        /// failing stage. Returns true only when the provider call completed.
        /// </summary>
        private bool Save()
        {
            try
            {
                bool isOk;
                var newMotorRow = GetMotorRow(out isOk);
                if (!isOk)
                {
                    return false;
                }

                var kolbenMotorRows = _kolbenGridHelper.GetAssignedKolben(out isOk);
                if (!isOk)
                {
                    return false;
                }

                if (kolbenMotorRows.Count == 0)
                {
                    MessageBox.Show("Es muss mindestens ein Kolben ausgewählt werden.", "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Link rows are built from all vehicles currently in the grid, using _motorPK as
                // the motor key.
                var fzgMotorRows = GetMotorFzgRows(_motorPK);
                if (fzgMotorRows.Count == 0)
                {
                    MessageBox.Show("Es muss mindestens ein Fahrzeug ausgewählt werden.", "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (_mode == Mode.New)
                {
                    KOMotorProvider.Create(newMotorRow, fzgMotorRows, kolbenMotorRows);
                    _dsCreated = true;
                    // The key is read from newMotorRow as it stands after Create returns.
                    _newMotorPK = newMotorRow.PK;
                    // Switching to Edit mode makes the next save call Update for the same record.
                    _mode = Mode.Edit;
                    _motorPK = _newMotorPK;
                    _hasChanges = false;
                    _kolbenGridHelper.CancelHasChangesFlag();
                }
                else
                {
                    // Unchanged vehicle or piston lists are passed as null, so Update only
                    // receives the link lists that were edited.
                    if (!_hasFzgChanges)
                    {
                        fzgMotorRows = null;
                    }
                    if (!_kolbenGridHelper.HasChanges)
                    {
                        kolbenMotorRows = null;
                    }

                    KOMotorProvider.Update(newMotorRow, fzgMotorRows, kolbenMotorRows);
                    _dsEdited = true;
                    _hasChanges = false;
                    // Reloads the piston grid for the motor after the update.
                    _kolbenGridHelper.ShowKolben(_motorPK);
                }
                tsslblStatus.Text = "erfolgreich gespeichert";
                return true;
            }
            catch (Exception ex)
            {
                // Every exception during saving is logged and shown with one fixed message, and
                // the method returns false, so the caller can keep the form open.
                _log.Error("Fehler beim Speichern", ex);

                var sb = new StringBuilder();
                sb.Append("Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine);
                sb.Append("Bitte beachten: die NENr muß eindeutig sein.");
                string s = sb.ToString();
                MessageBox.Show(this, s, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }
        }


        /// <summary>
        /// Builds fresh motor–vehicle link rows for every vehicle key in the grid, each with
        /// FK_Motor set to pkMotor.
        /// </summary>
        private List<KOMotorFahrzeugRow> GetMotorFzgRows(int pkMotor)
        {
            List<int> selectedFzg = fzgGridCtl.GetPKs();
            var rows = new List<KOMotorFahrzeugRow>();

            foreach (int fzgPK in selectedFzg)
            {
                var row = KOFzgMotorProvider.GetNewKOMotorFahrzeugRow();
                row.FK_Motor = pkMotor;
                row.FK_Fahrzeug = fzgPK;
                rows.Add(row);
            }
            return rows;
        }


        /// <summary>
        /// Collects every validation error before reporting, so one message box lists all failing
        /// fields. The row is filled before the check, but on failure null is returned with proceed
        /// false.
        /// </summary>
        private KOMotorRow GetMotorRow(out bool proceed)
        {
            var row = KOMotorProvider.NewMotorRow();
            row.PK = _motorPK;
            row.FK_Hersteller = GetHerstellerPK();
            row.MotorCode = txtMotor.Text.Trim();
            var errorMsgs = new List<string>();
            int zylinder = 0;
            decimal bohrung = 0;
            decimal hub = 0;
            int ccm = 0;

            // MotorCode was trimmed above, so input made only of spaces counts as missing.
            if (row.MotorCode == "")
            {
                errorMsgs.Add("Motor-Code muss angegeben werden");
            }
            if (!TryParseBohrung(out bohrung))
            {
                errorMsgs.Add("Bohrung muss angegeben werden und eine Zahl größer 0 sein");
            }
            if (!TryParseHub(out hub))
            {
                errorMsgs.Add("Hub muss angegeben werden und eine Zahl größer 0 sein");
            }
            if (!TryParseCCM(out ccm))
            {
                errorMsgs.Add("Hubraum muss angegeben werden und eine Zahl größer 0 sein");
            }
            if (!TryParseZylinder(out zylinder))
            {
                errorMsgs.Add("Zylinder muss angegeben werden und eine Zahl größer 0 sein");
            }

            // A field that failed to parse keeps the 0 it was initialised with.
            row.Zylinder = zylinder;
            row.Bohrung = bohrung;
            row.Hub = hub;
            row.CCM = ccm;
            row.KW = txtKW.Text.Trim();
            row.PS = txtPS.Text.Trim();
            // The diesel checkbox maps to "D"; anything else is stored as "B". ShowData applies
            // the reverse mapping.
            row.Fuel = chkbxDiesel.Checked ? "D" : "B";
            row.NeuMarker = chkbIsNew.Checked;
            // Rows built here always have SichtbarInKundenDB set to false.
            row.SichtbarInKundenDB = false;

            if (errorMsgs.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Bitte prüfen Sie Ihre Angaben:");
                errorMsgs.ForEach(s => sb.AppendLine(" - " + s));
                string message = sb.ToString();
                MessageBox.Show(this, message, "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                proceed = false;
                return null;
            }
            proceed = true;
            return row;
        }


        /// <summary>
        /// Accepts only whole numbers above zero: "1598" passes, while "0", "-4", "1598.5" and an
        /// empty box fail.
        /// </summary>
        private bool TryParseCCM(out int ccm)
        {
            bool canParse = Int32.TryParse(txtHubraum.Text, out ccm);
            bool result = canParse && ccm > 0;
            return result;
        }


        private bool TryParseHub(out decimal hub)
        {
            return TryParseDecimal(txtHub.Text, out hub);
        }


        private bool TryParseBohrung(out decimal bohrung)
        {
            return TryParseDecimal(txtBohrung.Text, out bohrung); 
        }


        /// <summary>
        /// Decimal.TryParse without a format provider uses the current culture, so the accepted
        /// decimal separator depends on the machine settings. The value must be strictly positive:
        /// "0" parses but is rejected, and "81.5" passes where the culture accepts that separator.
        /// </summary>
        private bool TryParseDecimal(string s, out decimal d)
        {
            bool canParse = Decimal.TryParse(s, out d);
            bool result = canParse && d > 0;
            return result; 
        }


        /// <summary>
        /// Same rule as TryParseCCM: an integer greater than zero, such as "4".
        /// </summary>
        private bool TryParseZylinder(out int zylinder)
        {
            bool canParse = Int32.TryParse(txtZylinder.Text, out zylinder);
            bool result = canParse && zylinder > 0;
            return result;
        }


        /// <summary>
        /// Loads the motor and fills every control, its vehicle links and its pistons. The
        /// manufacturer is selected last, once the dropdown items exist.
        /// </summary>
        private void ShowData(int pkMotor)
        {
            var motorRow = KOMotorProvider.GetDataByPK(pkMotor);
            chkbxDiesel.Checked = motorRow.Fuel == "D";
            txtMotor.Text = motorRow.MotorCode;
            // Bore and stroke are shown with two decimals, e.g. 81 becomes "81.00" in the current
            // culture's format.
            txtBohrung.Text = motorRow.Bohrung.ToString("0.00");
            txtHub.Text = motorRow.Hub.ToString("0.00");
            txtHubraum.Text = motorRow.CCM.ToString();
            txtZylinder.Text = motorRow.Zylinder.ToString();
            txtKW.Text = motorRow.KW;
            txtPS.Text = motorRow.PS;
            chkbIsNew.Checked = motorRow.NeuMarker;

            List<KOMotorFahrzeugRow> rows = KOFzgMotorProvider.GetFzgsByMotor(pkMotor);
            fzgGridCtl.ShowRows(rows);

            _kolbenGridHelper.ShowKolben(pkMotor);

            SelectHersteller(motorRow.FK_Hersteller);
        }


        /// <summary>
        /// A DataTable used as DataSource is shown through its DefaultView, so setting the sort
        /// first lists manufacturers by Name ascending.
        /// </summary>
        private void FillHerstellerDropdown()
        {
            HerstellerXDataTable dt = HerstellerProvider.GetHerstellerWithoutVerweis();
            dt.DefaultView.Sort = "Name ASC";
            cbHersteller.DataSource = dt;
            cbHersteller.DisplayMember = "Name";
        }


        /// <summary>
        /// Scans the bound rows for the given key. If none matches, the current selection is left
        /// as it was.
        /// </summary>
        private void SelectHersteller(int pk)
        {
            for (int i = 0; i < cbHersteller.Items.Count; i++)
            {
                var herstellerRow = ((DataRowView)cbHersteller.Items[i]).Row;
                int herstellerPK = ((HerstellerXRow)herstellerRow).PK;
                if (pk == herstellerPK)
                {
                    cbHersteller.SelectedItem = cbHersteller.Items[i];
                    return;
                }
            }
        }


        /// <summary>
        /// Expects a selected item in the dropdown; the selected item is cast to a DataRowView and
        /// its row to HerstellerXRow.
        /// </summary>
        private int GetHerstellerPK()
        {
            var herstellerRow = ((DataRowView)cbHersteller.SelectedItem).Row;
            int pk = ((HerstellerXRow)herstellerRow).PK;
            return pk;
        }
        #endregion PV


        #region Event handling
        /// <summary>
        /// The delete entry is enabled only when the click hit a row, i.e. rowPK is not null.
        /// </summary>
        private void kolbenGridHelper_OnShowContextMenu(Point location, int? rowPK)
        {
            tsbtnKolbenDelete.Enabled = rowPK != null;

            // ContextMenu Position aufgrund Koords angeben
            int x = location.X + kolbenGrid.Location.X + Location.X;
            // The grid reports a point relative to itself. The grid offset and the form position
            // are added, plus the toolstrip height for y. Example: point (10,20), grid at
            // (342,266), form at (100,50), toolstrip height 25 gives (452,361).
            int y = location.Y + kolbenGrid.Location.Y + Location.Y + toolStrip.Height;
            var position = new Point(x, y);
            contextMenuStripKolben.Show(position);
        }


        /// <summary>
        /// Edit and delete are enabled only for a clicked vehicle row; the menu position is
        /// computed as for the piston grid.
        /// </summary>
        private void fzgGridCtl_OnShowContextMenu(Point location, int? fzgPK)
        {
            tsbtnFzgEdit.Enabled = fzgPK != null;
            tsbtnFzgDelete.Enabled = fzgPK != null;

            // ContextMenu Position aufgrund Koords angeben
            int x = location.X + fzgGridCtl.Location.X + Location.X;
            int y = location.Y + fzgGridCtl.Location.Y + Location.Y + toolStrip.Height;
            var position = new Point(x, y);
            contextMenuStrip.Show(position);
        }


        /// <summary>
        /// Yes saves and cancels the close if saving fails, Cancel keeps the form open, and No
        /// closes without saving. Settings are stored only when the close goes ahead.
        /// </summary>
        private void MotorEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._hasChanges || _kolbenGridHelper.HasChanges)
            {
                string title = "Änderungen speichern";
                var sb = new StringBuilder();
                sb.Append("Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine);
                sb.Append("Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?");
                string s = sb.ToString();
                DialogResult result = MessageBox.Show(this, s, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (result)
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        bool isOk = Save();
                        if (!isOk)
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

            // Failures while storing window or column settings are only logged, so they never stop
            // the form from closing.
            try
            {
                _settingsService.SaveProperties(this);
                fzgGridCtl.SaveColumnInfo();
                _kolbenGridHelper.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + this.Name + " konnten nicht gespeichert werden", ex);
            }
        }
        #endregion Event handling


        #region Event handling toolstrip
        /// <summary>
        /// Neue Fahrzeug anlegen
        /// </summary>
        private void tsbtnFzgNew_Click(object sender, EventArgs e)
        {
            // The vehicle editor receives the current motor key, which is still 0 for an unsaved
            // new motor.
            var editor = new FzgEditor(_motorPK);
            editor.ShowDialog(this);
            if (editor.NewFzgAdded)
            {
                AddSelectedFzg(editor.NewFzgPK);
                _hasChanges = true;
                _hasFzgChanges = true;
            }
        }


        /// <summary>
        /// Fahrzeug editieren
        /// </summary>
        private void tsbtnFzgEdit_Click(object sender, EventArgs e)
        {
            // GetFzgPKByRow returns null when no vehicle row is selected, and then nothing
            // happens.
            int? pkFzg = fzgGridCtl.GetFzgPKByRow(fzgGridCtl.SelectedRow);
            if (pkFzg != null)
            {
                var editor = new FzgEditor(pkFzg.Value, _motorPK);
                editor.ShowDialog(this);
                // The grid is reloaded whether or not the vehicle was changed in the dialog.
                fzgGridCtl.RefreshData();
            }
        }
        

        /// <summary>
        /// Fahrzeug(e) auswählen
        /// </summary>
        private void tsbtnFzgSelect_Click(object sender, EventArgs e)
        {
            // The selector is given the manufacturer currently chosen in the dropdown.
            int pkHersteller = GetHerstellerPK();
            var selector = new FzgSelector(pkHersteller);
            selector.ShowDialog(this);
            if (!selector.Canceled)
            {
                int pkFzg = selector.SelectedFzgPK;
                AddSelectedFzg(pkFzg);
                _hasFzgChanges = true;
            }
        }


        /// <summary>
        /// Fahrzeug aus der Liste entfernen
        /// </summary>
        private void tsbtnFzgDelete_Click(object sender, EventArgs e)
        {
            // Removal and both flags apply only when a vehicle is selected.
            if (fzgGridCtl.SelectedFzgPK != null)
            {
                fzgGridCtl.RemoveSelectedFzg();
                _hasChanges = true;
                _hasFzgChanges = true;
            }
        }


        private void tsbtnKolbenSelect_Click(object sender, EventArgs e)
        {
            // The piston manager is opened in Select mode; a piston is added only if the dialog
            // was not cancelled.
            var selector = new KolbenManager(KolbenManager.Mode.Select, _lm);
            selector.ShowDialog(this);
            if (!selector.Canceled)
            {
                int pkKolben = selector.SelectedKolbenPK;
                AddSelectedKolben(pkKolben);
                _hasFzgChanges = true;
            }
        }


        private void tsbtnKolbenDelete_Click(object sender, EventArgs e)
        {
            // The helper removes the selected piston, and _hasChanges is then set regardless of
            // what was removed.
            _kolbenGridHelper.RemoveSelectedKolben();
            _hasChanges = true;
        }


        private void cbHersteller_SelectedIndexChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void chkbxDiesel_CheckedChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void txtMotor_TextChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void txtBohrung_TextChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void txtHub_TextChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void txtHubraum_TextChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void txtZylinder_TextChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void txtKW_TextChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void txtPS_TextChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void chkbIsNew_CheckedChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
        }


        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Saves only when either change flag is set, so pressing Save on an untouched form does
        /// nothing.
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            if (HasChanges || _kolbenGridHelper.HasChanges)
            {
                if (this.Save())
                {
                    _hasChanges = false;
                }
            }
        }
        #endregion Event handling toolstrip


        #region designer region: dispose & initialize
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, which holds both context menus, before
            // the base form cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates and lays out all controls and binds their events. Because of this, the
        /// constructors call it before touching any control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorEditor));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtHub = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBohrung = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkbxDiesel = new System.Windows.Forms.CheckBox();
            this.lblDieselmotor = new System.Windows.Forms.Label();
            this.txtZylinder = new System.Windows.Forms.TextBox();
            this.lblZylinder = new System.Windows.Forms.Label();
            this.txtHubraum = new System.Windows.Forms.TextBox();
            this.lblHubraum = new System.Windows.Forms.Label();
            this.txtMotor = new System.Windows.Forms.TextBox();
            this.lblMotor = new System.Windows.Forms.Label();
            this.lblHersteller = new System.Windows.Forms.Label();
            this.cbHersteller = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkbIsNew = new System.Windows.Forms.CheckBox();
            this.txtKW = new System.Windows.Forms.TextBox();
            this.lblKW = new System.Windows.Forms.Label();
            this.txtPS = new System.Windows.Forms.TextBox();
            this.lblPS = new System.Windows.Forms.Label();
            this.lblFahrzeuge = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnFzgNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnFzgEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnFzgSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnFzgDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.kolbenGrid = new FlexCell.Grid();
            this.lblKolben = new System.Windows.Forms.Label();
            this.contextMenuStripKolben = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnKolbenSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnKolbenDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.fzgGridCtl = new obverel.brilator.ProduktManager.Components.Kolben.GUI.FzgGridCtl();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStripKolben.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(664, 25);
            this.toolStrip.TabIndex = 29;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
            this.tsbtnClose.Text = "&Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSave.Image")));
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(79, 22);
            this.tsbtnSave.Text = "S&peichern";
            this.tsbtnSave.ToolTipText = "Änderungen speichern";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 418);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(664, 22);
            this.statusStrip.TabIndex = 28;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
            this.tsslblStatus.Text = "tsslblStatus";
            // 
            // txtHub
            // 
            this.txtHub.Location = new System.Drawing.Point(100, 135);
            this.txtHub.Name = "txtHub";
            this.txtHub.Size = new System.Drawing.Size(111, 20);
            this.txtHub.TabIndex = 5;
            this.txtHub.TextChanged += new System.EventHandler(this.txtHub_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 68;
            this.label5.Text = "Hub (mm):";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBohrung
            // 
            this.txtBohrung.Location = new System.Drawing.Point(100, 109);
            this.txtBohrung.Name = "txtBohrung";
            this.txtBohrung.Size = new System.Drawing.Size(111, 20);
            this.txtBohrung.TabIndex = 4;
            this.txtBohrung.TextChanged += new System.EventHandler(this.txtBohrung_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "Bohrung (mm):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkbxDiesel
            // 
            this.chkbxDiesel.AutoSize = true;
            this.chkbxDiesel.Location = new System.Drawing.Point(100, 63);
            this.chkbxDiesel.Name = "chkbxDiesel";
            this.chkbxDiesel.Size = new System.Drawing.Size(15, 14);
            this.chkbxDiesel.TabIndex = 2;
            this.chkbxDiesel.UseVisualStyleBackColor = true;
            this.chkbxDiesel.CheckedChanged += new System.EventHandler(this.chkbxDiesel_CheckedChanged);
            // 
            // lblDieselmotor
            // 
            this.lblDieselmotor.AutoSize = true;
            this.lblDieselmotor.Location = new System.Drawing.Point(12, 63);
            this.lblDieselmotor.Name = "lblDieselmotor";
            this.lblDieselmotor.Size = new System.Drawing.Size(65, 13);
            this.lblDieselmotor.TabIndex = 66;
            this.lblDieselmotor.Text = "Dieselmotor:";
            this.lblDieselmotor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZylinder
            // 
            this.txtZylinder.Location = new System.Drawing.Point(100, 187);
            this.txtZylinder.Name = "txtZylinder";
            this.txtZylinder.Size = new System.Drawing.Size(111, 20);
            this.txtZylinder.TabIndex = 7;
            this.txtZylinder.TextChanged += new System.EventHandler(this.txtZylinder_TextChanged);
            // 
            // lblZylinder
            // 
            this.lblZylinder.AutoSize = true;
            this.lblZylinder.Location = new System.Drawing.Point(12, 190);
            this.lblZylinder.Name = "lblZylinder";
            this.lblZylinder.Size = new System.Drawing.Size(47, 13);
            this.lblZylinder.TabIndex = 65;
            this.lblZylinder.Text = "Zylinder:";
            this.lblZylinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHubraum
            // 
            this.txtHubraum.Location = new System.Drawing.Point(100, 161);
            this.txtHubraum.Name = "txtHubraum";
            this.txtHubraum.Size = new System.Drawing.Size(111, 20);
            this.txtHubraum.TabIndex = 6;
            this.txtHubraum.TextChanged += new System.EventHandler(this.txtHubraum_TextChanged);
            // 
            // lblHubraum
            // 
            this.lblHubraum.AutoSize = true;
            this.lblHubraum.Location = new System.Drawing.Point(12, 164);
            this.lblHubraum.Name = "lblHubraum";
            this.lblHubraum.Size = new System.Drawing.Size(82, 13);
            this.lblHubraum.TabIndex = 64;
            this.lblHubraum.Text = "Hubraum (ccm):";
            this.lblHubraum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMotor
            // 
            this.txtMotor.Location = new System.Drawing.Point(100, 83);
            this.txtMotor.Name = "txtMotor";
            this.txtMotor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMotor.Size = new System.Drawing.Size(215, 20);
            this.txtMotor.TabIndex = 3;
            this.txtMotor.TextChanged += new System.EventHandler(this.txtMotor_TextChanged);
            // 
            // lblMotor
            // 
            this.lblMotor.AutoSize = true;
            this.lblMotor.Location = new System.Drawing.Point(12, 86);
            this.lblMotor.Name = "lblMotor";
            this.lblMotor.Size = new System.Drawing.Size(65, 13);
            this.lblMotor.TabIndex = 63;
            this.lblMotor.Text = "Motor-Code:";
            this.lblMotor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHersteller
            // 
            this.lblHersteller.AutoSize = true;
            this.lblHersteller.Location = new System.Drawing.Point(12, 39);
            this.lblHersteller.Name = "lblHersteller";
            this.lblHersteller.Size = new System.Drawing.Size(54, 13);
            this.lblHersteller.TabIndex = 62;
            this.lblHersteller.Text = "Hersteller:";
            this.lblHersteller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbHersteller
            // 
            this.cbHersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHersteller.FormattingEnabled = true;
            this.cbHersteller.Location = new System.Drawing.Point(100, 36);
            this.cbHersteller.Name = "cbHersteller";
            this.cbHersteller.Size = new System.Drawing.Size(215, 21);
            this.cbHersteller.TabIndex = 1;
            this.cbHersteller.SelectedIndexChanged += new System.EventHandler(this.cbHersteller_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 278);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 13);
            this.label6.TabIndex = 70;
            this.label6.Text = "Motor-Datensatz als \'Neu\' markieren:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkbIsNew
            // 
            this.chkbIsNew.AutoSize = true;
            this.chkbIsNew.Location = new System.Drawing.Point(238, 278);
            this.chkbIsNew.Name = "chkbIsNewZwischen";
            this.chkbIsNew.Size = new System.Drawing.Size(15, 14);
            this.chkbIsNew.TabIndex = 10;
            this.chkbIsNew.UseVisualStyleBackColor = true;
            this.chkbIsNew.CheckedChanged += new System.EventHandler(this.chkbIsNew_CheckedChanged);
            // 
            // txtKW
            // 
            this.txtKW.Location = new System.Drawing.Point(100, 213);
            this.txtKW.Name = "txtKW";
            this.txtKW.Size = new System.Drawing.Size(111, 20);
            this.txtKW.TabIndex = 8;
            this.txtKW.TextChanged += new System.EventHandler(this.txtKW_TextChanged);
            // 
            // lblKW
            // 
            this.lblKW.AutoSize = true;
            this.lblKW.Location = new System.Drawing.Point(12, 216);
            this.lblKW.Name = "lblKW";
            this.lblKW.Size = new System.Drawing.Size(28, 13);
            this.lblKW.TabIndex = 72;
            this.lblKW.Text = "KW:";
            this.lblKW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPS
            // 
            this.txtPS.Location = new System.Drawing.Point(100, 239);
            this.txtPS.Name = "txtPS";
            this.txtPS.Size = new System.Drawing.Size(111, 20);
            this.txtPS.TabIndex = 9;
            this.txtPS.TextChanged += new System.EventHandler(this.txtPS_TextChanged);
            // 
            // lblPS
            // 
            this.lblPS.AutoSize = true;
            this.lblPS.Location = new System.Drawing.Point(12, 242);
            this.lblPS.Name = "lblPS";
            this.lblPS.Size = new System.Drawing.Size(24, 13);
            this.lblPS.TabIndex = 74;
            this.lblPS.Text = "PS:";
            this.lblPS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFahrzeuge
            // 
            this.lblFahrzeuge.AutoSize = true;
            this.lblFahrzeuge.Location = new System.Drawing.Point(339, 39);
            this.lblFahrzeuge.Name = "lblFahrzeuge";
            this.lblFahrzeuge.Size = new System.Drawing.Size(60, 13);
            this.lblFahrzeuge.TabIndex = 76;
            this.lblFahrzeuge.Text = "Fahrzeuge:";
            this.lblFahrzeuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFzgNew,
            this.tsbtnFzgEdit,
            this.tsbtnFzgSelect,
            this.tsbtnFzgDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(140, 92);
            // 
            // tsbtnFzgNew
            // 
            this.tsbtnFzgNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFzgNew.Image")));
            this.tsbtnFzgNew.Name = "tsbtnFzgNew";
            this.tsbtnFzgNew.Size = new System.Drawing.Size(139, 22);
            this.tsbtnFzgNew.Text = "neu...";
            this.tsbtnFzgNew.Click += new System.EventHandler(this.tsbtnFzgNew_Click);
            // 
            // tsbtnFzgEdit
            // 
            this.tsbtnFzgEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFzgEdit.Image")));
            this.tsbtnFzgEdit.Name = "tsbtnFzgEdit";
            this.tsbtnFzgEdit.Size = new System.Drawing.Size(139, 22);
            this.tsbtnFzgEdit.Text = "ändern...";
            this.tsbtnFzgEdit.Click += new System.EventHandler(this.tsbtnFzgEdit_Click);
            // 
            // tsbtnFzgSelect
            // 
            this.tsbtnFzgSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFzgSelect.Image")));
            this.tsbtnFzgSelect.Name = "tsbtnFzgSelect";
            this.tsbtnFzgSelect.Size = new System.Drawing.Size(139, 22);
            this.tsbtnFzgSelect.Text = "auswählen...";
            this.tsbtnFzgSelect.Click += new System.EventHandler(this.tsbtnFzgSelect_Click);
            // 
            // tsbtnFzgDelete
            // 
            this.tsbtnFzgDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFzgDelete.Image")));
            this.tsbtnFzgDelete.Name = "tsbtnFzgDelete";
            this.tsbtnFzgDelete.Size = new System.Drawing.Size(139, 22);
            this.tsbtnFzgDelete.Text = "entfernen...";
            this.tsbtnFzgDelete.Click += new System.EventHandler(this.tsbtnFzgDelete_Click);
            // 
            // kolbenGrid
            // 
            this.kolbenGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kolbenGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("kolbenGrid.CheckedImage")));
            this.kolbenGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kolbenGrid.Location = new System.Drawing.Point(342, 266);
            this.kolbenGrid.Name = "kolbenGrid";
            this.kolbenGrid.Size = new System.Drawing.Size(313, 143);
            this.kolbenGrid.TabIndex = 79;
            this.kolbenGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("kolbenGrid.UncheckedImage")));
            // 
            // lblKolben
            // 
            this.lblKolben.AutoSize = true;
            this.lblKolben.Location = new System.Drawing.Point(339, 250);
            this.lblKolben.Name = "lblKolben";
            this.lblKolben.Size = new System.Drawing.Size(43, 13);
            this.lblKolben.TabIndex = 80;
            this.lblKolben.Text = "Kolben:";
            this.lblKolben.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStripKolben
            // 
            this.contextMenuStripKolben.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnKolbenSelect,
            this.tsbtnKolbenDelete});
            this.contextMenuStripKolben.Name = "contextMenuStrip";
            this.contextMenuStripKolben.Size = new System.Drawing.Size(140, 48);
            // 
            // tsbtnKolbenSelect
            // 
            this.tsbtnKolbenSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnKolbenSelect.Image")));
            this.tsbtnKolbenSelect.Name = "tsbtnKolbenSelect";
            this.tsbtnKolbenSelect.Size = new System.Drawing.Size(139, 22);
            this.tsbtnKolbenSelect.Text = "auswählen...";
            this.tsbtnKolbenSelect.Click += new System.EventHandler(this.tsbtnKolbenSelect_Click);
            // 
            // tsbtnKolbenDelete
            // 
            this.tsbtnKolbenDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnKolbenDelete.Image")));
            this.tsbtnKolbenDelete.Name = "tsbtnKolbenDelete";
            this.tsbtnKolbenDelete.Size = new System.Drawing.Size(139, 22);
            this.tsbtnKolbenDelete.Text = "entfernen...";
            this.tsbtnKolbenDelete.Click += new System.EventHandler(this.tsbtnKolbenDelete_Click);
            // 
            // fzgGridCtl
            // 
            this.fzgGridCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fzgGridCtl.Location = new System.Drawing.Point(342, 55);
            this.fzgGridCtl.Name = "fzgGridCtl";
            this.fzgGridCtl.Size = new System.Drawing.Size(313, 174);
            this.fzgGridCtl.TabIndex = 77;
            // 
            // MotorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 440);
            this.Controls.Add(this.lblKolben);
            this.Controls.Add(this.kolbenGrid);
            this.Controls.Add(this.fzgGridCtl);
            this.Controls.Add(this.lblFahrzeuge);
            this.Controls.Add(this.txtPS);
            this.Controls.Add(this.lblPS);
            this.Controls.Add(this.txtKW);
            this.Controls.Add(this.lblKW);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkbIsNew);
            this.Controls.Add(this.txtHub);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBohrung);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkbxDiesel);
            this.Controls.Add(this.lblDieselmotor);
            this.Controls.Add(this.txtZylinder);
            this.Controls.Add(this.lblZylinder);
            this.Controls.Add(this.txtHubraum);
            this.Controls.Add(this.lblHubraum);
            this.Controls.Add(this.txtMotor);
            this.Controls.Add(this.lblMotor);
            this.Controls.Add(this.lblHersteller);
            this.Controls.Add(this.cbHersteller);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotorEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MotorEditor";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStripKolben.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion designer region


        #region Private account classes
        /// <summary>
        /// New leads Save to KOMotorProvider.Create, Edit leads it to Update.
        /// </summary>
        private enum Mode
        {
            New,
            Edit
        } 
        #endregion Private account classes

        private ToolStrip toolStrip;
        private ToolStripButton tsbtnClose;
        private ToolStripButton tsbtnSave;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel tsslblStatus;
        private TextBox txtHub;
        private Label label5;
        private TextBox txtBohrung;
        private Label label2;
        private CheckBox chkbxDiesel;
        private Label lblDieselmotor;
        private TextBox txtZylinder;
        private Label lblZylinder;
        private TextBox txtHubraum;
        private Label lblHubraum;
        private TextBox txtMotor;
        private Label lblMotor;
        private Label lblHersteller;
        private ComboBox cbHersteller;
        private Label label6;
        private CheckBox chkbIsNew;
        private TextBox txtKW;
        private Label lblKW;
        private TextBox txtPS;
        private Label lblPS;
        private Label lblFahrzeuge;
        /// <summary>
        /// Vehicle grid control; it supplies the vehicle keys used for the motor–vehicle link rows.
        /// </summary>
        private FzgGridCtl fzgGridCtl;
        /// <summary>
        /// Context menu for the vehicle grid, shown by fzgGridCtl_OnShowContextMenu.
        /// </summary>
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem tsbtnFzgNew;
        private ToolStripMenuItem tsbtnFzgSelect;
        private ToolStripMenuItem tsbtnFzgEdit;
        private ToolStripMenuItem tsbtnFzgDelete;
        /// <summary>
        /// Piston grid; all access outside the designer code goes through _kolbenGridHelper.
        /// </summary>
        private FlexCell.Grid kolbenGrid;
        private Label lblKolben;
        /// <summary>
        /// Context menu for the piston grid, shown by kolbenGridHelper_OnShowContextMenu.
        /// </summary>
        private ContextMenuStrip contextMenuStripKolben;
        private ToolStripMenuItem tsbtnKolbenSelect;
        private ToolStripMenuItem tsbtnKolbenDelete;
    }
}
