namespace obverel.brilator.RingManager.GUI.RingGUI
{
    partial class PictureManager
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
            this.grpBild1 = new System.Windows.Forms.GroupBox();
            this.pbBild1 = new System.Windows.Forms.PictureBox();
            this.btnLoad1 = new System.Windows.Forms.Button();
            this.btnRemove1 = new System.Windows.Forms.Button();
            this.grpBild2 = new System.Windows.Forms.GroupBox();
            this.pbBild2 = new System.Windows.Forms.PictureBox();
            this.btnLoad2 = new System.Windows.Forms.Button();
            this.btnRemove2 = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.grpBild1.SuspendLayout();
            this.grpBild2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(560, 25);
            this.toolStrip.TabIndex = 10;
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
            this.statusStrip.Location = new System.Drawing.Point(0, 304);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(560, 22);
            this.statusStrip.TabIndex = 11;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
            this.tsslblStatus.Text = "tsslblStatus";
            // 
            // grpBild1
            // 
            this.grpBild1.Controls.Add(this.pbBild1);
            this.grpBild1.Controls.Add(this.btnLoad1);
            this.grpBild1.Controls.Add(this.btnRemove1);
            this.grpBild1.Location = new System.Drawing.Point(12, 32);
            this.grpBild1.Name = "grpBild1";
            this.grpBild1.Size = new System.Drawing.Size(260, 262);
            this.grpBild1.TabIndex = 0;
            this.grpBild1.TabStop = false;
            this.grpBild1.Text = "Bild 1";
            // 
            // pbBild1
            // 
            this.pbBild1.BackColor = System.Drawing.Color.White;
            this.pbBild1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBild1.Location = new System.Drawing.Point(10, 19);
            this.pbBild1.Name = "pbBild1";
            this.pbBild1.Size = new System.Drawing.Size(240, 200);
            this.pbBild1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBild1.TabIndex = 2;
            this.pbBild1.TabStop = false;
            // 
            // btnLoad1
            // 
            this.btnLoad1.Location = new System.Drawing.Point(10, 227);
            this.btnLoad1.Name = "btnLoad1";
            this.btnLoad1.Size = new System.Drawing.Size(90, 23);
            this.btnLoad1.TabIndex = 0;
            this.btnLoad1.Text = "Laden...";
            this.toolTip.SetToolTip(this.btnLoad1, "Bild 1 aus einer Datei laden");
            this.btnLoad1.UseVisualStyleBackColor = true;
            this.btnLoad1.Click += new System.EventHandler(this.btnLoad1_Click);
            // 
            // btnRemove1
            // 
            this.btnRemove1.Location = new System.Drawing.Point(160, 227);
            this.btnRemove1.Name = "btnRemove1";
            this.btnRemove1.Size = new System.Drawing.Size(90, 23);
            this.btnRemove1.TabIndex = 1;
            this.btnRemove1.Text = "Entfernen";
            this.toolTip.SetToolTip(this.btnRemove1, "Bild 1 entfernen");
            this.btnRemove1.UseVisualStyleBackColor = true;
            this.btnRemove1.Click += new System.EventHandler(this.btnRemove1_Click);
            // 
            // grpBild2
            // 
            this.grpBild2.Controls.Add(this.pbBild2);
            this.grpBild2.Controls.Add(this.btnLoad2);
            this.grpBild2.Controls.Add(this.btnRemove2);
            this.grpBild2.Location = new System.Drawing.Point(288, 32);
            this.grpBild2.Name = "grpBild2";
            this.grpBild2.Size = new System.Drawing.Size(260, 262);
            this.grpBild2.TabIndex = 1;
            this.grpBild2.TabStop = false;
            this.grpBild2.Text = "Bild 2";
            // 
            // pbBild2
            // 
            this.pbBild2.BackColor = System.Drawing.Color.White;
            this.pbBild2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBild2.Location = new System.Drawing.Point(10, 19);
            this.pbBild2.Name = "pbBild2";
            this.pbBild2.Size = new System.Drawing.Size(240, 200);
            this.pbBild2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBild2.TabIndex = 2;
            this.pbBild2.TabStop = false;
            // 
            // btnLoad2
            // 
            this.btnLoad2.Location = new System.Drawing.Point(10, 227);
            this.btnLoad2.Name = "btnLoad2";
            this.btnLoad2.Size = new System.Drawing.Size(90, 23);
            this.btnLoad2.TabIndex = 0;
            this.btnLoad2.Text = "Laden...";
            this.toolTip.SetToolTip(this.btnLoad2, "Bild 2 aus einer Datei laden");
            this.btnLoad2.UseVisualStyleBackColor = true;
            this.btnLoad2.Click += new System.EventHandler(this.btnLoad2_Click);
            // 
            // btnRemove2
            // 
            this.btnRemove2.Location = new System.Drawing.Point(160, 227);
            this.btnRemove2.Name = "btnRemove2";
            this.btnRemove2.Size = new System.Drawing.Size(90, 23);
            this.btnRemove2.TabIndex = 1;
            this.btnRemove2.Text = "Entfernen";
            this.toolTip.SetToolTip(this.btnRemove2, "Bild 2 entfernen");
            this.btnRemove2.UseVisualStyleBackColor = true;
            this.btnRemove2.Click += new System.EventHandler(this.btnRemove2_Click);
            // 
            // PictureManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 326);
            this.Controls.Add(this.grpBild2);
            this.Controls.Add(this.grpBild1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PictureManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PictureManager";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.grpBild1.ResumeLayout(false);
            this.grpBild2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.GroupBox grpBild1;
        private System.Windows.Forms.PictureBox pbBild1;
        private System.Windows.Forms.Button btnLoad1;
        private System.Windows.Forms.Button btnRemove1;
        private System.Windows.Forms.GroupBox grpBild2;
        private System.Windows.Forms.PictureBox pbBild2;
        private System.Windows.Forms.Button btnLoad2;
        private System.Windows.Forms.Button btnRemove2;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
