namespace obverel.brilator.RingManager.GUI.LS.TypGUI
{
    partial class TypEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblKatalog = new System.Windows.Forms.Label();
            this.txtKatalog = new System.Windows.Forms.TextBox();
            this.lblReihenfolge = new System.Windows.Forms.Label();
            this.txtReihenfolge = new System.Windows.Forms.TextBox();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 140);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(344, 22);
            this.statusStrip.TabIndex = 10;
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
            this.tsslblStatus.Text = "tsslblStatus";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(344, 25);
            this.toolStrip.TabIndex = 11;
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(65, 22);
            this.tsbtnClose.Text = "&Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(63, 22);
            this.tsbtnSave.Text = "S&peichern";
            this.tsbtnSave.ToolTipText = "Änderungen speichern";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 36);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(210, 20);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblKatalog
            // 
            this.lblKatalog.AutoSize = true;
            this.lblKatalog.Location = new System.Drawing.Point(12, 65);
            this.lblKatalog.Name = "lblKatalog";
            this.lblKatalog.Size = new System.Drawing.Size(100, 13);
            this.lblKatalog.Text = "im Katalog:";
            // 
            // txtKatalog
            // 
            this.txtKatalog.Location = new System.Drawing.Point(120, 62);
            this.txtKatalog.Name = "txtKatalog";
            this.txtKatalog.Size = new System.Drawing.Size(210, 20);
            this.txtKatalog.TabIndex = 2;
            this.txtKatalog.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblReihenfolge
            // 
            this.lblReihenfolge.AutoSize = true;
            this.lblReihenfolge.Location = new System.Drawing.Point(12, 91);
            this.lblReihenfolge.Name = "lblReihenfolge";
            this.lblReihenfolge.Size = new System.Drawing.Size(66, 13);
            this.lblReihenfolge.Text = "Reihenfolge:";
            // 
            // txtReihenfolge
            // 
            this.txtReihenfolge.Location = new System.Drawing.Point(120, 88);
            this.txtReihenfolge.Name = "txtReihenfolge";
            this.txtReihenfolge.Size = new System.Drawing.Size(80, 20);
            this.txtReihenfolge.TabIndex = 3;
            this.txtReihenfolge.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // TypEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 162);
            this.Controls.Add(this.txtReihenfolge);
            this.Controls.Add(this.lblReihenfolge);
            this.Controls.Add(this.txtKatalog);
            this.Controls.Add(this.lblKatalog);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TypEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "TypEditor";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblKatalog;
        private System.Windows.Forms.TextBox txtKatalog;
        private System.Windows.Forms.Label lblReihenfolge;
        private System.Windows.Forms.TextBox txtReihenfolge;
    }
}
