namespace obverel.brilator.ProduktManager.GUI.AdminGUI
{
    partial class NewMarkerArchiver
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewMarkerArchiver));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCurInfo01 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxLagerschalen = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxRingsatz = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxKolben = new System.Windows.Forms.CheckBox();
            this.toolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(487, 25);
            this.toolStrip.TabIndex = 18;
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
            this.tsbtnSave.Size = new System.Drawing.Size(94, 22);
            this.tsbtnSave.Text = "Durchführen";
            this.tsbtnSave.ToolTipText = "Versionierung durchführen";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblCurInfo01);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(487, 89);
            this.panel1.TabIndex = 30;
            // 
            // lblCurInfo01
            // 
            this.lblCurInfo01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurInfo01.Location = new System.Drawing.Point(0, 0);
            this.lblCurInfo01.Name = "lblCurInfo01";
            this.lblCurInfo01.Size = new System.Drawing.Size(487, 89);
            this.lblCurInfo01.TabIndex = 30;
            this.lblCurInfo01.Text = resources.GetString("lblCurInfo01.Text");
            this.lblCurInfo01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(116, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 49;
            this.label4.Text = "Lagerschalen ";
            // 
            // cbxLagerschalen
            // 
            this.cbxLagerschalen.AutoSize = true;
            this.cbxLagerschalen.Location = new System.Drawing.Point(199, 176);
            this.cbxLagerschalen.Name = "cbxLagerschalen";
            this.cbxLagerschalen.Size = new System.Drawing.Size(15, 14);
            this.cbxLagerschalen.TabIndex = 48;
            this.cbxLagerschalen.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(116, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Ringsätze";
            // 
            // cbxRingsatz
            // 
            this.cbxRingsatz.AutoSize = true;
            this.cbxRingsatz.Location = new System.Drawing.Point(199, 155);
            this.cbxRingsatz.Name = "cbxRingsatz";
            this.cbxRingsatz.Size = new System.Drawing.Size(15, 14);
            this.cbxRingsatz.TabIndex = 46;
            this.cbxRingsatz.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Produktgruppen auswählen";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(116, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Kolben";
            // 
            // cbxKolben
            // 
            this.cbxKolben.AutoSize = true;
            this.cbxKolben.Location = new System.Drawing.Point(199, 197);
            this.cbxKolben.Name = "cbxKolben";
            this.cbxKolben.Size = new System.Drawing.Size(15, 14);
            this.cbxKolben.TabIndex = 50;
            this.cbxKolben.UseVisualStyleBackColor = true;
            // 
            // NewMarkerArchiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 230);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxKolben);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbxLagerschalen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbxRingsatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(503, 255);
            this.Name = "NewMarkerArchiver";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Neu-Markierungen archivieren";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCurInfo01;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxLagerschalen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxRingsatz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxKolben;
    }
}
