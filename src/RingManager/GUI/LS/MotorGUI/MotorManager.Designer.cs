namespace obverel.brilator.RingManager.GUI.LS.MotorGUI
{
    partial class MotorManager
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorManager));
            this.flexGrid = new FlexCell.Grid();
            this.SuspendLayout();
            // 
            // flexGrid
            // 
            this.flexGrid.BorderStyle = FlexCell.BorderStyleEnum.Light3D;
            this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
            this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flexGrid.Location = new System.Drawing.Point(125, 117);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.flexGrid.Size = new System.Drawing.Size(344, 241);
            this.flexGrid.TabIndex = 1;
            this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
            // 
            // MotorManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.flexGrid);
            this.Name = "MotorManager";
            this.Size = new System.Drawing.Size(516, 394);
            this.ResumeLayout(false);
        }

        #endregion

        private FlexCell.Grid flexGrid;
    }
}
