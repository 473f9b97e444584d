namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
	partial class KolbenManager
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KolbenManager));
			this.tscbView = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tslblView = new System.Windows.Forms.ToolStripLabel();
			this.tsbtnCancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tstxtGoto = new System.Windows.Forms.ToolStripTextBox();
			this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
			this.tsbtnCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
			this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
			this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbtnOK = new System.Windows.Forms.ToolStripButton();
			this.tsslblInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.kolbenGridCtrl = new KolbenGridCtl();
			this.toolStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// tscbView
			// 
			this.tscbView.Name = "tscbView";
			this.tscbView.Size = new System.Drawing.Size(121, 25);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tslblView
			// 
			this.tslblView.Name = "tslblView";
			this.tslblView.Size = new System.Drawing.Size(50, 22);
			this.tslblView.Text = "Ansicht:";
			// 
			// tsbtnCancel
			// 
			this.tsbtnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCancel.Image")));
			this.tsbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnCancel.Name = "tsbtnCancel";
			this.tsbtnCancel.Size = new System.Drawing.Size(85, 22);
			this.tsbtnCancel.Text = "Abbrechen";
			this.tsbtnCancel.ToolTipText = "Änderungen verwerfen und Dialog schliessen";
			this.tsbtnCancel.Click += new System.EventHandler(this.tsbtnCancel_Click);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(88, 22);
			this.toolStripLabel2.Text = "Gehe zu NE-Nr:";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tstxtGoto
			// 
			this.tstxtGoto.Name = "tstxtGoto";
			this.tstxtGoto.Size = new System.Drawing.Size(100, 25);
			this.tstxtGoto.Text = "tstxtGoto";
			this.tstxtGoto.TextChanged += new System.EventHandler(this.tstxtGoto_TextChanged);
			// 
			// tsbtnDelete
			// 
			this.tsbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDelete.Image")));
			this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnDelete.Name = "tsbtnDelete";
			this.tsbtnDelete.Size = new System.Drawing.Size(71, 22);
			this.tsbtnDelete.Text = "Löschen";
			this.tsbtnDelete.ToolTipText = "Löscht den markierten Kolben";
			this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
			// 
			// tsbtnCopy
			// 
			this.tsbtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCopy.Image")));
			this.tsbtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnCopy.Name = "tsbtnCopy";
			this.tsbtnCopy.Size = new System.Drawing.Size(83, 22);
			this.tsbtnCopy.Text = "Kopieren...";
			this.tsbtnCopy.ToolTipText = "Einen neuen Lagerschalensatz erzeugen auf Basis eines bestehenden...";
			this.tsbtnCopy.Visible = false;
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbtnNew,
			this.tsbtnClose,
			this.tsbtnEdit,
			this.tsbtnCopy,
			this.tsbtnDelete,
			this.toolStripSeparator1,
			this.tslblView,
			this.tscbView,
			this.toolStripSeparator2,
			this.toolStripLabel2,
			this.tstxtGoto,
			this.tsbtnCancel,
			this.tsbtnOK});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(905, 25);
			this.toolStrip.TabIndex = 13;
			this.toolStrip.Text = "toolStrip1";
			// 
			// tsbtnNew
			// 
			this.tsbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNew.Image")));
			this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnNew.Name = "tsbtnNew";
			this.tsbtnNew.Size = new System.Drawing.Size(49, 22);
			this.tsbtnNew.Text = "Neu";
			this.tsbtnNew.ToolTipText = "Neuer Kolben";
			this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
			// 
			// tsbtnClose
			// 
			this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
			this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnClose.Name = "tsbtnClose";
			this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
			this.tsbtnClose.Text = "Schliessen";
			this.tsbtnClose.ToolTipText = "Fenster schliessen";
			this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
			// 
			// tsbtnEdit
			// 
			this.tsbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEdit.Image")));
			this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnEdit.Name = "tsbtnEdit";
			this.tsbtnEdit.Size = new System.Drawing.Size(75, 22);
			this.tsbtnEdit.Text = "Ändern...";
			this.tsbtnEdit.ToolTipText = "Kolben ändern...";
			this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
			// 
			// tsbtnOK
			// 
			this.tsbtnOK.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbtnOK.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOK.Image")));
			this.tsbtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnOK.Name = "tsbtnOK";
			this.tsbtnOK.Size = new System.Drawing.Size(43, 22);
			this.tsbtnOK.Text = "OK";
			this.tsbtnOK.ToolTipText = "Auswahl übernehmen";
			this.tsbtnOK.Click += new System.EventHandler(this.tsbtnOK_Click);
			// 
			// tsslblInfo
			// 
			this.tsslblInfo.Name = "tsslblInfo";
			this.tsslblInfo.Size = new System.Drawing.Size(55, 17);
			this.tsslblInfo.Text = "tsslblInfo";
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsslblInfo});
			this.statusStrip.Location = new System.Drawing.Point(0, 561);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(905, 22);
			this.statusStrip.TabIndex = 12;
			this.statusStrip.Text = "statusStrip1";
			// 
			// kolbenGridCtrl
			// 
			this.kolbenGridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kolbenGridCtrl.Location = new System.Drawing.Point(0, 25);
			this.kolbenGridCtrl.Name = "kolbenGridCtrl";
			this.kolbenGridCtrl.Size = new System.Drawing.Size(905, 536);
			this.kolbenGridCtrl.TabIndex = 14;
			// 
			// KolbenManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(905, 583);
			this.Controls.Add(this.kolbenGridCtrl);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.statusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "KolbenManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "KolbenManager";
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStripComboBox tscbView;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel tslblView;
		private System.Windows.Forms.ToolStripButton tsbtnCancel;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripTextBox tstxtGoto;
		private System.Windows.Forms.ToolStripButton tsbtnDelete;
		private System.Windows.Forms.ToolStripButton tsbtnCopy;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tsbtnNew;
		private System.Windows.Forms.ToolStripButton tsbtnClose;
		private System.Windows.Forms.ToolStripButton tsbtnEdit;
		private System.Windows.Forms.ToolStripButton tsbtnOK;
		private System.Windows.Forms.ToolStripStatusLabel tsslblInfo;
		private System.Windows.Forms.StatusStrip statusStrip;
		private KolbenGridCtl kolbenGridCtrl;
	}
}
