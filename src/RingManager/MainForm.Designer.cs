namespace obverel.brilator.RingManager
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressbar = new System.Windows.Forms.ToolStripProgressBar();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.toolStripModKolben = new System.Windows.Forms.ToolStrip();
            this.tsbtnModKoKolben = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModKoZylinder = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModKoAssemblies = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModKoUebermasse = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModKoHersteller = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnModKoNewMotor = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModKoEditMotor = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModKoDeleteMotor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnModKoInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripFilter = new System.Windows.Forms.ToolStrip();
            this.tslblRegion = new System.Windows.Forms.ToolStripLabel();
            this.tscbRegion = new System.Windows.Forms.ToolStripComboBox();
            this.tslblHersteller = new System.Windows.Forms.ToolStripLabel();
            this.tscbHersteller = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblView = new System.Windows.Forms.ToolStripLabel();
            this.tscbView = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblGoto = new System.Windows.Forms.ToolStripLabel();
            this.tstxtGoto = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnGotoNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnShowKolbenViewer = new System.Windows.Forms.ToolStripButton();
            this.tsbtnShowLSSViewer = new System.Windows.Forms.ToolStripButton();
            this.tsbtnShowRingsatzViewer = new System.Windows.Forms.ToolStripButton();
            this.toolStripAdmin = new System.Windows.Forms.ToolStrip();
            this.tsbtnCreateDBVersion = new System.Windows.Forms.ToolStripButton();
            this.tsbtnViewVersions = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCancelNewFlags = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripModRinge = new System.Windows.Forms.ToolStrip();
            this.tsbtnModRingsaetze = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModRinge = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCloseManager = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModUebermasse = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModHersteller = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnModNew2 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnModInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripCustomer = new System.Windows.Forms.ToolStrip();
            this.tsbtnCloseCustomer = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCustomerOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tslblCustomerLanguage = new System.Windows.Forms.ToolStripLabel();
            this.tscbCustomerLanguage = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCustomerInfo = new System.Windows.Forms.ToolStripButton();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPageSearch = new System.Windows.Forms.TabPage();
            this.searchManager = new obverel.brilator.ProduktManager.GUI.Search.SearchManager();
            this.tabPageRinge = new System.Windows.Forms.TabPage();
            this.basisManager = new obverel.brilator.RingManager.GUI.BasisGUI.BasisManager();
            this.tabPageLS = new System.Windows.Forms.TabPage();
            this.lsMotorManager = new obverel.brilator.RingManager.GUI.LS.MotorGUI.MotorManager();
            this.tabPageKolben = new System.Windows.Forms.TabPage();
            this.kolbenMotorManager = new obverel.brilator.ProduktManager.Components.Kolben.GUI.KolbenMotorManager();
            this.toolStripModLS = new System.Windows.Forms.ToolStrip();
            this.tsbtnModLSLSS = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModLSTypen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModLSUebermasse = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModLSHersteller = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnModLSNewMotor = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModLSEditMotor = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModLSDeleteMotor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnModLSInfo = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorkerLS = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerRing = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerKolben = new System.ComponentModel.BackgroundWorker();
            this.statusStrip.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.toolStripModKolben.SuspendLayout();
            this.toolStripFilter.SuspendLayout();
            this.toolStripAdmin.SuspendLayout();
            this.toolStripModRinge.SuspendLayout();
            this.toolStripCustomer.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.tabPageRinge.SuspendLayout();
            this.tabPageLS.SuspendLayout();
            this.tabPageKolben.SuspendLayout();
            this.toolStripModLS.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblInfo,
            this.tsProgressbar});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 975);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip.Size = new System.Drawing.Size(1272, 22);
            this.statusStrip.TabIndex = 7;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblInfo
            // 
            this.tsslblInfo.Name = "tsslblInfo";
            this.tsslblInfo.Size = new System.Drawing.Size(55, 17);
            this.tsslblInfo.Text = "tsslblInfo";
            // 
            // tsProgressbar
            // 
            this.tsProgressbar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsProgressbar.BackColor = System.Drawing.SystemColors.Control;
            this.tsProgressbar.Name = "tsProgressbar";
            this.tsProgressbar.Size = new System.Drawing.Size(150, 16);
            // 
            // timerStartup
            // 
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.toolStripModKolben, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.toolStripFilter, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.toolStripAdmin, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.toolStripModRinge, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.toolStripCustomer, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.tabMain, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.toolStripModLS, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1272, 975);
            this.tableLayoutPanel.TabIndex = 13;
            // 
            // toolStripModKolben
            // 
            this.toolStripModKolben.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnModKoKolben,
            this.tsbtnModKoZylinder,
            this.tsbtnModKoAssemblies,
            this.tsbtnModKoUebermasse,
            this.tsbtnModKoHersteller,
            this.toolStripSeparator10,
            this.tsbtnModKoNewMotor,
            this.tsbtnModKoEditMotor,
            this.tsbtnModKoDeleteMotor,
            this.toolStripSeparator11,
            this.tsbtnModKoInfo});
            this.toolStripModKolben.Location = new System.Drawing.Point(0, 75);
            this.toolStripModKolben.Name = "toolStripModKolben";
            this.toolStripModKolben.Size = new System.Drawing.Size(1272, 25);
            this.toolStripModKolben.TabIndex = 21;
            this.toolStripModKolben.Text = "toolStrip1";
            // 
            // tsbtnModKoKolben
            // 
            this.tsbtnModKoKolben.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoKolben.Image")));
            this.tsbtnModKoKolben.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoKolben.Name = "tsbtnModKoKolben";
            this.tsbtnModKoKolben.Size = new System.Drawing.Size(64, 22);
            this.tsbtnModKoKolben.Text = "Kolben";
            this.tsbtnModKoKolben.ToolTipText = "Kolben bearbeiten";
            this.tsbtnModKoKolben.Click += new System.EventHandler(this.tsbtnModKoKolben_Click);
            // 
            // tsbtnModKoZylinder
            // 
            this.tsbtnModKoZylinder.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoZylinder.Image")));
            this.tsbtnModKoZylinder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoZylinder.Name = "tsbtnModKoZylinder";
            this.tsbtnModKoZylinder.Size = new System.Drawing.Size(70, 22);
            this.tsbtnModKoZylinder.Text = "Zylinder";
            this.tsbtnModKoZylinder.ToolTipText = "Zylinder bearbeiten";
            this.tsbtnModKoZylinder.Click += new System.EventHandler(this.tsbtnModKoZylinder_Click);
            // 
            // tsbtnModKoAssemblies
            // 
            this.tsbtnModKoAssemblies.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoAssemblies.Image")));
            this.tsbtnModKoAssemblies.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoAssemblies.Name = "tsbtnModKoAssemblies";
            this.tsbtnModKoAssemblies.Size = new System.Drawing.Size(86, 22);
            this.tsbtnModKoAssemblies.Text = "Assemblies";
            this.tsbtnModKoAssemblies.ToolTipText = "Zylinder bearbeiten";
            this.tsbtnModKoAssemblies.Click += new System.EventHandler(this.tsbtnModKoAssemblies_Click);
            // 
            // tsbtnModKoUebermasse
            // 
            this.tsbtnModKoUebermasse.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoUebermasse.Image")));
            this.tsbtnModKoUebermasse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoUebermasse.Name = "tsbtnModKoUebermasse";
            this.tsbtnModKoUebermasse.Size = new System.Drawing.Size(85, 22);
            this.tsbtnModKoUebermasse.Text = "Übermasse";
            this.tsbtnModKoUebermasse.ToolTipText = "Übermasse für Kolben bearbeiten";
            this.tsbtnModKoUebermasse.Click += new System.EventHandler(this.tsbtnModKoUebermasse_Click);
            // 
            // tsbtnModKoHersteller
            // 
            this.tsbtnModKoHersteller.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoHersteller.Image")));
            this.tsbtnModKoHersteller.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoHersteller.Name = "tsbtnModKoHersteller";
            this.tsbtnModKoHersteller.Size = new System.Drawing.Size(77, 22);
            this.tsbtnModKoHersteller.Text = "Hersteller";
            this.tsbtnModKoHersteller.ToolTipText = "Hersteller bearbeiten";
            this.tsbtnModKoHersteller.Click += new System.EventHandler(this.tsbtnModKoHersteller_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnModKoNewMotor
            // 
            this.tsbtnModKoNewMotor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoNewMotor.Image")));
            this.tsbtnModKoNewMotor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoNewMotor.Name = "tsbtnModKoNewMotor";
            this.tsbtnModKoNewMotor.Size = new System.Drawing.Size(49, 22);
            this.tsbtnModKoNewMotor.Text = "Neu";
            this.tsbtnModKoNewMotor.ToolTipText = "neuer Datensatz";
            this.tsbtnModKoNewMotor.Click += new System.EventHandler(this.tsbtnModKoNewMotor_Click);
            // 
            // tsbtnModKoEditMotor
            // 
            this.tsbtnModKoEditMotor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoEditMotor.Image")));
            this.tsbtnModKoEditMotor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoEditMotor.Name = "tsbtnModKoEditMotor";
            this.tsbtnModKoEditMotor.Size = new System.Drawing.Size(75, 22);
            this.tsbtnModKoEditMotor.Text = "Ändern...";
            this.tsbtnModKoEditMotor.ToolTipText = "aktuellen Datensatz ändern";
            this.tsbtnModKoEditMotor.Click += new System.EventHandler(this.tsbtnModKoEditMotor_Click);
            // 
            // tsbtnModKoDeleteMotor
            // 
            this.tsbtnModKoDeleteMotor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoDeleteMotor.Image")));
            this.tsbtnModKoDeleteMotor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoDeleteMotor.Name = "tsbtnModKoDeleteMotor";
            this.tsbtnModKoDeleteMotor.Size = new System.Drawing.Size(71, 22);
            this.tsbtnModKoDeleteMotor.Text = "Löschen";
            this.tsbtnModKoDeleteMotor.ToolTipText = "löscht den aktuellen Datensatz";
            this.tsbtnModKoDeleteMotor.Click += new System.EventHandler(this.tsbtnModKoDeleteMotor_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnModKoInfo
            // 
            this.tsbtnModKoInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModKoInfo.Image")));
            this.tsbtnModKoInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModKoInfo.Name = "tsbtnModKoInfo";
            this.tsbtnModKoInfo.Size = new System.Drawing.Size(48, 22);
            this.tsbtnModKoInfo.Text = "Info";
            this.tsbtnModKoInfo.ToolTipText = "Informationen zum Ringmanager";
            this.tsbtnModKoInfo.Click += new System.EventHandler(this.tsbtnModKoInfo_Click);
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblRegion,
            this.tscbRegion,
            this.tslblHersteller,
            this.tscbHersteller,
            this.toolStripSeparator1,
            this.tslblView,
            this.tscbView,
            this.toolStripSeparator6,
            this.tslblGoto,
            this.tstxtGoto,
            this.tsbtnGotoNext,
            this.toolStripSeparator2,
            this.tsbtnShowKolbenViewer,
            this.tsbtnShowLSSViewer,
            this.tsbtnShowRingsatzViewer});
            this.toolStripFilter.Location = new System.Drawing.Point(0, 100);
            this.toolStripFilter.Name = "toolStripFilter";
            this.toolStripFilter.Size = new System.Drawing.Size(1272, 25);
            this.toolStripFilter.TabIndex = 17;
            this.toolStripFilter.Text = "toolStrip1";
            // 
            // tslblRegion
            // 
            this.tslblRegion.Name = "tslblRegion";
            this.tslblRegion.Size = new System.Drawing.Size(47, 22);
            this.tslblRegion.Text = "Region:";
            // 
            // tscbRegion
            // 
            this.tscbRegion.Name = "tscbRegion";
            this.tscbRegion.Size = new System.Drawing.Size(121, 25);
            // 
            // tslblHersteller
            // 
            this.tslblHersteller.Name = "tslblHersteller";
            this.tslblHersteller.Size = new System.Drawing.Size(60, 22);
            this.tslblHersteller.Text = "Hersteller:";
            // 
            // tscbHersteller
            // 
            this.tscbHersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbHersteller.Items.AddRange(new object[] {
            "abc",
            "def",
            "ghi"});
            this.tscbHersteller.Name = "tscbHersteller";
            this.tscbHersteller.Size = new System.Drawing.Size(121, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslblView
            // 
            this.tslblView.Name = "tslblView";
            this.tslblView.Size = new System.Drawing.Size(50, 22);
            this.tslblView.Text = "Ansicht:";
            // 
            // tscbView
            // 
            this.tscbView.Name = "tscbView";
            this.tscbView.Size = new System.Drawing.Size(121, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tslblGoto
            // 
            this.tslblGoto.Name = "tslblGoto";
            this.tslblGoto.Size = new System.Drawing.Size(52, 22);
            this.tslblGoto.Text = "Gehe zu:";
            // 
            // tstxtGoto
            // 
            this.tstxtGoto.Name = "tstxtGoto";
            this.tstxtGoto.Size = new System.Drawing.Size(100, 25);
            this.tstxtGoto.Text = "tstxtGoto";
            // 
            // tsbtnGotoNext
            // 
            this.tsbtnGotoNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGotoNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGotoNext.Image")));
            this.tsbtnGotoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGotoNext.Name = "tsbtnGotoNext";
            this.tsbtnGotoNext.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGotoNext.Text = "toolStripButton4";
            this.tsbtnGotoNext.ToolTipText = "weiter zum Nächsten";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnShowKolbenViewer
            // 
            this.tsbtnShowKolbenViewer.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShowKolbenViewer.Image")));
            this.tsbtnShowKolbenViewer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowKolbenViewer.Name = "tsbtnShowKolbenViewer";
            this.tsbtnShowKolbenViewer.Size = new System.Drawing.Size(62, 22);
            this.tsbtnShowKolbenViewer.Text = "Details";
            this.tsbtnShowKolbenViewer.ToolTipText = "zeigt Details zu den Kolben an";
            // 
            // tsbtnShowLSSViewer
            // 
            this.tsbtnShowLSSViewer.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShowLSSViewer.Image")));
            this.tsbtnShowLSSViewer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowLSSViewer.Name = "tsbtnShowLSSViewer";
            this.tsbtnShowLSSViewer.Size = new System.Drawing.Size(62, 22);
            this.tsbtnShowLSSViewer.Text = "Details";
            this.tsbtnShowLSSViewer.ToolTipText = "zeigt Details zu den Lagerschalen an";
            // 
            // tsbtnShowRingsatzViewer
            // 
            this.tsbtnShowRingsatzViewer.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShowRingsatzViewer.Image")));
            this.tsbtnShowRingsatzViewer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowRingsatzViewer.Name = "tsbtnShowRingsatzViewer";
            this.tsbtnShowRingsatzViewer.Size = new System.Drawing.Size(76, 22);
            this.tsbtnShowRingsatzViewer.Text = "Vorschau";
            this.tsbtnShowRingsatzViewer.ToolTipText = "zeigt das Fenster mit der Ringsatz-Vorschau an";
            // 
            // toolStripAdmin
            // 
            this.toolStripAdmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCreateDBVersion,
            this.tsbtnViewVersions,
            this.tsbtnCancelNewFlags,
            this.tsbtnExportToExcel});
            this.toolStripAdmin.Location = new System.Drawing.Point(0, 125);
            this.toolStripAdmin.Name = "toolStripAdmin";
            this.toolStripAdmin.Size = new System.Drawing.Size(1272, 25);
            this.toolStripAdmin.TabIndex = 16;
            this.toolStripAdmin.Text = "toolStrip1";
            // 
            // tsbtnCreateDBVersion
            // 
            this.tsbtnCreateDBVersion.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCreateDBVersion.Image")));
            this.tsbtnCreateDBVersion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCreateDBVersion.Name = "tsbtnCreateDBVersion";
            this.tsbtnCreateDBVersion.Size = new System.Drawing.Size(109, 22);
            this.tsbtnCreateDBVersion.Text = "DB versionieren";
            this.tsbtnCreateDBVersion.ToolTipText = "die aktuelle Datenbank versionieren und abschliessen";
            this.tsbtnCreateDBVersion.Click += new System.EventHandler(this.tsbtnCreateDBVersion_Click);
            // 
            // tsbtnViewVersions
            // 
            this.tsbtnViewVersions.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnViewVersions.Image")));
            this.tsbtnViewVersions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnViewVersions.Name = "tsbtnViewVersions";
            this.tsbtnViewVersions.Size = new System.Drawing.Size(132, 22);
            this.tsbtnViewVersions.Text = "Übersicht Versionen";
            this.tsbtnViewVersions.ToolTipText = "zeigt die Übersicht über die bisherigen Versionen an";
            this.tsbtnViewVersions.Click += new System.EventHandler(this.tsbtnViewVersions_Click);
            // 
            // tsbtnCancelNewFlags
            // 
            this.tsbtnCancelNewFlags.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCancelNewFlags.Image")));
            this.tsbtnCancelNewFlags.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCancelNewFlags.Name = "tsbtnCancelNewFlags";
            this.tsbtnCancelNewFlags.Size = new System.Drawing.Size(152, 22);
            this.tsbtnCancelNewFlags.Text = "Neu-Marker archivieren";
            this.tsbtnCancelNewFlags.ToolTipText = "Neu-Markierungen entfernen und archivieren";
            this.tsbtnCancelNewFlags.Click += new System.EventHandler(this.tsbtnCancelNewFlags_Click);
            // 
            // tsbtnExportToExcel
            // 
            this.tsbtnExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExportToExcel.Image")));
            this.tsbtnExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExportToExcel.Name = "tsbtnExportToExcel";
            this.tsbtnExportToExcel.Size = new System.Drawing.Size(89, 22);
            this.tsbtnExportToExcel.Text = "Excel Export";
            this.tsbtnExportToExcel.ToolTipText = "Exportiert die aktuelle Ansicht in eine Excel-Datei";
            this.tsbtnExportToExcel.Click += new System.EventHandler(this.tsbtnExportToExcel_Click);
            // 
            // toolStripModRinge
            // 
            this.toolStripModRinge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnModRingsaetze,
            this.tsbtnModRinge,
            this.tsbtnCloseManager,
            this.tsbtnModUebermasse,
            this.tsbtnModHersteller,
            this.toolStripSeparator3,
            this.tsbtnModNew2,
            this.tsbtnModEdit,
            this.tsbtnModDelete,
            this.toolStripSeparator4,
            this.tsbtnModInfo});
            this.toolStripModRinge.Location = new System.Drawing.Point(0, 25);
            this.toolStripModRinge.Name = "toolStripModRinge";
            this.toolStripModRinge.Size = new System.Drawing.Size(1272, 25);
            this.toolStripModRinge.TabIndex = 15;
            this.toolStripModRinge.Text = "toolStrip1";
            // 
            // tsbtnModRingsaetze
            // 
            this.tsbtnModRingsaetze.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModRingsaetze.Image")));
            this.tsbtnModRingsaetze.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModRingsaetze.Name = "tsbtnModRingsaetze";
            this.tsbtnModRingsaetze.Size = new System.Drawing.Size(77, 22);
            this.tsbtnModRingsaetze.Text = "Ringsätze";
            this.tsbtnModRingsaetze.ToolTipText = "Ringsätze bearbeiten";
            this.tsbtnModRingsaetze.Click += new System.EventHandler(this.tsbtnModRingsaetze_Click);
            // 
            // tsbtnModRinge
            // 
            this.tsbtnModRinge.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModRinge.Image")));
            this.tsbtnModRinge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModRinge.Name = "tsbtnModRinge";
            this.tsbtnModRinge.Size = new System.Drawing.Size(57, 22);
            this.tsbtnModRinge.Text = "Ringe";
            this.tsbtnModRinge.ToolTipText = "Ringe bearbeiten";
            this.tsbtnModRinge.Click += new System.EventHandler(this.tsbtnModRinge_Click);
            // 
            // tsbtnCloseManager
            // 
            this.tsbtnCloseManager.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnCloseManager.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCloseManager.Image")));
            this.tsbtnCloseManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCloseManager.Name = "tsbtnCloseManager";
            this.tsbtnCloseManager.Size = new System.Drawing.Size(81, 22);
            this.tsbtnCloseManager.Text = "Schliessen";
            this.tsbtnCloseManager.ToolTipText = "Fenster schliessen";
            this.tsbtnCloseManager.Click += new System.EventHandler(this.tsbtnCloseManager_Click);
            // 
            // tsbtnModUebermasse
            // 
            this.tsbtnModUebermasse.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModUebermasse.Image")));
            this.tsbtnModUebermasse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModUebermasse.Name = "tsbtnModUebermasse";
            this.tsbtnModUebermasse.Size = new System.Drawing.Size(85, 22);
            this.tsbtnModUebermasse.Text = "Übermasse";
            this.tsbtnModUebermasse.ToolTipText = "Übermasse bearbeiten";
            this.tsbtnModUebermasse.Click += new System.EventHandler(this.tsbtnModUebermasse_Click);
            // 
            // tsbtnModHersteller
            // 
            this.tsbtnModHersteller.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModHersteller.Image")));
            this.tsbtnModHersteller.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModHersteller.Name = "tsbtnModHersteller";
            this.tsbtnModHersteller.Size = new System.Drawing.Size(77, 22);
            this.tsbtnModHersteller.Text = "Hersteller";
            this.tsbtnModHersteller.ToolTipText = "Hersteller bearbeiten";
            this.tsbtnModHersteller.Click += new System.EventHandler(this.tsbtnModHersteller_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnModNew2
            // 
            this.tsbtnModNew2.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModNew2.Image")));
            this.tsbtnModNew2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModNew2.Name = "tsbtnModNew2";
            this.tsbtnModNew2.Size = new System.Drawing.Size(49, 22);
            this.tsbtnModNew2.Text = "Neu";
            this.tsbtnModNew2.ToolTipText = "neuer Datensatz";
            this.tsbtnModNew2.Click += new System.EventHandler(this.tsbtnModNew_Click);
            // 
            // tsbtnModEdit
            // 
            this.tsbtnModEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModEdit.Image")));
            this.tsbtnModEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModEdit.Name = "tsbtnModEdit";
            this.tsbtnModEdit.Size = new System.Drawing.Size(75, 22);
            this.tsbtnModEdit.Text = "Ändern...";
            this.tsbtnModEdit.ToolTipText = "aktuellen Datensatz ändern";
            this.tsbtnModEdit.Click += new System.EventHandler(this.tsbtnModEdit_Click);
            // 
            // tsbtnModDelete
            // 
            this.tsbtnModDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModDelete.Image")));
            this.tsbtnModDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModDelete.Name = "tsbtnModDelete";
            this.tsbtnModDelete.Size = new System.Drawing.Size(71, 22);
            this.tsbtnModDelete.Text = "Löschen";
            this.tsbtnModDelete.ToolTipText = "löscht den aktuellen Datensatz";
            this.tsbtnModDelete.Click += new System.EventHandler(this.tsbtnModDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnModInfo
            // 
            this.tsbtnModInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModInfo.Image")));
            this.tsbtnModInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModInfo.Name = "tsbtnModInfo";
            this.tsbtnModInfo.Size = new System.Drawing.Size(48, 22);
            this.tsbtnModInfo.Text = "Info";
            this.tsbtnModInfo.ToolTipText = "Informationen zum Ringmanager";
            this.tsbtnModInfo.Click += new System.EventHandler(this.tsbtnModInfo_Click);
            // 
            // toolStripCustomer
            // 
            this.toolStripCustomer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCloseCustomer,
            this.tsbtnCustomerOpen,
            this.toolStripSeparator5,
            this.tslblCustomerLanguage,
            this.tscbCustomerLanguage,
            this.toolStripSeparator7,
            this.tsbtnCustomerInfo});
            this.toolStripCustomer.Location = new System.Drawing.Point(0, 0);
            this.toolStripCustomer.Name = "toolStripCustomer";
            this.toolStripCustomer.Size = new System.Drawing.Size(1272, 25);
            this.toolStripCustomer.TabIndex = 14;
            this.toolStripCustomer.Text = "toolStrip2";
            // 
            // tsbtnCloseCustomer
            // 
            this.tsbtnCloseCustomer.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnCloseCustomer.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCloseCustomer.Image")));
            this.tsbtnCloseCustomer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCloseCustomer.Name = "tsbtnCloseCustomer";
            this.tsbtnCloseCustomer.Size = new System.Drawing.Size(81, 22);
            this.tsbtnCloseCustomer.Text = "Schliessen";
            this.tsbtnCloseCustomer.ToolTipText = "Fenster schliessen";
            this.tsbtnCloseCustomer.Click += new System.EventHandler(this.tsbtnCloseCustomer_Click);
            // 
            // tsbtnCustomerOpen
            // 
            this.tsbtnCustomerOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCustomerOpen.Image")));
            this.tsbtnCustomerOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCustomerOpen.Name = "tsbtnCustomerOpen";
            this.tsbtnCustomerOpen.Size = new System.Drawing.Size(64, 22);
            this.tsbtnCustomerOpen.Text = "Öffnen";
            this.tsbtnCustomerOpen.ToolTipText = "Ring-Datenbank öffnen";
            this.tsbtnCustomerOpen.Click += new System.EventHandler(this.tsbtnCustomerOpen_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tslblCustomerLanguage
            // 
            this.tslblCustomerLanguage.Name = "tslblCustomerLanguage";
            this.tslblCustomerLanguage.Size = new System.Drawing.Size(52, 22);
            this.tslblCustomerLanguage.Text = "Sprache:";
            this.tslblCustomerLanguage.ToolTipText = "Sprache wählen";
            // 
            // tscbCustomerLanguage
            // 
            this.tscbCustomerLanguage.Name = "tscbCustomerLanguage";
            this.tscbCustomerLanguage.Size = new System.Drawing.Size(121, 25);
            this.tscbCustomerLanguage.SelectedIndexChanged += new System.EventHandler(this.tscbCustomerLanguage_SelectedIndexChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnCustomerInfo
            // 
            this.tsbtnCustomerInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCustomerInfo.Image")));
            this.tsbtnCustomerInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCustomerInfo.Name = "tsbtnCustomerInfo";
            this.tsbtnCustomerInfo.Size = new System.Drawing.Size(48, 22);
            this.tsbtnCustomerInfo.Text = "Info";
            this.tsbtnCustomerInfo.ToolTipText = "Informationen zum Ringmanager";
            this.tsbtnCustomerInfo.Click += new System.EventHandler(this.tsbtnCustomerInfo_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageSearch);
            this.tabMain.Controls.Add(this.tabPageRinge);
            this.tabMain.Controls.Add(this.tabPageLS);
            this.tabMain.Controls.Add(this.tabPageKolben);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(3, 153);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1266, 819);
            this.tabMain.TabIndex = 18;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.Controls.Add(this.searchManager);
            this.tabPageSearch.Location = new System.Drawing.Point(4, 22);
            this.tabPageSearch.Margin = new System.Windows.Forms.Padding(1);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.Padding = new System.Windows.Forms.Padding(1);
            this.tabPageSearch.Size = new System.Drawing.Size(1258, 793);
            this.tabPageSearch.TabIndex = 0;
            this.tabPageSearch.Text = "Suchen";
            this.tabPageSearch.UseVisualStyleBackColor = true;
            // 
            // searchManager
            // 
            this.searchManager.AppMode = AppMode.Customer;
            this.searchManager.BackColor = System.Drawing.SystemColors.Control;
            this.searchManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchManager.LanguageManager = null;
            this.searchManager.Location = new System.Drawing.Point(1, 1);
            this.searchManager.Name = "searchManager";
            this.searchManager.Size = new System.Drawing.Size(1256, 791);
            this.searchManager.TabIndex = 0;
            // 
            // tabPageRinge
            // 
            this.tabPageRinge.Controls.Add(this.basisManager);
            this.tabPageRinge.Location = new System.Drawing.Point(4, 22);
            this.tabPageRinge.Margin = new System.Windows.Forms.Padding(1);
            this.tabPageRinge.Name = "tabPageRinge";
            this.tabPageRinge.Padding = new System.Windows.Forms.Padding(1);
            this.tabPageRinge.Size = new System.Drawing.Size(1258, 793);
            this.tabPageRinge.TabIndex = 1;
            this.tabPageRinge.Text = "Ringsätze";
            this.tabPageRinge.UseVisualStyleBackColor = true;
            // 
            // basisManager
            // 
            this.basisManager.BackColor = System.Drawing.SystemColors.ControlDark;
            this.basisManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basisManager.LanguageManager = null;
            this.basisManager.Location = new System.Drawing.Point(1, 1);
            this.basisManager.Name = "basisManager";
            this.basisManager.Size = new System.Drawing.Size(1256, 791);
            this.basisManager.TabIndex = 9;
            // 
            // tabPageLS
            // 
            this.tabPageLS.Controls.Add(this.lsMotorManager);
            this.tabPageLS.Location = new System.Drawing.Point(4, 22);
            this.tabPageLS.Name = "tabPageLS";
            this.tabPageLS.Size = new System.Drawing.Size(1258, 793);
            this.tabPageLS.TabIndex = 2;
            this.tabPageLS.Text = "Lagerschalen";
            this.tabPageLS.UseVisualStyleBackColor = true;
            // 
            // lsMotorManager
            // 
            this.lsMotorManager.AppMode = AppMode.Customer;
            this.lsMotorManager.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lsMotorManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsMotorManager.LanguageManager = null;
            this.lsMotorManager.Location = new System.Drawing.Point(0, 0);
            this.lsMotorManager.Name = "lsMotorManager";
            this.lsMotorManager.Size = new System.Drawing.Size(1258, 793);
            this.lsMotorManager.TabIndex = 0;
            // 
            // tabPageKolben
            // 
            this.tabPageKolben.Controls.Add(this.kolbenMotorManager);
            this.tabPageKolben.Location = new System.Drawing.Point(4, 22);
            this.tabPageKolben.Name = "tabPageKolben";
            this.tabPageKolben.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKolben.Size = new System.Drawing.Size(1258, 793);
            this.tabPageKolben.TabIndex = 3;
            this.tabPageKolben.Text = "Kolben";
            this.tabPageKolben.UseVisualStyleBackColor = true;
            // 
            // kolbenMotorManager
            // 
            this.kolbenMotorManager.AppMode = AppMode.Customer;
            this.kolbenMotorManager.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kolbenMotorManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kolbenMotorManager.LanguageManager = null;
            this.kolbenMotorManager.Location = new System.Drawing.Point(3, 3);
            this.kolbenMotorManager.Name = "kolbenMotorManager";
            this.kolbenMotorManager.Size = new System.Drawing.Size(1252, 787);
            this.kolbenMotorManager.TabIndex = 0;
            // 
            // toolStripModLS
            // 
            this.toolStripModLS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnModLSLSS,
            this.tsbtnModLSTypen,
            this.tsbtnModLSUebermasse,
            this.tsbtnModLSHersteller,
            this.toolStripSeparator8,
            this.tsbtnModLSNewMotor,
            this.tsbtnModLSEditMotor,
            this.tsbtnModLSDeleteMotor,
            this.toolStripSeparator9,
            this.tsbtnModLSInfo});
            this.toolStripModLS.Location = new System.Drawing.Point(0, 50);
            this.toolStripModLS.Name = "toolStripModLS";
            this.toolStripModLS.Size = new System.Drawing.Size(1272, 25);
            this.toolStripModLS.TabIndex = 19;
            this.toolStripModLS.Text = "toolStrip1";
            // 
            // tsbtnModLSLSS
            // 
            this.tsbtnModLSLSS.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSLSS.Image")));
            this.tsbtnModLSLSS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSLSS.Name = "tsbtnModLSLSS";
            this.tsbtnModLSLSS.Size = new System.Drawing.Size(96, 22);
            this.tsbtnModLSLSS.Text = "Lagerschalen";
            this.tsbtnModLSLSS.ToolTipText = "Lagerschalen bearbeiten";
            this.tsbtnModLSLSS.Click += new System.EventHandler(this.tsbtnModLSLSS_Click);
            // 
            // tsbtnModLSTypen
            // 
            this.tsbtnModLSTypen.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSTypen.Image")));
            this.tsbtnModLSTypen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSTypen.Name = "tsbtnModLSTypen";
            this.tsbtnModLSTypen.Size = new System.Drawing.Size(60, 22);
            this.tsbtnModLSTypen.Text = "Typen";
            this.tsbtnModLSTypen.ToolTipText = "Typen bearbeiten";
            this.tsbtnModLSTypen.Click += new System.EventHandler(this.tsbtnModLSTypen_Click);
            // 
            // tsbtnModLSUebermasse
            // 
            this.tsbtnModLSUebermasse.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSUebermasse.Image")));
            this.tsbtnModLSUebermasse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSUebermasse.Name = "tsbtnModLSUebermasse";
            this.tsbtnModLSUebermasse.Size = new System.Drawing.Size(85, 22);
            this.tsbtnModLSUebermasse.Text = "Übermasse";
            this.tsbtnModLSUebermasse.ToolTipText = "Übermasse bearbeiten";
            this.tsbtnModLSUebermasse.Click += new System.EventHandler(this.tsbtnModLSUebermasse_Click);
            // 
            // tsbtnModLSHersteller
            // 
            this.tsbtnModLSHersteller.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSHersteller.Image")));
            this.tsbtnModLSHersteller.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSHersteller.Name = "tsbtnModLSHersteller";
            this.tsbtnModLSHersteller.Size = new System.Drawing.Size(77, 22);
            this.tsbtnModLSHersteller.Text = "Hersteller";
            this.tsbtnModLSHersteller.ToolTipText = "Hersteller bearbeiten";
            this.tsbtnModLSHersteller.Click += new System.EventHandler(this.tsbtnModLSHersteller_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnModLSNewMotor
            // 
            this.tsbtnModLSNewMotor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSNewMotor.Image")));
            this.tsbtnModLSNewMotor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSNewMotor.Name = "tsbtnModLSNewMotor";
            this.tsbtnModLSNewMotor.Size = new System.Drawing.Size(49, 22);
            this.tsbtnModLSNewMotor.Text = "Neu";
            this.tsbtnModLSNewMotor.ToolTipText = "neuer Datensatz";
            this.tsbtnModLSNewMotor.Click += new System.EventHandler(this.tsbtnModLSNewMotor_Click);
            // 
            // tsbtnModLSEditMotor
            // 
            this.tsbtnModLSEditMotor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSEditMotor.Image")));
            this.tsbtnModLSEditMotor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSEditMotor.Name = "tsbtnModLSEditMotor";
            this.tsbtnModLSEditMotor.Size = new System.Drawing.Size(75, 22);
            this.tsbtnModLSEditMotor.Text = "Ändern...";
            this.tsbtnModLSEditMotor.ToolTipText = "aktuellen Datensatz ändern";
            this.tsbtnModLSEditMotor.Click += new System.EventHandler(this.tsbtnModLSEditMotor_Click);
            // 
            // tsbtnModLSDeleteMotor
            // 
            this.tsbtnModLSDeleteMotor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSDeleteMotor.Image")));
            this.tsbtnModLSDeleteMotor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSDeleteMotor.Name = "tsbtnModLSDeleteMotor";
            this.tsbtnModLSDeleteMotor.Size = new System.Drawing.Size(71, 22);
            this.tsbtnModLSDeleteMotor.Text = "Löschen";
            this.tsbtnModLSDeleteMotor.ToolTipText = "löscht den aktuellen Datensatz";
            this.tsbtnModLSDeleteMotor.Click += new System.EventHandler(this.tsbtnModLSDeleteMotor_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnModLSInfo
            // 
            this.tsbtnModLSInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModLSInfo.Image")));
            this.tsbtnModLSInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModLSInfo.Name = "tsbtnModLSInfo";
            this.tsbtnModLSInfo.Size = new System.Drawing.Size(48, 22);
            this.tsbtnModLSInfo.Text = "Info";
            this.tsbtnModLSInfo.ToolTipText = "Informationen zum Ringmanager";
            this.tsbtnModLSInfo.Click += new System.EventHandler(this.tsbtnModLSInfo_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 997);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.toolStripModKolben.ResumeLayout(false);
            this.toolStripModKolben.PerformLayout();
            this.toolStripFilter.ResumeLayout(false);
            this.toolStripFilter.PerformLayout();
            this.toolStripAdmin.ResumeLayout(false);
            this.toolStripAdmin.PerformLayout();
            this.toolStripModRinge.ResumeLayout(false);
            this.toolStripModRinge.PerformLayout();
            this.toolStripCustomer.ResumeLayout(false);
            this.toolStripCustomer.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.tabPageRinge.ResumeLayout(false);
            this.tabPageLS.ResumeLayout(false);
            this.tabPageKolben.ResumeLayout(false);
            this.toolStripModLS.ResumeLayout(false);
            this.toolStripModLS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblInfo;
        private System.Windows.Forms.Timer timerStartup;
        private System.Windows.Forms.ToolStripProgressBar tsProgressbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ToolStrip toolStripModRinge;
        private System.Windows.Forms.ToolStripButton tsbtnModRingsaetze;
        private System.Windows.Forms.ToolStripButton tsbtnModRinge;
        private System.Windows.Forms.ToolStripButton tsbtnCloseManager;
        private System.Windows.Forms.ToolStripButton tsbtnModUebermasse;
        private System.Windows.Forms.ToolStripButton tsbtnModHersteller;
        private System.Windows.Forms.ToolStrip toolStripCustomer;
        private System.Windows.Forms.ToolStrip toolStripFilter;
        private System.Windows.Forms.ToolStripButton tsbtnCloseCustomer;
        private System.Windows.Forms.ToolStripLabel tslblHersteller;
        private System.Windows.Forms.ToolStripComboBox tscbHersteller;
        private System.Windows.Forms.ToolStripLabel tslblGoto;
        private System.Windows.Forms.ToolStripTextBox tstxtGoto;
        private System.Windows.Forms.ToolStripButton tsbtnGotoNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnShowRingsatzViewer;
        private System.Windows.Forms.ToolStripButton tsbtnModNew2;
        private System.Windows.Forms.ToolStripButton tsbtnModEdit;
        private System.Windows.Forms.ToolStripButton tsbtnModDelete;
        private System.Windows.Forms.ToolStrip toolStripAdmin;
        private System.Windows.Forms.ToolStripButton tsbtnCreateDBVersion;
        private System.Windows.Forms.ToolStripButton tsbtnViewVersions;
        private System.Windows.Forms.ToolStripButton tsbtnCustomerOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripButton tsbtnCustomerInfo;
        private System.Windows.Forms.ToolStripLabel tslblRegion;
        private System.Windows.Forms.ToolStripComboBox tscbRegion;
        private System.Windows.Forms.ToolStripButton tsbtnModInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel tslblView;
        private System.Windows.Forms.ToolStripComboBox tscbView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnExportToExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripLabel tslblCustomerLanguage;
        private System.Windows.Forms.ToolStripComboBox tscbCustomerLanguage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPageSearch;
        private System.Windows.Forms.TabPage tabPageRinge;
        private obverel.brilator.RingManager.GUI.BasisGUI.BasisManager basisManager;
        private System.Windows.Forms.TabPage tabPageLS;
        private System.Windows.Forms.ToolStrip toolStripModLS;
        private System.Windows.Forms.ToolStripButton tsbtnModLSHersteller;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbtnModLSNewMotor;
        private System.Windows.Forms.ToolStripButton tsbtnModLSEditMotor;
        private System.Windows.Forms.ToolStripButton tsbtnModLSDeleteMotor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbtnModLSInfo;
        private System.Windows.Forms.ToolStripButton tsbtnModLSUebermasse;
        private System.Windows.Forms.ToolStripButton tsbtnModLSTypen;
        private System.Windows.Forms.ToolStripButton tsbtnModLSLSS;
        private obverel.brilator.RingManager.GUI.LS.MotorGUI.MotorManager lsMotorManager;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLS;
        private System.Windows.Forms.ToolStripButton tsbtnShowLSSViewer;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRing;
        private obverel.brilator.ProduktManager.GUI.Search.SearchManager searchManager;
        private System.Windows.Forms.TabPage tabPageKolben;
        private System.ComponentModel.BackgroundWorker backgroundWorkerKolben;
        private obverel.brilator.ProduktManager.Components.Kolben.GUI.KolbenMotorManager kolbenMotorManager;
        private System.Windows.Forms.ToolStrip toolStripModKolben;
        private System.Windows.Forms.ToolStripButton tsbtnModKoKolben;
        private System.Windows.Forms.ToolStripButton tsbtnModKoUebermasse;
        private System.Windows.Forms.ToolStripButton tsbtnModKoHersteller;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tsbtnModKoNewMotor;
        private System.Windows.Forms.ToolStripButton tsbtnModKoEditMotor;
        private System.Windows.Forms.ToolStripButton tsbtnModKoDeleteMotor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tsbtnModKoInfo;
        private System.Windows.Forms.ToolStripButton tsbtnModKoZylinder;
        private System.Windows.Forms.ToolStripButton tsbtnModKoAssemblies;
        private System.Windows.Forms.ToolStripButton tsbtnShowKolbenViewer;
        private System.Windows.Forms.ToolStripButton tsbtnCancelNewFlags;
    }
}
