/*
 * Creates or edits one motor record and its assigned Lagerschalensatz (LSS) rows, which are shown
 * in an embedded grid. The first constructor sets up a blank form in New mode. The second chains
 * to it, loads an existing motor by PK and switches to Edit mode. Every input control and the
 * grid's selection event end in the shared _hasChanges flag, which the save button and the close
 * prompt both read. Save validates all fields, then either creates the motor (the form then stays
 * open in Edit mode with the new PK) or updates the stored row, and the caller reads the outcome
 * through DSModified, NewDSCreated and NewPK.
 */
using System;
using System.Data;
using de.EldaZo.Espresso.Shell.Services;
using static obverel.brilator.ProduktManager.DAL.DSRinge;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using obverel.brilator.RingManager.Utils;
using log4net;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using static obverel.brilator.ProduktManager.DAL.LS.DSLSS;
using obverel.brilator.ProduktManager.DAL.LS;


namespace obverel.brilator.RingManager.GUI.LS.MotorGUI
{
    public partial class MotorEditor : Form
    {
        /// <summary>
        /// Logger named after the declaring type; it only receives failures from restoring or
        /// saving form settings and from Save.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Restores the window placement in RestoreFormSettings and stores it again in
        /// MotorEditor_FormClosing.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        private readonly LanguageManager _lm;

        /// <summary>
        /// Stays 0 until the edit constructor or a successful create sets it; the New-mode
        /// CalcLSSNewFlag overload writes this value into FK_Motor, so grid rows built before the
        /// first save carry 0.
        /// </summary>
        private int _motorPK;
        private Mode _mode;
        /// <summary>
        /// Dirty flag: set by DataChanged and by grid selection changes, and cleared at the end of
        /// each constructor and after a successful Save.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Set by a successful create and by a successful update; nothing in this class resets
        /// them, so they stay true even if a later save fails.
        /// </summary>
        private bool _dsCreated;
        private bool _dsEdited;

        public MotorEditor(LanguageManager lm)
        {
            InitializeComponent();
            // Hooked here rather than in the edit constructor so that both construction paths get
            // the unsaved-changes prompt.
            FormClosing += MotorEditor_FormClosing;

            _settingsService = new ShellAppSettingsService();
            _lm = lm;
            // Placement is restored before the controls are filled; if restoring finds nothing,
            // the form is centered.
            RestoreFormSettings();
            InitControls();

            Text = "Lagerschalen - Neuer Motor";
            _mode = Mode.New;
            // Needed because InitControls checks chkbIsNew, and that raises CheckedChanged and
            // DataChanged; without this reset a fresh, untouched form would ask to save when
            // closed.
            _hasChanges = false;
        }

        /// <summary>
        /// Chains to the other constructor first, so controls exist and InitControls has run before
        /// ShowData overwrites them.
        /// </summary>
        public MotorEditor(int pkMotor, LanguageManager lm)
            : this(lm) // ruft die andere Konstruktor auf, weil dort InitializeComponenet() und Felder gesetzt werden
        {
            Text = "Datensatz ändern";
            _motorPK = pkMotor;
            _mode = Mode.Edit;
            ShowData(_motorPK);
            // ShowData fills text boxes and the checkbox, which fires DataChanged, so the flag is
            // cleared again after loading.
            _hasChanges = false;
        }

        private void InitControls()
        {
            tsslblStatus.Text = "";

            // The grid opens in View mode, but AllowToggleNew is then switched on, overriding the
            // designer value false, so the user can toggle the new marker per row.
            lagerschalenSatzGridCtl.Init(LagerschalenSatzGridCtl.Mode.View, _lm,AppMode.Manager);
            lagerschalenSatzGridCtl.AllowToggleNew = true;
            lagerschalenSatzGridCtl.OnLSSSelectionChanged += lagerschalenSatzGridCtl_OnLSSSelectionChanged;
            
            FillHerstellerDropdown();

            // New motors default to "marked new"; in Edit mode ShowData later replaces this with
            // the stored NeuMarker.
            chkbIsNew.Checked = true;
        }

        /// <summary>
        /// RestoreProperties returning false means no stored placement, so the form is centered;
        /// exceptions are only logged, and the form keeps the designer's Manual start position.
        /// </summary>
        internal void RestoreFormSettings()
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

        /// <summary>
        /// True once at least one update save succeeded during this form's lifetime.
        /// </summary>
        public bool DSModified
        {
            get
            {
                return _dsEdited;
            }
        }

        public bool NewDSCreated
        {
            get
            {
                return _dsCreated;
            }
        }

        /// <summary>
        /// In Edit mode this is the loaded PK; in New mode it is 0 until a create succeeds.
        /// </summary>
        public int NewPK
        {
            get
            {
                return _motorPK;
            }
        }

        #region Events
        /// <summary>
        /// The list of selected PKs is ignored; any selection change in the grid counts as an edit.
        /// </summary>
        private void lagerschalenSatzGridCtl_OnLSSSelectionChanged(System.Collections.Generic.List<int> pks)
        {
            _hasChanges = true;
            tsslblStatus.Text = "";
        }

        private void chkbIsNew_CheckedChanged(object sender, EventArgs e)
        {
            DataChanged(sender, e);
        }

        /// <summary>
        /// Shared by every input control; clearing the status text removes a previous "Speichern
        /// erfolgreich" as soon as something is edited again.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            _hasChanges = true;
            tsslblStatus.Text = "";
        }

        /// <summary>
        /// The dialog receives the FK_LagerschalenSatz values currently in the grid; the grid is
        /// only rebuilt when the dialog was not canceled and reports changes.
        /// </summary>
        private void btnSelectLSS_Click(object sender, EventArgs e)
        {
            var currentLSSRows = lagerschalenSatzGridCtl.GetLSSMotRows();
            var currentLSSPKs = currentLSSRows.ConvertAll(r => r.FK_LagerschalenSatz).ToList();

            var dlg = new LagerschalenSatzManager2(currentLSSPKs, _lm);
            dlg.ShowDialog(this);
            if (!dlg.Canceled // eine Aenderung gespeichert wurde
                    && dlg.DataChanged) // nur wenn Aenderungen stattfanden, auch Anzeige aktualisieren
            {
                // Only sets in this selection produce rows, so sets deselected in the dialog
                // disappear from the grid.
                var newSelection = dlg.GetSelectedLSSPKs();

                if (_mode == Mode.New) // NEU
                {
                    var viewRows = CalcLSSNewFlag(currentLSSRows, newSelection);
                    lagerschalenSatzGridCtl.ShowRows(viewRows);
                }
                else // AENDERN
                {
                    var viewRows = CalcLSSNewFlag(_motorPK, currentLSSRows, newSelection);
                    lagerschalenSatzGridCtl.ShowRows(viewRows);
                }

                // Arguments are ignored by DataChanged, so passing null only marks the form dirty.
                DataChanged(null, null);
            }
        }

        private void btnRemoveLSS_Click(object sender, EventArgs e)
        {
            // Emptying the grid makes LSSIsOK fail, so Save will refuse until sets are assigned
            // again.
            lagerschalenSatzGridCtl.RemoveAll();
            DataChanged(null, null);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // Without changes the click does nothing, not even a status message.
            if (_hasChanges)
            {
                Save();
            }
        }

        /// <summary>
        /// Yes saves and keeps the form open if Save fails; No discards; Cancel keeps it open.
        /// </summary>
        private void MotorEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Prüfen ob noch nicht gespeicherte Änderungen vorhanden sind, und
            //User fragen ob die Änderungen vor dem Schliessen noch gespeichert werden sollen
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
                        if (!Save()) // Speichern ging schief -> ABBRECHEN anstatt SCHLIESSEN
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

            // Reached only when closing proceeds, including the No path and the case without
            // changes, so placement and grid columns are stored on every real close.
            try
            {
                _settingsService.SaveProperties(this);
                lagerschalenSatzGridCtl.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + this.Name + " konnten nicht gespeichert werden", ex);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Edit-mode overload; the parameter shadows the field. The motor's new marker is read from
        /// the database, not from chkbIsNew, so an unsaved checkbox change has no effect here. A
        /// motor stored as new falls back to the New-mode rules. Otherwise a set already in the
        /// grid keeps its marker, a set with a stored assignment gets false, and a set with none
        /// gets true. Example: grid {A:true}, stored {A,B}, selection {A,B,C} gives A true, B
        /// false, C true.
        /// </summary>
        private System.Collections.Generic.List<LSLagerschalenSatzMotorXRow> CalcLSSNewFlag(int _motorPK,
            System.Collections.Generic.List<LSLagerschalenSatzMotorXRow> currentLSSRows, System.Collections.Generic.List<int> newSelection)
        {
            // prüfen ob der Motor auf "NEU" steht
            LSMotorXRow motorData = MotorProvider.GetDataByPK(_motorPK);
            if (motorData.NeuMarker)
            {
                return CalcLSSNewFlag(currentLSSRows, newSelection);
            }
            
            System.Collections.Generic.List<LSLagerschalenSatzMotorXRow> newLSSRows = new System.Collections.Generic.List<LSLagerschalenSatzMotorXRow>();
            // Stored assignments for this motor, used to tell a set that was assigned before from
            // one that never was.
            System.Collections.Generic.List<LSLagerschalenSatzMotorXRow> lssMotRows = ProduktManager.DAL.LS.LSLagerschalenSatzMotorProvider.GetLSSByMotor(_motorPK);
            LSLagerschalenSatzMotorXRow newRow;
            
            foreach (int lssPK in newSelection) // für alle ausgewählten LSS ...
            {
                newRow = ProduktManager.DAL.LS.LSLagerschalenSatzMotorProvider.GetNewRow();
                newRow.FK_Motor = _motorPK;
                newRow.FK_LagerschalenSatz = lssPK;
                
                // Single throws if the grid holds the same set more than once.
                if (currentLSSRows.Exists(r => r.FK_LagerschalenSatz == lssPK)) // ist bereits eine Zuordnung im Grid? -> neue Zuordnung gibt es nicht!!
                {
                    // => NeuMarker übernehmen (egal ob der richtig oder falsch ist!)
                    newRow.NeuMarker = currentLSSRows.Single(r => r.FK_LagerschalenSatz == lssPK).NeuMarker;
                }
                else // neuer LSS zum Motor
                {
                    if (lssMotRows.Exists(r => r.FK_LagerschalenSatz == lssPK)) // gibt es die Zuordnung schon? Evtl. als geloeschte Zuordnung (GELOESCHT=1)
                    {
                        newRow.NeuMarker = false; // da Motor auf "Alt", muss erstmal der Default false sein
                    }
                    else // Zuordnung gibt es nicht
                    {
                        newRow.NeuMarker = true;
                    }
                }

                newLSSRows.Add(newRow);
            }

            return newLSSRows;
        }

        /// <summary>
        /// New-mode overload: a set already in the grid keeps its marker and any other set gets
        /// false. Example: grid {A:true}, selection {A,C} gives A true, C false; FK_Motor is the
        /// current field value, 0 before the first save.
        /// </summary>
        private System.Collections.Generic.List<LSLagerschalenSatzMotorXRow> CalcLSSNewFlag(
            System.Collections.Generic.List<LSLagerschalenSatzMotorXRow> currentLSSRows, System.Collections.Generic.List<int> newSelection)
        {
            System.Collections.Generic.List<LSLagerschalenSatzMotorXRow> newLSSRows = new System.Collections.Generic.List<LSLagerschalenSatzMotorXRow>();
            LSLagerschalenSatzMotorXRow newRow;
            foreach (int lssPK in newSelection) // für alle ausgewählten LSS ...
            {
                newRow = ProduktManager.DAL.LS.LSLagerschalenSatzMotorProvider.GetNewRow();
                newRow.FK_Motor = _motorPK;
                newRow.FK_LagerschalenSatz = lssPK;
                if (currentLSSRows.Exists(r => r.FK_LagerschalenSatz == lssPK)) // ist bereits im Grid enthalten?
                {
                    // => NeuMarker übernehmen (egal ob der richtig oder falsch ist!)
                    newRow.NeuMarker = currentLSSRows.Single(r => r.FK_LagerschalenSatz == lssPK).NeuMarker;
                }
                else
                {
                    // OK ... NeuMarker so übernehmen (=Standard)
                    newRow.NeuMarker = false;
                }
                newLSSRows.Add(newRow);
            }

            return newLSSRows;
        }

        /// <summary>
        /// Fills every control from the stored motor; bore and stroke are shown with two decimals
        /// in the current culture, and a null remark becomes an empty box.
        /// </summary>
        private void ShowData(int pkMotor)
        {
            LSMotorXRow row = ProduktManager.DAL.LS.MotorProvider.GetDataByPK(pkMotor);

            chkbxDiesel.Checked = row.Diesel;
            txtMotor.Text = row.Kennung;
            txtBohrung.Text = row.Bohrung.ToString("0.00");
            txtHub.Text = row.Hub.ToString("0.00");
            txtHubraum.Text = row.CCM.ToString();
            txtZylinder.Text = row.Zylinder.ToString();
            txtFahrzeug.Text = row.Fahrzeug;
            txtBemerkung.Text = (row.IsBemerkungNull()) ? "" : row.Bemerkung;
            chkbIsNew.Checked = row.NeuMarker;

            var lssMotRows = ProduktManager.DAL.LS.LSLagerschalenSatzMotorProvider.GetLSSByMotor(pkMotor);
            lagerschalenSatzGridCtl.ShowRows(lssMotRows);

            // Done last; if no dropdown item has this PK, the current selection stays unchanged.
            SelectHersteller(row.FK_Hersteller);
        }

        private void FillHerstellerDropdown()
        {
            // The combo box is bound to the table, so each item is a DataRowView; sorting the
            // DefaultView orders the list by Name.
            HerstellerXDataTable tbl = HerstellerProvider.GetHerstellerWithoutVerweis();
            tbl.DefaultView.Sort = "Name ASC";
            cbHersteller.DataSource = tbl;
            cbHersteller.DisplayMember = "Name";
        }

        private int GetHerstellerPK()
        {
            // Expects a selected item; with none the cast throws, and Save's catch reports it as a
            // failed save.
            var row = (HerstellerXRow)((DataRowView)cbHersteller.SelectedItem).Row;
            var herstellerPK = row.PK;
            return herstellerPK;
        }

        /// <summary>
        /// Linear search comparing each bound row's PK; stops at the first match.
        /// </summary>
        private void SelectHersteller(int pk)
        {
            for (int i = 0; i < cbHersteller.Items.Count; i++)
            {
                var row = (HerstellerXRow)((DataRowView)cbHersteller.Items[i]).Row;
                var itemPK = row.PK;
                if (pk == itemPK)
                {
                    cbHersteller.SelectedItem = cbHersteller.Items[i];
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true only when validation passes and the provider call completes; callers use
        /// false to keep the form open. Parsing happens after validation, so the Parse calls see
        /// text already checked as positive numbers.
        /// </summary>
        private bool Save()
        {
            try
            {
                bool ok;
                ValidateInput(out ok);
                if (!ok)
                {
                    return false;
                }

                if (_mode == Mode.New)
                {
                    LSMotorXRow newMotor = ProduktManager.DAL.LS.MotorProvider.GetNewMotorRow();
                    newMotor.FK_Hersteller = GetHerstellerPK();
                    newMotor.Diesel = chkbxDiesel.Checked;
                    newMotor.Kennung = txtMotor.Text.Trim();
                    newMotor.Zylinder = Int32.Parse(txtZylinder.Text);
                    newMotor.Bohrung = Decimal.Parse(txtBohrung.Text);
                    newMotor.Hub = Decimal.Parse(txtHub.Text);
                    newMotor.CCM = int.Parse(txtHubraum.Text);
                    newMotor.Fahrzeug = txtFahrzeug.Text.Trim();
                    newMotor.NeuMarker = chkbIsNew.Checked;

                    // New records store the current database version number in ErstelltInVersion,
                    // and SichtbarInKundenDB starts false.
                    int newVersionnr = obverel.brilator.RingManager.DAL.DBVersionProvider.GetCurrentVersion().VersionNr;
                    newMotor.SichtbarInKundenDB = false;
                    newMotor.ErstelltInVersion = newVersionnr;
                    
                    // A blank remark is left unset on new rows, while the update path explicitly
                    // sets it to null.
                    if (!string.IsNullOrEmpty(txtBemerkung.Text.Trim()))
                    {
                        newMotor.Bemerkung = txtBemerkung.Text.Trim();
                    }

                    var lssPKs = lagerschalenSatzGridCtl.GetLSSMotRows();
                    // The new PK is read from newMotor after Create, and the form then switches to
                    // Edit mode, so a second save updates this motor instead of creating another
                    // one.
                    ProduktManager.DAL.LS.MotorProvider.Create(newMotor, lssPKs);
                    _mode = Mode.Edit;
                    _motorPK = newMotor.PK;
                    _dsCreated = true;
                }
                else //Update
                {
                    // The row is reloaded fresh, and every edited field is overwritten, so values
                    // changed elsewhere in the meantime are replaced by the form's values.
                    LSMotorXRow editMotor = ProduktManager.DAL.LS.MotorProvider.GetDataByPK(_motorPK);

                    editMotor.FK_Hersteller = GetHerstellerPK();
                    editMotor.Diesel = chkbxDiesel.Checked;
                    editMotor.Kennung = txtMotor.Text.Trim();
                    editMotor.Zylinder = Int32.Parse(txtZylinder.Text);
                    editMotor.Bohrung = Decimal.Parse(txtBohrung.Text);
                    editMotor.Hub = Decimal.Parse(txtHub.Text);
                    editMotor.CCM = int.Parse(txtHubraum.Text);
                    editMotor.Fahrzeug = txtFahrzeug.Text.Trim();
                    editMotor.NeuMarker = chkbIsNew.Checked;
                    
                    if (!string.IsNullOrEmpty(txtBemerkung.Text.Trim()))
                    {
                        editMotor.Bemerkung = txtBemerkung.Text.Trim();
                    }
                    else
                    {
                        editMotor.SetBemerkungNull();
                    }

                    // Every update resets SichtbarInKundenDB to false, as a create does.
                    editMotor.SichtbarInKundenDB = false;

                    // Unlike the create path, the motor PK is passed here so the grid rows refer
                    // to the existing motor.
                    var lssPKs = lagerschalenSatzGridCtl.GetLSSMotRows(_motorPK);
                    ProduktManager.DAL.LS.MotorProvider.Update(editMotor, lssPKs);
                    _dsEdited = true;
                }

                tsslblStatus.Text = "Speichern erfolgreich";
                // Cleared only on success; after any failure the flag stays set and the close
                // prompt appears again.
                _hasChanges = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including parse or provider errors, is logged and shown as a
                // warning, and the method returns false.
                _log.Error("Fehler beim Speichern", ex);
                var message = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                MessageBox.Show(this, message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Runs every check before reporting, so all problems are listed in one message box.
        /// Example: empty Motor and Zylinder "abc" produce two lines under "Überprüfen Sie Ihre
        /// Eingaben."
        /// </summary>
        private void ValidateInput(out bool proceed)
        {
            var errorMessages = new System.Collections.Generic.List<string>();
            if (!MotorIsOK())
            {
                errorMessages.Add("'Motor' muss angegeben werden");
            }

            if (!BohrungIsOK())
            {
                errorMessages.Add("die Bohrung muss in mm angegeben werden (Bsp: 80,25)");
            }

            if (!HubIsOK())
            {
                errorMessages.Add("der Hub muss in mm angegeben werden (Bsp: 82,00)");
            }

            if (!HubraumIsOK())
            {
                errorMessages.Add("der Hubraum muss in ccm angegeben werden (Bsp: 1520)");
            }

            if (!ZylinderIsOK())
            {
                errorMessages.Add("die Anzahl der Zylinder muss als Zahl angegeben werden (Bsp: 4)");
            }

            if (!FahrzeugIsOK())
            {
                errorMessages.Add("'Fahrzeug' muss angegeben werden");
            }

            if(!LSSIsOK())
            {
                errorMessages.Add("es müssen Lagerschalensätze zugeordnet werden");
            }

            
            if (errorMessages.Count > 0)
            {
                var caption = "Fehlerhafte Eingaben";
                var message = "Überprüfen Sie Ihre Eingaben.";
                foreach (var s in errorMessages)
                {
                    message += Environment.NewLine + "- " + s;
                }
                MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                proceed = false;
            }
            else
            {
                proceed = true;
            }
        }

        private bool LSSIsOK()
        {
            // Uses the grid's PK list; an empty grid blocks saving.
            return lagerschalenSatzGridCtl.GetLSSPKs().Count > 0;
        }

        private bool FahrzeugIsOK()
        {
            var text = txtFahrzeug.Text.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks trimmed text; int.Parse in Save uses the untrimmed text, and its default style
        /// accepts leading and trailing spaces.
        /// </summary>
        private bool ZylinderIsOK()
        {
            var text = txtZylinder.Text.Trim();
            return IntHelper.IsPositivInt(text);
        }

        /// <summary>
        /// The message examples use a decimal comma; Decimal.Parse in Save reads the text with the
        /// current culture.
        /// </summary>
        private bool HubIsOK()
        {
            var text = txtHub.Text.Trim();
            return DecimalHelper.IsPositivDecimal(text);
        }

        private bool BohrungIsOK()
        {
            var text = txtBohrung.Text.Trim();
            return DecimalHelper.IsPositivDecimal(text);
        }

        private bool MotorIsOK()
        {
            var text = txtMotor.Text.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            return true;
        }

        private bool HubraumIsOK()
        {
            var text = txtHubraum.Text.Trim();
            return IntHelper.IsPositivInt(text);
        }

        #endregion
        /// <summary>
        /// A form starts in New only through the first constructor and moves to Edit after its
        /// first successful create.
        /// </summary>
        private enum Mode
        {
            New,
            Edit
        }
    }
}
