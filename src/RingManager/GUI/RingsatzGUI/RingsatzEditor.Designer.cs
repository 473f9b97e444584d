namespace obverel.brilator.RingManager.GUI.RingsatzGUI
{
    partial class RingsatzEditor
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblNENr = new System.Windows.Forms.Label();
            this.txtNENr = new System.Windows.Forms.TextBox();
            this.lblBohrung = new System.Windows.Forms.Label();
            this.txtBohrung = new System.Windows.Forms.TextBox();
            this.lblVE = new System.Windows.Forms.Label();
            this.numudVE = new System.Windows.Forms.NumericUpDown();
            this.chkbxNeu = new System.Windows.Forms.CheckBox();
            this.chkbxGeaendert = new System.Windows.Forms.CheckBox();
            this.grpRinge = new System.Windows.Forms.GroupBox();
            this.cbRing = new System.Windows.Forms.ComboBox();
            this.btnAddRing = new System.Windows.Forms.Button();
            this.btnRemoveRing = new System.Windows.Forms.Button();
            this.grpUebermasse = new System.Windows.Forms.GroupBox();
            this.flexGridRinge = new FlexCell.Grid();
            this.flexGridUebermasse = new FlexCell.Grid();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudVE)).BeginInit();
            this.grpRinge.SuspendLayout();
            this.grpUebermasse.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(634, 25);
            this.toolStrip.TabIndex = 20;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(65, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(63, 22);
            this.tsbtnSave.Text = "Speichern";
            this.tsbtnSave.ToolTipText = "Änderungen speichern";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 419);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(634, 22);
            this.statusStrip.TabIndex = 21;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
            this.tsslblStatus.Text = "tsslblStatus";
            // 
            // lblNENr
            // 
            this.lblNENr.AutoSize = true;
            this.lblNENr.Location = new System.Drawing.Point(12, 39);
            this.lblNENr.Name = "lblNENr";
            this.lblNENr.Size = new System.Drawing.Size(40, 13);
            this.lblNENr.TabIndex = 10;
            this.lblNENr.Text = "NE-Nr:";
            // 
            // txtNENr
            // 
            this.txtNENr.Location = new System.Drawing.Point(100, 36);
            this.txtNENr.Name = "txtNENr";
            this.txtNENr.Size = new System.Drawing.Size(120, 20);
            this.txtNENr.TabIndex = 0;
            this.txtNENr.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblBohrung
            // 
            this.lblBohrung.AutoSize = true;
            this.lblBohrung.Location = new System.Drawing.Point(240, 39);
            this.lblBohrung.Name = "lblBohrung";
            this.lblBohrung.Size = new System.Drawing.Size(76, 13);
            this.lblBohrung.TabIndex = 11;
            this.lblBohrung.Text = "Bohrung (mm):";
            // 
            // txtBohrung
            // 
            this.txtBohrung.Location = new System.Drawing.Point(330, 36);
            this.txtBohrung.Name = "txtBohrung";
            this.txtBohrung.Size = new System.Drawing.Size(80, 20);
            this.txtBohrung.TabIndex = 1;
            this.txtBohrung.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblVE
            // 
            this.lblVE.AutoSize = true;
            this.lblVE.Location = new System.Drawing.Point(430, 39);
            this.lblVE.Name = "lblVE";
            this.lblVE.Size = new System.Drawing.Size(24, 13);
            this.lblVE.TabIndex = 12;
            this.lblVE.Text = "VE:";
            // 
            // numudVE
            // 
            this.numudVE.Location = new System.Drawing.Point(460, 36);
            this.numudVE.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numudVE.Name = "numudVE";
            this.numudVE.Size = new System.Drawing.Size(60, 20);
            this.numudVE.TabIndex = 2;
            this.toolTip.SetToolTip(this.numudVE, "Verkaufseinheit");
            this.numudVE.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numudVE.ValueChanged += new System.EventHandler(this.DataChanged);
            // 
            // chkbxNeu
            // 
            this.chkbxNeu.AutoSize = true;
            this.chkbxNeu.Location = new System.Drawing.Point(100, 64);
            this.chkbxNeu.Name = "chkbxNeu";
            this.chkbxNeu.Size = new System.Drawing.Size(44, 17);
            this.chkbxNeu.TabIndex = 3;
            this.chkbxNeu.Text = "neu";
            this.toolTip.SetToolTip(this.chkbxNeu, "Ringsatz als neu markieren");
            this.chkbxNeu.UseVisualStyleBackColor = true;
            this.chkbxNeu.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // chkbxGeaendert
            // 
            this.chkbxGeaendert.AutoSize = true;
            this.chkbxGeaendert.Location = new System.Drawing.Point(160, 64);
            this.chkbxGeaendert.Name = "chkbxGeaendert";
            this.chkbxGeaendert.Size = new System.Drawing.Size(66, 17);
            this.chkbxGeaendert.TabIndex = 4;
            this.chkbxGeaendert.Text = "geändert";
            this.toolTip.SetToolTip(this.chkbxGeaendert, "Ringsatz als geändert markieren");
            this.chkbxGeaendert.UseVisualStyleBackColor = true;
            this.chkbxGeaendert.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // grpRinge
            // 
            this.grpRinge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpRinge.Controls.Add(this.cbRing);
            this.grpRinge.Controls.Add(this.btnAddRing);
            this.grpRinge.Controls.Add(this.btnRemoveRing);
            this.grpRinge.Controls.Add(this.flexGridRinge);
            this.grpRinge.Location = new System.Drawing.Point(12, 92);
            this.grpRinge.Name = "grpRinge";
            this.grpRinge.Size = new System.Drawing.Size(380, 320);
            this.grpRinge.TabIndex = 5;
            this.grpRinge.TabStop = false;
            this.grpRinge.Text = "Ringe (von oben nach unten)";
            // 
            // cbRing
            // 
            this.cbRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRing.FormattingEnabled = true;
            this.cbRing.Location = new System.Drawing.Point(10, 20);
            this.cbRing.Name = "cbRing";
            this.cbRing.Size = new System.Drawing.Size(180, 21);
            this.cbRing.TabIndex = 0;
            // 
            // btnAddRing
            // 
            this.btnAddRing.Location = new System.Drawing.Point(198, 19);
            this.btnAddRing.Name = "btnAddRing";
            this.btnAddRing.Size = new System.Drawing.Size(80, 23);
            this.btnAddRing.TabIndex = 1;
            this.btnAddRing.Text = "Hinzufügen";
            this.toolTip.SetToolTip(this.btnAddRing, "ausgewählten Ring unten anfügen");
            this.btnAddRing.UseVisualStyleBackColor = true;
            this.btnAddRing.Click += new System.EventHandler(this.btnAddRing_Click);
            // 
            // btnRemoveRing
            // 
            this.btnRemoveRing.Location = new System.Drawing.Point(286, 19);
            this.btnRemoveRing.Name = "btnRemoveRing";
            this.btnRemoveRing.Size = new System.Drawing.Size(80, 23);
            this.btnRemoveRing.TabIndex = 2;
            this.btnRemoveRing.Text = "Entfernen";
            this.toolTip.SetToolTip(this.btnRemoveRing, "markierten Ring entfernen");
            this.btnRemoveRing.UseVisualStyleBackColor = true;
            this.btnRemoveRing.Click += new System.EventHandler(this.btnRemoveRing_Click);
            // 
            // flexGridRinge
            // 
            this.flexGridRinge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flexGridRinge.Location = new System.Drawing.Point(10, 50);
            this.flexGridRinge.Name = "flexGridRinge";
            this.flexGridRinge.Size = new System.Drawing.Size(360, 260);
            this.flexGridRinge.TabIndex = 3;
            this.toolTip.SetToolTip(this.flexGridRinge, "Höhe in mm (z.B. 1,5) oder in Zoll (z.B. 5/64\")");
            // 
            // grpUebermasse
            // 
            this.grpUebermasse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUebermasse.Controls.Add(this.flexGridUebermasse);
            this.grpUebermasse.Location = new System.Drawing.Point(400, 92);
            this.grpUebermasse.Name = "grpUebermasse";
            this.grpUebermasse.Size = new System.Drawing.Size(222, 320);
            this.grpUebermasse.TabIndex = 6;
            this.grpUebermasse.TabStop = false;
            this.grpUebermasse.Text = "Übermaße";
            // 
            // flexGridUebermasse
            // 
            this.flexGridUebermasse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGridUebermasse.Location = new System.Drawing.Point(3, 16);
            this.flexGridUebermasse.Name = "flexGridUebermasse";
            this.flexGridUebermasse.Size = new System.Drawing.Size(216, 301);
            this.flexGridUebermasse.TabIndex = 0;
            // 
            // RingsatzEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 441);
            this.Controls.Add(this.grpUebermasse);
            this.Controls.Add(this.grpRinge);
            this.Controls.Add(this.chkbxGeaendert);
            this.Controls.Add(this.chkbxNeu);
            this.Controls.Add(this.numudVE);
            this.Controls.Add(this.lblVE);
            this.Controls.Add(this.txtBohrung);
            this.Controls.Add(this.lblBohrung);
            this.Controls.Add(this.txtNENr);
            this.Controls.Add(this.lblNENr);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 480);
            this.Name = "RingsatzEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RingsatzEditor";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudVE)).EndInit();
            this.grpRinge.ResumeLayout(false);
            this.grpUebermasse.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.Label lblNENr;
        private System.Windows.Forms.TextBox txtNENr;
        private System.Windows.Forms.Label lblBohrung;
        private System.Windows.Forms.TextBox txtBohrung;
        private System.Windows.Forms.Label lblVE;
        private System.Windows.Forms.NumericUpDown numudVE;
        private System.Windows.Forms.CheckBox chkbxNeu;
        private System.Windows.Forms.CheckBox chkbxGeaendert;
        private System.Windows.Forms.GroupBox grpRinge;
        private System.Windows.Forms.ComboBox cbRing;
        private System.Windows.Forms.Button btnAddRing;
        private System.Windows.Forms.Button btnRemoveRing;
        private System.Windows.Forms.GroupBox grpUebermasse;
        private FlexCell.Grid flexGridRinge;
        private FlexCell.Grid flexGridUebermasse;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
