namespace obverel.brilator.ProduktManager.Components.RingAbgleich.GUI
{
	partial class AbgleichManager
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbgleichManager));
			this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.tspbProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
			this.tsbtnDoAbgleich = new System.Windows.Forms.ToolStripButton();
			this.tsbtnExportToExcel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tslblView = new System.Windows.Forms.ToolStripLabel();
			this.tscbView = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.tstxtGoto = new System.Windows.Forms.ToolStripTextBox();
			this.flexGrid = new FlexCell.Grid();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.tableLayoutPanelMain.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 1;
			this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.Controls.Add(this.statusStrip, 0, 2);
			this.tableLayoutPanelMain.Controls.Add(this.toolStrip, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.flexGrid, 0, 1);
			this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 3;
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.Size = new System.Drawing.Size(695, 508);
			this.tableLayoutPanelMain.TabIndex = 30;
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsslblStatus,
			this.tspbProgress});
			this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.statusStrip.Location = new System.Drawing.Point(0, 486);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(695, 22);
			this.statusStrip.TabIndex = 30;
			this.statusStrip.Text = "statusStrip1";
			// 
			// tsslblStatus
			// 
			this.tsslblStatus.Name = "tsslblStatus";
			this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
			this.tsslblStatus.Text = "tsslblStatus";
			// 
			// tspbProgress
			// 
			this.tspbProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tspbProgress.Name = "tspbProgress";
			this.tspbProgress.Size = new System.Drawing.Size(100, 16);
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbtnClose,
			this.tsbtnDoAbgleich,
			this.tsbtnExportToExcel,
			this.toolStripSeparator1,
			this.tslblView,
			this.tscbView,
			this.toolStripSeparator2,
			this.toolStripLabel2,
			this.tstxtGoto});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(695, 25);
			this.toolStrip.TabIndex = 29;
			this.toolStrip.Text = "toolStrip1";
			// 
			// tsbtnClose
			// 
			this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
			this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnClose.Name = "tsbtnClose";
			this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
			this.tsbtnClose.Text = "&Schliessen";
			this.tsbtnClose.ToolTipText = "Fenster schliessen";
			this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
			// 
			// tsbtnDoAbgleich
			// 
			this.tsbtnDoAbgleich.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDoAbgleich.Image")));
			this.tsbtnDoAbgleich.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnDoAbgleich.Name = "tsbtnDoAbgleich";
			this.tsbtnDoAbgleich.Size = new System.Drawing.Size(51, 22);
			this.tsbtnDoAbgleich.Text = "S&tart";
			this.tsbtnDoAbgleich.ToolTipText = "Abgleich starten";
			this.tsbtnDoAbgleich.Click += new System.EventHandler(this.tsbtnDoAbgleich_Click);
			// 
			// tsbtnExportToExcel
			// 
			this.tsbtnExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExportToExcel.Image")));
			this.tsbtnExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnExportToExcel.Name = "tsbtnExportToExcel";
			this.tsbtnExportToExcel.Size = new System.Drawing.Size(89, 22);
			this.tsbtnExportToExcel.Text = "&Excel Export";
			this.tsbtnExportToExcel.ToolTipText = "Exportiert die aktuelle Ansicht in eine Excel-Datei";
			this.tsbtnExportToExcel.Click += new System.EventHandler(this.tsbtnExportToExcel_Click);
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
			this.tscbView.SelectedIndexChanged += new System.EventHandler(this.tscbView_SelectedIndexChanged);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(88, 22);
			this.toolStripLabel2.Text = "Gehe zu NE-Nr:";
			// 
			// tstxtGoto
			// 
			this.tstxtGoto.Name = "tstxtGoto";
			this.tstxtGoto.Size = new System.Drawing.Size(100, 25);
			this.tstxtGoto.Text = "tstxtGoto";
			this.tstxtGoto.TextChanged += new System.EventHandler(this.tstxtGoto_TextChanged);
			// 
			// flexGrid
			// 
			this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
			this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.flexGrid.Location = new System.Drawing.Point(3, 28);
			this.flexGrid.Name = "flexGrid";
			this.flexGrid.Size = new System.Drawing.Size(188, 162);
			this.flexGrid.TabIndex = 31;
			this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
			// 
			// AbgleichManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "AbgleichManager";
			this.Size = new System.Drawing.Size(695, 508);
			this.tableLayoutPanelMain.ResumeLayout(false);
			this.tableLayoutPanelMain.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tsbtnClose;
		private System.Windows.Forms.ToolStripButton tsbtnDoAbgleich;
		private FlexCell.Grid flexGrid;
		private System.Windows.Forms.ToolStripProgressBar tspbProgress;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel tslblView;
		private System.Windows.Forms.ToolStripComboBox tscbView;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripTextBox tstxtGoto;
		private System.Windows.Forms.ToolStripButton tsbtnExportToExcel;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
	}
}
