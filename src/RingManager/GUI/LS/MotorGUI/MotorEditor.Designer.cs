using obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI;
using System.ComponentModel;
using System.Windows.Forms;

namespace obverel.brilator.RingManager.GUI.LS.MotorGUI
{
    partial class MotorEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorEditor));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.chkbxDiesel = new System.Windows.Forms.CheckBox();
            this.lblDieselmotor = new System.Windows.Forms.Label();
            this.txtZylinder = new System.Windows.Forms.TextBox();
            this.lblZylinder = new System.Windows.Forms.Label();
            this.txtHubraum = new System.Windows.Forms.TextBox();
            this.lblHubraum = new System.Windows.Forms.Label();
            this.txtMotor = new System.Windows.Forms.TextBox();
            this.lblMotor = new System.Windows.Forms.Label();
            this.lblHersteller = new System.Windows.Forms.Label();
            this.cbHersteller = new System.Windows.Forms.ComboBox();
            this.txtFahrzeug = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBohrung = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSelectLSS = new System.Windows.Forms.Button();
            this.txtHub = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnRemoveLSS = new System.Windows.Forms.Button();
            this.chkbIsNew = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lagerschalenSatzGridCtl = new obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI.LagerschalenSatzGridCtl();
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
            this.statusStrip.Size = new System.Drawing.Size(720, 22);
            this.statusStrip.TabIndex = 26;
            this.statusStrip.Text = "statusStrip1";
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
            this.toolStrip.Size = new System.Drawing.Size(720, 25);
            this.toolStrip.TabIndex = 27;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
            this.tsbtnClose.Text = "&Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSave.Image")));
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(79, 22);
            this.tsbtnSave.Text = "S&peichern";
            this.tsbtnSave.ToolTipText = "Änderungen speichern";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // chkbxDiesel
            // 
            this.chkbxDiesel.AutoSize = true;
            this.chkbxDiesel.Location = new System.Drawing.Point(100, 63);
            this.chkbxDiesel.Name = "chkbxDiesel";
            this.chkbxDiesel.Size = new System.Drawing.Size(15, 14);
            this.chkbxDiesel.TabIndex = 2;
            this.chkbxDiesel.UseVisualStyleBackColor = true;
            this.chkbxDiesel.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblDieselmotor
            // 
            this.lblDieselmotor.AutoSize = true;
            this.lblDieselmotor.Location = new System.Drawing.Point(12, 63);
            this.lblDieselmotor.Name = "lblDieselmotor";
            this.lblDieselmotor.Size = new System.Drawing.Size(65, 13);
            this.lblDieselmotor.TabIndex = 42;
            this.lblDieselmotor.Text = "Dieselmotor:";
            this.lblDieselmotor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZylinder
            // 
            this.txtZylinder.Location = new System.Drawing.Point(100, 227);
            this.txtZylinder.Name = "txtZylinder";
            this.txtZylinder.Size = new System.Drawing.Size(111, 20);
            this.txtZylinder.TabIndex = 7;
            this.txtZylinder.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblZylinder
            // 
            this.lblZylinder.AutoSize = true;
            this.lblZylinder.Location = new System.Drawing.Point(12, 230);
            this.lblZylinder.Name = "lblZylinder";
            this.lblZylinder.Size = new System.Drawing.Size(47, 13);
            this.lblZylinder.TabIndex = 41;
            this.lblZylinder.Text = "Zylinder:";
            this.lblZylinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHubraum
            // 
            this.txtHubraum.Location = new System.Drawing.Point(100, 201);
            this.txtHubraum.Name = "txtHubraum";
            this.txtHubraum.Size = new System.Drawing.Size(111, 20);
            this.txtHubraum.TabIndex = 6;
            this.txtHubraum.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblHubraum
            // 
            this.lblHubraum.AutoSize = true;
            this.lblHubraum.Location = new System.Drawing.Point(12, 204);
            this.lblHubraum.Name = "lblHubraum";
            this.lblHubraum.Size = new System.Drawing.Size(82, 13);
            this.lblHubraum.TabIndex = 40;
            this.lblHubraum.Text = "Hubraum (ccm):";
            this.lblHubraum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMotor
            // 
            this.txtMotor.Location = new System.Drawing.Point(100, 83);
            this.txtMotor.Multiline = true;
            this.txtMotor.Name = "txtMotor";
            this.txtMotor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMotor.Size = new System.Drawing.Size(215, 60);
            this.txtMotor.TabIndex = 3;
            this.txtMotor.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblMotor
            // 
            this.lblMotor.AutoSize = true;
            this.lblMotor.Location = new System.Drawing.Point(12, 86);
            this.lblMotor.Name = "lblMotor";
            this.lblMotor.Size = new System.Drawing.Size(37, 13);
            this.lblMotor.TabIndex = 39;
            this.lblMotor.Text = "Motor:";
            this.lblMotor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHersteller
            // 
            this.lblHersteller.AutoSize = true;
            this.lblHersteller.Location = new System.Drawing.Point(12, 39);
            this.lblHersteller.Name = "lblHersteller";
            this.lblHersteller.Size = new System.Drawing.Size(54, 13);
            this.lblHersteller.TabIndex = 35;
            this.lblHersteller.Text = "Hersteller:";
            this.lblHersteller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbHersteller
            // 
            this.cbHersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHersteller.FormattingEnabled = true;
            this.cbHersteller.Location = new System.Drawing.Point(100, 36);
            this.cbHersteller.Name = "cbHersteller";
            this.cbHersteller.Size = new System.Drawing.Size(215, 21);
            this.cbHersteller.TabIndex = 1;
            this.cbHersteller.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // txtFahrzeug
            // 
            this.txtFahrzeug.Location = new System.Drawing.Point(100, 253);
            this.txtFahrzeug.Multiline = true;
            this.txtFahrzeug.Name = "txtFahrzeug";
            this.txtFahrzeug.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFahrzeug.Size = new System.Drawing.Size(215, 60);
            this.txtFahrzeug.TabIndex = 8;
            this.txtFahrzeug.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 256);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Fahrzeug:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBohrung
            // 
            this.txtBohrung.Location = new System.Drawing.Point(100, 149);
            this.txtBohrung.Name = "txtBohrung";
            this.txtBohrung.Size = new System.Drawing.Size(111, 20);
            this.txtBohrung.TabIndex = 4;
            this.txtBohrung.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "Bohrung (mm):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBemerkung
            // 
            this.txtBemerkung.Location = new System.Drawing.Point(100, 319);
            this.txtBemerkung.Multiline = true;
            this.txtBemerkung.Name = "txtBemerkung";
            this.txtBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBemerkung.Size = new System.Drawing.Size(215, 60);
            this.txtBemerkung.TabIndex = 9;
            this.txtBemerkung.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 322);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Bemerkung:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(360, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(204, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Lagerschalensätze (Doppelklick für \'neu\'):";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectLSS
            // 
            this.btnSelectLSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectLSS.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectLSS.Image")));
            this.btnSelectLSS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectLSS.Location = new System.Drawing.Point(363, 393);
            this.btnSelectLSS.Name = "btnSelectLSS";
            this.btnSelectLSS.Size = new System.Drawing.Size(98, 29);
            this.btnSelectLSS.TabIndex = 10;
            this.btnSelectLSS.Text = "auswählen...";
            this.btnSelectLSS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectLSS.UseVisualStyleBackColor = true;
            this.btnSelectLSS.Click += new System.EventHandler(this.btnSelectLSS_Click);
            // 
            // txtHub
            // 
            this.txtHub.Location = new System.Drawing.Point(100, 175);
            this.txtHub.Name = "txtHub";
            this.txtHub.Size = new System.Drawing.Size(111, 20);
            this.txtHub.TabIndex = 5;
            this.txtHub.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 54;
            this.label5.Text = "Hub (mm):";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRemoveLSS
            // 
            this.btnRemoveLSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveLSS.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveLSS.Image")));
            this.btnRemoveLSS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveLSS.Location = new System.Drawing.Point(467, 393);
            this.btnRemoveLSS.Name = "btnRemoveLSS";
            this.btnRemoveLSS.Size = new System.Drawing.Size(98, 29);
            this.btnRemoveLSS.TabIndex = 11;
            this.btnRemoveLSS.Text = "alle entfernen";
            this.btnRemoveLSS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveLSS.UseVisualStyleBackColor = true;
            this.btnRemoveLSS.Click += new System.EventHandler(this.btnRemoveLSS_Click);
            // 
            // chkbIsNew
            // 
            this.chkbIsNew.AutoSize = true;
            this.chkbIsNew.Location = new System.Drawing.Point(301, 390);
            this.chkbIsNew.Name = "chkbIsNew";
            this.chkbIsNew.Size = new System.Drawing.Size(15, 14);
            this.chkbIsNew.TabIndex = 12;
            this.chkbIsNew.UseVisualStyleBackColor = true;
            this.chkbIsNew.CheckedChanged += new System.EventHandler(this.chkbIsNew_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(115, 390);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 13);
            this.label6.TabIndex = 56;
            this.label6.Text = "Motor-Datensatz als \'Neu\' markieren:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lagerschalenSatzGridCtl
            // 
            this.lagerschalenSatzGridCtl.AllowToggleNew = false;
            this.lagerschalenSatzGridCtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lagerschalenSatzGridCtl.Location = new System.Drawing.Point(363, 55);
            this.lagerschalenSatzGridCtl.Name = "lagerschalenSatzGridCtl";
            this.lagerschalenSatzGridCtl.Size = new System.Drawing.Size(345, 332);
            this.lagerschalenSatzGridCtl.TabIndex = 52;
            // 
            // MotorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 453);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkbIsNew);
            this.Controls.Add(this.btnRemoveLSS);
            this.Controls.Add(this.txtHub);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lagerschalenSatzGridCtl);
            this.Controls.Add(this.btnSelectLSS);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBemerkung);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBohrung);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFahrzeug);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkbxDiesel);
            this.Controls.Add(this.lblDieselmotor);
            this.Controls.Add(this.txtZylinder);
            this.Controls.Add(this.lblZylinder);
            this.Controls.Add(this.txtHubraum);
            this.Controls.Add(this.lblHubraum);
            this.Controls.Add(this.txtMotor);
            this.Controls.Add(this.lblMotor);
            this.Controls.Add(this.lblHersteller);
            this.Controls.Add(this.cbHersteller);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MotorEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MotorEditor";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.CheckBox chkbxDiesel;
        private System.Windows.Forms.Label lblDieselmotor;
        private System.Windows.Forms.TextBox txtZylinder;
        private System.Windows.Forms.Label lblZylinder;
        private System.Windows.Forms.TextBox txtHubraum;
        private System.Windows.Forms.Label lblHubraum;
        private System.Windows.Forms.TextBox txtMotor;
        private System.Windows.Forms.Label lblMotor;
        private System.Windows.Forms.Label lblHersteller;
        private System.Windows.Forms.ComboBox cbHersteller;
        private System.Windows.Forms.TextBox txtFahrzeug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBohrung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBemerkung;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSelectLSS;
        private LagerschalenSatzGridCtl lagerschalenSatzGridCtl;
        private TextBox txtHub;
        private Label label5;
        private Button btnRemoveLSS;
        private CheckBox chkbIsNew;
        private Label label6;
    }
}
