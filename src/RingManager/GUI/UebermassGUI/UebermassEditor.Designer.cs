namespace obverel.brilator.RingManager.GUI.UebermassGUI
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblGroesse = new System.Windows.Forms.Label();
            this.txtGroesse = new System.Windows.Forms.TextBox();
            this.lblReihenfolge = new System.Windows.Forms.Label();
            this.txtReihenfolge = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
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
            this.toolStrip.Size = new System.Drawing.Size(334, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 149);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(334, 22);
            this.statusStrip.TabIndex = 11;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            this.tsslblStatus.Size = new System.Drawing.Size(66, 17);
            this.tsslblStatus.Text = "tsslblStatus";
            // 
            // lblSuffix
            // 
            this.lblSuffix.AutoSize = true;
            this.lblSuffix.Location = new System.Drawing.Point(12, 39);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(36, 13);
            this.lblSuffix.TabIndex = 4;
            this.lblSuffix.Text = "Suffix:";
            // 
            // txtSuffix
            // 
            this.txtSuffix.Location = new System.Drawing.Point(110, 36);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(120, 20);
            this.txtSuffix.TabIndex = 0;
            this.toolTip.SetToolTip(this.txtSuffix, "wird an die NE-Nr des Ringsatzes angehängt");
            this.txtSuffix.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 65);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(31, 13);
            this.lblText.TabIndex = 5;
            this.lblText.Text = "Text:";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(110, 62);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(210, 20);
            this.txtText.TabIndex = 1;
            this.txtText.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblGroesse
            // 
            this.lblGroesse.AutoSize = true;
            this.lblGroesse.Location = new System.Drawing.Point(12, 91);
            this.lblGroesse.Name = "lblGroesse";
            this.lblGroesse.Size = new System.Drawing.Size(75, 13);
            this.lblGroesse.TabIndex = 6;
            this.lblGroesse.Text = "Größe (in mm):";
            // 
            // txtGroesse
            // 
            this.txtGroesse.Location = new System.Drawing.Point(110, 88);
            this.txtGroesse.Name = "txtGroesse";
            this.txtGroesse.Size = new System.Drawing.Size(120, 20);
            this.txtGroesse.TabIndex = 2;
            this.txtGroesse.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblReihenfolge
            // 
            this.lblReihenfolge.AutoSize = true;
            this.lblReihenfolge.Location = new System.Drawing.Point(12, 117);
            this.lblReihenfolge.Name = "lblReihenfolge";
            this.lblReihenfolge.Size = new System.Drawing.Size(66, 13);
            this.lblReihenfolge.TabIndex = 7;
            this.lblReihenfolge.Text = "Reihenfolge:";
            // 
            // txtReihenfolge
            // 
            this.txtReihenfolge.Location = new System.Drawing.Point(110, 114);
            this.txtReihenfolge.Name = "txtReihenfolge";
            this.txtReihenfolge.Size = new System.Drawing.Size(120, 20);
            this.txtReihenfolge.TabIndex = 3;
            this.toolTip.SetToolTip(this.txtReihenfolge, "Position in Listen und in der Vorschau");
            this.txtReihenfolge.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // UebermassEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 171);
            this.Controls.Add(this.txtReihenfolge);
            this.Controls.Add(this.lblReihenfolge);
            this.Controls.Add(this.txtGroesse);
            this.Controls.Add(this.lblGroesse);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.lblSuffix);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UebermassEditor";
            this.ShowIcon = false;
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

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.Label lblSuffix;
        private System.Windows.Forms.TextBox txtSuffix;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblGroesse;
        private System.Windows.Forms.TextBox txtGroesse;
        private System.Windows.Forms.Label lblReihenfolge;
        private System.Windows.Forms.TextBox txtReihenfolge;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
