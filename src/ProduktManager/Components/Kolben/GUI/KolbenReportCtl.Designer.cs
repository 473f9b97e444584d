namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
  partial class KolbenReportCtl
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KolbenReportCtl));
      this.flexGrid = new FlexCell.Grid();
      this.SuspendLayout();
      // 
      // flexGrid
      // 
      this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
      this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.flexGrid.Location = new System.Drawing.Point(0, 0);
      this.flexGrid.Name = "flexGrid";
      this.flexGrid.Size = new System.Drawing.Size(364, 331);
      this.flexGrid.TabIndex = 2;
      this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
      // 
      // KolbenReportCtl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.flexGrid);
      this.Name = "KolbenReportCtl";
      this.Size = new System.Drawing.Size(364, 331);
      this.ResumeLayout(false);

    }

    #endregion

    private FlexCell.Grid flexGrid;
  }
}
