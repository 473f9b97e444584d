namespace obverel.brilator.RingManager.GUI.BasisGUI
{
    partial class BasisManager
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasisManager));
            this.flexGrid = new FlexCell.Grid();
            this.lblVerweis = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // flexGrid
            // 
            this.flexGrid.BorderStyle = FlexCell.BorderStyleEnum.FixedSingle;
            this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
            this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flexGrid.Location = new System.Drawing.Point(202, 165);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.flexGrid.Size = new System.Drawing.Size(344, 241);
            this.flexGrid.TabIndex = 0;
            this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
            // 
            // lblVerweis
            // 
            this.lblVerweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerweis.ForeColor = System.Drawing.Color.Red;
            this.lblVerweis.Location = new System.Drawing.Point(302, 59);
            this.lblVerweis.Name = "lblVerweis";
            this.lblVerweis.Size = new System.Drawing.Size(100, 23);
            this.lblVerweis.TabIndex = 2;
            this.lblVerweis.Text = "lblVerweis";
            this.lblVerweis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BasisManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.lblVerweis);
            this.Controls.Add(this.flexGrid);
            this.Name = "BasisManager";
            this.Size = new System.Drawing.Size(570, 445);
            this.ResumeLayout(false);

        }

        #endregion

        private FlexCell.Grid flexGrid;
        private System.Windows.Forms.Label lblVerweis;
        
    }
}
