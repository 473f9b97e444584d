namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    partial class AssemblyEditor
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
            this.lblAssembly = new System.Windows.Forms.Label();
            this.txtAssembly = new System.Windows.Forms.TextBox();
            this.lblKolben = new System.Windows.Forms.Label();
            this.cbKolben = new System.Windows.Forms.ComboBox();
            this.lblZylinder = new System.Windows.Forms.Label();
            this.cbZylinder = new System.Windows.Forms.ComboBox();
            this.chkORinge = new System.Windows.Forms.CheckBox();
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
            // lblAssembly
            // 
            this.lblAssembly.AutoSize = true;
            this.lblAssembly.Location = new System.Drawing.Point(12, 41);
            this.lblAssembly.Name = "lblAssembly";
            this.lblAssembly.TabIndex = 2;
            this.lblAssembly.Text = "NE-Nr:";
            // 
            // txtAssembly
            // 
            this.txtAssembly.Location = new System.Drawing.Point(110, 38);
            this.txtAssembly.Name = "txtAssembly";
            this.txtAssembly.Size = new System.Drawing.Size(150, 20);
            this.txtAssembly.TabIndex = 3;
            this.txtAssembly.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblKolben
            // 
            this.lblKolben.AutoSize = true;
            this.lblKolben.Location = new System.Drawing.Point(12, 67);
            this.lblKolben.Name = "lblKolben";
            this.lblKolben.TabIndex = 4;
            this.lblKolben.Text = "Kolben:";
            // 
            // cbKolben
            // 
            this.cbKolben.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKolben.Location = new System.Drawing.Point(110, 64);
            this.cbKolben.Name = "cbKolben";
            this.cbKolben.Size = new System.Drawing.Size(150, 20);
            this.cbKolben.TabIndex = 5;
            this.cbKolben.SelectedIndexChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblZylinder
            // 
            this.lblZylinder.AutoSize = true;
            this.lblZylinder.Location = new System.Drawing.Point(12, 93);
            this.lblZylinder.Name = "lblZylinder";
            this.lblZylinder.TabIndex = 6;
            this.lblZylinder.Text = "Zylinder:";
            // 
            // cbZylinder
            // 
            this.cbZylinder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZylinder.Location = new System.Drawing.Point(110, 90);
            this.cbZylinder.Name = "cbZylinder";
            this.cbZylinder.Size = new System.Drawing.Size(150, 20);
            this.cbZylinder.TabIndex = 7;
            this.cbZylinder.SelectedIndexChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkORinge
            // 
            this.chkORinge.AutoSize = true;
            this.chkORinge.Location = new System.Drawing.Point(110, 116);
            this.chkORinge.Name = "chkORinge";
            this.chkORinge.TabIndex = 8;
            this.chkORinge.Text = "O-Ringe";
            this.chkORinge.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // AssemblyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 194);
            this.Controls.Add(this.lblAssembly);
            this.Controls.Add(this.txtAssembly);
            this.Controls.Add(this.lblKolben);
            this.Controls.Add(this.cbKolben);
            this.Controls.Add(this.lblZylinder);
            this.Controls.Add(this.cbZylinder);
            this.Controls.Add(this.chkORinge);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssemblyEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AssemblyEditor";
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
        private System.Windows.Forms.Label lblAssembly;
        private System.Windows.Forms.TextBox txtAssembly;
        private System.Windows.Forms.Label lblKolben;
        private System.Windows.Forms.ComboBox cbKolben;
        private System.Windows.Forms.Label lblZylinder;
        private System.Windows.Forms.ComboBox cbZylinder;
        private System.Windows.Forms.CheckBox chkORinge;
    }
}
