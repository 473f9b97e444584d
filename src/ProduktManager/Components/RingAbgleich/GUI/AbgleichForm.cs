/*
 * Hosts the ring matching control in a window that remembers its layout. The constructor restores
 * the saved window properties through the shell settings service and centers the window when
 * nothing was restored. Closing saves the window properties and the control's column layout. When
 * the inner control loads, it is told to show its data. Errors while restoring or saving are only
 * logged, so they never stop the form from opening or closing.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using de.EldaZo.Espresso.Shell.Services;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.GUI
{
    public partial class AbgleichForm : Form
    {
        static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;

        public AbgleichForm()
        {
            InitializeComponent();

            // The handler is attached after InitializeComponent, so the designer-created control
            // already exists when closing saves its columns.
            FormClosing += AbgleichForm_FormClosing;

            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();

        }

        internal void RestoreFormSettings()
        {
            try
            {
                // A false result means no saved properties were applied, so the window is centered
                // instead.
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


        void AbgleichForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _settingsService.SaveProperties(this);
                abgleichManagerCtl.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }

        private void ctlAbgleichManager_Load(object sender, EventArgs e)
        {
            abgleichManagerCtl.ShowData();
        }

    }
}
