/*
 * Shows the Lagerschalensätze of one motor, read only, in a LagerschalenSatzGridCtl set to View
 * mode, with all visible texts from a LanguageManager. Only the constructor taking a
 * LanguageManager and an AppMode creates the settings service, restores the window, subscribes the
 * closing handler and sets up the grid; the parameterless one builds just the designer layout. The
 * caller passes a motor key to ShowDetails, which replaces the grid rows or empties the grid when
 * loading fails. SetLanguage reapplies the texts after a language change, and every close stores
 * the window and column settings.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using obverel.brilator.RingManager.Utils;

namespace obverel.brilator.RingManager.GUI.LS.MotorGUI
{
    /// <summary>Anzeige der Lagerschalensätze eines Motors</summary>
    public partial class LagerschalenSatzViewer : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;

        /// <summary>
        /// Source of the caption and button texts; SetTexts reads it, so it must be set before
        /// SetTexts runs.
        /// </summary>
        private readonly LanguageManager _lm;
        private readonly AppMode _appMode;

        /// <summary>
        /// Needed by the designer. The form only works when built through the other constructor.
        /// </summary>
        public LagerschalenSatzViewer()
        {
            InitializeComponent();
        }

        public LagerschalenSatzViewer(LanguageManager lm, AppMode mode)
            : this()
        {
            _lm = lm;
            _appMode = mode;

            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();

            FormClosing += LagerschalenSatzViewer_FormClosing;

            // The grid is set up before the first texts are applied.
            lagerschalenSatzGridCtl.Init(LagerschalenSatzGridCtl.Mode.View, _lm, _appMode);
            SetTexts();
        }

        /// <summary>Anzeige auf die neue Sprache umstellen</summary>
        internal void SetLanguage()
        {
            SetTexts();
            lagerschalenSatzGridCtl.SetLanguage();
        }

        private void SetTexts()
        {
            Text = _lm.GetText(BezeichnerID.frmLSSPreviewCaption);
            tsbtnClose.Text = _lm.GetText(BezeichnerID.mnuClose);
            tsbtnClose.ToolTipText = _lm.GetText(BezeichnerID.mnuCloseTT);
        }

        #region local methods

        /// <summary>Formulareinstellungen wiederherstellen</summary>
        internal void RestoreFormSettings()
        {
            try
            {
                // The designer sets StartPosition to Manual so a restored location is kept;
                // without stored settings the form opens centred instead.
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
                _settingsService.SaveProperties(this);
                lagerschalenSatzGridCtl.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        /// <summary>Lagerschalensätze zum Motor anzeigen</summary>
        internal void ShowDetails(int motorPK)
        {
            try
            {
                // The rows are replaced first and the grid's texts are applied again afterwards.
                lagerschalenSatzGridCtl.ShowRows(LSLagerschalenSatzMotorProvider.GetLSSByMotor(motorPK));
                lagerschalenSatzGridCtl.SetLanguage();
            }
            catch (Exception ex)
            {
                // Emptying the grid on failure keeps it from showing the sets of a previously
                // shown motor.
                Clear();
                _log.Error(ex);
            }
        }

        internal void Clear()
        {
            lagerschalenSatzGridCtl.RemoveAll();
        }

        #endregion  // local methods

        #region events

        private void LagerschalenSatzViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close without a prompt, since nothing can be edited here.
            SaveFormSettings();
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion  // events
    }
}
