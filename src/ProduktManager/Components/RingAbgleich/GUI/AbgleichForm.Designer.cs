namespace obverel.brilator.ProduktManager.Components.RingAbgleich.GUI
{
    partial class AbgleichForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbgleichForm));
            this.abgleichManagerCtl = new AbgleichManager();
            this.SuspendLayout();
            // 
            // abgleichManagerCtl
            // 
            this.abgleichManagerCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.abgleichManagerCtl.Location = new System.Drawing.Point(0, 0);
            this.abgleichManagerCtl.Name = "abgleichManagerCtl";
            this.abgleichManagerCtl.Size = new System.Drawing.Size(808, 529);
            this.abgleichManagerCtl.TabIndex = 0;
            this.abgleichManagerCtl.Load += new System.EventHandler(this.ctlAbgleichManager_Load);
            // 
            // AbgleichForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 529);
            this.Controls.Add(this.abgleichManagerCtl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AbgleichForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ringsatz-Abgleich";
            this.ResumeLayout(false);
        }

        private AbgleichManager abgleichManagerCtl;
    }
}
