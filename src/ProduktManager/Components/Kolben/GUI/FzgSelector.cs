/*
 * Dialog for choosing one vehicle. The constructor collects the key set of the given maker's
 * engines and keeps one vehicle–engine link per vehicle among those engines. It shows those links
 * in the grid and then appends the vehicles no engine uses. OK copies the grid's selection and
 * clears the canceled flag. Closing in any way saves the form and grid column settings, and the
 * caller then reads Canceled and SelectedFzgPK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    /// <summary>
    /// Picks one vehicle for an engine of the given maker: the vehicles of that maker's engines
    /// and the vehicles no engine uses yet. Canceled stays true unless OK is pressed on a vehicle.
    /// </summary>
    public partial class FzgSelector : Form
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ShellAppSettingsService _settingsService;
        private bool _canceled = true;
        /// <summary>
        /// Stays 0 unless OK accepted a selection.
        /// </summary>
        private int _selectedFzgPK;

        public FzgSelector(int pkHersteller)
        {
            InitializeComponent();
            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            FormClosing += FzgSelector_FormClosing;
            Text = "Fahrzeug auswählen";
            tsslblStatus.Text = "";

            fzgGridCtl.Init();
            HashSet<int> motorPKs = new HashSet<int>(
                KOMotorProvider.GetDataByHersteller(pkHersteller).Select(r => r.PK));
            // GroupBy keeps only the first link per vehicle. Links (Fzg 7, Motor 1) and (Fzg 7,
            // Motor 2) therefore give one row for vehicle 7.
            List<DSKolben.KOMotorFahrzeugRow> links = KOFzgMotorProvider.GetData()
                .Where(r => motorPKs.Contains(r.FK_Motor))
                .GroupBy(r => r.FK_Fahrzeug).Select(g => g.First()).ToList();
            fzgGridCtl.ShowRows(links);
            // Unassigned vehicles are added after ShowRows, so they follow the maker's vehicles.
            foreach (DSKolben.KOFahrzeugRow row in KOFzgProvider.GetNotAssignedFzgs())
            {
                fzgGridCtl.Add(row);
            }
        }

        public bool Canceled
        {
            get { return _canceled; }
        }

        public int SelectedFzgPK
        {
            get { return _selectedFzgPK; }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                // A false result means nothing was restored, so the form is centered instead.
                if (!_settingsService.RestoreProperties(this))
                {
                    CenterToScreen();
                }
            }
            catch (Exception exc)
            {
                // A restore failure is only logged, and the dialog still opens.
                _log.Error(exc);
            }
        }

        private void FzgSelector_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _settingsService.SaveProperties(this);
                fzgGridCtl.SaveColumnInfo();
            }
            catch (Exception exc)
            {
                // A save failure is logged and does not stop the form from closing.
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", exc);
            }
        }

        private void tsbtnOK_Click(object sender, EventArgs e)
        {
            int? pk = fzgGridCtl.SelectedFzgPK;
            // A null value means no vehicle is selected, so the dialog stays open and canceled.
            if (pk == null)
            {
                MessageBox.Show(this, "Wählen sie erst ein Fahrzeug aus.", "Fahrzeug auswählen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            _selectedFzgPK = pk.Value;
            _canceled = false;
            Close();
        }

        private void tsbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
