/*
 * Shows manufacturer records in a FlexCell grid, filtered by a region combo box, and lets the user
 * add, edit or delete them. The constructor restores window settings, loads regions, fills the
 * combo and builds the grid. Every data change goes through RefreshHersteller, which reloads all
 * manufacturers from the database, refills the grid sorted by name, reapplies layout and row
 * heights and updates the count in the status bar. Adding and editing happen in a modal
 * HerstellerEditor; deletion is checked with HerstellerProvider.CanDelete and confirmed first.
 * DataChanged tells the caller whether anything was saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obverel.brilator.RingManager.DAL;
using log4net;
using static obverel.brilator.ProduktManager.DAL.DSRinge;
using System.Reflection;
using obverel.brilator.ProduktManager.DAL;
using System.Data;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.ProduktManager.DAL.DSPMTableAdapters;
using obverel.brilator.ProduktManager.GUI.BasisGUI;


namespace obverel.brilator.RingManager.GUI.HerstellerGUI
{
    public class HerstellerManager2 : Form
    {
        #region Fields

        /// <summary>
        /// Persists window placement and grid column layout; read in RestoreFormSettings and
        /// InitGrid, written when the form closes.
        /// </summary>
        private readonly ShellAppSettingsService _settingsService;
        private readonly LanguageManager _languageManager;

        /// <summary>
        /// Set after any successful add, edit or delete; nothing in this form resets it.
        /// </summary>
        private bool _dataChanged;
        /// <summary>
        /// All manufacturers as last loaded, sorted by name through the default view; replaced on
        /// every refresh.
        /// </summary>
        private HerstellerXDataTable _hdt;
        /// <summary>
        /// Regions loaded once at construction and used only to turn each manufacturer's region key
        /// into a display name.
        /// </summary>
        private RegionXDataTable _rdt;

        private int _editRow;
        private int _editCol;
        /// <summary>
        /// True while the region combo is being filled, so the SelectedIndexChanged handler does
        /// not reload the grid during filling.
        /// </summary>
        private bool _ignoreRegionChange;

        #endregion

        // -------------------------------------------------------------------------
        // ctors
        // -------------------------------------------------------------------------

        public HerstellerManager2(LanguageManager languageManager)
        {
            // Any setup failure is only logged, so the constructor still returns a form built as
            // far as setup got.
            try
            {
                InitializeComponent();
                _settingsService = new ShellAppSettingsService();
                _languageManager = languageManager;

                FormClosing += new FormClosingEventHandler(HerstellerManager2_FormClosing);

                Text = "Hersteller";

                RestoreFormSettings();


                // This first load is replaced by RefreshHersteller a few lines down, which loads
                // and sorts the table again.
                _hdt = HerstellerProvider.GetAllData();
                _hdt.DefaultView.Sort = "Name ASC";

                _rdt = RegionProvider.GetData();

                // The combo must be filled before RefreshHersteller, because FillDataInGrid reads
                // its selection to decide which rows to show.
                FillRegionCombo();

                RefreshHersteller();
                // Marks the freshly loaded table as having no pending changes.
                _hdt.AcceptChanges();
            }
            catch (Exception e)
            {
                _log.Error("Fehler beim der Initialisierung ", e);
            }
        }

        private void FillRegionCombo()
        {
            // The flag brackets the fill so items added by the helper are not treated as a user's
            // region choice.
            _ignoreRegionChange = true;
            RegionComboHelper.FillCombo(tscbRegion, _languageManager);
            _ignoreRegionChange = false;
        }

        // -------------------------------------------------------------------------
        // Property Public
        // -------------------------------------------------------------------------
        #region Property Public

        public bool DataChanged
        {
            get { return _dataChanged; }
            private set { _dataChanged = value; }
        }
        #endregion

        #region Property private

        #endregion

        // -------------------------------------------------------------------------
        // Methoden
        // -------------------------------------------------------------------------

        #region private Methoden

        private void InitGrid()
        {
            // Runs after FillDataInGrid on every refresh, so header texts, column formats and wrap
            // flags are applied again to the new row count.
            flexGrid.Locked = true;
            flexGrid.BackColor2 = Color.Beige;

            // The hidden PK column holds each row's key; delete, edit and highlighting read it
            // back from there.
            flexGrid.Column(ColIndex.PK).Visible = false;
            flexGrid.Column(ColIndex.PK).Locked = true;

            // Überschrift

            flexGrid.Cell(0, ColIndex.Name).Text = "Name";
            flexGrid.Cell(0, ColIndex.Name).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Region).Text = "Region";
            flexGrid.Cell(0, ColIndex.Region).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Verweis).Text = "Verweis";
            flexGrid.Cell(0, ColIndex.Verweis).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            flexGrid.Cell(0, ColIndex.Bemerkung).Text = "Bemerkung";
            flexGrid.Cell(0, ColIndex.Bemerkung).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            

            // formatierung
            flexGrid.Column(ColIndex.Name).Alignment = FlexCell.AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Name).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.Name).Mask = FlexCell.MaskEnum.PlainText;

            flexGrid.Column(ColIndex.Region).Alignment = FlexCell.AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Region).CellType = FlexCell.CellTypeEnum.TextBox;

            flexGrid.Column(ColIndex.Verweis).Alignment = FlexCell.AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Bemerkung).Alignment = FlexCell.AlignmentEnum.LeftCenter;

            PrepareWrapCells();

            // Saved column widths take precedence; the fixed list of six widths, one per column
            // including column 0, is used only when nothing was restored.
            if (!_settingsService.RestoreColumnInfo(flexGrid))
            {
                FlexCellGridHelper.SetColWidths(flexGrid, "15;80;123;80;166;150");
            }
        }

        private void CalcRowHeights()
        {
            // Zeilenhöhen werden gemessen
            
            for (int row = 1; row < flexGrid.Rows - 1; row++)
            {
                // Fits each row's height to its content, which matters for the wrapped Verweis and
                // Bemerkung texts.
                flexGrid.Row(row).AutoFit();
            }
        }

        private void PrepareWrapCells()
        {
            for (int row = 1; row < flexGrid.Rows - 1; row++)
            {
                // Only the two free-text columns wrap, so only they can make a row taller than one
                // line.
                flexGrid.Cell(row, ColIndex.Verweis).WrapText = true;
                flexGrid.Cell(row, ColIndex.Bemerkung).WrapText = true;
            }
        }

        private void flexGrid_SetCellText(object Sender, FlexCell.Grid.SetCellTextEventArgs e)
        {
        }

        private void ChangeActiveCell()
        {
            _editCol = flexGrid.ActiveCell.Col;
            _editRow = flexGrid.ActiveCell.Row;
            flexGrid.Cell(flexGrid.ActiveCell.Row, 0).SetFocus();
        }

        #endregion

        #region internal Methoden 

        internal void RestoreFormSettings()
        {
            try
            {
                // When nothing saved is restored, the window is centred instead; errors are logged
                // and the form keeps its designer placement.
                bool restored = _settingsService.RestoreProperties(this);
                if (!restored)
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                }
            }
            catch (Exception e) 
            {
                _log.Error(e);
            }
        }
        #endregion

        #region Msg Boxen

        private void ShowUnknownErrorMessage()
        {
            const string caption = "Programmfehler";
            const string text = "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.";

            MessageBox.Show(this, text, caption,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion

        #region StatusBar Info

        private void ShowCountInStatusInfo()
        {
            // Rows - 1 leaves out the header row; after FillDataInGrid trims the grid, this is the
            // number of manufacturers shown for the current region.
            tsslblInfo.Text = "Anzahl: " + (flexGrid.Rows - 1);
        }
        #endregion

        // -------------------------------------------------------------------------
        // Datenverarbeitung
        // -------------------------------------------------------------------------


        private void Delete(int pk)
        {
            // The grid is rebuilt from the database after the delete so the removed row
            // disappears, then the change is flagged for the caller.
            HerstellerProvider.Delete(pk);
            RefreshHersteller();
            DataChanged = true;
        }

        private void FillDataInGrid()
        {
            // The grid is first sized for every manufacturer, then only rows matching the selected
            // region (or all, when All is chosen) are written, and Rows is cut to the number
            // written. Example: 10 manufacturers with 3 in the region give Rows = 11 at first; row
            // ends at 4, so the grid keeps the header plus 3 rows.
            bool showAll = RegionComboHelper.IsAllSelected(tscbRegion); 
            flexGrid.Cols = 6;
            flexGrid.Rows = _hdt.Rows.Count + 1;

            int row = 1;
            // Iterates the default view rather than Rows, so grid order follows the "Name ASC"
            // sort.
            foreach (DataRowView rowView in _hdt.DefaultView)
            {
                HerstellerXRow r = (HerstellerXRow) rowView.Row;
                bool show = showAll || r.FK_Region == RegionComboHelper.GetSelectedRegion(tscbRegion);
                if (show)
                {
                    flexGrid.Cell(row, ColIndex.PK).Text = r.PK.ToString();

                    flexGrid.Cell(row, ColIndex.Name).Text = r.Name;

                    // The region key must be among the regions loaded when the form opened, since
                    // the name is looked up only there.
                    flexGrid.Cell(row, ColIndex.Region).Text = _rdt.FindByPK(r.FK_Region).Name;

                    flexGrid.Cell(row, ColIndex.Verweis).Text = r.Verweis;

                    flexGrid.Cell(row, ColIndex.Bemerkung).Text = r.Bemerkung;

                    row++;
                }

            }

            flexGrid.Rows = row; // Dummy-Row entfernen evt. auch mehr...
        }

        private void RefreshHersteller()
        {
            //Datenbank
            _hdt = HerstellerProvider.GetAllData();
            // Reloading on every call picks up records saved by the editor dialog and by
            // deletions.
            _hdt.DefaultView.Sort = "Name ASC";

            // The scroll position is taken before refilling and set back afterwards, so the user
            // stays near the same place; AutoRedraw is off meanwhile so the grid does not repaint
            // row by row.
            int aktuelleFirstRow = flexGrid.TopRow;

            flexGrid.AutoRedraw = false;

            // Grid-Refresh
            FillDataInGrid();
            // InitGrid must follow FillDataInGrid, because it sets per-row wrap flags over the
            // final row count.
            InitGrid();

            flexGrid.TopRow = aktuelleFirstRow;
            flexGrid.AutoRedraw = true;

            flexGrid.Refresh();
            // Heights are measured last, after widths and wrap flags are in place, because both
            // affect how tall wrapped text gets.
            CalcRowHeights();

            ShowCountInStatusInfo();
        }



        [Obsolete]
        private bool Validate(HerstellerXRow row, out List<string> errorMsgs)
        {
            string errNameMandatory = "'Name' muss angegeben werden und darf maximal " + 50 + " Zeichen haben.";
            string errVerweis = "'Verweis' darf maximal " + 100 + " Zeichen haben.";
            string errVerweisNotOnBasisdaten = $"'Verweis' muss leer sein, weil es Basisdaten zu dem Hersteller gibt.";
            string errBemerkung = "'Bemerkung' darf maximal " + 100 + " Zeichen haben.";

            errorMsgs = new List<string>();
            bool ok = true;

            if (row.IsNameNull() || row.Name.Trim() == "" || row.Name.Length > 50)
            {
                errorMsgs.Add(errNameMandatory);
                ok = false;
            }

            if (row.Verweis.Length > 100)
            {
                errorMsgs.Add(errVerweis);
                ok = false;
            }

            if (row.Bemerkung.Length > 100)
            {
                errorMsgs.Add(errBemerkung);
                ok = false;
            }

            if (ok && row.Verweis != "")
            {
                if (HerstellerProvider.HasBasisdaten(row.PK))
                {
                    errorMsgs.Add(errVerweisNotOnBasisdaten);
                    ok = false;
                }
            }

            return ok;
        }

        #region Private Constants
        /// <summary>
        /// Column 0 carries no data and column 1 is the hidden key; the visible columns are 2 to 5,
        /// which is why FillDataInGrid sets Cols to 6.
        /// </summary>
        static class ColIndex
        {
            public const int PK = 1;
            public const int Name = 2;
            public const int Region = 3;
            public const int Verweis = 4;
            public const int Bemerkung = 5;

        }

        #endregion

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // -------------------------------------------------------------------------
        // Events
        // -------------------------------------------------------------------------
        #region Events

        private void HerstellerManager2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save errors are only logged, so a failure here never stops the form from closing.
            try
            {
                _settingsService.SaveProperties(this);
                _settingsService.SaveColumnInfo(flexGrid);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form UebermassManager konnten nicht gespeichert werden", ex);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                HerstellerEditor frm = new HerstellerEditor();
                frm.ShowDialog(this);
                // Refreshes only when the editor reports a new record, then scrolls to and
                // highlights that record by its key.
                if (frm.NewHerstellerAdded)
                {
                    RefreshHersteller();
                    FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, frm.NewHerstellerPK);
                    DataChanged = true;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Neuer Hersteller'", ex);

                const string caption = "Neuer Hersteller";
                const string text = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";

                MessageBox.Show(this, text, caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {

            try
            {

                // Row 0 is the header, so 0 or less means no data row is selected.
                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(
                        this, 
                        "Wählen sie erst einen Hersteller aus.",
                        "Hersteller löschen",
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Asterisk);
                    return;
                }

                int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
                string name = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.Name).Text;

                // The row is highlighted before any message box, so the user sees which record the
                // messages are about.
                FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);
                // A manufacturer that is still in use is reported and left in place, without
                // asking for confirmation.
                if (!HerstellerProvider.CanDelete(pk))
                {
                    MessageBox.Show(
                        this,
                        "Der Hersteller '" + name + "' kann nicht gelöscht werden, weil er noch verwendet wird.",
                        "Hersteller löschen",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                DialogResult result = MessageBox.Show(
                    this,
                    "Wollen Sie den Hersteller '" + name + "' wirklich löschen?",
                    "Löschen bestätigen",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);

                // Only Yes deletes; No and Cancel both leave the data untouched.
                switch (result)
                {
                    case DialogResult.Yes:
                        Delete(pk);
                        break;

                    case DialogResult.No:

                        break;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Fehler bei 'Hersteller löschen'", ex);
                const string caption = "Hersteller löschen";
                const string text = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";

                MessageBox.Show(this, text, caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                if (flexGrid.ActiveCell.Row <= 0)
                {
                    MessageBox.Show(
                        this,
                        "Wählen sie erst einen Hersteller aus.",
                        "Hersteller ändern",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;

                // The key is read from the hidden column of the selected row and passed to the
                // editor, which loads that record.
                FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);

                HerstellerEditor frm = new HerstellerEditor(pk);
                frm.ShowDialog(this);
                if (frm.HerstellerEdited)
                {
                    RefreshHersteller();
                    // Highlighted again because RefreshHersteller rebuilds every row and loses the
                    // selection.
                    FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);
                    DataChanged = true;
                }

            }
            catch (Exception ex)
            {
                _log.Error(ex);
                const string caption = "Datensatz ändern";
                const string text = "Fehler beim Öffnen des Ändern-Dialoges.";

                MessageBox.Show(this, text, caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tscbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while FillRegionCombo fills the combo; a real selection change reloads
                // from the database and filters by the new region.
                if (_ignoreRegionChange)
                {
                    return;
                }

                RefreshHersteller();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }



        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private FlexCell.Grid flexGrid;
        private ToolStrip toolStrip;
        private ToolStripButton tsbtnNew;
        private ToolStripButton tsbtnDelete;
        private ToolStripButton tsbtnClose;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel tsslblInfo;
        private ToolTip toolTip;
        private ToolStripButton tsbtnEdit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel tslblRegion;
        private ToolStripComboBox tscbRegion;

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar with the region filter, the grid below it and the status bar at the
        /// bottom; StartPosition is Manual so restored settings can set the window position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HerstellerManager2));
            this.flexGrid = new FlexCell.Grid();
            this.toolStrip = new ToolStrip();
            this.tsbtnNew = new ToolStripButton();
            this.tsbtnEdit = new ToolStripButton();
            this.tsbtnDelete = new ToolStripButton();
            this.tsbtnClose = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tslblRegion = new ToolStripLabel();
            this.tscbRegion = new ToolStripComboBox();
            this.statusStrip = new StatusStrip();
            this.tsslblInfo = new ToolStripStatusLabel();
            this.toolTip = new ToolTip(this.components);
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // flexGrid
            // 
            this.flexGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flexGrid.CheckedImage = (Bitmap)resources.GetObject("flexGrid.CheckedImage");
            this.flexGrid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.flexGrid.Location = new Point(0, 28);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.flexGrid.Size = new Size(562, 257);
            this.flexGrid.TabIndex = 0;
            this.flexGrid.UncheckedImage = (Bitmap)resources.GetObject("flexGrid.UncheckedImage");
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
                this.tsbtnNew,
                this.tsbtnEdit,
                this.tsbtnDelete,
                this.tsbtnClose,
                this.toolStripSeparator1,
                this.tslblRegion,
                this.tscbRegion});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(562, 25);
            this.toolStrip.TabIndex = 4;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = (Image)resources.GetObject("tsbtnNew.Image");
            this.tsbtnNew.ImageTransparentColor = Color.Magenta;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new Size(49, 22);
            this.tsbtnNew.Text = "Neu";
            this.tsbtnNew.ToolTipText = "Neue Übermaß";
            this.tsbtnNew.Click += new EventHandler(this.tsbtnNew_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.Image = (Image)resources.GetObject("tsbtnEdit.Image");
            this.tsbtnEdit.ImageTransparentColor = Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new Size(75, 22);
            this.tsbtnEdit.Text = "Ändern...";
            this.tsbtnEdit.ToolTipText = "Datensatz ändern...";
            this.tsbtnEdit.Click += new EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Image = (Image)resources.GetObject("tsbtnDelete.Image");
            this.tsbtnDelete.ImageTransparentColor = Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new Size(71, 22);
            this.tsbtnDelete.Text = "Löschen";
            this.tsbtnDelete.ToolTipText = "löscht den aktuellen Datensatz";
            this.tsbtnDelete.Click += new EventHandler(this.tsbtnDelete_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Alignment = ToolStripItemAlignment.Right;
            this.tsbtnClose.Image = (Image)resources.GetObject("tsbtnClose.Image");
            this.tsbtnClose.ImageTransparentColor = Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new Size(81, 22);
            this.tsbtnClose.Text = "Schliessen";
            this.tsbtnClose.ToolTipText = "Fenster schliessen";
            this.tsbtnClose.Click += new EventHandler(this.tsbtnClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // tslblRegion
            // 
            this.tslblRegion.Name = "tslblRegion";
            this.tslblRegion.Size = new Size(47, 22);
            this.tslblRegion.Text = "Region:";
            // 
            // tscbRegion
            // 
            this.tscbRegion.Name = "tscbRegion";
            this.tscbRegion.Size = new Size(150, 25);
            this.tscbRegion.SelectedIndexChanged += new EventHandler(this.tscbRegion_SelectedIndexChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.tsslblInfo});
            this.statusStrip.Location = new Point(0, 288);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(562, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsslblInfo
            // 
            this.tsslblInfo.Name = "tsslblInfo";
            this.tsslblInfo.Size = new Size(55, 17);
            this.tsslblInfo.Text = "tsslblInfo";
            // 
            // HerstellerManager2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(562, 310);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.flexGrid);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(570, 337);
            this.Name = "HerstellerManager2";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "HerstellerManager2";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
