/*
 * Tool window that previews one ring set through RingsatzViewerCtl, with texts taken from the
 * given LanguageManager. The owner calls ShowRingsatz with a set key, or Clear; both update the
 * caption, which adds the NE-Nr when the control has one. Window settings are restored at
 * construction. They and the control's column info are saved whenever the window closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.RingManager.GUI.RingsatzGUI
{
    /// <summary>Ringsatz-Vorschau: Werkzeugfenster mit dem Ringsatz des ausgewählten Motors</summary>
    public partial class RingsatzViewer : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;
        private readonly LanguageManager _lm;

        public RingsatzViewer(LanguageManager lm)
        {
            InitializeComponent();
            _lm = lm;

            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();

            // Settings are saved on every close, from the button or from the window frame.
            FormClosing += RingsatzViewer_FormClosing;

            // The control gets the language manager before the first caption is built from it.
            ringsatzViewerCtl.Init(_lm);
            tsbtnClose.Text = _lm.GetText(BezeichnerID.mnuClose);
            tsbtnClose.ToolTipText = _lm.GetText(BezeichnerID.mnuCloseTT);
            SetCaption();
        }

        /// <summary>Caption with the NE-Nr of the ring set shown last, e.g. "Ringsatz-Vorschau - NE-Nr: 91234".</summary>
        private void SetCaption()
        {
            Text = _lm.GetText(BezeichnerID.frmPreviewCaption);
            if (ringsatzViewerCtl.NENr != "")
            {
                Text += " - " + _lm.GetText(BezeichnerID.frmPreviewNENR) + ": " + ringsatzViewerCtl.NENr;
            }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                // Without restored settings the window opens centred; exceptions are only logged.
                if (!_settingsService.RestoreProperties(this))
                    StartPosition = FormStartPosition.CenterScreen;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        internal void SaveFormSettings()
        {
            try
            {
                // Both saves share one try, so if saving the window settings throws, the column
                // info is not saved either.
                _settingsService.SaveProperties(this);
                ringsatzViewerCtl.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        internal void ShowRingsatz(int pkRingsatz)
        {
            try
            {
                ringsatzViewerCtl.ShowRingsatz(pkRingsatz);
                // The caption changes only after the set has loaded.
                SetCaption();
            }
            catch (Exception ex)
            {
                // A set that can't be loaded leaves an empty preview; the caller is not disturbed.
                Clear();
                _log.Error(ex);
            }
        }

        internal void Clear()
        {
            ringsatzViewerCtl.Clear();
            Text = _lm.GetText(BezeichnerID.frmPreviewCaption);
        }

        private void RingsatzViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveFormSettings();
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
