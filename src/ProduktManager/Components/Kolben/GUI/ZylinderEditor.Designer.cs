namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    partial class ZylinderEditor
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblZylinderNr = new System.Windows.Forms.Label();
            this.txtZylinderNr = new System.Windows.Forms.TextBox();
            this.lblTyp = new System.Windows.Forms.Label();
            this.txtTyp = new System.Windows.Forms.TextBox();
            this.lblBohrung = new System.Windows.Forms.Label();
            this.txtBohrung = new System.Windows.Forms.TextBox();
            this.lblGesamtlaenge = new System.Windows.Forms.Label();
            this.txtGesamtlaenge = new System.Windows.Forms.TextBox();
            this.lblEinpassDurchmesser = new System.Windows.Forms.Label();
            this.txtEinpassDurchmesser = new System.Windows.Forms.TextBox();
            this.lblBundDurchmesser = new System.Windows.Forms.Label();
            this.txtBundDurchmesser = new System.Windows.Forms.TextBox();
            this.lblBundhoehe = new System.Windows.Forms.Label();
            this.txtBundhoehe = new System.Windows.Forms.TextBox();
            this.lblFeuerschutzrand = new System.Windows.Forms.Label();
            this.txtFeuerschutzrand = new System.Windows.Forms.TextBox();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(290, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Text = "Speichern";
            this.tsbtnSave.ToolTipText = "Änderungen speichern";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 276);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(290, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            // 
            // lblZylinderNr
            // 
            this.lblZylinderNr.AutoSize = true;
            this.lblZylinderNr.Location = new System.Drawing.Point(12, 41);
            this.lblZylinderNr.Name = "lblZylinderNr";
            this.lblZylinderNr.TabIndex = 2;
            this.lblZylinderNr.Text = "NE-Nr:";
            // 
            // txtZylinderNr
            // 
            this.txtZylinderNr.Location = new System.Drawing.Point(110, 38);
            this.txtZylinderNr.Name = "txtZylinderNr";
            this.txtZylinderNr.Size = new System.Drawing.Size(150, 20);
            this.txtZylinderNr.TabIndex = 3;
            this.txtZylinderNr.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(12, 67);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.TabIndex = 4;
            this.lblTyp.Text = "Typ:";
            // 
            // txtTyp
            // 
            this.txtTyp.Location = new System.Drawing.Point(110, 64);
            this.txtTyp.Name = "txtTyp";
            this.txtTyp.Size = new System.Drawing.Size(150, 20);
            this.txtTyp.TabIndex = 5;
            this.txtTyp.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblBohrung
            // 
            this.lblBohrung.AutoSize = true;
            this.lblBohrung.Location = new System.Drawing.Point(12, 93);
            this.lblBohrung.Name = "lblBohrung";
            this.lblBohrung.TabIndex = 6;
            this.lblBohrung.Text = "Bohrung:";
            // 
            // txtBohrung
            // 
            this.txtBohrung.Location = new System.Drawing.Point(110, 90);
            this.txtBohrung.Name = "txtBohrung";
            this.txtBohrung.Size = new System.Drawing.Size(80, 20);
            this.txtBohrung.TabIndex = 7;
            this.txtBohrung.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblGesamtlaenge
            // 
            this.lblGesamtlaenge.AutoSize = true;
            this.lblGesamtlaenge.Location = new System.Drawing.Point(12, 119);
            this.lblGesamtlaenge.Name = "lblGesamtlaenge";
            this.lblGesamtlaenge.TabIndex = 8;
            this.lblGesamtlaenge.Text = "Gesamtlänge:";
            // 
            // txtGesamtlaenge
            // 
            this.txtGesamtlaenge.Location = new System.Drawing.Point(110, 116);
            this.txtGesamtlaenge.Name = "txtGesamtlaenge";
            this.txtGesamtlaenge.Size = new System.Drawing.Size(80, 20);
            this.txtGesamtlaenge.TabIndex = 9;
            this.txtGesamtlaenge.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblEinpassDurchmesser
            // 
            this.lblEinpassDurchmesser.AutoSize = true;
            this.lblEinpassDurchmesser.Location = new System.Drawing.Point(12, 145);
            this.lblEinpassDurchmesser.Name = "lblEinpassDurchmesser";
            this.lblEinpassDurchmesser.TabIndex = 10;
            this.lblEinpassDurchmesser.Text = "Einpass-Ø:";
            // 
            // txtEinpassDurchmesser
            // 
            this.txtEinpassDurchmesser.Location = new System.Drawing.Point(110, 142);
            this.txtEinpassDurchmesser.Name = "txtEinpassDurchmesser";
            this.txtEinpassDurchmesser.Size = new System.Drawing.Size(80, 20);
            this.txtEinpassDurchmesser.TabIndex = 11;
            this.txtEinpassDurchmesser.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblBundDurchmesser
            // 
            this.lblBundDurchmesser.AutoSize = true;
            this.lblBundDurchmesser.Location = new System.Drawing.Point(12, 171);
            this.lblBundDurchmesser.Name = "lblBundDurchmesser";
            this.lblBundDurchmesser.TabIndex = 12;
            this.lblBundDurchmesser.Text = "Bund-Ø:";
            // 
            // txtBundDurchmesser
            // 
            this.txtBundDurchmesser.Location = new System.Drawing.Point(110, 168);
            this.txtBundDurchmesser.Name = "txtBundDurchmesser";
            this.txtBundDurchmesser.Size = new System.Drawing.Size(80, 20);
            this.txtBundDurchmesser.TabIndex = 13;
            this.txtBundDurchmesser.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblBundhoehe
            // 
            this.lblBundhoehe.AutoSize = true;
            this.lblBundhoehe.Location = new System.Drawing.Point(12, 197);
            this.lblBundhoehe.Name = "lblBundhoehe";
            this.lblBundhoehe.TabIndex = 14;
            this.lblBundhoehe.Text = "Bundhöhe:";
            // 
            // txtBundhoehe
            // 
            this.txtBundhoehe.Location = new System.Drawing.Point(110, 194);
            this.txtBundhoehe.Name = "txtBundhoehe";
            this.txtBundhoehe.Size = new System.Drawing.Size(80, 20);
            this.txtBundhoehe.TabIndex = 15;
            this.txtBundhoehe.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblFeuerschutzrand
            // 
            this.lblFeuerschutzrand.AutoSize = true;
            this.lblFeuerschutzrand.Location = new System.Drawing.Point(12, 223);
            this.lblFeuerschutzrand.Name = "lblFeuerschutzrand";
            this.lblFeuerschutzrand.TabIndex = 16;
            this.lblFeuerschutzrand.Text = "Feuerschutzrand:";
            // 
            // txtFeuerschutzrand
            // 
            this.txtFeuerschutzrand.Location = new System.Drawing.Point(110, 220);
            this.txtFeuerschutzrand.Name = "txtFeuerschutzrand";
            this.txtFeuerschutzrand.Size = new System.Drawing.Size(80, 20);
            this.txtFeuerschutzrand.TabIndex = 17;
            this.txtFeuerschutzrand.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // ZylinderEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 298);
            this.Controls.Add(this.lblZylinderNr);
            this.Controls.Add(this.txtZylinderNr);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.txtTyp);
            this.Controls.Add(this.lblBohrung);
            this.Controls.Add(this.txtBohrung);
            this.Controls.Add(this.lblGesamtlaenge);
            this.Controls.Add(this.txtGesamtlaenge);
            this.Controls.Add(this.lblEinpassDurchmesser);
            this.Controls.Add(this.txtEinpassDurchmesser);
            this.Controls.Add(this.lblBundDurchmesser);
            this.Controls.Add(this.txtBundDurchmesser);
            this.Controls.Add(this.lblBundhoehe);
            this.Controls.Add(this.txtBundhoehe);
            this.Controls.Add(this.lblFeuerschutzrand);
            this.Controls.Add(this.txtFeuerschutzrand);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZylinderEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ZylinderEditor";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.Label lblZylinderNr;
        private System.Windows.Forms.TextBox txtZylinderNr;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.TextBox txtTyp;
        private System.Windows.Forms.Label lblBohrung;
        private System.Windows.Forms.TextBox txtBohrung;
        private System.Windows.Forms.Label lblGesamtlaenge;
        private System.Windows.Forms.TextBox txtGesamtlaenge;
        private System.Windows.Forms.Label lblEinpassDurchmesser;
        private System.Windows.Forms.TextBox txtEinpassDurchmesser;
        private System.Windows.Forms.Label lblBundDurchmesser;
        private System.Windows.Forms.TextBox txtBundDurchmesser;
        private System.Windows.Forms.Label lblBundhoehe;
        private System.Windows.Forms.TextBox txtBundhoehe;
        private System.Windows.Forms.Label lblFeuerschutzrand;
        private System.Windows.Forms.TextBox txtFeuerschutzrand;
    }
}
