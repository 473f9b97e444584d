namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    partial class FzgSelector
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
            this.tsbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOK = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.fzgGridCtl = new obverel.brilator.ProduktManager.Components.Kolben.GUI.FzgGridCtl();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCancel,
            this.tsbtnOK});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(320, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tsbtnCancel
            // 
            this.tsbtnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnCancel.Name = "tsbtnCancel";
            this.tsbtnCancel.Text = "Abbrechen";
            this.tsbtnCancel.ToolTipText = "Dialog schliessen ohne Auswahl";
            this.tsbtnCancel.Click += new System.EventHandler(this.tsbtnCancel_Click);
            // 
            // tsbtnOK
            // 
            this.tsbtnOK.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnOK.Name = "tsbtnOK";
            this.tsbtnOK.Text = "OK";
            this.tsbtnOK.ToolTipText = "Auswahl übernehmen";
            this.tsbtnOK.Click += new System.EventHandler(this.tsbtnOK_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 328);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(320, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            // 
            // fzgGridCtl
            // 
            this.fzgGridCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fzgGridCtl.Location = new System.Drawing.Point(0, 25);
            this.fzgGridCtl.Name = "fzgGridCtl";
            this.fzgGridCtl.Size = new System.Drawing.Size(320, 303);
            this.fzgGridCtl.TabIndex = 2;
            // 
            // FzgSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 350);
            this.Controls.Add(this.fzgGridCtl);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FzgSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FzgSelector";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnCancel;
        private System.Windows.Forms.ToolStripButton tsbtnOK;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private FzgGridCtl fzgGridCtl;
    }
}
