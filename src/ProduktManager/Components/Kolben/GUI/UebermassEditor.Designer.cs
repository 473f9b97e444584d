namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    partial class UebermassEditor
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblGroesseText = new System.Windows.Forms.Label();
            this.txtGroesseText = new System.Windows.Forms.TextBox();
            this.lblGroesseWert = new System.Windows.Forms.Label();
            this.txtGroesseWert = new System.Windows.Forms.TextBox();
            this.lblReihenfolge = new System.Windows.Forms.Label();
            this.txtReihenfolge = new System.Windows.Forms.TextBox();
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
            this.statusStrip.Location = new System.Drawing.Point(0, 172);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(290, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 41);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 38);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 20);
            this.txtName.TabIndex = 3;
            this.txtName.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblGroesseText
            // 
            this.lblGroesseText.AutoSize = true;
            this.lblGroesseText.Location = new System.Drawing.Point(12, 67);
            this.lblGroesseText.Name = "lblGroesseText";
            this.lblGroesseText.TabIndex = 4;
            this.lblGroesseText.Text = "Text:";
            // 
            // txtGroesseText
            // 
            this.txtGroesseText.Location = new System.Drawing.Point(110, 64);
            this.txtGroesseText.Name = "txtGroesseText";
            this.txtGroesseText.Size = new System.Drawing.Size(150, 20);
            this.txtGroesseText.TabIndex = 5;
            this.txtGroesseText.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblGroesseWert
            // 
            this.lblGroesseWert.AutoSize = true;
            this.lblGroesseWert.Location = new System.Drawing.Point(12, 93);
            this.lblGroesseWert.Name = "lblGroesseWert";
            this.lblGroesseWert.TabIndex = 6;
            this.lblGroesseWert.Text = "Größe (in mm):";
            // 
            // txtGroesseWert
            // 
            this.txtGroesseWert.Location = new System.Drawing.Point(110, 90);
            this.txtGroesseWert.Name = "txtGroesseWert";
            this.txtGroesseWert.Size = new System.Drawing.Size(80, 20);
            this.txtGroesseWert.TabIndex = 7;
            this.txtGroesseWert.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblReihenfolge
            // 
            this.lblReihenfolge.AutoSize = true;
            this.lblReihenfolge.Location = new System.Drawing.Point(12, 119);
            this.lblReihenfolge.Name = "lblReihenfolge";
            this.lblReihenfolge.TabIndex = 8;
            this.lblReihenfolge.Text = "Reihenfolge:";
            // 
            // txtReihenfolge
            // 
            this.txtReihenfolge.Location = new System.Drawing.Point(110, 116);
            this.txtReihenfolge.Name = "txtReihenfolge";
            this.txtReihenfolge.Size = new System.Drawing.Size(80, 20);
            this.txtReihenfolge.TabIndex = 9;
            this.txtReihenfolge.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // UebermassEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 194);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblGroesseText);
            this.Controls.Add(this.txtGroesseText);
            this.Controls.Add(this.lblGroesseWert);
            this.Controls.Add(this.txtGroesseWert);
            this.Controls.Add(this.lblReihenfolge);
            this.Controls.Add(this.txtReihenfolge);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UebermassEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "UebermassEditor";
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
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblGroesseText;
        private System.Windows.Forms.TextBox txtGroesseText;
        private System.Windows.Forms.Label lblGroesseWert;
        private System.Windows.Forms.TextBox txtGroesseWert;
        private System.Windows.Forms.Label lblReihenfolge;
        private System.Windows.Forms.TextBox txtReihenfolge;
    }
}
