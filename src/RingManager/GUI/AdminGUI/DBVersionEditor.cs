/*
 * A Windows Forms dialog that collects everything needed to turn the current working database into
 * a new customer version: a version name, a new working name, a target MDB file, the product
 * groups to carry over and, per group, whether new-markers are kept. Construction builds the
 * layout, hooks the closing handler, restores saved window settings and fills in the current
 * working name and database file. The save button runs CheckInput, asks for confirmation listing
 * the chosen groups, then passes all values plus the stored password to VersionizeAction. Each
 * product-group checkbox enables or disables its matching keep-markers option, and the two info
 * icons show help texts.
 */
namespace obverel.brilator.RingManager.GUI.AdminGUI
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Collections.Generic;
    using de.EldaZo.Espresso.Shell.Services;

    using log4net;

    /// <summary>
    /// Editor to versionize the current work-DB.
    /// </summary>
    public class DBVersionEditor : Form
    {
        #region field definitions
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStrip;

        private System.Windows.Forms.ToolStripButton tsbtnClose;

        private System.Windows.Forms.ToolStripButton tsbtnSave;

        private System.Windows.Forms.Label lblArbeitsName;

        private System.Windows.Forms.TextBox txtArbeitsname;

        private System.Windows.Forms.Label lblStep01;

        private System.Windows.Forms.Label lblStep01Info;

        private System.Windows.Forms.TextBox txtVersionsname;

        private System.Windows.Forms.Label lblVersionsname;

        /// <summary>
        /// Read-only and skipped by tab, so its text can only come from btnMDBName_Click, which
        /// guarantees the .mdb extension.
        /// </summary>
        private System.Windows.Forms.TextBox txtMDBPath;

        private System.Windows.Forms.Label lblMDBPath;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label lblStep02;

        private System.Windows.Forms.Panel pnlCur;

        private System.Windows.Forms.Label lblCurInfo01;

        private System.Windows.Forms.Label lblCurInfo02;

        private System.Windows.Forms.Label lblCurArbeitsname;

        private System.Windows.Forms.TextBox txtCurMDBName;

        private System.Windows.Forms.Label lblCurInfo03;

        private System.Windows.Forms.ToolTip toolTip;

        private System.Windows.Forms.Button btnMDBName;

        /// <summary>
        /// Configured anew in btnMDBName_Click on every use rather than in the designer code.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label lblStep03;

        /// <summary>
        /// The three product-group boxes drive both validation (at least one must be ticked) and
        /// the enabled state of the keep-markers boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbUseRingsatzChanges;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.CheckBox chkbUseLSSChanges;

        private System.Windows.Forms.Label lblKeepNewFlagsForRinge;

        private System.Windows.Forms.CheckBox chkbKeepNewFlagsForRinge;

        private System.Windows.Forms.Label lblKeepNewFlagsForLSS;

        private System.Windows.Forms.CheckBox chkbKeepNewFlagsForLSS;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.PictureBox pbxInfoStep3;

        private System.Windows.Forms.Label label9;

        private System.Windows.Forms.CheckBox chkbUseKolbenChanges;

        private System.Windows.Forms.PictureBox pbxInfoStep4;

        private System.Windows.Forms.Label lblKeepNewFlagsForKolben;

        private System.Windows.Forms.CheckBox chkbKeepNewFlagsForKolben;
        #endregion

        #region members
        /// <summary>
        /// One logger for the class; every caught exception in this form is written here.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created in the private constructor before RestoreFormSettings runs, which depends on it,
        /// and used again when the form closes.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;

        #endregion

        #region construction
        /// <summary>
        /// Disposes the resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the designer components released; they include the
            // tooltip.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBVersionEditor));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.lblArbeitsName = new System.Windows.Forms.Label();
            this.txtArbeitsname = new System.Windows.Forms.TextBox();
            this.lblStep01 = new System.Windows.Forms.Label();
            this.lblStep01Info = new System.Windows.Forms.Label();
            this.txtVersionsname = new System.Windows.Forms.TextBox();
            this.lblVersionsname = new System.Windows.Forms.Label();
            this.txtMDBPath = new System.Windows.Forms.TextBox();
            this.lblMDBPath = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStep02 = new System.Windows.Forms.Label();
            this.lblCurInfo01 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pbxInfoStep3 = new System.Windows.Forms.PictureBox();
            this.pbxInfoStep4 = new System.Windows.Forms.PictureBox();
            this.btnMDBName = new System.Windows.Forms.Button();
            this.pnlCur = new System.Windows.Forms.Panel();
            this.txtCurMDBName = new System.Windows.Forms.TextBox();
            this.lblCurInfo03 = new System.Windows.Forms.Label();
            this.lblCurArbeitsname = new System.Windows.Forms.Label();
            this.lblCurInfo02 = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStep03 = new System.Windows.Forms.Label();
            this.chkbUseRingsatzChanges = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkbUseLSSChanges = new System.Windows.Forms.CheckBox();
            this.lblKeepNewFlagsForRinge = new System.Windows.Forms.Label();
            this.chkbKeepNewFlagsForRinge = new System.Windows.Forms.CheckBox();
            this.lblKeepNewFlagsForLSS = new System.Windows.Forms.Label();
            this.chkbKeepNewFlagsForLSS = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkbUseKolbenChanges = new System.Windows.Forms.CheckBox();
            this.lblKeepNewFlagsForKolben = new System.Windows.Forms.Label();
            this.chkbKeepNewFlagsForKolben = new System.Windows.Forms.CheckBox();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxInfoStep3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxInfoStep4)).BeginInit();
            this.pnlCur.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnSave});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(542, 25);
            this.toolStrip.TabIndex = 17;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(81, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSave.Image")));
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(94, 22);
            this.tsbtnSave.Text = "Durchführen";
            this.tsbtnSave.ToolTipText = "Versionierung durchführen";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // lblArbeitsName
            // 
            this.lblArbeitsName.AutoSize = true;
            this.lblArbeitsName.Location = new System.Drawing.Point(13, 269);
            this.lblArbeitsName.Name = "lblArbeitsName";
            this.lblArbeitsName.Size = new System.Drawing.Size(68, 13);
            this.lblArbeitsName.TabIndex = 18;
            this.lblArbeitsName.Text = "Arbeitsname:";
            // 
            // txtArbeitsname
            // 
            this.txtArbeitsname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArbeitsname.Location = new System.Drawing.Point(95, 266);
            this.txtArbeitsname.Name = "txtArbeitsname";
            this.txtArbeitsname.Size = new System.Drawing.Size(438, 20);
            this.txtArbeitsname.TabIndex = 2;
            // 
            // lblStep01
            // 
            this.lblStep01.AutoSize = true;
            this.lblStep01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep01.Location = new System.Drawing.Point(8, 148);
            this.lblStep01.Name = "lblStep01";
            this.lblStep01.Size = new System.Drawing.Size(63, 13);
            this.lblStep01.TabIndex = 20;
            this.lblStep01.Text = "Schritt 1: ";
            // 
            // lblStep01Info
            // 
            this.lblStep01Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStep01Info.AutoSize = true;
            this.lblStep01Info.Location = new System.Drawing.Point(77, 148);
            this.lblStep01Info.Name = "lblStep01Info";
            this.lblStep01Info.Size = new System.Drawing.Size(459, 13);
            this.lblStep01Info.TabIndex = 21;
            this.lblStep01Info.Text = "Versionsnamen für die Ring-DB vergeben und Name und Pfad für die neue MDB-Datei a" +
    "ngeben";
            // 
            // txtVersionsname
            // 
            this.txtVersionsname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVersionsname.Location = new System.Drawing.Point(95, 184);
            this.txtVersionsname.Name = "txtVersionsname";
            this.txtVersionsname.Size = new System.Drawing.Size(438, 20);
            this.txtVersionsname.TabIndex = 0;
            // 
            // lblVersionsname
            // 
            this.lblVersionsname.AutoSize = true;
            this.lblVersionsname.Location = new System.Drawing.Point(13, 187);
            this.lblVersionsname.Name = "lblVersionsname";
            this.lblVersionsname.Size = new System.Drawing.Size(76, 13);
            this.lblVersionsname.TabIndex = 22;
            this.lblVersionsname.Text = "Versionsname:";
            // 
            // txtMDBPath
            // 
            this.txtMDBPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMDBPath.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtMDBPath.Location = new System.Drawing.Point(95, 210);
            this.txtMDBPath.Name = "txtMDBPath";
            this.txtMDBPath.ReadOnly = true;
            this.txtMDBPath.Size = new System.Drawing.Size(410, 20);
            this.txtMDBPath.TabIndex = 25;
            this.txtMDBPath.TabStop = false;
            // 
            // lblMDBPath
            // 
            this.lblMDBPath.AutoSize = true;
            this.lblMDBPath.Location = new System.Drawing.Point(13, 213);
            this.lblMDBPath.Name = "lblMDBPath";
            this.lblMDBPath.Size = new System.Drawing.Size(62, 13);
            this.lblMDBPath.TabIndex = 24;
            this.lblMDBPath.Text = "MDB-Datei:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 244);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "neuen Arbeitsnamen vergeben";
            // 
            // lblStep02
            // 
            this.lblStep02.AutoSize = true;
            this.lblStep02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep02.Location = new System.Drawing.Point(8, 244);
            this.lblStep02.Name = "lblStep02";
            this.lblStep02.Size = new System.Drawing.Size(63, 13);
            this.lblStep02.TabIndex = 26;
            this.lblStep02.Text = "Schritt 2: ";
            // 
            // lblCurInfo01
            // 
            this.lblCurInfo01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurInfo01.Location = new System.Drawing.Point(0, 0);
            this.lblCurInfo01.Name = "lblCurInfo01";
            this.lblCurInfo01.Size = new System.Drawing.Size(540, 51);
            this.lblCurInfo01.TabIndex = 28;
            this.lblCurInfo01.Text = "Erstellt aus der aktuellen Arbeitsversion ein neue Version der Ring-Datenbank für" +
    " die Kunden. Es ensteht eine neue MDB-Datei und die Arbeits-DB bekommt einen neu" +
    "en Arbeitsnamen.";
            this.lblCurInfo01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxInfoStep3
            // 
            this.pbxInfoStep3.Image = ((System.Drawing.Image)(resources.GetObject("pbxInfoStep3.Image")));
            this.pbxInfoStep3.Location = new System.Drawing.Point(435, 302);
            this.pbxInfoStep3.Name = "pbxInfoStep3";
            this.pbxInfoStep3.Size = new System.Drawing.Size(16, 16);
            this.pbxInfoStep3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbxInfoStep3.TabIndex = 51;
            this.pbxInfoStep3.TabStop = false;
            this.toolTip.SetToolTip(this.pbxInfoStep3, "Mausklick für Info");
            this.pbxInfoStep3.Click += new System.EventHandler(this.pbxInfoStep3_Click);
            // 
            // pbxInfoStep4
            // 
            this.pbxInfoStep4.Image = ((System.Drawing.Image)(resources.GetObject("pbxInfoStep4.Image")));
            this.pbxInfoStep4.Location = new System.Drawing.Point(313, 404);
            this.pbxInfoStep4.Name = "pbxInfoStep4";
            this.pbxInfoStep4.Size = new System.Drawing.Size(16, 16);
            this.pbxInfoStep4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbxInfoStep4.TabIndex = 54;
            this.pbxInfoStep4.TabStop = false;
            this.toolTip.SetToolTip(this.pbxInfoStep4, "Mausklick für Info");
            this.pbxInfoStep4.Click += new System.EventHandler(this.pbxInfoStep4_Click);
            // 
            // btnMDBName
            // 
            this.btnMDBName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMDBName.Location = new System.Drawing.Point(508, 210);
            this.btnMDBName.Name = "btnMDBName";
            this.btnMDBName.Size = new System.Drawing.Size(25, 20);
            this.btnMDBName.TabIndex = 1;
            this.btnMDBName.Text = "...";
            this.btnMDBName.UseVisualStyleBackColor = true;
            this.btnMDBName.Click += new System.EventHandler(this.btnMDBName_Click);
            // 
            // pnlCur
            // 
            this.pnlCur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCur.BackColor = System.Drawing.SystemColors.Control;
            this.pnlCur.Controls.Add(this.lblCurInfo01);
            this.pnlCur.Location = new System.Drawing.Point(2, 28);
            this.pnlCur.Name = "pnlCur";
            this.pnlCur.Size = new System.Drawing.Size(540, 51);
            this.pnlCur.TabIndex = 34;
            // 
            // txtCurMDBName
            // 
            this.txtCurMDBName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurMDBName.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtCurMDBName.Location = new System.Drawing.Point(133, 114);
            this.txtCurMDBName.Name = "txtCurMDBName";
            this.txtCurMDBName.ReadOnly = true;
            this.txtCurMDBName.Size = new System.Drawing.Size(400, 20);
            this.txtCurMDBName.TabIndex = 38;
            this.txtCurMDBName.TabStop = false;
            // 
            // lblCurInfo03
            // 
            this.lblCurInfo03.AutoSize = true;
            this.lblCurInfo03.Location = new System.Drawing.Point(8, 117);
            this.lblCurInfo03.Name = "lblCurInfo03";
            this.lblCurInfo03.Size = new System.Drawing.Size(102, 13);
            this.lblCurInfo03.TabIndex = 37;
            this.lblCurInfo03.Text = "aktuelle MDB-Datei:";
            // 
            // lblCurArbeitsname
            // 
            this.lblCurArbeitsname.AutoSize = true;
            this.lblCurArbeitsname.Location = new System.Drawing.Point(130, 95);
            this.lblCurArbeitsname.Name = "lblCurArbeitsname";
            this.lblCurArbeitsname.Size = new System.Drawing.Size(35, 13);
            this.lblCurArbeitsname.TabIndex = 36;
            this.lblCurArbeitsname.Text = "A10.1";
            // 
            // lblCurInfo02
            // 
            this.lblCurInfo02.AutoSize = true;
            this.lblCurInfo02.Location = new System.Drawing.Point(8, 95);
            this.lblCurInfo02.Name = "lblCurInfo02";
            this.lblCurInfo02.Size = new System.Drawing.Size(116, 13);
            this.lblCurInfo02.TabIndex = 35;
            this.lblCurInfo02.Text = "aktuelle Arbeitsversion:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(77, 304);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(352, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Produktgruppen auswählen welche in die Kunden-DB übertragen werden";
            // 
            // lblStep03
            // 
            this.lblStep03.AutoSize = true;
            this.lblStep03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep03.Location = new System.Drawing.Point(8, 304);
            this.lblStep03.Name = "lblStep03";
            this.lblStep03.Size = new System.Drawing.Size(63, 13);
            this.lblStep03.TabIndex = 39;
            this.lblStep03.Text = "Schritt 3: ";
            // 
            // chkbUseRingsatzChanges
            // 
            this.chkbUseRingsatzChanges.AutoSize = true;
            this.chkbUseRingsatzChanges.Location = new System.Drawing.Point(328, 327);
            this.chkbUseRingsatzChanges.Name = "chkbUseRingsatzChanges";
            this.chkbUseRingsatzChanges.Size = new System.Drawing.Size(15, 14);
            this.chkbUseRingsatzChanges.TabIndex = 41;
            this.chkbUseRingsatzChanges.UseVisualStyleBackColor = true;
            this.chkbUseRingsatzChanges.CheckedChanged += new System.EventHandler(this.chkbUseRingsatzChanges_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(92, 329);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Änderungen an den Ringsätzen übernehmen";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(92, 349);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "Änderungen an den Lagerschalen übernehmen";
            // 
            // chkbUseLSSChanges
            // 
            this.chkbUseLSSChanges.AutoSize = true;
            this.chkbUseLSSChanges.Location = new System.Drawing.Point(328, 348);
            this.chkbUseLSSChanges.Name = "chkbUseLSSChanges";
            this.chkbUseLSSChanges.Size = new System.Drawing.Size(15, 14);
            this.chkbUseLSSChanges.TabIndex = 43;
            this.chkbUseLSSChanges.UseVisualStyleBackColor = true;
            this.chkbUseLSSChanges.CheckedChanged += new System.EventHandler(this.chkbUseLSSChanges_CheckedChanged);
            // 
            // lblKeepNewFlagsForRinge
            // 
            this.lblKeepNewFlagsForRinge.AutoSize = true;
            this.lblKeepNewFlagsForRinge.Location = new System.Drawing.Point(236, 428);
            this.lblKeepNewFlagsForRinge.Name = "lblKeepNewFlagsForRinge";
            this.lblKeepNewFlagsForRinge.Size = new System.Drawing.Size(50, 13);
            this.lblKeepNewFlagsForRinge.TabIndex = 46;
            this.lblKeepNewFlagsForRinge.Text = "für Ringe";
            // 
            // chkbKeepNewFlagsForRinge
            // 
            this.chkbKeepNewFlagsForRinge.AutoSize = true;
            this.chkbKeepNewFlagsForRinge.Location = new System.Drawing.Point(328, 428);
            this.chkbKeepNewFlagsForRinge.Name = "chkbKeepNewFlagsForRinge";
            this.chkbKeepNewFlagsForRinge.Size = new System.Drawing.Size(15, 14);
            this.chkbKeepNewFlagsForRinge.TabIndex = 45;
            this.chkbKeepNewFlagsForRinge.UseVisualStyleBackColor = true;
            // 
            // lblKeepNewFlagsForLSS
            // 
            this.lblKeepNewFlagsForLSS.AutoSize = true;
            this.lblKeepNewFlagsForLSS.Location = new System.Drawing.Point(236, 448);
            this.lblKeepNewFlagsForLSS.Name = "lblKeepNewFlagsForLSS";
            this.lblKeepNewFlagsForLSS.Size = new System.Drawing.Size(86, 13);
            this.lblKeepNewFlagsForLSS.TabIndex = 48;
            this.lblKeepNewFlagsForLSS.Text = "für Lagerschalen";
            // 
            // chkbKeepNewFlagsForLSS
            // 
            this.chkbKeepNewFlagsForLSS.AutoSize = true;
            this.chkbKeepNewFlagsForLSS.Location = new System.Drawing.Point(328, 448);
            this.chkbKeepNewFlagsForLSS.Name = "chkbKeepNewFlagsForLSS";
            this.chkbKeepNewFlagsForLSS.Size = new System.Drawing.Size(15, 14);
            this.chkbKeepNewFlagsForLSS.TabIndex = 47;
            this.chkbKeepNewFlagsForLSS.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 405);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Schritt 4: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(77, 405);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(232, 13);
            this.label8.TabIndex = 50;
            this.label8.Text = "Neu-Markierungen für in Arbeits-DB beibehalten";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(92, 369);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(199, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Änderungen an den Kolben übernehmen";
            // 
            // chkbUseKolbenChanges
            // 
            this.chkbUseKolbenChanges.AutoSize = true;
            this.chkbUseKolbenChanges.Location = new System.Drawing.Point(328, 369);
            this.chkbUseKolbenChanges.Name = "chkbUseKolbenChanges";
            this.chkbUseKolbenChanges.Size = new System.Drawing.Size(15, 14);
            this.chkbUseKolbenChanges.TabIndex = 52;
            this.chkbUseKolbenChanges.UseVisualStyleBackColor = true;
            this.chkbUseKolbenChanges.CheckedChanged += new System.EventHandler(this.chkbUseKolbenChanges_CheckedChanged);
            // 
            // lblKeepNewFlagsForKolben
            // 
            this.lblKeepNewFlagsForKolben.AutoSize = true;
            this.lblKeepNewFlagsForKolben.Location = new System.Drawing.Point(236, 468);
            this.lblKeepNewFlagsForKolben.Name = "lblKeepNewFlagsForKolben";
            this.lblKeepNewFlagsForKolben.Size = new System.Drawing.Size(55, 13);
            this.lblKeepNewFlagsForKolben.TabIndex = 56;
            this.lblKeepNewFlagsForKolben.Text = "für Kolben";
            // 
            // chkbKeepNewFlagsForKolben
            // 
            this.chkbKeepNewFlagsForKolben.AutoSize = true;
            this.chkbKeepNewFlagsForKolben.Location = new System.Drawing.Point(328, 468);
            this.chkbKeepNewFlagsForKolben.Name = "chkbKeepNewFlagsForKolben";
            this.chkbKeepNewFlagsForKolben.Size = new System.Drawing.Size(15, 14);
            this.chkbKeepNewFlagsForKolben.TabIndex = 55;
            this.chkbKeepNewFlagsForKolben.UseVisualStyleBackColor = true;
            // 
            // DBVersionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 508);
            this.Controls.Add(this.lblKeepNewFlagsForKolben);
            this.Controls.Add(this.chkbKeepNewFlagsForKolben);
            this.Controls.Add(this.pbxInfoStep4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chkbUseKolbenChanges);
            this.Controls.Add(this.pbxInfoStep3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblKeepNewFlagsForLSS);
            this.Controls.Add(this.chkbKeepNewFlagsForLSS);
            this.Controls.Add(this.lblKeepNewFlagsForRinge);
            this.Controls.Add(this.chkbKeepNewFlagsForRinge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkbUseLSSChanges);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkbUseRingsatzChanges);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStep03);
            this.Controls.Add(this.txtCurMDBName);
            this.Controls.Add(this.lblCurInfo03);
            this.Controls.Add(this.lblCurArbeitsname);
            this.Controls.Add(this.lblCurInfo02);
            this.Controls.Add(this.pnlCur);
            this.Controls.Add(this.btnMDBName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStep02);
            this.Controls.Add(this.txtMDBPath);
            this.Controls.Add(this.lblMDBPath);
            this.Controls.Add(this.txtVersionsname);
            this.Controls.Add(this.lblVersionsname);
            this.Controls.Add(this.lblStep01Info);
            this.Controls.Add(this.lblStep01);
            this.Controls.Add(this.txtArbeitsname);
            this.Controls.Add(this.lblArbeitsName);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(558, 418);
            this.Name = "DBVersionEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Datenbank versionieren";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxInfoStep3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxInfoStep4)).EndInit();
            this.pnlCur.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DBVersionEditor" /> class.
        /// </summary>
        private DBVersionEditor()
        {
            // Controls must exist before the closing handler, settings restore and InitControls
            // touch them.
            this.InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(this.DBVersionEditor_FormClosing);

            _settingsService = new ShellAppSettingsService();

            // Settings are restored before InitControls, so the labels and the disabled state set
            // there are applied afterwards.
            this.RestoreFormSettings();
            this.InitControls();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DBVersionEditor" /> class.
        /// </summary>
        public DBVersionEditor(string dbPWD)
            : this()
        {
            // Runs after the private constructor, so InitControls and RestoreFormSettings never
            // see the password.
            _dbPWD = dbPWD;
        }

        #endregion

        #region properties
        /// <summary>
        /// Kept only to be handed on unchanged to VersionizeAction when the versioning is started.
        /// </summary>
        private readonly string _dbPWD;
        #endregion

        #region public methods
        #endregion

        #region non-public methods
        /// <summary>
        /// Validiert die Benutzereingaben
        /// </summary>
        /// <param name="proceed">output parameter gibt an ob der Benutzer seine Eingaben noch einmal überprüfen will</param>
        private void CheckInput(out bool proceed)
        {
            // All failed checks are gathered first so the user sees every problem in one message
            // instead of one at a time.
            var errors = new List<string>();

            // Versionsname ist Pflicht
            if (txtVersionsname.Text.Trim() == "")
                errors.Add("Der Versionsname muss angegeben werden.");
            // Arbeitsname-Eingabe ist Pflicht
            if (txtArbeitsname.Text.Trim() == "")
                errors.Add("Die Arbeitsname muss angegeben werden.");
            // Zielmdb ist Pflicht
            if (txtMDBPath.Text.Trim() == "")
                errors.Add("Pfad und Name der Ziel-MDB müssen angegeben werden.");
            // Ausgewählte Produktgruppen dürfen nicht leer sein
            if (!chkbUseLSSChanges.Checked && !chkbUseRingsatzChanges.Checked && !chkbUseKolbenChanges.Checked)
                errors.Add("Es muss mindestens eine Produktgruppe ausgewählt werden.");

            // Example: an empty version name and no product group ticked give two entries, shown
            // as two lines in one box, and proceed becomes false.
            if (errors.Count > 0)
            {
                // Prüfen Sie Ihre Eingaben
                string strTitle = "Prüfen Sie Ihre Eingaben";
                // Each message ends with a newline, so the text carries a trailing line break.
                string strMessage = "";
                foreach (string strErr in errors)
                    strMessage += strErr + Environment.NewLine;

                MessageBox.Show(this, strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only the flag is set; the caller decides whether to continue.
                proceed = false;
            }
            else
                proceed = true;
        }

        /// <summary>
        /// Initialisieren der GUI-Controls
        /// </summary>
        private void InitControls()
        {
            // Reads the current version once at construction; the label is not refreshed later,
            // even after a versioning run.
            var curVersion = obverel.brilator.RingManager.DAL.DBVersionProvider.GetCurrentVersion();

            // Aktuelle Arbeitsversion
            lblCurArbeitsname.Text = curVersion.ArbeitsName;

            // Name der aktuellen MDB-Datei
            var dbconnection = obverel.brilator.ProduktManager.DAL.TableAdapterManager2.Connection.ConnectionString;
            // The builder parses the OleDb connection string so DataSource yields the database
            // path without manual string splitting.
            var connectionStrBuilder = new System.Data.OleDb.OleDbConnectionStringBuilder(dbconnection);
            // The tooltip repeats the text so the full value can be read when it is wider than the
            // box.
            txtCurMDBName.Text = obverel.brilator.RingManager.DAL.DBVersionProvider.GetDBFileName(connectionStrBuilder.DataSource);
            toolTip.SetToolTip(txtCurMDBName, txtCurMDBName.Text);

            // Neu in ArbeitsDB beibehalten ist default aus
            this.lblKeepNewFlagsForKolben.Enabled = false;
            // All keep-markers controls start disabled because InitializeComponent leaves every
            // product-group box unchecked; the CheckedChanged handlers enable them later.
            this.lblKeepNewFlagsForLSS.Enabled = false;
            this.lblKeepNewFlagsForRinge.Enabled = false;
            this.chkbKeepNewFlagsForKolben.Enabled = false;
            this.chkbKeepNewFlagsForLSS.Enabled = false;
            this.chkbKeepNewFlagsForRinge.Enabled = false;
        }

        /// <summary>
        /// Einstellungen des Forms wiederherstellen
        /// </summary>
        internal void RestoreFormSettings()
        {
            try
            {
                // RestoreProperties returning false means nothing was restored, so the form, set
                // to manual start position, is centered instead of opening at the designer
                // location.
                if (!_settingsService.RestoreProperties(this))
                    this.CenterToScreen();
            }
            catch (Exception exp)
            {
                // A failed restore is only logged, so the form still opens with its default
                // layout.
                _log.Error(exp);
            }
        }

        /// <summary>
        /// Form closing
        /// </summary>
        private void DBVersionEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on every close, whether through the close button or the window frame, so
                // the next RestoreFormSettings call finds the latest layout.
                _settingsService.SaveProperties(this);
            }
            catch (Exception ex)
            {
                // The error is logged but not shown and the close is not cancelled.
                _log.Error("Settings für Form " + this.Name + " konnten nicht gespeichert werden", ex);
            }
        }

        /// <summary>
        /// Schliessen
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Auswahl der MDB-Datei
        /// </summary>
        private void btnMDBName_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts in the process working directory each time, not in the folder
                // of a previous choice.
                saveFileDialog.InitialDirectory = Environment.CurrentDirectory;
                saveFileDialog.Filter = "Microsoft Office Access (*.mdb)|*.mdb|Alle Dateien (*.*)|*.*";
                saveFileDialog.Title = "Dateinamen angeben";
                // The dialog itself asks before an existing file is chosen for overwrite.
                saveFileDialog.OverwritePrompt = true;

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string fileName = saveFileDialog.FileName;

                    // Example: "kunde" becomes "kunde.mdb", while "Kunde.MDB" is left as is
                    // because the comparison ignores case.
                    if (!fileName.EndsWith(".mdb", StringComparison.CurrentCultureIgnoreCase))
                        fileName += ".mdb";

                    // Only a confirmed dialog changes the path; cancelling keeps any earlier
                    // choice.
                    txtMDBPath.Text = fileName;
                    toolTip.SetToolTip(txtMDBPath, fileName);
                }
            }
            catch (Exception exp)
            {
                // Failures are logged and shown, and the previous path stays in the box.
                _log.Error("Fehler beim Setzen des MDB-Pfades", exp);
                // MDB-Pfad und Name angeben
                string strTitle = "MDB-Pfad und Name angeben";
                string strMessage = "Es ist ein Fehler aufgetreten: " + exp.Message + Environment.NewLine;
                strMessage += "Versuchen Sie die Aktion zu wiederholen.";
                MessageBox.Show(this, strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Durchführen der Versionierung
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool proceed = false;
                // The out parameter starts as false here and is always assigned by CheckInput.
                this.CheckInput(out proceed);

                if (proceed)
                {
                    // Values are trimmed to match the checks in CheckInput, which also trimmed
                    // before testing for empty text.
                    var versionsname = txtVersionsname.Text.Trim();
                    var arbeitsname = txtArbeitsname.Text.Trim();
                    var newDBPath = txtMDBPath.Text.Trim();
                    // The keep-markers values are read as they stand, together with the three
                    // group choices.
                    var productGroups = new ProductGroups { 
                                                            UseLSS = this.chkbUseLSSChanges.Checked,
                                                            UseRinge = this.chkbUseRingsatzChanges.Checked,
                                                            UseKolben = this.chkbUseKolbenChanges.Checked,
                                                            KeepNewFlagsForRinge = this.chkbKeepNewFlagsForRinge.Checked,
                                                            KeepNewFlagsForLSS = this.chkbKeepNewFlagsForLSS.Checked,
                                                            KeepNewFlagsForKolben = this.chkbKeepNewFlagsForKolben.Checked};

                    // Auswahl der Produktgruppen anzeigen, zum Bestätigen ...
                    string requestText = "Folgende Produktgruppe(n) wurde(n) ausgewählt: " + Environment.NewLine;
                    // The confirmation lists only ticked groups; CheckInput already ensured at
                    // least one line appears.
                    if (productGroups.UseRinge)
                        requestText += "- Ringesätze" + Environment.NewLine;
                    if (productGroups.UseLSS)
                        requestText += "- Lagerschalen" + Environment.NewLine;
                    if (productGroups.UseKolben)
                        requestText += "- Kolben" + Environment.NewLine;

                    requestText += Environment.NewLine;
                    // Kundendatenbank erstellen?
                    requestText += "Kundendatenbank erstellen?";
                    // Cancelling here leaves the form unchanged so the user can adjust and try
                    // again.
                    if (MessageBox.Show(this, requestText, "Bitte bestätigen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                            == DialogResult.OK)
                    {
                        // The trimmed inputs, the password and the product groups are passed to
                        // VersionizeAction, which is then opened with ShowDialog.
                        var action = new VersionizeAction(versionsname, arbeitsname, newDBPath, _dbPWD, productGroups);
                        action.ShowDialog(this);

                        // After one run the save button stays disabled for the rest of this form's
                        // lifetime, whatever the action reported, so a second versioning needs the
                        // editor to be reopened.
                        this.tsbtnSave.Enabled = false;
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception from validation, confirmation or the action is caught here, logged
                // and shown; the save button then stays enabled.
                _log.Error("Fehler beim Durchführen der Versionierung", exp);
                // Versionierung gescheitert
                string strTitle = "Versionierung gescheitert";
                string strMessage = exp.Message + Environment.NewLine;
                strMessage += "Versuchen Sie ggf. die Aktion zu wiederholen.";
                MessageBox.Show(this, strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Keep-markers for rings only make sense when ring changes are carried over, so its box
        /// and label follow this box.
        /// </summary>
        private void chkbUseRingsatzChanges_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling does not change Checked, only whether the user can change it.
            this.chkbKeepNewFlagsForRinge.Enabled = this.chkbUseRingsatzChanges.Checked;
            this.lblKeepNewFlagsForRinge.Enabled = this.chkbUseRingsatzChanges.Checked;
        }

        /// <summary>
        /// Same coupling as for rings, for the bearing-shell group.
        /// </summary>
        private void chkbUseLSSChanges_CheckedChanged(object sender, EventArgs e)
        {
            this.chkbKeepNewFlagsForLSS.Enabled = this.chkbUseLSSChanges.Checked;
            this.lblKeepNewFlagsForLSS.Enabled = this.chkbUseLSSChanges.Checked;
        }

        /// <summary>
        /// Same coupling as for rings, for the piston group.
        /// </summary>
        private void chkbUseKolbenChanges_CheckedChanged(object sender, EventArgs e)
        {
            this.chkbKeepNewFlagsForKolben.Enabled = this.chkbUseKolbenChanges.Checked;
            this.lblKeepNewFlagsForKolben.Enabled = this.chkbUseKolbenChanges.Checked;
        }

        /// <summary>
        /// Help for step 3, built from fixed text and shown in an information box; nothing in the
        /// form changes.
        /// </summary>
        private void pbxInfoStep3_Click(object sender, EventArgs e)
        {
            string infoTxt = "Info zu den 'neu'-Markern:" + Environment.NewLine;
            infoTxt += Environment.NewLine;
            infoTxt += "Pro Produktgruppe werden beim Übertragen die momentan gesetzten und die archivierten " +
                        "'neu'-Marker in die Kunden-DB übernommen. Alle 'neu'-Marker werden ";
            infoTxt += "in der neuen Arbeits-DB gelöscht (archivierte und aktuelle)." + Environment.NewLine;
            infoTxt += Environment.NewLine;
            infoTxt += "Ausnahme: siehe Schritt 4";
            MessageBox.Show(this, infoTxt, "Schritt 3", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Help for step 4, showing that the keep choice applies only to groups selected in step 3,
        /// matching the enabling done by the CheckedChanged handlers.
        /// </summary>
        private void pbxInfoStep4_Click(object sender, EventArgs e)
        {
            string infoTxt = "Pro Produktgruppe bleiben die 'neu'-Marker in der neuen Arbeits-DB " +
                                "wie sind jetzt gerade sind (d.h. sie werden bei Schritt 3 nicht gelöscht). " +
                                "Das betrifft jedoch nicht die archivierten 'neu'-Marker. Diese werden nach dem Übertragen in ";
            infoTxt += "die neue Kunden-DB immer gelöscht.";
            infoTxt += Environment.NewLine;
            infoTxt += Environment.NewLine;
            infoTxt += "Die Auswahl hier ist nur relavant für Produktgruppen welche auch in Schritt 3 ausgewählt wurden.";
            MessageBox.Show(this, infoTxt, "Schritt 4", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
