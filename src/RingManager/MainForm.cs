/*
 * Main window that hosts four data tabs (tabPageSearch, tabPageRinge, tabPageLS, tabPageKolben)
 * and decides, from the AppMode passed in, which database to open and which toolbars to show. The
 * constructor hands the language manager and mode to the hosted managers, builds the filter
 * toolstrip manager and starts a one-second timer. The timer's first tick opens the database: a
 * customer file is decrypted into a temp copy, while Manager and Admin use the configured working
 * database. The resulting OleDbConnection is published on TableAdapterManager2.Connection for the
 * rest of the program. Switching tabs locks the whole GUI and reloads that tab's data on a
 * BackgroundWorker, and the worker's completed handler unlocks it. Toolbar buttons open modal
 * editors and then refresh or highlight the affected record.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO.Compression;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.DAL.LS;
using obverel.brilator.ProduktManager.GUI.AdminGUI;
using obverel.brilator.ProduktManager.GUI.Search;
using obverel.brilator.ProduktManager.Utils;
using obverel.brilator.ProduktManager.Properties;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.GUI.AdminGUI;
using obverel.brilator.RingManager.GUI.BasisGUI;
using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using obverel.brilator.RingManager.GUI.LS.MotorGUI;
using obverel.brilator.RingManager.GUI.LS.TypGUI;
using obverel.brilator.RingManager.GUI.LS.UebermassGUI;
using obverel.brilator.RingManager.GUI.RingGUI;
using obverel.brilator.RingManager.GUI.RingsatzGUI;
using obverel.brilator.RingManager.GUI.UebermassGUI;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager.Utils.FilterToolstrip;
using log4net;
using System.Reflection;
using obverel.brilator.RingManager.GUI.HerstellerGUI;

namespace obverel.brilator.RingManager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The logger is named after the declaring type, found by reflection, so this static
        /// initializer works without repeating the class name.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Restores the window's saved placement at construction and saves it again in
        /// MainForm_FormClosing.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;

        #region fields
        /// <summary>
        /// Fixed at construction. It decides whether ConnectToDB opens a customer file or the
        /// working database, and which toolbar each tab shows.
        /// </summary>
        private readonly AppMode _mode;
        /// <summary>
        /// Appended as the Jet database password to every connection string built here, and passed
        /// on to the version dialogs.
        /// </summary>
        private readonly string _dbPWD;
        /// <summary>
        /// Owns the region, manufacturer and view combo boxes, the goto controls and the viewer
        /// buttons, and is shared by the three data managers registered in the constructor.
        /// </summary>
        private readonly FilterToolstripManager _filterToolstripManager;
        private readonly LanguageManager _languageManager;

        /// <summary>
        /// Set only in Customer mode. Later customer captions are rebuilt from the language manager
        /// instead of this field.
        /// </summary>
        private string _captionCustomer;
        /// <summary>
        /// Set only outside Customer mode. It is the caption prefix used after connecting to the
        /// working database and after the version dialogs close.
        /// </summary>
        private string _captionWork;
        /// <summary>
        /// Version of the opened customer database. The constructor sets it to the empty string in
        /// Customer mode, and SetControlText appends it to the caption only when it is not empty.
        /// </summary>
        private string _curDBVersion;
        /// <summary>
        /// Path of the decrypted temporary copy of the customer database. It is also written to
        /// Settings.Default.TmpFile.
        /// </summary>
        private string _tmpFileName;
        /// <summary>
        /// Bare file name of the last customer database passed to PrepareFile, shown by the info
        /// dialog. It stays null until a customer file has been prepared.
        /// </summary>
        private string _nedbNameForInfoDialog;

        /// <summary>
        /// Cursor saved by ShowWaitCursor so that ShowNormalCursor can put it back.
        /// </summary>
        private Cursor _lastCursor;
        /// <summary>
        /// Starts true so that SelectedIndexChanged events raised while the language combo box is
        /// being bound do not call SetLanguage. SetLanguage's finally block clears it.
        /// </summary>
        private bool _ignoreLanguageChange = true;
        #endregion

        #region ctor
        /// <summary>
        /// InitializeComponent must run first because it creates every control and hosted manager
        /// configured below. The database connection is deferred to timerStartup so that the window
        /// can appear first and show the connecting status.
        /// </summary>
        public MainForm(AppMode mode, string dbPWD, LanguageManager lm)
        {
            _mode = mode;
            _dbPWD = dbPWD;
            _languageManager = lm;

            InitializeComponent();
            // The designer leaves each hosted manager with a null LanguageManager and
            // AppMode.Customer, so both are overwritten here with the real values. basisManager
            // only receives the language manager.
            searchManager.LanguageManager = lm;
            searchManager.AppMode = mode;
            basisManager.LanguageManager = lm;
            lsMotorManager.LanguageManager = lm;
            lsMotorManager.AppMode = mode;
            kolbenMotorManager.LanguageManager = lm;
            kolbenMotorManager.AppMode = mode;

            // All three data managers share one pair of handlers. These disable the whole GUI and
            // show a wait cursor while a manager loads, then restore both afterwards.
            basisManager.OnStartLoadingData += dataTab_OnStartLoadingData;
            basisManager.OnStopLoadingData += dataTab_OnStopLoadingData;
            lsMotorManager.OnStartLoadingData += dataTab_OnStartLoadingData;
            lsMotorManager.OnStopLoadingData += dataTab_OnStopLoadingData;
            kolbenMotorManager.OnStartLoadingData += dataTab_OnStartLoadingData;
            kolbenMotorManager.OnStopLoadingData += dataTab_OnStopLoadingData;


            // Only the customer caption is localized. Setting _curDBVersion to "" keeps the
            // version suffix in SetControlText empty until a customer database reports its
            // version.
            if(mode == AppMode.Customer)
            {
                _captionCustomer = _languageManager.GetText(BezeichnerID.frmMainCaption);
                _curDBVersion = "";
                Text = _captionCustomer;
            }
            else
            {
                _captionWork = "NE ProduktManager";
                this.Text = _captionWork;
            }

            // The service has to exist before RestoreFormSettings, which reads the saved
            // properties through it.
            _settingsService = new ShellAppSettingsService();
            RestoreFormSettings();
            // The filter manager drives the designer-created filter controls directly, so it can
            // only be built after InitializeComponent.
            _filterToolstripManager = new FilterToolstripManager(_languageManager, toolStripFilter,
                                                                 tscbRegion, tscbHersteller, tscbView,
                                                                 tstxtGoto, tsbtnGotoNext, tsbtnShowRingsatzViewer, 
                                                                 tsbtnShowLSSViewer, tsbtnShowKolbenViewer);
            // Registers each data manager so that selections made on the filter toolstrip reach
            // the ring, LS and Kolben views.
            _filterToolstripManager.AddLSControl(lsMotorManager);
            _filterToolstripManager.AddRingControl(basisManager);
            _filterToolstripManager.AddKolbenControl(kolbenMotorManager);

            // InitGUI empties the ring view, hides every toolbar and shows the connecting status.
            // InitBackgroundWorker attaches the load handlers before any tab change can start a
            // worker.
            InitGUI();
            InitBackgroundWorker();
            // Fires once after 1000 ms. The tick handler disables the timer before calling
            // ConnectToDB, so the connection is attempted only once.
            timerStartup.Interval = 1000;
            timerStartup.Enabled = true;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Reads the record by primary key and selects its manufacturer in the filter toolstrip
        /// before highlighting the record in basisManager, so the view shows that manufacturer's
        /// data when the row is marked. Used after a ring record has been created or changed.
        /// </summary>
        private void UpdateAndShowBasisDS(int pkBasis)
        {
            var ds = BasisProvider.GetDataByPK(pkBasis);
            int hersteller = ds.FK_Hersteller;
            _filterToolstripManager.SelectHersteller(hersteller);

            basisManager.HighlightBasisDS(pkBasis);
        }
        /// <summary>
        /// Same sequence as UpdateAndShowBasisDS for LS motors: look up the manufacturer through
        /// MotorProvider, select it in the filter, then highlight the motor in lsMotorManager.
        /// </summary>
        private void UpdateAndShowLSSDS(int pkMotor)
        {
            var ds = MotorProvider.GetDataByPK(pkMotor);
            int hersteller = ds.FK_Hersteller;
            _filterToolstripManager.SelectHersteller(hersteller);

            lsMotorManager.HighlightMotorDS(pkMotor);
        }
        /// <summary>
        /// Same sequence for Kolben motors: the manufacturer comes from KOMotorProvider and the
        /// highlight is done in kolbenMotorManager.
        /// </summary>
        private void UpdateAndShowKODS(int pkMotor)
        {
            var ds = KOMotorProvider.GetDataByPK(pkMotor);
            int hersteller = ds.FK_Hersteller;
            _filterToolstripManager.SelectHersteller(hersteller);

            kolbenMotorManager.HighlightMotorDS(pkMotor);
        }
        /// <summary>
        /// The designer sets StartPosition to Manual so that restored coordinates apply. When the
        /// service reports that nothing was restored, the window is centered instead. Any exception
        /// is only logged, and the designer's size and position remain.
        /// </summary>
        internal void RestoreFormSettings()
        {
            try
            {
                if (!_settingsService.RestoreProperties(this))
                {
                    StartPosition = FormStartPosition.CenterScreen;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        /// Runs once from the constructor, before any database connection exists.
        /// </summary>
        private void InitGUI()
        {
            basisManager.Clear();
            HideAllToolbars();

            ShowStartUpStatusInfo();
        }
        /// <summary>
        /// DoWork handlers run on a thread-pool thread. RunWorkerCompleted is raised back on the UI
        /// thread because the workers are started from UI event handlers, so only the completed
        /// handlers touch controls.
        /// </summary>
        private void InitBackgroundWorker()
        {
            backgroundWorkerLS.DoWork += BackgroundWorkerLsDoWork;
            backgroundWorkerLS.RunWorkerCompleted += BackgroundWorkerLsRunWorkerCompleted;

            backgroundWorkerRing.DoWork += BackgroundWorkerRingDoWork;
            backgroundWorkerRing.RunWorkerCompleted += BackgroundWorkerRingRunWorkerCompleted;

            backgroundWorkerKolben.DoWork += BackgroundWorkerKolbenDoWork;
            backgroundWorkerKolben.RunWorkerCompleted += BackgroundWorkerKolbenRunWorkerCompleted;
        }
        /// <summary>
        /// At startup the only status shown is the connecting message.
        /// </summary>
        private void ShowStartUpStatusInfo()
        {
            ShowConnectToDBStatus();
        }
        /// <summary>
        /// Marquee style animates the bar without a value, which suits a connection attempt of
        /// unknown length.
        /// </summary>
        private void ShowConnectToDBStatus()
        {
            tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo2);
            tsProgressbar.Visible = true;
            tsProgressbar.Style = ProgressBarStyle.Marquee;
        }
        /// <summary>
        /// Clears the status text and hides the progress bar. Used once the connection attempt has
        /// finished.
        /// </summary>
        private void HideStatusInfo()
        {
            tsslblInfo.Text = "";
            tsProgressbar.Visible = false;
        }
        /// <summary>
        /// Only makes the progress bar visible and leaves the status text unchanged.
        /// </summary>
        private void ShowStatusInfo()
        {
            tsProgressbar.Visible = true;
        }
        /// <summary>
        /// Hides the bar but keeps the status text, unlike HideStatusInfo.
        /// </summary>
        private void HideProgressbar()
        {
            tsProgressbar.Visible = false;
        }
        /// <summary>
        /// Hides every toolbar until ConnectToDB knows the mode's layout and calls ShowGUI.
        /// </summary>
        private void HideAllToolbars()
        {
            toolStripCustomer.Visible = false;
            toolStripAdmin.Visible = false;
            toolStripModRinge.Visible = false;
            toolStripModLS.Visible = false;
            toolStripModKolben.Visible = false;
            toolStripFilter.Visible = false;
        }
        private void ShowCustomerGUI()
        {
            toolStripCustomer.Visible = true;
            toolStripAdmin.Visible = false;
            toolStripModRinge.Visible = false;
            toolStripModKolben.Visible = false;
            toolStripModLS.Visible = false;
            toolStripFilter.Visible = true;
            tscbCustomerLanguage.ComboBox.DataSource = _languageManager.GetLanguages();

            SetLanguage(_languageManager.GetActiveLanguage());
        }
        /// <summary>
        /// Remembers the current cursor so that ShowNormalCursor can restore it when the data load
        /// ends.
        /// </summary>
        private void ShowWaitCursor()
        {
            _lastCursor = Cursor;
            Cursor = Cursors.WaitCursor;
        }
        /// <summary>
        /// Does nothing if ShowWaitCursor has never run, because nothing has been saved yet.
        /// </summary>
        private void ShowNormalCursor()
        {
            if (_lastCursor != null)
                Cursor = _lastCursor;
        }
        /// <summary>
        /// Disables every toolstrip and the tab control while a manager loads. Disabling tabMain
        /// also stops the user from switching tabs, which would start another worker while one is
        /// busy; BackgroundWorker.RunWorkerAsync throws InvalidOperationException when called on a
        /// busy worker.
        /// </summary>
        private void LockGUI()
        {
            toolStripCustomer.Enabled = false;
            toolStripAdmin.Enabled = false;
            toolStripModRinge.Enabled = false;
            toolStripModLS.Enabled = false;
            toolStripModKolben.Enabled = false;
            toolStripFilter.Enabled = false;
            tabMain.Enabled = false;
        }
        /// <summary>
        /// Re-enables every strip and the tab control without regard to their state before LockGUI.
        /// Visibility is handled separately by the Show…TabToolbars methods, so hidden strips stay
        /// hidden.
        /// </summary>
        private void UnlockGUI()
        {
            toolStripCustomer.Enabled = true;
            toolStripAdmin.Enabled = true;
            toolStripModRinge.Enabled = true;
            toolStripModLS.Enabled = true;
            toolStripModKolben.Enabled = true;
            toolStripFilter.Enabled = true;
            tabMain.Enabled = true;
        }
        /// <summary>
        /// Hides all strips first and then turns on only those the mode allows, so leftovers from
        /// the previous tab disappear. Customer gets the customer and filter strips, Manager gets
        /// the ring edit and filter strips, and Admin additionally gets the admin strip.
        /// </summary>
        private void ShowRingeTabToolbars()
        {
            toolStripCustomer.Visible = false;
            toolStripModRinge.Visible = false;
            toolStripModLS.Visible = false;
            toolStripModKolben.Visible = false;
            toolStripAdmin.Visible = false;
            toolStripFilter.Visible = true;
            switch(_mode)
            {
                case AppMode.Customer:
                    toolStripCustomer.Visible = true;
                    toolStripFilter.Visible = true;
                    break;
                case AppMode.Manager:
                    toolStripModRinge.Visible = true;
                    toolStripFilter.Visible = true;
                    break;
                case AppMode.Admin:
                    toolStripModRinge.Visible = true;
                    toolStripFilter.Visible = true;
                    toolStripAdmin.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Same pattern for the LS tab. The filter strip is made visible up front, so the cases
        /// only add the customer, LS edit or admin strips.
        /// </summary>
        private void ShowLSSTabToolbars()
        {
            toolStripCustomer.Visible = false;
            toolStripModRinge.Visible = false;
            toolStripModLS.Visible = false;
            toolStripModKolben.Visible = false;
            toolStripAdmin.Visible = false;
            toolStripFilter.Visible = true;
            switch (_mode)
            {
                case AppMode.Customer:
                    toolStripCustomer.Visible = true;
                    break;
                case AppMode.Manager:
                    toolStripModLS.Visible = true;
                    break;
                case AppMode.Admin:
                    toolStripModLS.Visible = true;
                    toolStripAdmin.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Same pattern for the Kolben tab, with toolStripModKolben as the edit strip for Manager
        /// and Admin.
        /// </summary>
        private void ShowKolbenTabToolbars()
        {
            toolStripCustomer.Visible = false;
            toolStripModRinge.Visible = false;
            toolStripModLS.Visible = false;
            toolStripModKolben.Visible = false;
            toolStripAdmin.Visible = false;
            toolStripFilter.Visible = true;
            switch (_mode)
            {
                case AppMode.Customer:
                    toolStripCustomer.Visible = true;
                    toolStripFilter.Visible = true;
                    break;
                case AppMode.Manager:
                    toolStripModKolben.Visible = true;
                    toolStripFilter.Visible = true;
                    break;
                case AppMode.Admin:
                    toolStripModKolben.Visible = true;
                    toolStripFilter.Visible = true;
                    toolStripAdmin.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// The search tab never shows the filter strip. Customer mode keeps the customer strip,
        /// Manager shows nothing, and Admin shows only the admin strip, which holds the Excel
        /// export.
        /// </summary>
        private void ShowSearchTabToolbars()
        {
            toolStripModKolben.Visible = false;
            switch (_mode)
            {
                case AppMode.Customer:
                    toolStripCustomer.Visible = true;
                    toolStripModRinge.Visible = false;
                    toolStripModLS.Visible = false;
                    toolStripFilter.Visible = false;
                    toolStripAdmin.Visible = false;
                    break;
                case AppMode.Manager:
                    toolStripCustomer.Visible = false;
                    toolStripModRinge.Visible = false;
                    toolStripModLS.Visible = false;
                    toolStripFilter.Visible = false;
                    toolStripAdmin.Visible = false;
                    break;
                case AppMode.Admin:
                    toolStripCustomer.Visible = false;
                    toolStripModRinge.Visible = false;
                    toolStripModLS.Visible = false;
                    toolStripFilter.Visible = false;
                    toolStripAdmin.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Activates the language and persists what the manager reports as active in
        /// Settings.Default.Language. It then relabels all controls and selects the language in the
        /// combo box. _ignoreLanguageChange is true during that selection so the resulting
        /// SelectedIndexChanged does not re-enter this method. The finally block clears the flag
        /// even if an earlier step throws, so later user choices are always handled.
        /// </summary>
        private void SetLanguage(string language)
        {
            try
            {
                _languageManager.SetActiveLanguage(language);
                Settings.Default.Language = _languageManager.GetActiveLanguage();
                Settings.Default.Save();
                SetControlText();

                _ignoreLanguageChange = true;
                tscbCustomerLanguage.SelectedItem = language;
            }
            finally
            {
                _ignoreLanguageChange = false;
            }
        }
        /// <summary>
        /// Pulls every visible text from the language manager by BezeichnerID, then asks the hosted
        /// managers and the filter manager to relabel themselves, so one call refreshes the whole
        /// window.
        /// </summary>
        private void SetControlText()
        {
            //Customer
            tsbtnCustomerOpen.Text = _languageManager.GetText(BezeichnerID.mnuOpen);
            tsbtnCustomerOpen.ToolTipText = _languageManager.GetText(BezeichnerID.mnuOpenTT);
            tsbtnCustomerInfo.Text = _languageManager.GetText(BezeichnerID.mnuInfo);
            tsbtnCustomerInfo.ToolTipText = _languageManager.GetText(BezeichnerID.mnuInfoTT);
            tslblCustomerLanguage.Text = _languageManager.GetText(BezeichnerID.mnuLanguage);
            tslblCustomerLanguage.ToolTipText = _languageManager.GetText(BezeichnerID.mnuLanguageTT);
            tsbtnCloseCustomer.Text = _languageManager.GetText(BezeichnerID.mnuClose);
            tsbtnCloseCustomer.ToolTipText = _languageManager.GetText(BezeichnerID.mnuCloseTT);

            tslblRegion.Text = _languageManager.GetText(BezeichnerID.mnuRegion);
            tslblHersteller.Text = _languageManager.GetText(BezeichnerID.mnuManufacturer);
            tslblView.Text = _languageManager.GetText(BezeichnerID.mnuView);
            tslblGoto.Text = _languageManager.GetText(BezeichnerID.mnuGoto);
            tsbtnShowRingsatzViewer.Text = _languageManager.GetText(BezeichnerID.mnuPreview);
            tsbtnShowRingsatzViewer.ToolTipText = _languageManager.GetText(BezeichnerID.mnuPreviewTT);

            // The hosted managers are told to relabel their own grids and detail panels; this form
            // sets only its own controls.
            basisManager.SetLanguage();
            lsMotorManager.SetLanguage();

            tsbtnGotoNext.ToolTipText = _languageManager.GetText(BezeichnerID.mnuGotoNext);
            tabPageSearch.Text = _languageManager.GetText(BezeichnerID.tabPageSearch);
            tabPageRinge.Text = _languageManager.GetText(BezeichnerID.tabPageRinge);
            tabPageLS.Text = _languageManager.GetText(BezeichnerID.tabPageLS);
            tsbtnShowLSSViewer.Text = _languageManager.GetText(BezeichnerID.tsbtnShowLSSViewer);
            tsbtnShowLSSViewer.ToolTipText = _languageManager.GetText(BezeichnerID.tsbtnShowLSSViewerTT);

            searchManager.SetLanguage();

            tsbtnShowKolbenViewer.Text = _languageManager.GetText(BezeichnerID.tsbtnShowKolbenViewer);
            tsbtnShowKolbenViewer.ToolTipText = _languageManager.GetText(BezeichnerID.tsbtnShowKolbenViewerTT);

            // The caption gets a version suffix only when one is known. For example, with
            // _curDBVersion "V3" the title becomes the localized caption followed by " - V3", and
            // with "" it is the caption alone.
            Text = _languageManager.GetText(BezeichnerID.frmMainCaption) + (_curDBVersion == "" ? "" : " - " + _curDBVersion);
            // The count always comes from basisManager here, whichever tab is selected. The load
            // handlers later overwrite it with the active tab's count.
            tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo1) + ": " + basisManager.DSCount;

            _filterToolstripManager.SetLanguage();
        }
        /// <summary>
        /// True when KundenVersionProvider marks the opened database as a versioned customer
        /// database. Both connect methods call it only after TableAdapterManager2.Connection has
        /// been assigned.
        /// </summary>
        private bool IsClosedDB()
        {
            return KundenVersionProvider.IsKundenVersion;
        }
        /// <summary>
        /// Checks for exclusive access by opening the database file for writing with FileShare.None
        /// and closing it at once. Any exception, including a missing file or missing rights, is
        /// treated as "in use".
        /// </summary>
        private bool DBIsInUse()
        {
            try
            {
                // The file name is derived from the data source of the configured connection
                // string through DBVersionProvider.
                var builder = new OleDbConnectionStringBuilder(Settings.Default.NERingeConnectionString);
                string fileName = DBVersionProvider.GetDBFileName(builder.DataSource);
                var fs = File.Open(fileName, FileMode.Open, FileAccess.Write, FileShare.None);
                fs.Close();
                return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Both out flags start false. Every path that finishes sets proceed to true, and
        /// dbConnected is true only when the decrypted file opens and is a versioned customer
        /// database. A missing file, a failed decryption or a failed open all end in the catch
        /// block, which warns, logs and clears the shared connection.
        /// </summary>
        private void ConnectToCustomerDB(string dbFile, out bool proceed, out bool dbConnected)
        {
            proceed = false;
            dbConnected = false;

            try
            {
                // The encrypted file is turned into a plain temporary copy, and that copy is what
                // gets opened. The bare file name is kept for the info dialog.
                _tmpFileName = PrepareFile(dbFile, out _nedbNameForInfoDialog);
                // The temp path is persisted in the settings as soon as the copy exists, before
                // the connection is attempted.
                Settings.Default.TmpFile = _tmpFileName;
                Settings.Default.Save();


                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder(Settings.Default.NERingeConnectionString);
                // Only the data source is replaced, so the provider and other options come from
                // the configured working-database connection string.
                builder.DataSource = _tmpFileName;
                string connectStr = builder.ConnectionString;
                // The password is appended after the builder has produced its string, so it is not
                // part of the builder's properties.
                connectStr += ";Jet OLEDB:Database Password=" + _dbPWD;

                OleDbConnection con = new OleDbConnection(connectStr);
                con.Open();
                // The connection is published on TableAdapterManager2 before the version check,
                // and it is cleared again on both failure paths below.
                TableAdapterManager2.Connection = con;
                if (IsClosedDB())
                {
                    // A valid customer database reports its own version, which becomes the caption
                    // suffix and is remembered for SetControlText.
                    _curDBVersion = KundenVersionProvider.GetCurVersion();
                    Text = _languageManager.GetText(BezeichnerID.frmMainCaption) + " - " + _curDBVersion;
                    proceed = true;
                    dbConnected = true;
                }
                else
                {
                    // The file opened but is not a versioned customer database. The user is warned
                    // and the shared connection is cleared, so no view reads from it.
                    string caption = _languageManager.GetText(BezeichnerID.errcWrongCustDB);
                    string msg = _languageManager.GetText(BezeichnerID.errmWrongCustDB1);
                    msg += Environment.NewLine + _languageManager.GetText(BezeichnerID.errmWrongCustDB2);
                    MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    TableAdapterManager2.Connection = null;
                    proceed = true;
                    dbConnected = false;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Verbinden zur Kunden-DB", ex);
                string caption = _languageManager.GetText(BezeichnerID.errcWrongCustDB);
                string msg = _languageManager.GetText(BezeichnerID.errmWrongCustDB1);
                msg += Environment.NewLine + _languageManager.GetText(BezeichnerID.errmWrongCustDB2);
                msg += Environment.NewLine;
                msg += Environment.NewLine;
                // The third line adds the exception message to the localized text so the cause of
                // the failure is visible.
                msg += _languageManager.GetText(BezeichnerID.errmWrongCustDB3) + ": " + ex.Message;
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _log.Error(caption + Environment.NewLine + msg);

                TableAdapterManager2.Connection = null;
                proceed = true;
                dbConnected = false;
            }
        }
        /// <summary>
        /// Used outside Customer mode. Every failure shows a German message and closes the window,
        /// and proceed is true only when the working database opens and is not a versioned customer
        /// database.
        /// </summary>
        private void ConnectToWorkingDB(out bool proceed)
        {
            proceed = false;

            try
            {
                if (_mode == AppMode.Admin || _mode == AppMode.Manager)
                {
                    // Manager and Admin require exclusive access to the file. If someone else
                    // holds it, the window closes before any connection is made.
                    if (DBIsInUse())
                    {
                        string capt = "Zugriff verweigert";
                        string msg = "Die Datenbank wird schon von einem anderen Benutzer verwendet." + Environment.NewLine;
                        msg += "Die Anwendung wird geschlossen.";
                        MessageBox.Show(this, msg, capt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The window closes from inside the timer tick. proceed stays false, so
                        // ConnectToDB only disables the tab control afterwards.
                        Close();
                        return;
                    }
                }

                // Uses the configured connection string unchanged except for the appended
                // password.
                string connectStr = Settings.Default.NERingeConnectionString;
                connectStr += ";Jet OLEDB:Database Password=" + _dbPWD;
                OleDbConnection con = new OleDbConnection(connectStr);
                con.Open();
                TableAdapterManager2.Connection = con;
                
                // A database that has already been versioned for customers must not be edited, so
                // only an unversioned one lets the window continue.
                if (!IsClosedDB())
                {
                    // The caption shows the working name of the current version, for example "NE
                    // ProduktManager - Arbeitsdatenbank " followed by ArbeitsName.
                    Text = _captionWork + " - Arbeitsdatenbank " + DBVersionProvider.GetCurrentVersion().ArbeitsName;
                    proceed = true;
                }
                else
                {
                    string capt = "Falsche Datenbank";
                    string msg = "Die vorgefundene Datenbank ist eine versionierte Kunden-Datenbank und kann nicht mehr bearbeitet werden.";
                    msg += Environment.NewLine + "Die Anwendung wird geschlossen.";
                    MessageBox.Show(this, msg, capt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                    proceed = false;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Verbinden zur Arbeits-DB", ex);
                string capt = "Fehler beim Verbinden";
                string msg = "Die Verbindung zur Arbeitsdatenbank konnte nicht hergestellt werden.";
                msg += Environment.NewLine + "Fehlermeldung: " + ex.Message;
                msg += Environment.NewLine + Environment.NewLine + "Die Anwendung wird geschlossen.";
                MessageBox.Show(this, msg, capt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                proceed = false;
            }
        }
        /// <summary>
        /// Called once from the first timer tick. Customer mode opens the file remembered in
        /// Settings.Default.CustomerDB2, and the other modes open the working database and count as
        /// connected whenever proceed is true. The toolbars are shown only when proceed is true.
        /// The data views are initialised and unlocked only when the database is also connected;
        /// otherwise the tabs stay disabled and the caption loses its version.
        /// </summary>
        private void ConnectToDB()
        {
            try
            {
                bool proceed;
                bool dbConnected = false;
                if(_mode == AppMode.Customer)
                {
                    string dbFile = Settings.Default.CustomerDB2;
                    ConnectToCustomerDB(dbFile, out proceed, out dbConnected);
                }
                else
                {
                    ConnectToWorkingDB(out proceed);
                    dbConnected = true;
                }

                if(proceed)
                {
                    ShowGUI();
                    // The ring buttons and the filter strip are disabled before initialisation and
                    // only re-enabled by UnlockControls once everything has succeeded.
                    LockControls();
                    if(dbConnected)
                    {
                        // The filter manager and the search manager are initialised only after a
                        // connection has been published on TableAdapterManager2.
                        _filterToolstripManager.Init();
                        tabMain.Enabled = true;

                        if (_mode == AppMode.Customer)
                        {
                            // Binding the language list raises SelectedIndexChanged. At this point
                            // _ignoreLanguageChange is still true from its initializer, so the
                            // handler returns early.
                            tscbCustomerLanguage.ComboBox.DataSource = _languageManager.GetLanguages();

                            SetLanguage(_languageManager.GetActiveLanguage());
                        }
                        searchManager.Init();

                        HideStatusInfo();

                        UnlockControls();
                    }
                    else
                    {
                        tabMain.Enabled = false;
                        LockControls();
                        Text = _languageManager.GetText(BezeichnerID.frmMainCaption);
                        HideStatusInfo();
                    }

                    // The progress bar is hidden on both the connected and the not-connected path.
                    HideProgressbar();
                }
                else
                {
                    // Reached when the connect method declined to continue, for example after
                    // closing the window.
                    tabMain.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                // Catches anything the connect methods let escape, or that the initialisation
                // calls throw. The user is warned and the ring controls stay locked.
                _log.Error("Fehler beim Verbinden zur Datenbank", ex);
                string caption = _languageManager.GetText(BezeichnerID.errcWrongDB);
                string msg      = _languageManager.GetText(BezeichnerID.errmWrongDB1);
                msg += Environment.NewLine + _languageManager.GetText(BezeichnerID.errmWrongDB2);
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                LockControls();
                HideProgressbar();
            }
        }
        /// <summary>
        /// Resolves the path, decrypts and decompresses the file into a new temp file, and returns
        /// that temp path. A bare name has no directory part, so it is resolved next to the
        /// executing assembly; for example "a.nedb" becomes the assembly folder plus "\a.nedb".
        /// fileNameOnly always comes from the argument as given. A missing file throws
        /// ApplicationException, which ConnectToCustomerDB catches.
        /// </summary>
        private string PrepareFile(string nedbFile, out string fileNameOnly)
        {
            string dir = Path.GetDirectoryName(nedbFile);
            fileNameOnly = Path.GetFileName(nedbFile);
            if(dir == "")
            {
                string dllPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                nedbFile = dllPath + "\\" + nedbFile;
            }

            if (File.Exists(nedbFile))
            {
                byte[] eData = File.ReadAllBytes(nedbFile);
                byte[] data = ToDBytes(eData);
                // Path.GetTempFileName creates a unique empty file, which is then overwritten with
                // the decrypted content.
                string tmp = Path.GetTempFileName();
                File.WriteAllBytes(tmp, data);
                return tmp;
            }
            
            throw new ApplicationException("Datei nicht gefunden: " + nedbFile);
        }
        /// <summary>
        /// Decrypts the whole buffer with TripleDES using the IV and key defined here, then
        /// GZip-decompresses the result. The provider defaults to CBC mode with PKCS7 padding, and
        /// the 8-byte IV matches the TripleDES block size.
        /// </summary>
        private byte[] ToDBytes(byte[] eData)
        {
            byte[] IV = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            byte[] key = new byte[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34 };

            using (var tdes = new TripleDESCryptoServiceProvider())
            {
                tdes.IV = IV;
                tdes.Key = key;

                // TransformFinalBlock processes the entire input at once. Wrong data makes it
                // throw CryptographicException, which reaches the catch in ConnectToCustomerDB.
                byte[] cData = tdes.CreateDecryptor().TransformFinalBlock(eData, 0, eData.Length);

                using (MemoryStream msInput = new MemoryStream(cData))
                {
                    using (GZipStream sInput = new GZipStream(msInput, CompressionMode.Decompress))
                    {
                        using (MemoryStream msOutput = new MemoryStream())
                        {
                            // Copies the decompressed stream in 4096-byte chunks until Read
                            // returns 0, the end of the stream. msOutput grows as needed.
                            byte[] bytes = new byte[4096];
                            int read;
                            while ((read = sInput.Read(bytes, 0, bytes.Length)) > 0)
                            {
                                msOutput.Write(bytes, 0, read);
                            }
                            return msOutput.ToArray();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Modal info dialog without a database name, used by the Manager, LS and Kolben toolbars.
        /// </summary>
        private void ShowInfoDialog()
        {
            var frm = new RingManager.GUI.frmInfo(_languageManager);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Passes the name of the last prepared customer file, which is null if no file has been
        /// prepared yet.
        /// </summary>
        private void ShowInfoDialogWithDBName()
        {
            var frm = new RingManager.GUI.frmInfo(_languageManager, _nedbNameForInfoDialog);
            frm.ShowDialog(this);
        }
        #endregion

        #region events fired
        /// <summary>
        /// Raised by a data manager when it starts loading. The GUI stays locked until the matching
        /// stop event arrives.
        /// </summary>
        private void dataTab_OnStartLoadingData()
        {
            LockGUI();
            ShowWaitCursor();
        }
        /// <summary>
        /// Restores the GUI and cursor, then shows the record count of the manager on the selected
        /// tab. If any other tab is selected, such as tabPageSearch, this method throws
        /// ApplicationException.
        /// </summary>
        private void dataTab_OnStopLoadingData()
        {
            UnlockGUI();
            ShowNormalCursor();

            if (tabMain.SelectedTab == tabPageRinge)
            {
                tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo1) + ": " + basisManager.DSCount;
            }
            else if (tabMain.SelectedTab == tabPageLS)
            {
                tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo1) + ": " + lsMotorManager.DSCount;
            }
            else if(tabMain.SelectedTab == tabPageKolben)
            {
                tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo1) + ": " + kolbenMotorManager.DSCount;
            }
            else
            {
                throw new ApplicationException("Aktion für Tab '" + tabMain.Name + "' nicht implementiert");
            }
        }
        #endregion

        #region internal event handlers

        /// <summary>
        /// Disabling the timer first makes the connection attempt run exactly once.
        /// </summary>
        private void timerStartup_Tick(object sender, EventArgs e)
        {
            timerStartup.Enabled = false; 
            ConnectToDB();
        }

        private void UnlockControls()
        {
            EnableControls(true);
        }

        private void LockControls()
        {
            EnableControls(false);
        }
        /// <summary>
        /// Enables or disables only the four ring edit buttons and the filter strip. The New, Edit
        /// and Delete buttons and the other strips are left to LockGUI and UnlockGUI.
        /// </summary>
        private void EnableControls(bool enable)
        {
            tsbtnModHersteller.Enabled = enable;
            tsbtnModRinge.Enabled = enable;
            tsbtnModRingsaetze.Enabled = enable;
            tsbtnModUebermasse.Enabled = enable;
            toolStripFilter.Enabled = enable;
        }

        /// <summary>
        /// Chooses the toolbar layout for the selected tab. If no known tab is selected, the
        /// toolbars are left unchanged.
        /// </summary>
        private void ShowGUI()
        {
            if (tabMain.SelectedTab == tabPageSearch)
            {
                ShowSearchTabToolbars();
            }
            else if(tabMain.SelectedTab == tabPageRinge)
            {
                ShowRingeTabToolbars();
            }
            else if(tabMain.SelectedTab == tabPageLS)
            {
                ShowLSSTabToolbars();
            }
            else if(tabMain.SelectedTab == tabPageKolben)
            {
                ShowKolbenTabToolbars();
            }
        }

        #endregion

        #region Form events
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Saves the window placement, closes the ring and LS detail windows and stores the grid
        /// column layouts of all four views. An exception only logs, and the close is not
        /// cancelled.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                _settingsService.SaveProperties(this);
                basisManager.HideDetails();
                lsMotorManager.HideDetails();

                basisManager.SaveColumnInfo();
                lsMotorManager.SaveColumnInfo();
                kolbenMotorManager.SaveColumnInfo();
                searchManager.SaveColumnInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }
        #endregion
        #region Event handler buttons
        #region Button Enter
        private void tsbtnCloseManager_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnCloseCustomer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dialog is modal. Only when it reports changed data is the ring set information
        /// reloaded and the view refreshed with ShowData(true). Errors are logged without a message
        /// box.
        /// </summary>
        private void tsbtnModRingsaetze_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new RingsatzManager();
                frm.ShowDialog(this);

                if (frm.DataChanged)
                {
                    basisManager.ReloadRingsatzInfo();
                    basisManager.ShowData(true);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }

        }

        /// <summary>
        /// Modal dialog. The main view is not refreshed when it closes.
        /// </summary>
        private void tsbtnModRinge_Click(object sender, EventArgs e)
        {
            var frm = new RingManager.GUI.RingGUI.RingManager();
            frm.ShowDialog(this);
        }

        private void tsbtnModUebermasse_Click(object sender, EventArgs e)
        {
            var frm = new RingManager.GUI.UebermassGUI.UebermassManager();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The filter lists are not reloaded here, so after a change the user is told to switch
        /// regions to see it. Errors are only logged.
        /// </summary>
        private void tsbtnModHersteller_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new HerstellerManager2(_languageManager);
                frm.ShowDialog(this);
                if (frm.DataChanged)
                {
                    MessageBox.Show("Bitte die Regionen wechseln um die Änderungen sichtbar zu machen.",
                              "Hersteller geändert",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Ignores selections made while SetLanguage or a rebinding has set the flag.
        /// </summary>
        private void tscbCustomerLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ignoreLanguageChange) return;

            SetLanguage((string)tscbCustomerLanguage.SelectedItem);
        }
        /// <summary>
        /// After the modal editor closes, a newly created record is shown by switching the filter
        /// to its manufacturer and highlighting it by NewDSPK.
        /// </summary>
        private void tsbtnModNew_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new BasisEditor();
                frm.ShowDialog(this);
                if (frm.NewDSCreated)
                {
                    UpdateAndShowBasisDS(frm.NewDSPK);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                string caption = "Neuer Datensatz";

                string msg = "Fehler beim Öffnen des Neu-Dialoges.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// HighlightAndShowSelectedDS reports whether a row is selected and returns its key. With
        /// no selection the user is warned and no editor opens.
        /// </summary>
        private void tsbtnModEdit_Click(object sender, EventArgs e)
        {
            try
            {
                bool found;
                int pk;
                basisManager.HighlightAndShowSelectedDS(out found, out pk);
                if (!found)
                {
                    string caption = "Datensatz ändern";
                    string msg = "Wählen Sie erst einen Datensatz aus.";
                    MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                var frm = new BasisEditor(pk);
                frm.ShowDialog(this);
                // The view is refreshed only when the editor reports a modification.
                if (frm.DSModified)
                {
                    UpdateAndShowBasisDS(pk);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                string caption = "Datensatz ändern";
                string msg = "Fehler beim Öffnen des Ändern-Dialoges.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// SelectedPK is nullable, and null means nothing is selected. The row is highlighted
        /// before the confirmation so the user sees what will be deleted. Only Yes deletes, while
        /// No and Cancel both leave the data unchanged.
        /// </summary>
        private void tsbtnModDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var pk = basisManager.SelectedPK;
                if(pk == null)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Datensatz aus.",
                                    "Datensatz löschen",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                else
                {
                    basisManager.HighlightBasisDS(pk.Value);
                    var ret = MessageBox.Show(this, "Soll der markierte Datensatz wirklich gelöscht werden?",
                                              "Löschen bestätigen",
                                              MessageBoxButtons.YesNoCancel,
                                              MessageBoxIcon.Question);

                    switch (ret)
                    {
                        case DialogResult.Yes:
                            basisManager.Delete(pk.Value);
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Basisdaten löschen'", ex);
                MessageBox.Show(this,
                                "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.",
                                "Datensatz löschen",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void tsbtnModInfo_Click(object sender, EventArgs e)
        {
            ShowInfoDialog();
        }

        /// <summary>
        /// LS master-data dialogs open modally, and the LS view is not refreshed afterwards.
        /// </summary>
        private void tsbtnModLSLSS_Click(object sender, EventArgs e)
        {
            var frm = new LagerschalenSatzManager2(_languageManager);
            frm.ShowDialog(this);
        }

        private void tsbtnModLSTypen_Click(object sender, EventArgs e)
        {
            var frm = new TypManager();
            frm.ShowDialog(this);
        }

        private void tsbtnModLSUebermasse_Click(object sender, EventArgs e)
        {
            var frm = new RingManager.GUI.LS.UebermassGUI.UebermassManager();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Same behaviour as the ring toolbar's manufacturer button: on change, only a hint to
        /// switch regions.
        /// </summary>
        private void tsbtnModLSHersteller_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new HerstellerManager2(_languageManager);
                frm.ShowDialog(this);
                if (frm.DataChanged)
                {
                    MessageBox.Show("Bitte die Regionen wechseln um die Änderungen sichtbar zu machen.",
                              "Hersteller geändert",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// The LS editor reports the new key as NewPK. It is shown through the manufacturer filter
        /// and highlighted in lsMotorManager.
        /// </summary>
        private void tsbtnModLSNewMotor_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new MotorEditor(_languageManager);
                frm.ShowDialog(this);
                if (frm.NewDSCreated)
                {
                    UpdateAndShowLSSDS(frm.NewPK);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                string caption = "Neuer Datensatz";

                string msg = "Fehler beim Öffnen des Neu-Dialoges.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow as the ring edit button, but with lsMotorManager and the LS MotorEditor; the
        /// refresh depends on DSModified.
        /// </summary>
        private void tsbtnModLSEditMotor_Click(object sender, EventArgs e)
        {
            try
            {
                bool found;
                int pk;
                lsMotorManager.HighlightAndShowSelectedDS(out found, out pk);
                if (!found)
                {
                    string caption = "Datensatz ändern";
                    string msg = "Wählen Sie erst einen Datensatz aus.";
                    MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                var frm = new MotorEditor(pk, _languageManager);
                frm.ShowDialog(this);
                if (frm.DSModified)
                {
                    UpdateAndShowLSSDS(pk);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                string caption = "Datensatz ändern";
                string msg = "Fehler beim Öffnen des Ändern-Dialoges.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unlike the ring delete button, the selection comes from HighlightAndShowSelectedDS,
        /// which marks the row before the confirmation. Only Yes deletes.
        /// </summary>
        private void tsbtnModLSDeleteMotor_Click(object sender, EventArgs e)
        {
            try
            {
                bool found;
                int pk;
                lsMotorManager.HighlightAndShowSelectedDS(out found, out pk);
                if (!found)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Datensatz aus.",
                                    "Datensatz löschen",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                else
                {
                    var ret = MessageBox.Show(this, "Soll der markierte Datensatz wirklich gelöscht werden?",
                                              "Löschen bestätigen",
                                              MessageBoxButtons.YesNoCancel,
                                              MessageBoxIcon.Question);

                    switch(ret)
                    {
                        case DialogResult.Yes:
                            lsMotorManager.DeleteDS(pk);
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);


                MessageBox.Show(this,
                                "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.",
                                "Datensatz löschen",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void tsbtnModLSInfo_Click(object sender, EventArgs e)
        {
            ShowInfoDialog();
        }

        /// <summary>
        /// The Kolben types are written with full namespaces because same-named types, such as
        /// UebermassManager and MotorEditor, exist in the RingManager namespaces imported at the
        /// top.
        /// </summary>
        private void tsbtnModKoUebermasse_Click(object sender, EventArgs e)
        {
            var frm = new obverel.brilator.ProduktManager.Components.Kolben.GUI.UebermassManager();
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Kolben master-data dialogs take the language manager, except the Uebermass and Assembly
        /// dialogs. None of them refreshes the view.
        /// </summary>
        private void tsbtnModKoKolben_Click(object sender, EventArgs e)
        {
            var frm = new obverel.brilator.ProduktManager.Components.Kolben.GUI.KolbenManager(_languageManager);
            frm.ShowDialog(this);
        }
        private void tsbtnModKoZylinder_Click(object sender, EventArgs e)
        {
            var frm = new obverel.brilator.ProduktManager.Components.Kolben.GUI.ZylinderManager(_languageManager);
            frm.ShowDialog(this);
        }
        private void tsbtnModKoAssemblies_Click(object sender, EventArgs e)
        {
            var frm = new obverel.brilator.ProduktManager.Components.Kolben.GUI.AssemblyManager();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// A newly created Kolben motor is shown through the manufacturer filter and highlighted in
        /// kolbenMotorManager.
        /// </summary>
        private void tsbtnModKoNewMotor_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new obverel.brilator.ProduktManager.Components.Kolben.GUI.MotorEditor(_languageManager);
                frm.ShowDialog(this);
                if (frm.NewDSCreated)
                {
                    UpdateAndShowKODS(frm.NewPK);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                string caption = "Neuer Datensatz";

                string msg = "Fehler beim Öffnen des Neu-Dialoges.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow as the other edit buttons, but this editor reports changes through DSEdited.
        /// </summary>
        private void tsbtnModKoEditMotor_Click(object sender, EventArgs e)
        {
            try
            {
                bool found;
                int pk;
                kolbenMotorManager.HighlightAndShowSelectedDS(out found, out pk);
                if (!found)
                {
                    string caption = "Datensatz ändern";
                    string msg = "Wählen Sie erst einen Datensatz aus.";
                    MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var frm = new obverel.brilator.ProduktManager.Components.Kolben.GUI.MotorEditor(pk, _languageManager);
                frm.ShowDialog(this);
                if (frm.DSEdited)
                {
                    UpdateAndShowKODS(pk);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);

                string caption = "Datensatz ändern";
                string msg = "Fehler beim Öffnen des Ändern-Dialoges.";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Selection, confirmation and deletion work as on the LS delete button, using
        /// kolbenMotorManager.
        /// </summary>
        private void tsbtnModKoDeleteMotor_Click(object sender, EventArgs e)
        {
            try
            {
                bool found;
                int pk;
                kolbenMotorManager.HighlightAndShowSelectedDS(out found, out pk);
                if (!found)
                {
                    MessageBox.Show(this, "Wählen sie erst einen Datensatz aus.",
                                    "Datensatz löschen",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                else
                {
                    var ret = MessageBox.Show(this, "Soll der markierte Datensatz wirklich gelöscht werden?",
                                              "Löschen bestätigen",
                                              MessageBoxButtons.YesNoCancel,
                                              MessageBoxIcon.Question);

                    switch (ret)
                    {
                        case DialogResult.Yes:
                            kolbenMotorManager.DeleteDS(pk);
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);


                MessageBox.Show(this,
                                "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.",
                                "Datensatz löschen",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        private void tsbtnModKoInfo_Click(object sender, EventArgs e)
        {
            ShowInfoDialog();
        }

        /// <summary>
        /// Same manufacturer dialog and region hint as on the other two edit toolbars.
        /// </summary>
        private void tsbtnModKoHersteller_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new HerstellerManager2(_languageManager);
                frm.ShowDialog(this);
                if (frm.DataChanged)
                {
                    MessageBox.Show("Bitte die Regionen wechseln um die Änderungen sichtbar zu machen.",
                              "Hersteller geändert",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// The editor needs the database password. After it closes, the caption is rebuilt from the
        /// current version's working name, whether or not a version was created.
        /// </summary>
        private void tsbtnCreateDBVersion_Click(object sender, EventArgs e)
        {
            var frm = new DBVersionEditor(_dbPWD);
            
            frm.ShowDialog(this);

            Text = _captionWork + " - " + DBVersionProvider.GetCurrentVersion().ArbeitsName;
        }

        /// <summary>
        /// Same caption refresh as after the version editor, because versions may have changed in
        /// the dialog.
        /// </summary>
        private void tsbtnViewVersions_Click(object sender, EventArgs e)
        {
            var frm = new DBVersionManager(_dbPWD);
            frm.ShowDialog(this);

            Text = _captionWork + " - " + DBVersionProvider.GetCurrentVersion().ArbeitsName;
        }

        /// <summary>
        /// Modal dialog, with no refresh of the views afterwards.
        /// </summary>
        private void tsbtnCancelNewFlags_Click(object sender, EventArgs e)
        {
            var frm = new NewMarkerArchiver();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Exports the grid of the selected tab to a file the user chooses. On the Kolben tab it
        /// only warns and returns, and the outer finally still resets the cursor. The inner catch
        /// reports and logs any failure, so the outer try exists only for that finally.
        /// </summary>
        private void tsbtnExportToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (tabMain.SelectedTab != tabPageRinge && tabMain.SelectedTab != tabPageLS && tabMain.SelectedTab != tabPageSearch)
                    {
                        MessageBox.Show(this, "Es können nur Lagerschalen und Ringe exportiert werden.",
                                        "Excel-Export",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }

                    // The setting holds the last export file name, so GetDirectoryName yields its
                    // folder as the dialog's starting point.
                    string path = Settings.Default.ExcelExportPath;
                    if(path.Trim() == "")
                    {
                        path = Environment.CurrentDirectory;
                    }
                    saveFileDialog.InitialDirectory = Path.GetDirectoryName(path);
                    saveFileDialog.Filter = "Microsoft Office Excel-Arbeitsmappe (*.xls)|*.xls|Alle Dateien (*.*)|*.*";
                    saveFileDialog.Title = "Dateinamen angeben";
                    saveFileDialog.OverwritePrompt = true;
                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // The chosen file name is stored before exporting, so it is remembered
                        // even if the export fails.
                        Settings.Default.ExcelExportPath = saveFileDialog.FileName;
                        Settings.Default.Save();

                        Cursor = Cursors.WaitCursor;
                        if (tabMain.SelectedTab == tabPageRinge)
                        {
                            basisManager.ExportToExcel(saveFileDialog.FileName);
                        }
                        else if (tabMain.SelectedTab == tabPageLS)
                        {
                            lsMotorManager.ExportToExcel(saveFileDialog.FileName);
                        }
                        else if (tabMain.SelectedTab == tabPageSearch)
                        {
                            searchManager.ExportToExcel(saveFileDialog.FileName);
                        }

                        MessageBox.Show(this, "Die Daten wurden erfolgreich exportiert.",
                                        "Excel-Export",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Beim Exportieren ist ein Fehler aufgetreten: " + ex.Message,
                                    "Excel-Export",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    _log.Error(ex);
                }
            }
            finally
            {
                // Resets to the default cursor rather than a saved one, covering every exit path,
                // including the early return.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets a customer pick another .nedb file and repeats ConnectToDB's initialisation for it.
        /// Settings.Default.CustomerDB is only the dialog's starting folder, while CustomerDB2
        /// receives the successfully opened file, which is opened again at the next start. If the
        /// connection fails, the tabs are disabled and the ring controls locked, because
        /// ConnectToCustomerDB has already cleared the shared connection.
        /// </summary>
        private void tsbtnCustomerOpen_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Settings.Default.CustomerDB;
                if (string.IsNullOrEmpty(path))
                {
                    path = Environment.CurrentDirectory;
                }
                openFileDialog.InitialDirectory = path;
                openFileDialog.Filter = "NE Datenbank (*.nedb)|*.nedb|" + _languageManager.GetText(BezeichnerID.txtAllFiles) + " (*.*)|*.*";
                openFileDialog.FileName = "";
                openFileDialog.Title = _languageManager.GetText(BezeichnerID.txtSelectDB);
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    string file = openFileDialog.FileName;
                    bool proceed;
                    bool dbConnected;
                    ConnectToCustomerDB(file, out proceed, out dbConnected);
                    if (dbConnected)
                    {
                        Settings.Default.CustomerDB2 = file;
                        Settings.Default.Save();

                        _filterToolstripManager.Init();

                        tabMain.Enabled = true;

                        if (_mode == AppMode.Customer)
                        {
                            // The flag must be set again here because SetLanguage cleared it
                            // earlier, and rebinding DataSource raises SelectedIndexChanged.
                            _ignoreLanguageChange = true;
                            tscbCustomerLanguage.ComboBox.DataSource = _languageManager.GetLanguages();

                            SetLanguage(_languageManager.GetActiveLanguage());
                        }
                        searchManager.Init();

                        UnlockControls();
                        ShowStatusInfo();
                    }
                    else
                    {
                        tabMain.Enabled = false;
                        LockControls();
                        Text = _languageManager.GetText(BezeichnerID.frmMainCaption);
                        HideStatusInfo();
                    }

                    HideProgressbar();
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Datenbank öffnen'", ex);
                string caption = _languageManager.GetText(BezeichnerID.errcOpenDB);
                string msg = _languageManager.GetText(BezeichnerID.errmOpenDB);
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void tsbtnCustomerInfo_Click(object sender, EventArgs e)
        {
            ShowInfoDialogWithDBName();
        }
        #endregion

        #region Tab events
        /// <summary>
        /// Updates the toolbars, closes detail windows that belong to other tabs and, for a data
        /// tab, locks the GUI, passes that manager's filter state to the filter toolstrip and
        /// starts the tab's worker. The GUI stays locked until the worker's completed handler
        /// unlocks it. The search tab loads nothing.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGUI();

            if (tabMain.SelectedTab == tabPageSearch)
            {
                lsMotorManager.HideDetails();
                basisManager.HideDetails();
            }
            else if(tabMain.SelectedTab == tabPageRinge)
            {
                LockGUI();
                ShowWaitCursor();

                lsMotorManager.HideDetails();
                // The filter toolstrip is shared, so it is switched to the state kept by the
                // manager that is about to show data.
                _filterToolstripManager.SetFilterInfo(basisManager.CurrentFilterInfo);

                backgroundWorkerRing.RunWorkerAsync();
            }
            else if(tabMain.SelectedTab == tabPageLS)
            {
                LockGUI();
                ShowWaitCursor();

                basisManager.HideDetails();
                _filterToolstripManager.SetFilterInfo(lsMotorManager.CurrentFilterInfo);

                backgroundWorkerLS.RunWorkerAsync();
            }
            else if(tabMain.SelectedTab == tabPageKolben)
            {
                LockGUI();
                ShowWaitCursor();

                basisManager.HideDetails();
                lsMotorManager.HideDetails();
                _filterToolstripManager.SetFilterInfo(kolbenMotorManager.CurrentFilterInfo);

                backgroundWorkerKolben.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on a worker thread and only reloads the data. ShowData, which fills the control, is
        /// left to the completed handler on the UI thread.
        /// </summary>
        private void BackgroundWorkerLsDoWork(object sender, DoWorkEventArgs e)
        {
            lsMotorManager.ReloadDataAsync();
        }
        /// <summary>
        /// Shows the loaded data, then unlocks the GUI and restores the cursor set in
        /// tabMain_SelectedIndexChanged, and finally shows the record count.
        /// </summary>
        private void BackgroundWorkerLsRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lsMotorManager.ShowData();

            UnlockGUI();
            ShowNormalCursor();
            tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo1) + ": " + lsMotorManager.DSCount;
        }
        /// <summary>
        /// Reloads ring data off the UI thread. Display happens in the completed handler.
        /// </summary>
        private void BackgroundWorkerRingDoWork(object sender, DoWorkEventArgs e)
        {
            basisManager.ReloadDataAsync();
        }
        /// <summary>
        /// Ring counterpart of the LS completed handler: show, unlock, restore the cursor and
        /// update the count from basisManager.
        /// </summary>
        private void BackgroundWorkerRingRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            basisManager.ShowData();

            UnlockGUI();
            ShowNormalCursor();
            tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo1) + ": " + basisManager.DSCount;
        }
        /// <summary>
        /// Reloads Kolben data off the UI thread.
        /// </summary>
        private void BackgroundWorkerKolbenDoWork(object sender, DoWorkEventArgs e)
        {
            kolbenMotorManager.ReloadDataAsync();
        }
        /// <summary>
        /// Kolben counterpart: show the data, unlock, restore the cursor and show
        /// kolbenMotorManager's record count.
        /// </summary>
        private void BackgroundWorkerKolbenRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            kolbenMotorManager.ShowData();

            UnlockGUI();
            ShowNormalCursor();
            tsslblInfo.Text = _languageManager.GetText(BezeichnerID.stbInfo1) + ": " + kolbenMotorManager.DSCount;
        }
        #endregion
        #endregion
    }
}
