namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    partial class AssemblyGridCtl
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
            this.flexGrid = new FlexCell.Grid();
            this.SuspendLayout();
            // 
            // flexGrid
            // 
            this.flexGrid.AllowUserSort = true;
            this.flexGrid.BackColor2 = System.Drawing.Color.Transparent;
            this.flexGrid.DisplayRowArrow = true;
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flexGrid.Location = new System.Drawing.Point(0, 0);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.flexGrid.Size = new System.Drawing.Size(460, 335);
            this.flexGrid.TabIndex = 0;
            // 
            // AssemblyGridCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flexGrid);
            this.Name = "AssemblyGridCtl";
            this.Size = new System.Drawing.Size(460, 335);
            this.ResumeLayout(false);
        }

        private FlexCell.Grid flexGrid;
    }
}
