namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    partial class KolbenEditor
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblKolbenNr = new System.Windows.Forms.Label();
            this.txtKolbenNr = new System.Windows.Forms.TextBox();
            this.lblRingsatz = new System.Windows.Forms.Label();
            this.cbRingsatz = new System.Windows.Forms.ComboBox();
            this.lblVE = new System.Windows.Forms.Label();
            this.txtVE = new System.Windows.Forms.TextBox();
            this.lblDurchmesser = new System.Windows.Forms.Label();
            this.txtDurchmesser = new System.Windows.Forms.TextBox();
            this.lblGesamtlaenge = new System.Windows.Forms.Label();
            this.txtGesamtlaenge = new System.Windows.Forms.TextBox();
            this.lblKompressionshoehe = new System.Windows.Forms.Label();
            this.txtKompressionshoehe = new System.Windows.Forms.TextBox();
            this.lblMuldentiefe = new System.Windows.Forms.Label();
            this.txtMuldentiefe = new System.Windows.Forms.TextBox();
            this.lblBodenueberhoehung = new System.Windows.Forms.Label();
            this.txtBodenueberhoehung = new System.Windows.Forms.TextBox();
            this.lblVentiltasche1 = new System.Windows.Forms.Label();
            this.txtVentiltasche1 = new System.Windows.Forms.TextBox();
            this.lblVentiltasche2 = new System.Windows.Forms.Label();
            this.txtVentiltasche2 = new System.Windows.Forms.TextBox();
            this.lblMuldendurchmesser = new System.Windows.Forms.Label();
            this.txtMuldendurchmesser = new System.Windows.Forms.TextBox();
            this.lblBolzendurchmesser = new System.Windows.Forms.Label();
            this.txtBolzendurchmesser = new System.Windows.Forms.TextBox();
            this.lblBolzenlaenge = new System.Windows.Forms.Label();
            this.txtBolzenlaenge = new System.Windows.Forms.TextBox();
            this.chkRTK = new System.Windows.Forms.CheckBox();
            this.chkTPL = new System.Windows.Forms.CheckBox();
            this.chkLOX = new System.Windows.Forms.CheckBox();
            this.chkKKK = new System.Windows.Forms.CheckBox();
            this.chkKBB = new System.Windows.Forms.CheckBox();
            this.chkHKUE = new System.Windows.Forms.CheckBox();
            this.lblUebermass = new System.Windows.Forms.Label();
            this.clbUebermass = new System.Windows.Forms.CheckedListBox();
            this.lblBildBoden = new System.Windows.Forms.Label();
            this.picBildBoden = new System.Windows.Forms.PictureBox();
            this.btnBildBodenLaden = new System.Windows.Forms.Button();
            this.btnBildBodenEntfernen = new System.Windows.Forms.Button();
            this.lblBildSeite = new System.Windows.Forms.Label();
            this.picBildSeite = new System.Windows.Forms.PictureBox();
            this.btnBildSeiteLaden = new System.Windows.Forms.Button();
            this.btnBildSeiteEntfernen = new System.Windows.Forms.Button();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBildBoden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBildSeite)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(650, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Text = "Speichern";
            this.tsbtnSave.ToolTipText = "Änderungen speichern";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 398);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(650, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // tsslblStatus
            // 
            this.tsslblStatus.Name = "tsslblStatus";
            // 
            // lblKolbenNr
            // 
            this.lblKolbenNr.AutoSize = true;
            this.lblKolbenNr.Location = new System.Drawing.Point(12, 39);
            this.lblKolbenNr.Name = "lblKolbenNr";
            this.lblKolbenNr.TabIndex = 1;
            this.lblKolbenNr.Text = "NE-Nr:";
            // 
            // txtKolbenNr
            // 
            this.txtKolbenNr.Location = new System.Drawing.Point(125, 36);
            this.txtKolbenNr.Name = "txtKolbenNr";
            this.txtKolbenNr.Size = new System.Drawing.Size(150, 20);
            this.txtKolbenNr.TabIndex = 2;
            this.txtKolbenNr.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblRingsatz
            // 
            this.lblRingsatz.AutoSize = true;
            this.lblRingsatz.Location = new System.Drawing.Point(12, 65);
            this.lblRingsatz.Name = "lblRingsatz";
            this.lblRingsatz.TabIndex = 3;
            this.lblRingsatz.Text = "Ringsatz:";
            // 
            // cbRingsatz
            // 
            this.cbRingsatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRingsatz.Location = new System.Drawing.Point(125, 62);
            this.cbRingsatz.Name = "cbRingsatz";
            this.cbRingsatz.Size = new System.Drawing.Size(150, 21);
            this.cbRingsatz.TabIndex = 4;
            this.cbRingsatz.SelectedIndexChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblVE
            // 
            this.lblVE.AutoSize = true;
            this.lblVE.Location = new System.Drawing.Point(12, 91);
            this.lblVE.Name = "lblVE";
            this.lblVE.TabIndex = 5;
            this.lblVE.Text = "VE:";
            // 
            // txtVE
            // 
            this.txtVE.Location = new System.Drawing.Point(125, 88);
            this.txtVE.Name = "txtVE";
            this.txtVE.Size = new System.Drawing.Size(80, 20);
            this.txtVE.TabIndex = 6;
            this.txtVE.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblDurchmesser
            // 
            this.lblDurchmesser.AutoSize = true;
            this.lblDurchmesser.Location = new System.Drawing.Point(12, 117);
            this.lblDurchmesser.Name = "lblDurchmesser";
            this.lblDurchmesser.TabIndex = 7;
            this.lblDurchmesser.Text = "Durchmesser:";
            // 
            // txtDurchmesser
            // 
            this.txtDurchmesser.Location = new System.Drawing.Point(125, 114);
            this.txtDurchmesser.Name = "txtDurchmesser";
            this.txtDurchmesser.Size = new System.Drawing.Size(80, 20);
            this.txtDurchmesser.TabIndex = 8;
            this.txtDurchmesser.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblGesamtlaenge
            // 
            this.lblGesamtlaenge.AutoSize = true;
            this.lblGesamtlaenge.Location = new System.Drawing.Point(12, 143);
            this.lblGesamtlaenge.Name = "lblGesamtlaenge";
            this.lblGesamtlaenge.TabIndex = 9;
            this.lblGesamtlaenge.Text = "Gesamtlänge:";
            // 
            // txtGesamtlaenge
            // 
            this.txtGesamtlaenge.Location = new System.Drawing.Point(125, 140);
            this.txtGesamtlaenge.Name = "txtGesamtlaenge";
            this.txtGesamtlaenge.Size = new System.Drawing.Size(80, 20);
            this.txtGesamtlaenge.TabIndex = 10;
            this.txtGesamtlaenge.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblKompressionshoehe
            // 
            this.lblKompressionshoehe.AutoSize = true;
            this.lblKompressionshoehe.Location = new System.Drawing.Point(12, 169);
            this.lblKompressionshoehe.Name = "lblKompressionshoehe";
            this.lblKompressionshoehe.TabIndex = 11;
            this.lblKompressionshoehe.Text = "Kompressionshöhe:";
            // 
            // txtKompressionshoehe
            // 
            this.txtKompressionshoehe.Location = new System.Drawing.Point(125, 166);
            this.txtKompressionshoehe.Name = "txtKompressionshoehe";
            this.txtKompressionshoehe.Size = new System.Drawing.Size(80, 20);
            this.txtKompressionshoehe.TabIndex = 12;
            this.txtKompressionshoehe.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblMuldentiefe
            // 
            this.lblMuldentiefe.AutoSize = true;
            this.lblMuldentiefe.Location = new System.Drawing.Point(12, 195);
            this.lblMuldentiefe.Name = "lblMuldentiefe";
            this.lblMuldentiefe.TabIndex = 13;
            this.lblMuldentiefe.Text = "Muldentiefe:";
            // 
            // txtMuldentiefe
            // 
            this.txtMuldentiefe.Location = new System.Drawing.Point(125, 192);
            this.txtMuldentiefe.Name = "txtMuldentiefe";
            this.txtMuldentiefe.Size = new System.Drawing.Size(80, 20);
            this.txtMuldentiefe.TabIndex = 14;
            this.txtMuldentiefe.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblBodenueberhoehung
            // 
            this.lblBodenueberhoehung.AutoSize = true;
            this.lblBodenueberhoehung.Location = new System.Drawing.Point(12, 221);
            this.lblBodenueberhoehung.Name = "lblBodenueberhoehung";
            this.lblBodenueberhoehung.TabIndex = 15;
            this.lblBodenueberhoehung.Text = "Bodenüberhöhung:";
            // 
            // txtBodenueberhoehung
            // 
            this.txtBodenueberhoehung.Location = new System.Drawing.Point(125, 218);
            this.txtBodenueberhoehung.Name = "txtBodenueberhoehung";
            this.txtBodenueberhoehung.Size = new System.Drawing.Size(80, 20);
            this.txtBodenueberhoehung.TabIndex = 16;
            this.txtBodenueberhoehung.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblVentiltasche1
            // 
            this.lblVentiltasche1.AutoSize = true;
            this.lblVentiltasche1.Location = new System.Drawing.Point(12, 247);
            this.lblVentiltasche1.Name = "lblVentiltasche1";
            this.lblVentiltasche1.TabIndex = 17;
            this.lblVentiltasche1.Text = "Ventiltasche 1:";
            // 
            // txtVentiltasche1
            // 
            this.txtVentiltasche1.Location = new System.Drawing.Point(125, 244);
            this.txtVentiltasche1.Name = "txtVentiltasche1";
            this.txtVentiltasche1.Size = new System.Drawing.Size(80, 20);
            this.txtVentiltasche1.TabIndex = 18;
            this.txtVentiltasche1.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblVentiltasche2
            // 
            this.lblVentiltasche2.AutoSize = true;
            this.lblVentiltasche2.Location = new System.Drawing.Point(12, 273);
            this.lblVentiltasche2.Name = "lblVentiltasche2";
            this.lblVentiltasche2.TabIndex = 19;
            this.lblVentiltasche2.Text = "Ventiltasche 2:";
            // 
            // txtVentiltasche2
            // 
            this.txtVentiltasche2.Location = new System.Drawing.Point(125, 270);
            this.txtVentiltasche2.Name = "txtVentiltasche2";
            this.txtVentiltasche2.Size = new System.Drawing.Size(80, 20);
            this.txtVentiltasche2.TabIndex = 20;
            this.txtVentiltasche2.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblMuldendurchmesser
            // 
            this.lblMuldendurchmesser.AutoSize = true;
            this.lblMuldendurchmesser.Location = new System.Drawing.Point(12, 299);
            this.lblMuldendurchmesser.Name = "lblMuldendurchmesser";
            this.lblMuldendurchmesser.TabIndex = 21;
            this.lblMuldendurchmesser.Text = "Muldendurchmesser:";
            // 
            // txtMuldendurchmesser
            // 
            this.txtMuldendurchmesser.Location = new System.Drawing.Point(125, 296);
            this.txtMuldendurchmesser.Name = "txtMuldendurchmesser";
            this.txtMuldendurchmesser.Size = new System.Drawing.Size(80, 20);
            this.txtMuldendurchmesser.TabIndex = 22;
            this.txtMuldendurchmesser.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblBolzendurchmesser
            // 
            this.lblBolzendurchmesser.AutoSize = true;
            this.lblBolzendurchmesser.Location = new System.Drawing.Point(12, 325);
            this.lblBolzendurchmesser.Name = "lblBolzendurchmesser";
            this.lblBolzendurchmesser.TabIndex = 23;
            this.lblBolzendurchmesser.Text = "Bolzendurchmesser:";
            // 
            // txtBolzendurchmesser
            // 
            this.txtBolzendurchmesser.Location = new System.Drawing.Point(125, 322);
            this.txtBolzendurchmesser.Name = "txtBolzendurchmesser";
            this.txtBolzendurchmesser.Size = new System.Drawing.Size(80, 20);
            this.txtBolzendurchmesser.TabIndex = 24;
            this.txtBolzendurchmesser.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblBolzenlaenge
            // 
            this.lblBolzenlaenge.AutoSize = true;
            this.lblBolzenlaenge.Location = new System.Drawing.Point(12, 351);
            this.lblBolzenlaenge.Name = "lblBolzenlaenge";
            this.lblBolzenlaenge.TabIndex = 25;
            this.lblBolzenlaenge.Text = "Bolzenlänge:";
            // 
            // txtBolzenlaenge
            // 
            this.txtBolzenlaenge.Location = new System.Drawing.Point(125, 348);
            this.txtBolzenlaenge.Name = "txtBolzenlaenge";
            this.txtBolzenlaenge.Size = new System.Drawing.Size(80, 20);
            this.txtBolzenlaenge.TabIndex = 26;
            this.txtBolzenlaenge.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkRTK
            // 
            this.chkRTK.AutoSize = true;
            this.chkRTK.Location = new System.Drawing.Point(300, 36);
            this.chkRTK.Name = "chkRTK";
            this.chkRTK.TabIndex = 27;
            this.chkRTK.Text = "RTK";
            this.chkRTK.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkTPL
            // 
            this.chkTPL.AutoSize = true;
            this.chkTPL.Location = new System.Drawing.Point(300, 60);
            this.chkTPL.Name = "chkTPL";
            this.chkTPL.TabIndex = 28;
            this.chkTPL.Text = "TPL";
            this.chkTPL.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkLOX
            // 
            this.chkLOX.AutoSize = true;
            this.chkLOX.Location = new System.Drawing.Point(300, 84);
            this.chkLOX.Name = "chkLOX";
            this.chkLOX.TabIndex = 29;
            this.chkLOX.Text = "LOX";
            this.chkLOX.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkKKK
            // 
            this.chkKKK.AutoSize = true;
            this.chkKKK.Location = new System.Drawing.Point(300, 108);
            this.chkKKK.Name = "chkKKK";
            this.chkKKK.TabIndex = 30;
            this.chkKKK.Text = "KKK";
            this.chkKKK.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkKBB
            // 
            this.chkKBB.AutoSize = true;
            this.chkKBB.Location = new System.Drawing.Point(300, 132);
            this.chkKBB.Name = "chkKBB";
            this.chkKBB.TabIndex = 31;
            this.chkKBB.Text = "KBB";
            this.chkKBB.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkHKUE
            // 
            this.chkHKUE.AutoSize = true;
            this.chkHKUE.Location = new System.Drawing.Point(300, 156);
            this.chkHKUE.Name = "chkHKUE";
            this.chkHKUE.TabIndex = 32;
            this.chkHKUE.Text = "HKÜ";
            this.chkHKUE.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblUebermass
            // 
            this.lblUebermass.AutoSize = true;
            this.lblUebermass.Location = new System.Drawing.Point(297, 185);
            this.lblUebermass.Name = "lblUebermass";
            this.lblUebermass.TabIndex = 33;
            this.lblUebermass.Text = "Übermaße:";
            // 
            // clbUebermass
            // 
            this.clbUebermass.CheckOnClick = true;
            this.clbUebermass.Location = new System.Drawing.Point(300, 202);
            this.clbUebermass.Name = "clbUebermass";
            this.clbUebermass.Size = new System.Drawing.Size(130, 154);
            this.clbUebermass.TabIndex = 34;
            this.clbUebermass.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.Input_Changed);
            // 
            // lblBildBoden
            // 
            this.lblBildBoden.AutoSize = true;
            this.lblBildBoden.Location = new System.Drawing.Point(450, 36);
            this.lblBildBoden.Name = "lblBildBoden";
            this.lblBildBoden.TabIndex = 35;
            this.lblBildBoden.Text = "Bild Boden:";
            // 
            // picBildBoden
            // 
            this.picBildBoden.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBildBoden.Location = new System.Drawing.Point(453, 53);
            this.picBildBoden.Name = "picBildBoden";
            this.picBildBoden.Size = new System.Drawing.Size(180, 120);
            this.picBildBoden.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBildBoden.TabStop = false;
            // 
            // btnBildBodenLaden
            // 
            this.btnBildBodenLaden.Location = new System.Drawing.Point(453, 176);
            this.btnBildBodenLaden.Name = "btnBildBodenLaden";
            this.btnBildBodenLaden.Size = new System.Drawing.Size(90, 23);
            this.btnBildBodenLaden.TabIndex = 36;
            this.btnBildBodenLaden.Text = "laden...";
            this.btnBildBodenLaden.UseVisualStyleBackColor = true;
            this.btnBildBodenLaden.Click += new System.EventHandler(this.btnBildBodenLaden_Click);
            // 
            // btnBildBodenEntfernen
            // 
            this.btnBildBodenEntfernen.Location = new System.Drawing.Point(543, 176);
            this.btnBildBodenEntfernen.Name = "btnBildBodenEntfernen";
            this.btnBildBodenEntfernen.Size = new System.Drawing.Size(90, 23);
            this.btnBildBodenEntfernen.TabIndex = 37;
            this.btnBildBodenEntfernen.Text = "entfernen";
            this.btnBildBodenEntfernen.UseVisualStyleBackColor = true;
            this.btnBildBodenEntfernen.Click += new System.EventHandler(this.btnBildBodenEntfernen_Click);
            // 
            // lblBildSeite
            // 
            this.lblBildSeite.AutoSize = true;
            this.lblBildSeite.Location = new System.Drawing.Point(450, 206);
            this.lblBildSeite.Name = "lblBildSeite";
            this.lblBildSeite.TabIndex = 38;
            this.lblBildSeite.Text = "Bild Seite:";
            // 
            // picBildSeite
            // 
            this.picBildSeite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBildSeite.Location = new System.Drawing.Point(453, 223);
            this.picBildSeite.Name = "picBildSeite";
            this.picBildSeite.Size = new System.Drawing.Size(180, 120);
            this.picBildSeite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBildSeite.TabStop = false;
            // 
            // btnBildSeiteLaden
            // 
            this.btnBildSeiteLaden.Location = new System.Drawing.Point(453, 346);
            this.btnBildSeiteLaden.Name = "btnBildSeiteLaden";
            this.btnBildSeiteLaden.Size = new System.Drawing.Size(90, 23);
            this.btnBildSeiteLaden.TabIndex = 39;
            this.btnBildSeiteLaden.Text = "laden...";
            this.btnBildSeiteLaden.UseVisualStyleBackColor = true;
            this.btnBildSeiteLaden.Click += new System.EventHandler(this.btnBildSeiteLaden_Click);
            // 
            // btnBildSeiteEntfernen
            // 
            this.btnBildSeiteEntfernen.Location = new System.Drawing.Point(543, 346);
            this.btnBildSeiteEntfernen.Name = "btnBildSeiteEntfernen";
            this.btnBildSeiteEntfernen.Size = new System.Drawing.Size(90, 23);
            this.btnBildSeiteEntfernen.TabIndex = 40;
            this.btnBildSeiteEntfernen.Text = "entfernen";
            this.btnBildSeiteEntfernen.UseVisualStyleBackColor = true;
            this.btnBildSeiteEntfernen.Click += new System.EventHandler(this.btnBildSeiteEntfernen_Click);
            // 
            // KolbenEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 420);
            this.Controls.Add(this.lblKolbenNr);
            this.Controls.Add(this.txtKolbenNr);
            this.Controls.Add(this.lblRingsatz);
            this.Controls.Add(this.cbRingsatz);
            this.Controls.Add(this.lblVE);
            this.Controls.Add(this.txtVE);
            this.Controls.Add(this.lblDurchmesser);
            this.Controls.Add(this.txtDurchmesser);
            this.Controls.Add(this.lblGesamtlaenge);
            this.Controls.Add(this.txtGesamtlaenge);
            this.Controls.Add(this.lblKompressionshoehe);
            this.Controls.Add(this.txtKompressionshoehe);
            this.Controls.Add(this.lblMuldentiefe);
            this.Controls.Add(this.txtMuldentiefe);
            this.Controls.Add(this.lblBodenueberhoehung);
            this.Controls.Add(this.txtBodenueberhoehung);
            this.Controls.Add(this.lblVentiltasche1);
            this.Controls.Add(this.txtVentiltasche1);
            this.Controls.Add(this.lblVentiltasche2);
            this.Controls.Add(this.txtVentiltasche2);
            this.Controls.Add(this.lblMuldendurchmesser);
            this.Controls.Add(this.txtMuldendurchmesser);
            this.Controls.Add(this.lblBolzendurchmesser);
            this.Controls.Add(this.txtBolzendurchmesser);
            this.Controls.Add(this.lblBolzenlaenge);
            this.Controls.Add(this.txtBolzenlaenge);
            this.Controls.Add(this.chkRTK);
            this.Controls.Add(this.chkTPL);
            this.Controls.Add(this.chkLOX);
            this.Controls.Add(this.chkKKK);
            this.Controls.Add(this.chkKBB);
            this.Controls.Add(this.chkHKUE);
            this.Controls.Add(this.lblUebermass);
            this.Controls.Add(this.clbUebermass);
            this.Controls.Add(this.lblBildBoden);
            this.Controls.Add(this.picBildBoden);
            this.Controls.Add(this.btnBildBodenLaden);
            this.Controls.Add(this.btnBildBodenEntfernen);
            this.Controls.Add(this.lblBildSeite);
            this.Controls.Add(this.picBildSeite);
            this.Controls.Add(this.btnBildSeiteLaden);
            this.Controls.Add(this.btnBildSeiteEntfernen);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KolbenEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "KolbenEditor";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBildBoden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBildSeite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblStatus;
        private System.Windows.Forms.Label lblKolbenNr;
        private System.Windows.Forms.TextBox txtKolbenNr;
        private System.Windows.Forms.Label lblRingsatz;
        private System.Windows.Forms.ComboBox cbRingsatz;
        private System.Windows.Forms.Label lblVE;
        private System.Windows.Forms.TextBox txtVE;
        private System.Windows.Forms.Label lblDurchmesser;
        private System.Windows.Forms.TextBox txtDurchmesser;
        private System.Windows.Forms.Label lblGesamtlaenge;
        private System.Windows.Forms.TextBox txtGesamtlaenge;
        private System.Windows.Forms.Label lblKompressionshoehe;
        private System.Windows.Forms.TextBox txtKompressionshoehe;
        private System.Windows.Forms.Label lblMuldentiefe;
        private System.Windows.Forms.TextBox txtMuldentiefe;
        private System.Windows.Forms.Label lblBodenueberhoehung;
        private System.Windows.Forms.TextBox txtBodenueberhoehung;
        private System.Windows.Forms.Label lblVentiltasche1;
        private System.Windows.Forms.TextBox txtVentiltasche1;
        private System.Windows.Forms.Label lblVentiltasche2;
        private System.Windows.Forms.TextBox txtVentiltasche2;
        private System.Windows.Forms.Label lblMuldendurchmesser;
        private System.Windows.Forms.TextBox txtMuldendurchmesser;
        private System.Windows.Forms.Label lblBolzendurchmesser;
        private System.Windows.Forms.TextBox txtBolzendurchmesser;
        private System.Windows.Forms.Label lblBolzenlaenge;
        private System.Windows.Forms.TextBox txtBolzenlaenge;
        private System.Windows.Forms.CheckBox chkRTK;
        private System.Windows.Forms.CheckBox chkTPL;
        private System.Windows.Forms.CheckBox chkLOX;
        private System.Windows.Forms.CheckBox chkKKK;
        private System.Windows.Forms.CheckBox chkKBB;
        private System.Windows.Forms.CheckBox chkHKUE;
        private System.Windows.Forms.Label lblUebermass;
        private System.Windows.Forms.CheckedListBox clbUebermass;
        private System.Windows.Forms.Label lblBildBoden;
        private System.Windows.Forms.PictureBox picBildBoden;
        private System.Windows.Forms.Button btnBildBodenLaden;
        private System.Windows.Forms.Button btnBildBodenEntfernen;
        private System.Windows.Forms.Label lblBildSeite;
        private System.Windows.Forms.PictureBox picBildSeite;
        private System.Windows.Forms.Button btnBildSeiteLaden;
        private System.Windows.Forms.Button btnBildSeiteEntfernen;
    }
}
