/*
 * Displays Kolben data for one motor in a tool window that wraps a KolbenReportCtl. The
 * constructor that takes a LanguageManager sets every caption through it, restores the saved
 * window settings and hooks FormClosing. Callers then pass a motor key to ShowDetails, which hands
 * it to the report control. SetLanguage refreshes the captions later, and closing the form saves
 * the window and column settings.
 */
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using System;
using System.Reflection;
using System.Windows.Forms;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    /// <summary>Anzeige der Kolbendaten</summary>
    public partial class KolbenViewer : Form
    {
        #region logging

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion  // logging

        private readonly ShellAppSettingsService _settingsService;

        private readonly LanguageManager _lm;
        private readonly AppMode _appMode;
        
        /// <summary>
        /// Builds only the designer controls and leaves the readonly fields null, so the members
        /// that use the language manager or the settings service need the other constructor.
        /// </summary>
        public KolbenViewer()
        {
            InitializeComponent();
        }

        public KolbenViewer(LanguageManager lm, AppMode mode)
            : this()
        {
            _lm = lm;    // sprachabhängige Bezeichner
            _appMode = mode;

            _settingsService = new ShellAppSettingsService();
            // This runs after InitializeComponent through this(), so properties restored from
            // settings override the designer's Manual start position.
            RestoreFormSettings();

            FormClosing += KolbenViewer_FormClosing;
            tsbtnClose.Click += new EventHandler(tsbtnClose_Click);

            Text = _lm.GetText(BezeichnerID.frmKolbenPreviewCaption);
            // The report control receives the same language manager and mode here, before
            // ShowDetails can be called on the new form.
            kolbenReportCtl.Init(_lm, _appMode);
            tsbtnClose.Text = _lm.GetText(BezeichnerID.mnuClose);
            tsbtnClose.ToolTipText = _lm.GetText(BezeichnerID.mnuCloseTT);
            tslblNew.Text = _lm.GetText(BezeichnerID.tslblNew);
        }

        /// <summary>Anzeige auf die neue Sprache umstellen</summary> 
        internal void SetLanguage()
        {
            Text = _lm.GetText(BezeichnerID.frmKolbenPreviewCaption);
            tsbtnClose.Text = _lm.GetText(BezeichnerID.mnuClose);
            tsbtnClose.ToolTipText = _lm.GetText(BezeichnerID.mnuCloseTT);
            tslblNew.Text = _lm.GetText(BezeichnerID.tslblNew);
            kolbenReportCtl.SetLanguage();
        }

        #region local methods

        /// <summary>Formulareinstellungen wiederherstellen</summary> 
        internal void RestoreFormSettings()
        {
            try
            {
                // When RestoreProperties returns false, the form opens centred on screen instead
                // of at the Manual position. Exceptions are only logged, so the form still opens.
                if (!_settingsService.RestoreProperties(this))
                    StartPosition = FormStartPosition.CenterScreen;
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>Formulareinstellungen speichern</summary> 
        internal void SaveFormSettings()
        {
            try
            {
                // If saving the form properties throws, SaveColumnInfo is skipped. The error is
                // logged and not rethrown, so closing goes on.
                _settingsService.SaveProperties(this);
                kolbenReportCtl.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        /// <summary>Kolbendaten zum Motor anzeigen</summary> 
        internal void ShowDetails(int motorPK)
        {
            try
            {
                // Any exception from the report control is caught here: Clear runs and the error
                // is logged, so it never reaches the caller.
                kolbenReportCtl.ShowData(motorPK);
            }
            catch (Exception ex)
            {
                Clear();
                _log.Error(ex);
            }
        }

        internal void Clear()
        {
        }

        #endregion  // local methods

        #region events

        /// <summary>
        /// Close raises FormClosing, so the toolbar button and every other way of closing save the
        /// settings through this handler.
        /// </summary>
        private void KolbenViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveFormSettings();
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion  // events
    }
}
