/*
 * A dialog that creates or edits one piston–cylinder assembly. The constructor without arguments
 * fills both combo boxes from the piston and cylinder tables, and the one with a key loads an
 * existing assembly into the controls. Every input event marks the dialog dirty. Saving happens
 * through the toolbar or the prompt shown on close, and it always passes through GetAssemblyRow's
 * validation before KOKolbenZylinderProvider.Create or Update. After the dialog closes, the caller
 * reads NewAssemblyAdded, NewAssemblyPK and AssemblyModified to learn what was stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    /// <summary>
    /// Editor dialog for one assembly: a piston with its cylinder, the assembly's NE number and
    /// whether O-rings belong to it. The constructor without arguments creates one, the one with a
    /// key changes it.
    /// </summary>
    public partial class AssemblyEditor : Form
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Restores the window's stored properties on opening and saves them again on closing.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Stays 0 for a new assembly until the first successful Save copies the key that Create
        /// gives.
        /// </summary>
        private int _assemblyPK;
        private bool _newMode;
        private bool _newAssemblyAdded;
        private bool _assemblyModified;
        /// <summary>
        /// Set by Input_Changed and cleared after a successful save from the toolbar; it decides
        /// whether closing asks to save.
        /// </summary>
        private bool _hasChanges;

        public AssemblyEditor()
        {
            InitializeComponent();
            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            FormClosing += AssemblyEditor_FormClosing;

            // Limits the NE number to the length the provider allows.
            txtAssembly.MaxLength = KOKolbenZylinderProvider.NENrMaxChars;
            DSKolben.KOKolbenDataTable kolben = KOKolbenProvider.GetAllDataAsTable();
            kolben.DefaultView.Sort = "KolbenNr ASC";
            // Because the combo box is bound to a DataTable, it shows the sorted DefaultView and
            // its items are DataRowView objects; GetAssemblyRow and Select both rely on that.
            cbKolben.DataSource = kolben;
            cbKolben.DisplayMember = "KolbenNr";
            DSKolben.KOZylinderDataTable zylinder = KOZylinderProvider.GetAllDataAsTable();
            zylinder.DefaultView.Sort = "ZylinderNr ASC";
            cbZylinder.DataSource = zylinder;
            cbZylinder.DisplayMember = "ZylinderNr";
            // A new assembly starts without piston and cylinder.
            cbKolben.SelectedIndex = -1;
            cbZylinder.SelectedIndex = -1;

            Text = "Kolben - Neues Assembly";
            // The status text starts empty and only shows the result of a successful save.
            tsslblStatus.Text = "";
            _newMode = true;
            // Binding the tables and clearing the selection fire Input_Changed, so the flag is
            // reset only after them.
            _hasChanges = false;
        }

        public AssemblyEditor(int pk)
            : this()
        {
            DSKolben.QAPPKOAssembliesRow row = QAppKOAssembliesProvider.GetRowByPK(pk);
            txtAssembly.Text = row.Assembly;
            chkORinge.Checked = row.ORinge;
            // If no entry has this key, the combo box keeps no selection, and saving then asks the
            // user to choose one.
            Select(cbKolben, row.FK_Kolben);
            Select(cbZylinder, row.FK_Zylinder);
            Text = "Kolben - Assembly ändern";
            _assemblyPK = pk;
            _newMode = false;
            // Filling the controls above fires Input_Changed, so the flag is cleared afterwards,
            // or an unchanged record would ask to be saved on close.
            _hasChanges = false;
        }

        public bool NewAssemblyAdded
        {
            get { return _newAssemblyAdded; }
        }

        public int NewAssemblyPK
        {
            // Returns 0 unless this dialog created an assembly.
            get { return _newAssemblyAdded ? _assemblyPK : 0; }
        }

        public bool AssemblyModified
        {
            get { return _assemblyModified; }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                // When RestoreProperties returns false, the form is centred instead.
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

        private void AssemblyEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_hasChanges)
                {
                    string message = "Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine;
                    message += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";
                    DialogResult result = MessageBox.Show(this, message, "Änderungen speichern",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // No closes without saving. Yes closes only if Save succeeds, and stays open
                    // otherwise. Cancel keeps the dialog open.
                    switch (result)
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
                // Reached only when the dialog really closes, so window settings are not saved for
                // a close that was cancelled.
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
            // A click with no changes does nothing, and a failed save leaves the flag set.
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
                // The validation messages are already shown when proceed comes back false.
                DSKolben.KOKolbenZylinderRow row = GetAssemblyRow(out proceed);
                if (!proceed)
                {
                    return false;
                }
                if (_newMode)
                {
                    KOKolbenZylinderProvider.Create(row);
                    _assemblyPK = row.PK;
                    _newAssemblyAdded = true;
                    // After the first save, the dialog switches to edit mode, so a later save
                    // updates the same record; NewAssemblyAdded stays true even then.
                    _newMode = false;
                }
                else
                {
                    KOKolbenZylinderProvider.Update(row);
                    // Set only in edit mode; a first save that creates a record sets
                    // NewAssemblyAdded instead.
                    _assemblyModified = true;
                }
                tsslblStatus.Text = "erfolgreich gespeichert";
                return true;
            }
            catch (Exception exc)
            {
                _log.Error("Fehler beim Speichern", exc);
                MessageBox.Show(this, "Die letzten Änderungen konnten nicht gespeichert werden.", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Piston and cylinder must be chosen, and no other assembly may join the same two.
        /// </summary>
        private DSKolben.KOKolbenZylinderRow GetAssemblyRow(out bool proceed)
        {
            DSKolben.KOKolbenZylinderRow row = KOKolbenZylinderProvider.GetNewRow();
            var messages = new List<string>();
            // This is 0 for a new assembly; Create then sets the real key on the row.
            row.PK = _assemblyPK;
            // Trimmed first, so an NE number made only of spaces counts as empty.
            row.Assembly = txtAssembly.Text.Trim();
            row.ORinge = chkORinge.Checked;
            if (row.Assembly == "")
            {
                messages.Add("NE-Nr muss angegeben werden");
            }
            if (cbKolben.SelectedItem == null)
            {
                messages.Add("Kolben muss ausgewählt werden");
            }
            else
            {
                row.FK_Kolben = ((DSKolben.KOKolbenRow)((DataRowView)cbKolben.SelectedItem).Row).PK;
            }
            if (cbZylinder.SelectedItem == null)
            {
                messages.Add("Zylinder muss ausgewählt werden");
            }
            else
            {
                row.FK_Zylinder = ((DSKolben.KOZylinderRow)((DataRowView)cbZylinder.SelectedItem).Row).PK;
            }
            // Checked only when the other checks pass, since both keys are set only then. The
            // record being edited is excluded: editing assembly 12 passes when only row 12 joins
            // this piston and cylinder, and fails when row 15 also does.
            if (messages.Count == 0
                && KOKolbenZylinderProvider.GetDataByFKKolbenAndFKZylinder(row.FK_Kolben, row.FK_Zylinder).Exists(r => r.PK != _assemblyPK))
            {
                messages.Add("für diesen Kolben und Zylinder gibt es bereits ein Assembly");
            }

            // All messages are shown together in one box, and no row is returned.
            if (messages.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Das Assembly kann nicht gespeichert werden. Bitte prüfen Sie Ihre Angaben.");
                messages.ForEach(s => sb.AppendLine("  - " + s));
                MessageBox.Show(this, sb.ToString(), "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                proceed = false;
                return null;
            }
            proceed = true;
            return row;
        }

        /// <summary>
        /// Selects the entry whose row has this PK (column "PK" of piston and cylinder tables).
        /// </summary>
        private static void Select(ComboBox comboBox, int pk)
        {
            // A linear search over the bound rows that reads their "PK" column as an int; with no
            // match, the current selection stays as it is.
            foreach (DataRowView view in comboBox.Items)
            {
                if ((int)view["PK"] == pk)
                {
                    comboBox.SelectedItem = view;
                    return;
                }
            }
        }
    }
}
