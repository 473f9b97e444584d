/*
 * Shows every assembly in a grid inside a tool window and lets the user add, edit and delete them,
 * or jump to a row by typing a substring into the goto box. The constructor builds the controls,
 * restores the saved window position, loads the grid and shows the count. Each toolbar handler
 * opens an editor or a confirmation, then reloads the grid and highlights the affected row by its
 * primary key. Layout and column widths are written back when the form closes. Failures in the
 * button handlers are logged and shown as a warning; failures while closing, restoring or
 * searching are only logged.
 */
using System;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using log4net;
using System.Reflection;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    public partial class AssemblyManager : Form
    {
        /// <summary>
        /// Logger named after this class; every catch block below writes to it.
        /// </summary>
        private static readonly ILog _log =
              LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        //
        // Service used for persistings the form layout
        //
        private readonly ShellAppSettingsService _settingsService;

        //
        // Constructor
        //
        public AssemblyManager()
        {
            // Must run first, since every line below uses controls that it creates.
            InitializeComponent();
            FormClosing += AssemblyManager_FormClosing;

            //
            // Services used for persisting the layout
            //
            _settingsService = new ShellAppSettingsService();

            //
            // Initializations
            //
            ShowInTaskbar = false;

            //
            // Restore layout
            //
            RestoreFormSettings();
            Text = "Assemblies";
            tsbtnOK.Visible = false;
            tsbtnCancel.Visible = false;
            assemblyGridCtl.Init();
            assemblyGridCtl.ShowAllAssemblies();
            // Clearing the designer's placeholder text raises TextChanged, and the handler returns
            // at once on empty text, so no search runs and no beep plays.
            tstxtGoto.Text = "";
            ShowStatusInfo();
        }

        /// <summary>
        /// Errors while saving are only logged, and e.Cancel is never set, so the window still
        /// closes.
        /// </summary>
        private void AssemblyManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _settingsService.SaveProperties(this);
                assemblyGridCtl.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        /// <summary>
        /// The editor is modal; the reload, the highlight of the new key and the count update
        /// happen only when the editor reports a new assembly, so cancelling leaves the grid as it
        /// was.
        /// </summary>
        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                var ae = new AssemblyEditor();
                ae.ShowDialog(this);
                if (ae.NewAssemblyAdded)
                {
                    assemblyGridCtl.ShowAllAssemblies();
                    assemblyGridCtl.HighlightAndShowByPK(ae.NewAssemblyPK);
                    ShowStatusInfo();  
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Neues Assembly'", ex);
                string sCap = "Neuer Assembly";
                string sMsg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            // Row 0 or below counts as no selection, which matches ShowStatusInfo leaving one row
            // out of the count.
            if (assemblyGridCtl.SelectedRow <= 0)
            {
                MessageBox.Show(this, "Wählen sie erst ein Assembly aus.", "Assembly ändern",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                var pk = assemblyGridCtl.GetAssemblyPKByRow(assemblyGridCtl.SelectedRow);
                // The chosen row is highlighted and scrolled into view before the modal editor
                // opens.
                assemblyGridCtl.HighlightAndShowByPK(pk);
                var ae = new AssemblyEditor(pk);
                ae.ShowDialog(this);
                if (ae.AssemblyModified)
                {
                    // After a change the grid is reloaded and the row is found again by its key,
                    // not by the old row number.
                    assemblyGridCtl.ShowAllAssemblies();
                    assemblyGridCtl.HighlightAndShowByPK(pk);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Ändern des Assemblys", ex);
                ShowUnknownErrorMessage();
            }
        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (assemblyGridCtl.SelectedRow <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst ein Assembly aus.", "Assembly löschen",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The key and the NE number come from the same selected row; the NE number is used
                // only in the confirmation text.
                var pk = assemblyGridCtl.GetAssemblyPKByRow(assemblyGridCtl.SelectedRow);
                var neNr = assemblyGridCtl.GetAssNENrByRow(assemblyGridCtl.SelectedRow);
                assemblyGridCtl.HighlightAndShowByPK(pk);
                DialogResult dlgRes = MessageBox.Show(this, "Wollen Sie das Assembly '" + neNr + "' wirklich löschen?",
                    "Löschen bestätigen" , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only Yes deletes; No and Cancel both leave everything unchanged.
                switch (dlgRes)
                {
                    case DialogResult.Yes:
                        // Delete has its own error handling, so a failed delete shows that
                        // method's message instead of the one below.
                        Delete(pk);
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Assembly löschen'", ex);
                string sCap = "Assembly löschen";
                string sMsg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, sMsg, sCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tstxtGoto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke; surrounding spaces are trimmed, and empty text is
                // skipped, so clearing the box neither searches nor beeps.
                string text = tstxtGoto.Text.Trim();
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }
                bool hasFound;
                int rowFound = assemblyGridCtl.FindRowBySubstring(text, out hasFound);

                if (hasFound)
                {
                    assemblyGridCtl.HighlightAndShowRow(rowFound);
                }
                else
                {
                    // When nothing matches, the handler only beeps and does not touch the grid.
                    System.Media.SystemSounds.Beep.Play();
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei tstxtGoto_TextChanged", ex);
            }
        }

        private void ShowUnknownErrorMessage()
        {
            MessageBox.Show(this, "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.", "Programmfehler",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ShowStatusInfo()
        {
            // Example: a grid with Rows of 11 shows "Anzahl: 10".
            tsslblInfo.Text = "Anzahl: " + (assemblyGridCtl.Rows - 1);
        }

        /// <summary>
        /// When no saved layout is found, the window is centred; an exception is only logged, and
        /// the form keeps the position set by the designer.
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

        private void Delete(int pk)
        {
            try
            {
                // The grid and the count are refreshed only after this call returns; if it throws,
                // the grid is not reloaded and a warning is shown instead.
                KOKolbenZylinderProvider.Delete(pk);
                assemblyGridCtl.ShowAllAssemblies();
                ShowStatusInfo();            
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Assembly Löschen", ex);
                string sMsg = "Beim Löschen ist ein Fehler aufgetreten.";
                MessageBox.Show(this, sMsg , "Assembly löschen",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);                  
            
            }
            
        }

    }
}
