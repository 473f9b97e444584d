namespace obverel.brilator.ProduktManager.GUI.Search
{
    partial class SearchManager
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkbxRinge;
        private System.Windows.Forms.CheckBox chkbxLSS;
        private System.Windows.Forms.Label lblSearchIn;
        private System.Windows.Forms.ComboBox cbText;
        private System.Windows.Forms.Label lblSearchText;
        private System.Windows.Forms.ComboBox cbHersteller;
        private System.Windows.Forms.Label lblHersteller;
        private FlexCell.Grid flexGrid;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.ComboBox cbRegion;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblBohrung;
        private System.Windows.Forms.ComboBox cbBohrung;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.SplitContainer splitContainer; 
        private RingManager.GUI.RingsatzGUI.RingsatzViewerCtl ringsatzViewerCtl;
        private RingManager.GUI.LS.LagerschalenSatzGUI.LagerschalenSatzGridCtl lagerschalenSatzGridCtl;



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchManager));
            this.chkbxRinge = new System.Windows.Forms.CheckBox();
            this.chkbxLSS = new System.Windows.Forms.CheckBox();
            this.lblSearchIn = new System.Windows.Forms.Label();
            this.cbText = new System.Windows.Forms.ComboBox();
            this.lblSearchText = new System.Windows.Forms.Label();
            this.cbHersteller = new System.Windows.Forms.ComboBox();
            this.lblHersteller = new System.Windows.Forms.Label();
            this.flexGrid = new FlexCell.Grid();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cbRegion = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblBohrung = new System.Windows.Forms.Label();
            this.cbBohrung = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.ringsatzViewerCtl = new obverel.brilator.RingManager.GUI.RingsatzGUI.RingsatzViewerCtl();
            this.lagerschalenSatzGridCtl = new obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI.LagerschalenSatzGridCtl();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkbxRinge
            // 
            this.chkbxRinge.AutoSize = true;
            this.chkbxRinge.Checked = true;
            this.chkbxRinge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxRinge.Location = new System.Drawing.Point(151, 18);
            this.chkbxRinge.Name = "chkbxRinge";
            this.chkbxRinge.Size = new System.Drawing.Size(73, 17);
            this.chkbxRinge.TabIndex = 0;
            this.chkbxRinge.Text = "Ringsätze";
            this.chkbxRinge.UseVisualStyleBackColor = true;
            // 
            // chkbxLSS
            // 
            this.chkbxLSS.AutoSize = true;
            this.chkbxLSS.Checked = true;
            this.chkbxLSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxLSS.Location = new System.Drawing.Point(289, 18);
            this.chkbxLSS.Name = "chkbxLSS";
            this.chkbxLSS.Size = new System.Drawing.Size(90, 17);
            this.chkbxLSS.TabIndex = 1;
            this.chkbxLSS.Text = "Lagerschalen";
            this.chkbxLSS.UseVisualStyleBackColor = true;
            // 
            // lblSearchIn
            // 
            this.lblSearchIn.AutoSize = true;
            this.lblSearchIn.Location = new System.Drawing.Point(32, 19);
            this.lblSearchIn.Name = "lblSearchIn";
            this.lblSearchIn.Size = new System.Drawing.Size(58, 13);
            this.lblSearchIn.TabIndex = 2;
            this.lblSearchIn.Text = "Suchen in:";
            // 
            // cbText
            // 
            this.cbText.FormattingEnabled = true;
            this.cbText.Location = new System.Drawing.Point(265, 83);
            this.cbText.Name = "cbText";
            this.cbText.Size = new System.Drawing.Size(148, 21);
            this.cbText.TabIndex = 3;
            // 
            // lblSearchText
            // 
            this.lblSearchText.AutoSize = true;
            this.lblSearchText.Location = new System.Drawing.Point(35, 86);
            this.lblSearchText.Name = "lblSearchText";
            this.lblSearchText.Size = new System.Drawing.Size(71, 13);
            this.lblSearchText.TabIndex = 4;
            this.lblSearchText.Text = "Suchen nach";
            // 
            // cbHersteller
            // 
            this.cbHersteller.FormattingEnabled = true;
            this.cbHersteller.Location = new System.Drawing.Point(455, 46);
            this.cbHersteller.Name = "cbHersteller";
            this.cbHersteller.Size = new System.Drawing.Size(156, 21);
            this.cbHersteller.TabIndex = 7;
            // 
            // lblHersteller
            // 
            this.lblHersteller.Location = new System.Drawing.Point(365, 49);
            this.lblHersteller.Name = "lblHersteller";
            this.lblHersteller.Size = new System.Drawing.Size(84, 13);
            this.lblHersteller.TabIndex = 8;
            this.lblHersteller.Text = "Hersteller:";
            this.lblHersteller.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // flexGrid
            // 
            this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flexGrid.Location = new System.Drawing.Point(0, 0);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.Size = new System.Drawing.Size(746, 348);
            this.flexGrid.TabIndex = 9;
            this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
            this.flexGrid.Visible = false;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(0, 113);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(75, 13);
            this.lblResult.TabIndex = 10;
            this.lblResult.Text = "Suchergebnis:";
            // 
            // lblRegion
            // 
            this.lblRegion.Location = new System.Drawing.Point(35, 49);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(62, 13);
            this.lblRegion.TabIndex = 12;
            this.lblRegion.Text = "Region:";
            this.lblRegion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbRegion
            // 
            this.cbRegion.FormattingEnabled = true;
            this.cbRegion.Location = new System.Drawing.Point(103, 46);
            this.cbRegion.Name = "cbRegion";
            this.cbRegion.Size = new System.Drawing.Size(96, 21);
            this.cbRegion.TabIndex = 11;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(642, 81);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(96, 23);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "Los!";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBohrung
            // 
            this.lblBohrung.Location = new System.Drawing.Point(424, 86);
            this.lblBohrung.Name = "lblBohrung";
            this.lblBohrung.Size = new System.Drawing.Size(60, 13);
            this.lblBohrung.TabIndex = 14;
            this.lblBohrung.Text = "Bohrung:";
            this.lblBohrung.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbBohrung
            // 
            this.cbBohrung.FormattingEnabled = true;
            this.cbBohrung.Location = new System.Drawing.Point(490, 83);
            this.cbBohrung.Name = "cbBohrung";
            this.cbBohrung.Size = new System.Drawing.Size(121, 21);
            this.cbBohrung.TabIndex = 15;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(121, 86);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(138, 13);
            this.lblModel.TabIndex = 16;
            this.lblModel.Text = "Motor/Modell:";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.BackColor = System.Drawing.Color.DarkGray;
            this.splitContainer.Location = new System.Drawing.Point(3, 129);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Panel1.Controls.Add(this.flexGrid);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Panel2.Controls.Add(this.ringsatzViewerCtl);
            this.splitContainer.Panel2.Controls.Add(this.lagerschalenSatzGridCtl);
            this.splitContainer.Size = new System.Drawing.Size(746, 503);
            this.splitContainer.SplitterDistance = 348;
            this.splitContainer.TabIndex = 17;
            // 
            // ringsatzViewerCtl
            // 
            this.ringsatzViewerCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ringsatzViewerCtl.Location = new System.Drawing.Point(362, 3);
            this.ringsatzViewerCtl.Margin = new System.Windows.Forms.Padding(1);
            this.ringsatzViewerCtl.Name = "ringsatzViewerCtl";
            this.ringsatzViewerCtl.Size = new System.Drawing.Size(383, 145);
            this.ringsatzViewerCtl.TabIndex = 1;
            this.ringsatzViewerCtl.Visible = false;
            // 
            // lagerschalenSatzGridCtl
            // 
            this.lagerschalenSatzGridCtl.AllowToggleNew = false;
            this.lagerschalenSatzGridCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lagerschalenSatzGridCtl.Location = new System.Drawing.Point(3, 3);
            this.lagerschalenSatzGridCtl.Name = "lagerschalenSatzGridCtl";
            this.lagerschalenSatzGridCtl.Size = new System.Drawing.Size(357, 145);
            this.lagerschalenSatzGridCtl.TabIndex = 0;
            this.lagerschalenSatzGridCtl.Visible = false;
            // 
            // SearchManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cbBohrung);
            this.Controls.Add(this.lblBohrung);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.cbRegion);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblHersteller);
            this.Controls.Add(this.cbHersteller);
            this.Controls.Add(this.lblSearchText);
            this.Controls.Add(this.cbText);
            this.Controls.Add(this.lblSearchIn);
            this.Controls.Add(this.chkbxLSS);
            this.Controls.Add(this.chkbxRinge);
            this.Name = "SearchManager";
            this.Size = new System.Drawing.Size(752, 635);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
