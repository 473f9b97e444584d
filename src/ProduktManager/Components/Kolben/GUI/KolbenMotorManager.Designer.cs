namespace obverel.brilator.ProduktManager.Components.Kolben.GUI {
	partial class KolbenMotorManager {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obverel.brilator.ProduktManager.Components.Kolben.GUI.KolbenMotorManager));
			this.flexGrid = new FlexCell.Grid();
			this.SuspendLayout();
			//
			// flexGrid
			//
			this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
			this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.flexGrid.Location = new System.Drawing.Point(116, 106);
			this.flexGrid.Name = "flexGrid";
			this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
			this.flexGrid.Size = new System.Drawing.Size(240, 160);
			this.flexGrid.TabIndex = 1;
			this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
			//
			// KolbenMotorManager
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlDark;
			this.Controls.Add(this.flexGrid);
			this.Name = "KolbenMotorManager";
			this.Size = new System.Drawing.Size(542, 410);
			this.ResumeLayout(false);

		}

		#endregion

		private FlexCell.Grid flexGrid;




	}
}
