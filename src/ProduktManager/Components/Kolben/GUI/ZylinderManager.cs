/*
 * Hosts the cylinder grid control in a tool window that works in one of two modes chosen at
 * construction. In View mode the toolbar creates, edits and deletes cylinders, and the status bar
 * shows the row count. In Select mode the editing buttons are disabled, Close is hidden and OK and
 * Cancel stay visible. Create and edit open ZylinderEditor modally, then reload the whole grid and
 * move back to the affected primary key. Delete asks the provider whether the cylinder may be
 * removed before asking the user to confirm. Window placement and grid column layout are restored
 * on construction and saved on closing.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using System.Data.OleDb;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using de.EldaZo.Espresso.Shell.Services;
using System.Collections.Generic;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.Utils;



namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    /// <summary>
    /// Manager für die Zylinder (Create, Read/List, Edit, Delete).
    ///
    /// </summary>
    public partial class ZylinderManager : Form
    {
        /// <summary>
        /// One logger for the class; the handlers below write the exceptions they catch here.
        /// </summary>
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ShellAppSettingsService _settingsService;


        private readonly LanguageManager _lm;

        /// <summary>
        /// Set once in the constructor; ShowStatusInfo reads it to decide whether the row count is
        /// shown.
        /// </summary>
        private Mode _mode;

        public enum Mode
        {
            View,
            Select
        }


        public ZylinderManager(LanguageManager lm) : this(Mode.View, lm)
        {
        }


        /// <summary>
        /// InitializeComponent has to run first, because every control used below is created there.
        /// </summary>
        public ZylinderManager(Mode mode, LanguageManager lm)
        {
            InitializeComponent();

            // The closing handler saves window and column settings; it is attached here, not in
            // InitializeComponent.
            this.FormClosing += new FormClosingEventHandler(ZylinderManager_FormClosing);

            _settingsService = new ShellAppSettingsService();

            this._lm = lm;
            _mode = mode;
            ShowInTaskbar = false;

            // The designer sets StartPosition to Manual, so RestoreFormSettings centers the window
            // when no saved placement exists.
            RestoreFormSettings();

            switch (mode)
            {
                case Mode.View:
                    this.Text = "Zylinder";

                    tsbtnOK.Visible = false;
                    tsbtnCancel.Visible = false;

                    zylinderGridCtl.Init(ZylinderGridCtl.Mode.View, _lm, false, false, AppMode.Manager);
                    zylinderGridCtl.ShowAllZylinder();

                    // Only View mode subscribes to selection changes, so the status text is
                    // refreshed whenever the selection changes.
                    zylinderGridCtl.OnZylinderSelectionChanged += new ZylinderGridCtl.ZylinderSelectionChanged(zylinderGridCtl_OnZylinderSelectionChanged);
                    break;

                case Mode.Select:
                // Any mode other than View is treated as Select.
                default:
                    this.Text = "Kolben auswählen";

                    tsbtnNew.Enabled = false;
                    tsbtnEdit.Enabled = false;
                    tsbtnDelete.Enabled = false;
                    tsbtnCopy.Enabled = false;

                    tsbtnClose.Visible = false;

                    zylinderGridCtl.Init(ZylinderGridCtl.Mode.Select, _lm, false, false, AppMode.Manager);
                    zylinderGridCtl.ShowAllZylinder();
                    break;
            }

            // Clears the designer placeholder text; the TextChanged event this raises does
            // nothing, because the handler returns on an empty string.
            tstxtGoto.Text = "";

            ShowStatusInfo();
        }

        /// <summary>
        /// RestoreProperties returns false when nothing could be restored, and the window is then
        /// centered; an exception is only logged and leaves the designer position.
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


        void ShowStatusInfo()
        {
            
            switch(_mode)
            {
                case Mode.View:
                    // Row 0 is not counted as a cylinder, matching the SelectedRow <= 0 checks
                    // below, so a grid with 11 rows shows "Anzahl: 10".
                    tsslblInfo.Text = "Anzahl: " + (zylinderGridCtl.Rows - 1);
                    break;

                case Mode.Select:
                    break;
            }
        }

        void ShowUnknownErrorMessage()
        {
            MessageBox.Show(this, "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.", "Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Errors while saving are logged and swallowed, and e.Cancel is never set, so a failed
        /// save never keeps the window open.
        /// </summary>
        void ZylinderManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _settingsService.SaveProperties(this);

                zylinderGridCtl.SaveColumnInfo();

            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + this.Name + " konnten nicht gespeichert werden", ex);
            }
        }



        private void zylinderGridCtl_OnZylinderSelectionChanged(List<int> pks)
        {
            ShowStatusInfo();
        }

        /// <summary>
        /// Runs on every keystroke and looks for the typed text as a substring of the NE number. A
        /// hit highlights the row and scrolls to it, a miss beeps, and blank or whitespace-only
        /// text is ignored. Typing "12" and then "123" therefore searches twice.
        /// </summary>
        private void tstxtGoto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string NENr = tstxtGoto.Text.Trim();

                if (string.IsNullOrEmpty(NENr))
                {
                    return;
                }

                bool found;
                var idx = this.zylinderGridCtl.FindRowByNENrSubstring(NENr, out found);

                if (found)
                {
                    zylinderGridCtl.HighlightAndShowRow(idx);
                }
                else
                {
                    System.Media.SystemSounds.Beep.Play();
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei tstxtGoto_TextChanged", ex);
            }
          
        }

        private void tsbtnNew_Click(object sender, EventArgs e)
        {

            try
            {
                var dlg = new ZylinderEditor();
                dlg.ShowDialog(this);

                // The grid is reloaded only when the editor reports a new cylinder, so closing the
                // editor without saving leaves the grid untouched.
                if(dlg.NewZylinderAdded)
                {
                    this.zylinderGridCtl.ShowAllZylinder();
                    this.zylinderGridCtl.HighlightAndShowByPK(dlg.NewZylinderPK);

                    this.ShowStatusInfo();
                }

            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Neuer Zylinder'", ex);
                string title = "Neuer Zylinder";
                string message = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

          
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            // A SelectedRow of 0 or less means no cylinder row is selected, so the editor is not
            // opened.
            if (this.zylinderGridCtl.SelectedRow <= 0)
            {
                MessageBox.Show(this, "Wählen sie erst einen Zylinder aus.", "Zylinder ändern", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                int pk = this.zylinderGridCtl.GetZylinderPKByRow(this.zylinderGridCtl.SelectedRow);

                // ggf. evt. nach Reload positionieren (in case, if was saved before)
                this.zylinderGridCtl.HighlightAndShowByPK(pk);

                // Opens the editor for the existing primary key. After a change the grid is
                // reloaded, and the same cylinder is selected again by key rather than by row
                // index.
                var dlg = new ZylinderEditor(pk, true);
                dlg.ShowDialog(this);

                if (dlg.ZylinderModified)
                {
                    this.zylinderGridCtl.ShowAllZylinder();

                    // keine neue Row, daher positionieren auf alte...
                    this.zylinderGridCtl.HighlightAndShowByPK(pk);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Ändern des Zylinders", ex);
                ShowUnknownErrorMessage();
            }

        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.zylinderGridCtl.SelectedRow <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Zylinder aus.", "Zylinder löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The key and the NE number are read from the selected row before any reload, so
                // the messages below name the cylinder the user picked.
                var pk = this.zylinderGridCtl.GetZylinderPKByRow(this.zylinderGridCtl.SelectedRow);
                var zylinderNr = this.zylinderGridCtl.GetNENrByRow(this.zylinderGridCtl.SelectedRow);

                // ggf. evt. nach Reload positionieren (in case, if was saved before)
                this.zylinderGridCtl.HighlightAndShowByPK(pk);

                // When CanDelete returns false, the deletion stops with a message before any
                // confirmation is asked.
                var b = KOZylinderProvider.CanDelete(pk);
                if (!b)
                {
                    MessageBox.Show(this, "Der Zylinder '" + zylinderNr + "' kann nicht gelöscht werden, weil er noch verwendet wird.", 
                        "Zylinder löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var answ =
                    MessageBox.Show(this, "Wollen Sie den Zylinder '" + zylinderNr + "' wirklich löschen?", "Löschen bestätigen",
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Only Yes deletes; No and Cancel both leave the cylinder in place.
                switch (answ)
                {
                    case DialogResult.Yes:
                        Delete(pk);
                        break;

                    case DialogResult.No:
                        
                        break;
                }

            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Kolben löschen'", ex);
                string title = "Kolben löschen";
                string message = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Has its own error handling, so a failed deletion gets a specific message; on success the
        /// grid is reloaded and the count refreshed.
        /// </summary>
        private void Delete(int pk)
        {
            try
            {
                KOZylinderProvider.Delete(pk);
                this.zylinderGridCtl.ShowAllZylinder();

                ShowStatusInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Löschen", ex);
                string message = "Beim Löschen ist ein Fehler aufgetreten.";
                MessageBox.Show(this, message, "Zylinder löschen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
        }
    }
}
