/*
 * A WinForms dialog that lists every database version in a FlexCell grid, newest VersionNr first.
 * A toolbar button opens DBVersionEditor to create a version and then reloads the list. Window
 * placement and grid column layout are restored from ShellAppSettingsService during construction
 * and saved again when the form closes. Grid row 0 holds the headers, so data starts at row 1 and
 * the status count is Rows - 1. The password given to the public constructor is only handed on to
 * the editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using obverel.brilator.ProduktManager.DAL;
using log4net;
using FlexCell;
using de.EldaZo.Espresso.Shell.Services;


namespace obverel.brilator.RingManager.GUI.AdminGUI
{
    public class DBVersionManager : System.Windows.Forms.Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region ColIndex
        /// <summary>
        /// These are grid column numbers 1 to 6. FillDataInGrid sets Cols to 7 so the indexes fit,
        /// and column 0 receives no data.
        /// </summary>
        private struct ColIndex
        {
            public const int PK = 1;
            public const int VersionNr = 2;
            public const int ArbeitsName = 3;
            public const int VersionsName = 4;
            public const int GeschlossenAm = 5;
            public const int GeschlossenDurch = 6;
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblInfo;
        private FlexCell.Grid flexGrid;
        private System.Windows.Forms.ToolStripButton tsbtnCreateDBVersion;
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// This is the table currently shown, replaced on each reload. Its DefaultView sort decides
        /// the row order in the grid.
        /// </summary>
        private DSRinge.DBVersionXDataTable _dbvdt;
        /// <summary>
        /// This field is assigned in the public constructor after the private one has run, so it is
        /// not set while the data loads. It is read only when the editor opens.
        /// </summary>
        private readonly string _dbPWD;
        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBVersionManager));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCreateDBVersion = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.flexGrid = new FlexCell.Grid();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClose,
            this.tsbtnCreateDBVersion});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(430, 25);
            this.toolStrip.TabIndex = 5;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(76, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnCreateDBVersion
            // 
            this.tsbtnCreateDBVersion.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCreateDBVersion.Image")));
            this.tsbtnCreateDBVersion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCreateDBVersion.Name = "tsbtnCreateDBVersion";
            this.tsbtnCreateDBVersion.Size = new System.Drawing.Size(102, 22);
            this.tsbtnCreateDBVersion.Text = "DB versionieren";
            this.tsbtnCreateDBVersion.ToolTipText = "die aktuelle Datenbank versionieren und abschliessen";
            this.tsbtnCreateDBVersion.Click += new System.EventHandler(this.tsbtnCreateDBVersion_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblInfo});
            this.statusStrip.Location = new System.Drawing.Point(0, 297);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(430, 22);
            this.statusStrip.TabIndex = 6;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblInfo
            // 
            this.tsslblInfo.Name = "tsslblInfo";
            this.tsslblInfo.Size = new System.Drawing.Size(51, 17);
            this.tsslblInfo.Text = "tsslblInfo";
            // 
            // flexGrid
            // 
            this.flexGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
            this.flexGrid.Location = new System.Drawing.Point(0, 28);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.flexGrid.Size = new System.Drawing.Size(430, 266);
            this.flexGrid.TabIndex = 7;
            this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
            // 
            // DBVersionManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 319);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(438, 346);
            this.Name = "DBVersionManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DBVersionManager";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ctor
        /// <summary>
        /// Does all setup; any exception is logged and swallowed, so the form can still appear
        /// partly filled. FillDataInGrid runs before InitGrid because it sets Cols and Rows, which
        /// InitGrid's header and column calls address. Redrawing is switched off while filling, and
        /// the grid is painted once by Refresh afterwards.
        /// </summary>
        private DBVersionManager()
        {
            try
            {
                this.InitializeComponent();
                this._settingsService = new ShellAppSettingsService();
                this.FormClosing += new FormClosingEventHandler(this.DBVersionManager_FormClosing);
                this.Text = "DB-Versionen";

                this.RestoreFormSettings();
                this._dbvdt = DAL.DBVersionProvider.GetAllData();
                // With this sort, DefaultView yields versions 3, 2, 1 for VersionNr values 1, 2,
                // 3.
                this._dbvdt.DefaultView.Sort = "VersionNr DESC";
                this.flexGrid.AutoRedraw = false;
                this.FillDataInGrid();
                this.InitGrid();
                this.flexGrid.AutoRedraw = true;
                this.flexGrid.Refresh();
                this.ShowCountInStatusInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei der Initialisierung ", ex);
            }
        }
        /// <summary>
        /// Chains to the private constructor first, so loading and grid filling finish before the
        /// password is stored.
        /// </summary>
        public DBVersionManager(string dbPWD)
            : this()
        {
            this._dbPWD = dbPWD;
        }
        #endregion

        #region ShowCountInStatusInfo
        private void ShowCountInStatusInfo()
        {
            // Row 0 is the header, so four versions give Rows = 5 and the text "Anzahl: 4".
            this.tsslblInfo.Text = "Anzahl: " + (this.flexGrid.Rows - 1);
        }
        #endregion

        #region RestoreFormSettings
        internal void RestoreFormSettings()
        {
            try
            {
                // StartPosition is Manual, so the form is centered explicitly when no saved
                // placement could be restored.
                if (!this._settingsService.RestoreProperties(this))
                {
                    this.CenterToScreen();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        #endregion

        #region InitGrid
        private void InitGrid()
            {
            #region columns 
            this.flexGrid.BackColor2 = System.Drawing.Color.Beige;

            this.flexGrid.Column(ColIndex.PK).Visible = false;
            this.flexGrid.Column(ColIndex.PK).Locked = true;



            this.flexGrid.Cell(0, ColIndex.VersionNr).Text = "Version";
            this.flexGrid.Cell(0, ColIndex.VersionNr).Alignment = AlignmentEnum.CenterCenter;
            this.flexGrid.Cell(0, ColIndex.ArbeitsName).Text = "Arbeitsname";
            this.flexGrid.Cell(0, ColIndex.ArbeitsName).Alignment = AlignmentEnum.CenterCenter;
            this.flexGrid.Cell(0, ColIndex.VersionsName).Text = "Versionsname";
            this.flexGrid.Cell(0, ColIndex.VersionsName).Alignment = AlignmentEnum.CenterCenter;
            this.flexGrid.Cell(0, ColIndex.GeschlossenAm).Text = "geschlossen am";
            this.flexGrid.Cell(0, ColIndex.GeschlossenAm).Alignment = AlignmentEnum.CenterCenter;
            this.flexGrid.Cell(0, ColIndex.GeschlossenDurch).Text = "geschlossen durch";
            this.flexGrid.Cell(0, ColIndex.GeschlossenDurch).Alignment = AlignmentEnum.CenterCenter;

            this.flexGrid.Column(ColIndex.VersionNr).Alignment = AlignmentEnum.LeftCenter;
            this.flexGrid.Column(ColIndex.ArbeitsName).Alignment = AlignmentEnum.LeftCenter;
            this.flexGrid.Column(ColIndex.VersionsName).Alignment = AlignmentEnum.LeftCenter;
            this.flexGrid.Column(ColIndex.GeschlossenAm).Alignment = AlignmentEnum.LeftCenter;
            this.flexGrid.Column(ColIndex.GeschlossenDurch).Alignment = AlignmentEnum.LeftCenter;
            #endregion


            // This runs last so that saved column settings override the defaults set above.
            this._settingsService.RestoreColumnInfo(this.flexGrid);
        }
        #endregion

        #region FillDataInGrid
        /// <summary>
        /// Rows is the table count plus 1 to leave room for the header row. Rows are written in
        /// DefaultView order starting at index 1, so the sort takes effect. Null optional columns
        /// are shown as empty text.
        /// </summary>
        private void FillDataInGrid()
        {
            this.flexGrid.Cols = 7;
            this.flexGrid.Rows = this._dbvdt.Rows.Count + 1;

            int rowIdx = 1;
            DSRinge.DBVersionXRow row;
            foreach (DataRowView rowView in this._dbvdt.DefaultView)
            {
                row = (DSRinge.DBVersionXRow)rowView.Row;
                this.flexGrid.Cell(rowIdx, ColIndex.PK).Text = row.PK.ToString();
                this.flexGrid.Cell(rowIdx, ColIndex.VersionNr).Text = row.VersionNr.ToString();
                this.flexGrid.Cell(rowIdx, ColIndex.ArbeitsName).Text = row.ArbeitsName;
                this.flexGrid.Cell(rowIdx, ColIndex.VersionsName).Text = row.IsVersionsNameNull() ? "" : row.VersionsName;
                this.flexGrid.Cell(rowIdx, ColIndex.GeschlossenAm).Text = row.IsGeschlossenAmNull() ? "" : row.GeschlossenAm.ToString();
                this.flexGrid.Cell(rowIdx, ColIndex.GeschlossenDurch).Text = row.IsGeschlossenDurchNull() ? "" : row.GeschlossenDurch;

                rowIdx++;
            }
        }
        #endregion


        #region DBVersionManager_FormClosing
        /// <summary>
        /// Close from tsbtnClose also raises FormClosing, so settings are saved on every close
        /// path. Errors are only logged so that closing still proceeds.
        /// </summary>
        private void DBVersionManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this._settingsService.SaveProperties(this);
                this._settingsService.SaveColumnInfo(this.flexGrid);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form UebermassManager konnten nicht gespeichert werden", ex);
            }
        }
        #endregion

        #region tsbtnClose_Click
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region tsbtnCreateDBVersion_Click
        /// <summary>
        /// The editor is shown modally. After it closes, the table is reloaded and the grid
        /// refilled whatever the editor did, repeating the constructor's loading steps without
        /// InitGrid or restoring settings.
        /// </summary>
        private void tsbtnCreateDBVersion_Click(object sender, EventArgs e)
        {
            DBVersionEditor dbvEd = new DBVersionEditor(this._dbPWD);
            dbvEd.ShowDialog(this);

            this._dbvdt = DAL.DBVersionProvider.GetAllData();
            this._dbvdt.DefaultView.Sort = "VersionNr DESC";
            this.flexGrid.AutoRedraw = false;
            this.FillDataInGrid();
            this.flexGrid.AutoRedraw = true;
            this.flexGrid.Refresh();
            this.ShowCountInStatusInfo();
        }
        #endregion
    }
}
