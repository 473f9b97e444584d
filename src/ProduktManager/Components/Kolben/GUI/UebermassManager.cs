/*
 * Window that lists the Übermaß records from KOUebermassProvider in a read-only FlexCell grid
 * ordered by Reihenfolge, and lets the user add, edit and delete them through UebermassEditor
 * dialogs and the provider. The provider fills _udt, FillDataInGrid copies its sorted view into
 * grid rows, and InitGrid then sets headers and column formats. RefreshUebermass repeats this
 * after each change and keeps the scroll position. DataChanged becomes true after any successful
 * add, edit or delete. Window placement and column layout are restored from the settings service
 * on construction and saved to it on closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.RingManager.GUI.Utils;
using log4net;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
    public class UebermassManager : Form
    {
        #region Private Feldvariablen

        private static readonly ILog _log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
        private readonly ShellAppSettingsService _settingsService;
        /// <summary>
        /// Holds the loaded table. Its DefaultView sort decides the order of the grid rows, and
        /// RefreshUebermass replaces it after every change.
        /// </summary>
        private DSKolben.KOUebermassDataTable _udt;
        /// <summary>
        /// Starts false and is only ever set to true, once a record has been added, edited or
        /// deleted in this window.
        /// </summary>
        private bool _dataChanged;

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel tsslblInfo;
        private ToolStrip toolStrip;
        private ToolStripButton tsbtnNew;
        private ToolStripButton tsbtnClose;
        private ToolStripButton tsbtnSave;
        private ToolStripButton tsbtnDelete;
        private FlexCell.Grid flexGrid;

        #endregion

        #region Konstruktoren

        public UebermassManager()
        {
            try
            {
                // Must run first, because every step below uses the grid and toolbar it creates.
                this.InitializeComponent();

                this.FormClosing += this.UebermassManager_FormClosing;

                this._settingsService = new ShellAppSettingsService();
                this.Text = "Kolben - Übermaße";

                this.RestoreFormSettings();
                this._udt = KOUebermassProvider.GetAllData();

                // Sorting the view matters because FillDataInGrid walks DefaultView rather than
                // Rows, so grid rows follow Reihenfolge.
                this._udt.DefaultView.Sort = "Reihenfolge ASC";

                // Redraw stays off while cells are filled and styled, then a single Refresh paints
                // the result.
                this.flexGrid.AutoRedraw = false;
                this.FillDataInGrid();
                // InitGrid runs after FillDataInGrid because it addresses columns 1 to 5 and
                // header row 0, which exist only once FillDataInGrid has set Cols and Rows.
                this.InitGrid();
                this.flexGrid.AutoRedraw = true;
                this.flexGrid.Refresh();
                this.ShowCountInStatusInfo();
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim der Initialisierung ", ex);
            }
        }

        #endregion

        #region Private Konstanten

        /// <summary>
        /// Grid column positions used when filling, styling and reading back the key. Index 0 is
        /// not filled by this code, and FillDataInGrid sets six columns so that index 5 exists.
        /// </summary>
        private static class ColIndex
        {
            public const int PK = 1;
            public const int Name = 2;
            public const int GroesseText = 3;
            public const int GroesseWert = 4;
            public const int Order = 5;
        }

        #endregion

        #region Private Methoden

        private void ShowCountInStatusInfo()
        {
            // Row 0 is the header, so the record count is Rows minus 1. For example, 3 records
            // give Rows = 4 and "Anzahl: 3".
            this.tsslblInfo.Text = "Anzahl: " + (this.flexGrid.Rows - 1);
        }

        public bool DataChanged
        {
            get { return this._dataChanged; }

            private set { this._dataChanged = value; }
        }

        internal void RestoreFormSettings()
        {
            try
            {
                bool restored = this._settingsService.RestoreProperties(this);

                // If the service reports that nothing was restored, the form is centred on its
                // parent instead. The designer sets StartPosition to Manual, so the position comes
                // only from this code.
                if (!restored)
                {
                    this.CenterToParent();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void InitGrid()
        {
            this.flexGrid.BackColor2 = Color.Beige;
            // The grid is locked, and records are changed only through the editor dialogs.
            this.flexGrid.Locked = true;

            // The PK column is hidden but kept, because the edit and delete handlers read the
            // selected record's key from it.
            this.flexGrid.Column(ColIndex.PK).Visible = false;
            this.flexGrid.Column(ColIndex.PK).Locked = true;
            this.flexGrid.Cell(0, ColIndex.Name).Text = "Name";
            this.flexGrid.Cell(0, ColIndex.Name).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            this.flexGrid.Cell(0, ColIndex.GroesseWert).Text = "Größe (in mm)";
            this.flexGrid.Cell(0, ColIndex.GroesseWert).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            this.flexGrid.Cell(0, ColIndex.GroesseText).Text = "Text";
            this.flexGrid.Cell(0, ColIndex.GroesseText).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            this.flexGrid.Cell(0, ColIndex.Order).Text = "Reihenfolge";
            this.flexGrid.Cell(0, ColIndex.Order).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            this.flexGrid.Column(ColIndex.Name).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            this.flexGrid.Column(ColIndex.GroesseText).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            this.flexGrid.Column(ColIndex.GroesseWert).Alignment = FlexCell.AlignmentEnum.RightTop;
            // Übermaß sizes are entered as positive numbers with two decimal places.
            this.flexGrid.Column(ColIndex.GroesseWert).CellType = FlexCell.CellTypeEnum.TextBox;
            this.flexGrid.Column(ColIndex.GroesseWert).Mask = FlexCell.MaskEnum.NumericPositive;
            this.flexGrid.Column(ColIndex.GroesseWert).DecimalLength = 2;

            this.flexGrid.Column(ColIndex.Order).Alignment = FlexCell.AlignmentEnum.RightTop;
            this.flexGrid.Column(ColIndex.Order).CellType = FlexCell.CellTypeEnum.TextBox;
            this.flexGrid.Column(ColIndex.Order).Mask = FlexCell.MaskEnum.NumericPositive;

            // Saved column settings are applied last, so they override the defaults set above.
            this._settingsService.RestoreColumnInfo(this.flexGrid);
        }

        private void UebermassManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves window placement and column layout so that RestoreFormSettings and
                // InitGrid can apply them next time. A failure here is only logged and does not
                // stop the form from closing.
                this._settingsService.SaveProperties(this);
                this._settingsService.SaveColumnInfo(this.flexGrid);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form UebermassManager konnten nicht gespeichert werden", ex);
            }
        }

        private void FillDataInGrid()
        {
            // One header row plus one row per record. For example, 4 records give Rows = 5, with
            // data in rows 1 to 4.
            this.flexGrid.Cols = 6;
            this.flexGrid.Rows = this._udt.Rows.Count + 1;

            int gridRowCnt = 1;

            // Walks DefaultView so the Reihenfolge sort applies. Row is cast back to the typed row
            // to read its columns.
            foreach (DataRowView drv in this._udt.DefaultView)
            {
                DSKolben.KOUebermassRow row = (DSKolben.KOUebermassRow)drv.Row;
                this.flexGrid.Cell(gridRowCnt, ColIndex.PK).Text = row.PK.ToString();
                this.flexGrid.Cell(gridRowCnt, ColIndex.Name).Text = row.Suffix;
                this.flexGrid.Cell(gridRowCnt, ColIndex.GroesseText).Text = row.GroesseText;
                this.flexGrid.Cell(gridRowCnt, ColIndex.GroesseWert).Text = row.GroesseWert.ToString();
                this.flexGrid.Cell(gridRowCnt, ColIndex.Order).Text = row.Reihenfolge.ToString();

                gridRowCnt++;
            }
        }

        private void RefreshUebermass()
        {
            this._udt = KOUebermassProvider.GetAllData();
            this._udt.DefaultView.Sort = "Reihenfolge ASC";

            // TopRow is remembered and restored after the refill, so the visible part of the list
            // does not jump back to the top.
            int topRow = this.flexGrid.TopRow;
            this.flexGrid.AutoRedraw = false;
            this.FillDataInGrid();
            this.InitGrid();
            this.flexGrid.TopRow = topRow;
            this.flexGrid.AutoRedraw = true;
            this.flexGrid.Refresh();
            this.ShowCountInStatusInfo();
        }

        private void Delete(int pk)
        {
            // DataChanged is set only after both the delete and the refresh succeed. If either
            // throws, the exception reaches the caller's catch block.
            KOUebermassProvider.Delete(pk);
            this.RefreshUebermass();
            this.DataChanged = true;
        }

        #endregion

        #region Ereignishandler

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                UebermassEditor newUebermassEditor = new UebermassEditor();
                newUebermassEditor.ShowDialog(this);

                // The list is refreshed and the new record highlighted by its key only if the
                // dialog reports that one was added. Cancelling leaves the grid untouched.
                if (newUebermassEditor.NewUebermassAdded)
                {
                    this.RefreshUebermass();
                    FlexGridHelper.HighlightAndShow(this.flexGrid, ColIndex.PK, newUebermassEditor.NewUebermassPK);
                    this.DataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Neues Übermaß'", ex);
                string caption = "Neues Übermaß";
                string msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, msg, caption,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 or below means the header or no row is active, so no record is selected.
                if (this.flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst ein Übermaß aus.", "Übermaß ändern", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }

                // The key comes from the hidden PK column. Because records are found by key and
                // not by row position, this still works after the user re-sorts the grid.
                int pk = this.flexGrid.Cell(this.flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                FlexGridHelper.HighlightAndShow(this.flexGrid, ColIndex.PK, pk);
                UebermassEditor editUebermassEditor = new UebermassEditor(pk);
                editUebermassEditor.ShowDialog(this);

                if (editUebermassEditor.UebermassEdited)
                {
                    this.RefreshUebermass();
                    FlexGridHelper.HighlightAndShow(this.flexGrid, ColIndex.PK, pk);
                    this.DataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                string caption = "Übermaß ändern";
                string msg = "Fehler beim Öffnen des Ändern-Dialoges.";
                MessageBox.Show(this, msg, caption,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(this, "Wählen sie erst ein Übermaß aus.", "Übermaß löschen", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }

                int pk = this.flexGrid.Cell(this.flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                FlexGridHelper.HighlightAndShow(this.flexGrid, ColIndex.PK, pk);

                // CanDelete is checked before asking for confirmation, so a record that is still
                // in use is refused without a prompt.
                if (!KOUebermassProvider.CanDelete(pk))
                {
                    MessageBox.Show(this, "Das ausgewählte Übermaß kann nicht gelöscht werden, weil es noch verwendet wird.", "Übermaß löschen", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                
                DialogResult res = MessageBox.Show(this, "Wollen Sie das ausgewählte Übermaß wirklich löschen?", "Löschen bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only Yes deletes. No and Cancel both leave the record unchanged.
                switch (res)
                {
                    case DialogResult.Yes:
                        Delete(pk);
                        break;
                    case DialogResult.No:
                    case DialogResult.Cancel:
                        break;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Kolben-Übermaß löschen'", ex);
                string caption = "Übermaß löschen";
                string msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
                MessageBox.Show(this, msg, caption,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a toolbar with New, Close, Change and Delete buttons, the grid, and a
        /// status strip. The button named tsbtnSave is labelled "Ändern..." and wired to
        /// tsbtnEdit_Click. AllowUserSort lets the user re-sort the grid columns.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UebermassManager));
            this.statusStrip = new StatusStrip();
            this.tsslblInfo = new ToolStripStatusLabel();
            this.toolStrip = new ToolStrip();
            this.tsbtnNew = new ToolStripButton();
            this.tsbtnClose = new ToolStripButton();
            this.tsbtnSave = new ToolStripButton();
            this.tsbtnDelete = new ToolStripButton();
            this.flexGrid = new FlexCell.Grid();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.tsslblInfo});
            this.statusStrip.Location = new Point(0, 261);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(474, 22);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblInfo
            // 
            this.tsslblInfo.Name = "tsslblInfo";
            this.tsslblInfo.Size = new Size(55, 17);
            this.tsslblInfo.Text = "tsslblInfo";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.tsbtnNew,
            this.tsbtnClose,
            this.tsbtnSave,
            this.tsbtnDelete});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(474, 25);
            this.toolStrip.TabIndex = 8;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = ((Image)(resources.GetObject("tsbtnNew.Image")));
            this.tsbtnNew.ImageTransparentColor = Color.Magenta;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new Size(49, 22);
            this.tsbtnNew.Text = "Neu";
            this.tsbtnNew.ToolTipText = "Neues Übermaß";
            this.tsbtnNew.Click += new EventHandler(this.tsbtnNew_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = ((Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new Size(81, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new EventHandler(this.tsbtnClose_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = ((Image)(resources.GetObject("tsbtnSave.Image")));
            this.tsbtnSave.ImageTransparentColor = Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new Size(75, 22);
            this.tsbtnSave.Text = "Ändern...";
            this.tsbtnSave.ToolTipText = "Übermaß ändern...";
            this.tsbtnSave.Click += new EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Image = ((Image)(resources.GetObject("tsbtnDelete.Image")));
            this.tsbtnDelete.ImageTransparentColor = Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new Size(71, 22);
            this.tsbtnDelete.Text = "Löschen";
            this.tsbtnDelete.ToolTipText = "Löscht das markierte Übermaß";
            this.tsbtnDelete.Click += new EventHandler(this.tsbtnDelete_Click);
            // 
            // flexGrid
            // 
            this.flexGrid.AllowUserSort = true;
            this.flexGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.flexGrid.BackColor2 = Color.Transparent;
            this.flexGrid.CheckedImage = ((Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
            this.flexGrid.DisplayRowArrow = true;
            this.flexGrid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flexGrid.Location = new Point(0, 26);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.flexGrid.Size = new Size(474, 232);
            this.flexGrid.TabIndex = 10;
            this.flexGrid.UncheckedImage = ((Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
            // 
            // UebermassManager
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(474, 283);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UebermassManager";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "UebermassManager";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
