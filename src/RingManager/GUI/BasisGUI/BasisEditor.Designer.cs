namespace obverel.brilator.RingManager.GUI.BasisGUI
{
  partial class BasisEditor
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasisEditor));
      this.cbHersteller = new System.Windows.Forms.ComboBox();
      this.toolStrip = new System.Windows.Forms.ToolStrip();
      this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
      this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblHersteller = new System.Windows.Forms.Label();
      this.lblMotor = new System.Windows.Forms.Label();
      this.txtMotor = new System.Windows.Forms.TextBox();
      this.lblHubraum = new System.Windows.Forms.Label();
      this.txtHubraum = new System.Windows.Forms.TextBox();
      this.txtZylinder = new System.Windows.Forms.TextBox();
      this.lblZylinder = new System.Windows.Forms.Label();
      this.lblDieselmotor = new System.Windows.Forms.Label();
      this.chkbxDiesel = new System.Windows.Forms.CheckBox();
      this.txtLeistung = new System.Windows.Forms.TextBox();
      this.lblLeistung = new System.Windows.Forms.Label();
      this.txtFahrzeug = new System.Windows.Forms.TextBox();
      this.lblFahrzeug = new System.Windows.Forms.Label();
      this.txtBaujahr = new System.Windows.Forms.TextBox();
      this.lblBaujahr = new System.Windows.Forms.Label();
      this.lblRingsatz = new System.Windows.Forms.Label();
      this.cbRingsatz = new System.Windows.Forms.ComboBox();
      this.txtSearch = new System.Windows.Forms.TextBox();
      this.lblSearch = new System.Windows.Forms.Label();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.lblVerkaufseinheit = new System.Windows.Forms.Label();
      this.numudVE = new System.Windows.Forms.NumericUpDown();
      this.ringsatzViewerCtl = new obverel.brilator.RingManager.GUI.RingsatzGUI.RingsatzViewerCtl();
      this.toolStrip.SuspendLayout();
      this.statusStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numudVE)).BeginInit();
      this.SuspendLayout();
      // 
      // cbHersteller
      // 
      this.cbHersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbHersteller.FormattingEnabled = true;
      this.cbHersteller.Location = new System.Drawing.Point(100, 36);
      this.cbHersteller.Name = "cbHersteller";
      this.cbHersteller.Size = new System.Drawing.Size(215, 21);
      this.cbHersteller.TabIndex = 0;
      this.toolTip.SetToolTip(this.cbHersteller, "Hersteller zuordnen (ohne Verweis)");
      this.cbHersteller.SelectedIndexChanged += new System.EventHandler(this.cbHersteller_SelectedIndexChanged);
      // 
      // toolStrip
      // 
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
      this.toolStrip.Location = new System.Drawing.Point(0, 0);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Size = new System.Drawing.Size(709, 25);
      this.toolStrip.TabIndex = 16;
      this.toolStrip.Text = "toolStrip1";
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
      // tsbtnSave
      // 
      this.tsbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSave.Image")));
      this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnSave.Name = "tsbtnSave";
      this.tsbtnSave.Size = new System.Drawing.Size(79, 22);
      this.tsbtnSave.Text = "Speichern";
      this.tsbtnSave.ToolTipText = "Änderungen speichern";
      this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
      // 
      // statusStrip
      // 
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
      this.statusStrip.Location = new System.Drawing.Point(0, 390);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Size = new System.Drawing.Size(709, 22);
      this.statusStrip.TabIndex = 25;
      this.statusStrip.Text = "statusStrip1";
      // 
      // tsslblStatus
      // 
      this.tsslblStatus.Name = "tsslblStatus";
      this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
      this.tsslblStatus.Text = "tsslblStatus";
      // 
      // lblHersteller
      // 
      this.lblHersteller.AutoSize = true;
      this.lblHersteller.Location = new System.Drawing.Point(12, 39);
      this.lblHersteller.Name = "lblHersteller";
      this.lblHersteller.Size = new System.Drawing.Size(54, 13);
      this.lblHersteller.TabIndex = 1;
      this.lblHersteller.Text = "Hersteller:";
      this.lblHersteller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblMotor
      // 
      this.lblMotor.AutoSize = true;
      this.lblMotor.Location = new System.Drawing.Point(12, 86);
      this.lblMotor.Name = "lblMotor";
      this.lblMotor.Size = new System.Drawing.Size(37, 13);
      this.lblMotor.TabIndex = 26;
      this.lblMotor.Text = "Motor:";
      this.lblMotor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtMotor
      // 
      this.txtMotor.Location = new System.Drawing.Point(100, 83);
      this.txtMotor.Multiline = true;
      this.txtMotor.Name = "txtMotor";
      this.txtMotor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtMotor.Size = new System.Drawing.Size(215, 60);
      this.txtMotor.TabIndex = 2;
      this.txtMotor.TextChanged += new System.EventHandler(this.txtMotor_TextChanged);
      // 
      // lblHubraum
      // 
      this.lblHubraum.AutoSize = true;
      this.lblHubraum.Location = new System.Drawing.Point(12, 152);
      this.lblHubraum.Name = "lblHubraum";
      this.lblHubraum.Size = new System.Drawing.Size(82, 13);
      this.lblHubraum.TabIndex = 28;
      this.lblHubraum.Text = "Hubraum (ccm):";
      this.lblHubraum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtHubraum
      // 
      this.txtHubraum.Location = new System.Drawing.Point(100, 149);
      this.txtHubraum.Name = "txtHubraum";
      this.txtHubraum.Size = new System.Drawing.Size(111, 20);
      this.txtHubraum.TabIndex = 3;
      this.txtHubraum.TextChanged += new System.EventHandler(this.txtHubraum_TextChanged);
      // 
      // txtZylinder
      // 
      this.txtZylinder.Location = new System.Drawing.Point(100, 175);
      this.txtZylinder.Name = "txtZylinder";
      this.txtZylinder.Size = new System.Drawing.Size(111, 20);
      this.txtZylinder.TabIndex = 4;
      this.txtZylinder.TextChanged += new System.EventHandler(this.txtZylinder_TextChanged);
      // 
      // lblZylinder
      // 
      this.lblZylinder.AutoSize = true;
      this.lblZylinder.Location = new System.Drawing.Point(12, 178);
      this.lblZylinder.Name = "lblZylinder";
      this.lblZylinder.Size = new System.Drawing.Size(47, 13);
      this.lblZylinder.TabIndex = 30;
      this.lblZylinder.Text = "Zylinder:";
      this.lblZylinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblDieselmotor
      // 
      this.lblDieselmotor.AutoSize = true;
      this.lblDieselmotor.Location = new System.Drawing.Point(12, 64);
      this.lblDieselmotor.Name = "lblDieselmotor";
      this.lblDieselmotor.Size = new System.Drawing.Size(65, 13);
      this.lblDieselmotor.TabIndex = 32;
      this.lblDieselmotor.Text = "Dieselmotor:";
      this.lblDieselmotor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // chkbxDiesel
      // 
      this.chkbxDiesel.AutoSize = true;
      this.chkbxDiesel.Location = new System.Drawing.Point(100, 63);
      this.chkbxDiesel.Name = "chkbxDiesel";
      this.chkbxDiesel.Size = new System.Drawing.Size(15, 14);
      this.chkbxDiesel.TabIndex = 1;
      this.chkbxDiesel.UseVisualStyleBackColor = true;
      this.chkbxDiesel.CheckedChanged += new System.EventHandler(this.chkbxDiesel_CheckedChanged);
      // 
      // txtLeistung
      // 
      this.txtLeistung.Location = new System.Drawing.Point(100, 201);
      this.txtLeistung.Multiline = true;
      this.txtLeistung.Name = "txtLeistung";
      this.txtLeistung.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtLeistung.Size = new System.Drawing.Size(215, 60);
      this.txtLeistung.TabIndex = 5;
      this.txtLeistung.TextChanged += new System.EventHandler(this.txtLeistung_TextChanged);
      // 
      // lblLeistung
      // 
      this.lblLeistung.AutoSize = true;
      this.lblLeistung.Location = new System.Drawing.Point(12, 204);
      this.lblLeistung.Name = "lblLeistung";
      this.lblLeistung.Size = new System.Drawing.Size(50, 13);
      this.lblLeistung.TabIndex = 34;
      this.lblLeistung.Text = "Leistung:";
      this.lblLeistung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtFahrzeug
      // 
      this.txtFahrzeug.Location = new System.Drawing.Point(100, 267);
      this.txtFahrzeug.Multiline = true;
      this.txtFahrzeug.Name = "txtFahrzeug";
      this.txtFahrzeug.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtFahrzeug.Size = new System.Drawing.Size(215, 60);
      this.txtFahrzeug.TabIndex = 6;
      this.txtFahrzeug.TextChanged += new System.EventHandler(this.txtFahrzeug_TextChanged);
      // 
      // lblFahrzeug
      // 
      this.lblFahrzeug.AutoSize = true;
      this.lblFahrzeug.Location = new System.Drawing.Point(12, 270);
      this.lblFahrzeug.Name = "lblFahrzeug";
      this.lblFahrzeug.Size = new System.Drawing.Size(54, 13);
      this.lblFahrzeug.TabIndex = 36;
      this.lblFahrzeug.Text = "Fahrzeug:";
      this.lblFahrzeug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtBaujahr
      // 
      this.txtBaujahr.Location = new System.Drawing.Point(100, 333);
      this.txtBaujahr.Name = "txtBaujahr";
      this.txtBaujahr.Size = new System.Drawing.Size(111, 20);
      this.txtBaujahr.TabIndex = 7;
      this.txtBaujahr.TextChanged += new System.EventHandler(this.txtBaujahr_TextChanged);
      // 
      // lblBaujahr
      // 
      this.lblBaujahr.AutoSize = true;
      this.lblBaujahr.Location = new System.Drawing.Point(12, 336);
      this.lblBaujahr.Name = "lblBaujahr";
      this.lblBaujahr.Size = new System.Drawing.Size(46, 13);
      this.lblBaujahr.TabIndex = 38;
      this.lblBaujahr.Text = "Baujahr:";
      this.lblBaujahr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblRingsatz
      // 
      this.lblRingsatz.AutoSize = true;
      this.lblRingsatz.Location = new System.Drawing.Point(347, 39);
      this.lblRingsatz.Name = "lblRingsatz";
      this.lblRingsatz.Size = new System.Drawing.Size(51, 13);
      this.lblRingsatz.TabIndex = 42;
      this.lblRingsatz.Text = "Ringsatz:";
      this.lblRingsatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cbRingsatz
      // 
      this.cbRingsatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbRingsatz.FormattingEnabled = true;
      this.cbRingsatz.Location = new System.Drawing.Point(404, 36);
      this.cbRingsatz.Name = "cbRingsatz";
      this.cbRingsatz.Size = new System.Drawing.Size(120, 21);
      this.cbRingsatz.TabIndex = 8;
      this.cbRingsatz.SelectedIndexChanged += new System.EventHandler(this.cbRingsatz_SelectedIndexChanged);
      // 
      // txtSearch
      // 
      this.txtSearch.Location = new System.Drawing.Point(581, 36);
      this.txtSearch.Name = "txtSearch";
      this.txtSearch.Size = new System.Drawing.Size(115, 20);
      this.txtSearch.TabIndex = 9;
      this.toolTip.SetToolTip(this.txtSearch, "Ringsatznummer oder einen Teil davon suchen");
      this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
      // 
      // lblSearch
      // 
      this.lblSearch.AutoSize = true;
      this.lblSearch.Location = new System.Drawing.Point(530, 39);
      this.lblSearch.Name = "lblSearch";
      this.lblSearch.Size = new System.Drawing.Size(45, 13);
      this.lblSearch.TabIndex = 44;
      this.lblSearch.Text = "suchen:";
      this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblVerkaufseinheit
      // 
      this.lblVerkaufseinheit.AutoSize = true;
      this.lblVerkaufseinheit.Location = new System.Drawing.Point(12, 362);
      this.lblVerkaufseinheit.Name = "lblVerkaufseinheit";
      this.lblVerkaufseinheit.Size = new System.Drawing.Size(83, 13);
      this.lblVerkaufseinheit.TabIndex = 47;
      this.lblVerkaufseinheit.Text = "Verkaufseinheit:";
      this.lblVerkaufseinheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVerkaufseinheit.Visible = false;
      // 
      // numudVE
      // 
      this.numudVE.Location = new System.Drawing.Point(100, 360);
      this.numudVE.Name = "numudVE";
      this.numudVE.Size = new System.Drawing.Size(120, 20);
      this.numudVE.TabIndex = 48;
      this.numudVE.Visible = false;
      // 
      // ringsatzViewerCtl
      // 
      this.ringsatzViewerCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ringsatzViewerCtl.Location = new System.Drawing.Point(350, 62);
      this.ringsatzViewerCtl.Margin = new System.Windows.Forms.Padding(1);
      this.ringsatzViewerCtl.Name = "ringsatzViewerCtl";
      this.ringsatzViewerCtl.Size = new System.Drawing.Size(347, 318);
      this.ringsatzViewerCtl.TabIndex = 45;
      this.ringsatzViewerCtl.TabStop = false;
      // 
      // BasisEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(709, 412);
      this.Controls.Add(this.numudVE);
      this.Controls.Add(this.lblVerkaufseinheit);
      this.Controls.Add(this.ringsatzViewerCtl);
      this.Controls.Add(this.lblSearch);
      this.Controls.Add(this.txtSearch);
      this.Controls.Add(this.lblRingsatz);
      this.Controls.Add(this.cbRingsatz);
      this.Controls.Add(this.txtBaujahr);
      this.Controls.Add(this.lblBaujahr);
      this.Controls.Add(this.txtFahrzeug);
      this.Controls.Add(this.lblFahrzeug);
      this.Controls.Add(this.txtLeistung);
      this.Controls.Add(this.lblLeistung);
      this.Controls.Add(this.chkbxDiesel);
      this.Controls.Add(this.lblDieselmotor);
      this.Controls.Add(this.txtZylinder);
      this.Controls.Add(this.lblZylinder);
      this.Controls.Add(this.txtHubraum);
      this.Controls.Add(this.lblHubraum);
      this.Controls.Add(this.txtMotor);
      this.Controls.Add(this.lblMotor);
      this.Controls.Add(this.lblHersteller);
      this.Controls.Add(this.cbHersteller);
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.toolStrip);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(717, 441);
      this.Name = "BasisEditor";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "BasisEditor";
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numudVE)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ComboBox cbHersteller;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton tsbtnClose;
    private System.Windows.Forms.ToolStripButton tsbtnSave;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
    private System.Windows.Forms.Label lblHersteller;
    private System.Windows.Forms.Label lblMotor;
    private System.Windows.Forms.TextBox txtMotor;
    private System.Windows.Forms.Label lblHubraum;
    private System.Windows.Forms.TextBox txtHubraum;
    private System.Windows.Forms.TextBox txtZylinder;
    private System.Windows.Forms.Label lblZylinder;
    private System.Windows.Forms.Label lblDieselmotor;
    private System.Windows.Forms.CheckBox chkbxDiesel;
    private System.Windows.Forms.TextBox txtLeistung;
    private System.Windows.Forms.Label lblLeistung;
    private System.Windows.Forms.TextBox txtFahrzeug;
    private System.Windows.Forms.Label lblFahrzeug;
    private System.Windows.Forms.TextBox txtBaujahr;
    private System.Windows.Forms.Label lblBaujahr;
    private System.Windows.Forms.Label lblRingsatz;
    private System.Windows.Forms.ComboBox cbRingsatz;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.Label lblSearch;
    private System.Windows.Forms.ToolTip toolTip;
    private obverel.brilator.RingManager.GUI.RingsatzGUI.RingsatzViewerCtl ringsatzViewerCtl;
    private System.Windows.Forms.Label lblVerkaufseinheit;
    private System.Windows.Forms.NumericUpDown numudVE;
  }
}
