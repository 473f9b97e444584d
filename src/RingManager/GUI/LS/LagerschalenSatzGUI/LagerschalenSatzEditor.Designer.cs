namespace obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI
{
    partial class LagerschalenSatzEditor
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
            this.lblTyp = new System.Windows.Forms.Label();
            this.lblNENr = new System.Windows.Forms.Label();
            this.lblNavArtNr = new System.Windows.Forms.Label();
            this.lblVE = new System.Windows.Forms.Label();
            this.lblStueck = new System.Windows.Forms.Label();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblUebermass = new System.Windows.Forms.Label();
            this.cbTyp = new System.Windows.Forms.ComboBox();
            this.txtNENr = new System.Windows.Forms.TextBox();
            this.txtNavArtNr = new System.Windows.Forms.TextBox();
            this.txtVE = new System.Windows.Forms.TextBox();
            this.txtStueck = new System.Windows.Forms.TextBox();
            this.txtMaterial = new System.Windows.Forms.TextBox();
            this.clbUebermass = new System.Windows.Forms.CheckedListBox();
            this.lblLagerschalen = new System.Windows.Forms.Label();
            this.flexGrid = new FlexCell.Grid();
            this.btnAddLS = new System.Windows.Forms.Button();
            this.btnRemoveLS = new System.Windows.Forms.Button();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 431);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(904, 22);
            this.statusStrip.TabIndex = 20;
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
            this.toolStrip.Size = new System.Drawing.Size(904, 25);
            this.toolStrip.TabIndex = 21;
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
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(12, 39);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Text = "Typ:";
            // 
            // lblNENr
            // 
            this.lblNENr.AutoSize = true;
            this.lblNENr.Location = new System.Drawing.Point(12, 66);
            this.lblNENr.Name = "lblNENr";
            this.lblNENr.Text = "NE-Nr:";
            // 
            // lblNavArtNr
            // 
            this.lblNavArtNr.AutoSize = true;
            this.lblNavArtNr.Location = new System.Drawing.Point(12, 92);
            this.lblNavArtNr.Name = "lblNavArtNr";
            this.lblNavArtNr.Text = "Navision-Art.-Nr.:";
            // 
            // lblVE
            // 
            this.lblVE.AutoSize = true;
            this.lblVE.Location = new System.Drawing.Point(12, 118);
            this.lblVE.Name = "lblVE";
            this.lblVE.Text = "VE:";
            // 
            // lblStueck
            // 
            this.lblStueck.AutoSize = true;
            this.lblStueck.Location = new System.Drawing.Point(12, 144);
            this.lblStueck.Name = "lblStueck";
            this.lblStueck.Text = "Stück:";
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(12, 170);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Text = "Material:";
            // 
            // lblUebermass
            // 
            this.lblUebermass.AutoSize = true;
            this.lblUebermass.Location = new System.Drawing.Point(12, 196);
            this.lblUebermass.Name = "lblUebermass";
            this.lblUebermass.Text = "Übermaße:";
            // 
            // cbTyp
            // 
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Location = new System.Drawing.Point(115, 36);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(200, 21);
            this.cbTyp.TabIndex = 1;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtNENr
            // 
            this.txtNENr.Location = new System.Drawing.Point(115, 63);
            this.txtNENr.Name = "txtNENr";
            this.txtNENr.Size = new System.Drawing.Size(200, 20);
            this.txtNENr.TabIndex = 2;
            this.txtNENr.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtNavArtNr
            // 
            this.txtNavArtNr.Location = new System.Drawing.Point(115, 89);
            this.txtNavArtNr.Name = "txtNavArtNr";
            this.txtNavArtNr.Size = new System.Drawing.Size(200, 20);
            this.txtNavArtNr.TabIndex = 3;
            this.txtNavArtNr.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtVE
            // 
            this.txtVE.Location = new System.Drawing.Point(115, 115);
            this.txtVE.Name = "txtVE";
            this.txtVE.Size = new System.Drawing.Size(200, 20);
            this.txtVE.TabIndex = 4;
            this.txtVE.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtStueck
            // 
            this.txtStueck.Location = new System.Drawing.Point(115, 141);
            this.txtStueck.Name = "txtStueck";
            this.txtStueck.Size = new System.Drawing.Size(200, 20);
            this.txtStueck.TabIndex = 5;
            this.txtStueck.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new System.Drawing.Point(115, 167);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(200, 20);
            this.txtMaterial.TabIndex = 6;
            this.txtMaterial.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // clbUebermass
            // 
            this.clbUebermass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.clbUebermass.CheckOnClick = true;
            this.clbUebermass.Location = new System.Drawing.Point(115, 196);
            this.clbUebermass.Name = "clbUebermass";
            this.clbUebermass.Size = new System.Drawing.Size(200, 229);
            this.clbUebermass.TabIndex = 7;
            this.clbUebermass.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbUebermass_ItemCheck);
            // 
            // lblLagerschalen
            // 
            this.lblLagerschalen.AutoSize = true;
            this.lblLagerschalen.Location = new System.Drawing.Point(335, 39);
            this.lblLagerschalen.Name = "lblLagerschalen";
            this.lblLagerschalen.Text = "Lagerschalen (Maße in mm):";
            // 
            // flexGrid
            // 
            this.flexGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flexGrid.DisplayRowArrow = true;
            this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flexGrid.Location = new System.Drawing.Point(338, 55);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.Size = new System.Drawing.Size(554, 332);
            this.flexGrid.TabIndex = 8;
            this.flexGrid.CellChange += this.flexGrid_CellChange;
            // 
            // btnAddLS
            // 
            this.btnAddLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddLS.Location = new System.Drawing.Point(338, 393);
            this.btnAddLS.Name = "btnAddLS";
            this.btnAddLS.Size = new System.Drawing.Size(108, 29);
            this.btnAddLS.TabIndex = 9;
            this.btnAddLS.Text = "Zeile hinzufügen";
            this.btnAddLS.UseVisualStyleBackColor = true;
            this.btnAddLS.Click += new System.EventHandler(this.btnAddLS_Click);
            // 
            // btnRemoveLS
            // 
            this.btnRemoveLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveLS.Location = new System.Drawing.Point(452, 393);
            this.btnRemoveLS.Name = "btnRemoveLS";
            this.btnRemoveLS.Size = new System.Drawing.Size(108, 29);
            this.btnRemoveLS.TabIndex = 10;
            this.btnRemoveLS.Text = "Zeile entfernen";
            this.btnRemoveLS.UseVisualStyleBackColor = true;
            this.btnRemoveLS.Click += new System.EventHandler(this.btnRemoveLS_Click);
            // 
            // LagerschalenSatzEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 453);
            this.Controls.Add(this.btnRemoveLS);
            this.Controls.Add(this.btnAddLS);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.lblLagerschalen);
            this.Controls.Add(this.clbUebermass);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.txtStueck);
            this.Controls.Add(this.txtVE);
            this.Controls.Add(this.txtNavArtNr);
            this.Controls.Add(this.txtNENr);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.lblUebermass);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.lblStueck);
            this.Controls.Add(this.lblVE);
            this.Controls.Add(this.lblNavArtNr);
            this.Controls.Add(this.lblNENr);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Name = "LagerschalenSatzEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LagerschalenSatzEditor";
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
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.Label lblNENr;
        private System.Windows.Forms.Label lblNavArtNr;
        private System.Windows.Forms.Label lblVE;
        private System.Windows.Forms.Label lblStueck;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.Label lblUebermass;
        private System.Windows.Forms.ComboBox cbTyp;
        private System.Windows.Forms.TextBox txtNENr;
        private System.Windows.Forms.TextBox txtNavArtNr;
        private System.Windows.Forms.TextBox txtVE;
        private System.Windows.Forms.TextBox txtStueck;
        private System.Windows.Forms.TextBox txtMaterial;
        private System.Windows.Forms.CheckedListBox clbUebermass;
        private System.Windows.Forms.Label lblLagerschalen;
        private FlexCell.Grid flexGrid;
        private System.Windows.Forms.Button btnAddLS;
        private System.Windows.Forms.Button btnRemoveLS;
    }
}
