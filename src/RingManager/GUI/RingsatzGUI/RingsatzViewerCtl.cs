/*
 * Read-only grid control that shows one Ringsatz: its Bohrung and NE number, its rings in Position
 * order and its Uebermasse in Reihenfolge order, side by side. Init must run before ShowRingsatz,
 * because InitGrid sets up the seven columns, the header texts and the owner-draw handler. With a
 * LanguageManager, the headers are then translated. The Bild column holds ring PKs, and the
 * owner-draw handler turns each one into a picture loaded through RingProvider. Column layout is
 * saved and restored per control Name through ShellAppSettingsService.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.RingManager.Utils;
using log4net;

using DSRinge = obverel.brilator.ProduktManager.DAL.DSRinge;


namespace obverel.brilator.RingManager.GUI.RingsatzGUI
{
    public partial class RingsatzViewerCtl : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Grid column positions. Column 0 is hidden, so the data columns start at 1 and InitGrid
        /// sets Cols to 7.
        /// </summary>
        private static class ColIndex
        {
            public const int Bohrung = 1;
            public const int Hoehe = 2;
            public const int Typ = 3;
            public const int Bild = 4;
            public const int NENr = 5;
            public const int Mass = 6;
        }

        /// <summary>
        /// Input mask for the Bohrung column, used together with two decimal places.
        /// </summary>
        private const FlexCell.MaskEnum BohrungMask = (FlexCell.MaskEnum)6;

        private readonly ShellAppSettingsService _settingsService;
        private LanguageManager _lm;
        /// <summary>
        /// Key and NE number of the Ringsatz last passed to ShowRingsatz. Clear does not reset
        /// them.
        /// </summary>
        private int _curPK;
        private string _curNENr = "";

        public RingsatzViewerCtl()
        {
            InitializeComponent();
            _settingsService = new ShellAppSettingsService();
        }

        public int RingsatzPK
        {
            get { return _curPK; }
        }

        public string NENr
        {
            get { return _curNENr; }
        }

        internal void SetLanguage()
        {
            // Does nothing without a LanguageManager, so the German default headers from InitGrid
            // stay.
            if (_lm != null)
            {
                flexGrid.Cell(0, ColIndex.Bohrung).Text = _lm.GetText(BezeichnerID.colViewerBoring);
                flexGrid.Cell(0, ColIndex.Hoehe).Text = _lm.GetText(BezeichnerID.colViewerHeight);
                flexGrid.Cell(0, ColIndex.Typ).Text = _lm.GetText(BezeichnerID.colViewerType);
                flexGrid.Cell(0, ColIndex.Bild).Text = _lm.GetText(BezeichnerID.colViewerPicture);
                flexGrid.Cell(0, ColIndex.NENr).Text = _lm.GetText(BezeichnerID.colViewerNENr);
                flexGrid.Cell(0, ColIndex.Mass).Text = _lm.GetText(BezeichnerID.colViewerMass);
            }
        }

        private void InitGrid()
        {
            flexGrid.Cols = 7;
            flexGrid.Column(0).Visible = false;

            flexGrid.Cell(0, ColIndex.Bohrung).Text = "Bohrung (mm)";
            flexGrid.Cell(0, ColIndex.Bohrung).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Cell(0, ColIndex.Hoehe).Text = "Höhe";
            flexGrid.Cell(0, ColIndex.Hoehe).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Cell(0, ColIndex.Typ).Text = "Typ";
            flexGrid.Cell(0, ColIndex.Typ).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Cell(0, ColIndex.Bild).Text = "Bild";
            flexGrid.Cell(0, ColIndex.Bild).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Cell(0, ColIndex.NENr).Text = "NE-Nr";
            flexGrid.Cell(0, ColIndex.NENr).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Cell(0, ColIndex.Mass).Text = "Maß";
            flexGrid.Cell(0, ColIndex.Mass).Alignment = FlexCell.AlignmentEnum.CenterCenter;

            flexGrid.Column(ColIndex.Bohrung).Locked = true;
            flexGrid.Column(ColIndex.Hoehe).Locked = true;
            flexGrid.Column(ColIndex.Typ).Locked = true;
            flexGrid.Column(ColIndex.Bild).Locked = true;
            flexGrid.Column(ColIndex.NENr).Locked = true;
            flexGrid.Column(ColIndex.Mass).Locked = true;

            flexGrid.Column(ColIndex.Bohrung).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.Hoehe).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.Typ).Alignment = FlexCell.AlignmentEnum.LeftCenter;
            flexGrid.Column(ColIndex.Bild).Alignment = FlexCell.AlignmentEnum.CenterCenter;
            flexGrid.Column(ColIndex.NENr).Alignment = FlexCell.AlignmentEnum.RightCenter;
            flexGrid.Column(ColIndex.Mass).Alignment = FlexCell.AlignmentEnum.RightCenter;

            flexGrid.Column(ColIndex.Bohrung).CellType = FlexCell.CellTypeEnum.TextBox;
            flexGrid.Column(ColIndex.Bohrung).Mask = BohrungMask;
            flexGrid.Column(ColIndex.Bohrung).DecimalLength = 2;

            flexGrid.DrawMode = FlexCell.DrawModeEnum.OwnerDraw;
            flexGrid.Rows = 1;
            flexGrid.OwnerDrawCell += new FlexCell.Grid.OwnerDrawCellEventHandler(flexGrid_OwnerDrawCell);

            // Restoring comes last, so saved column settings override the defaults set above.
            _settingsService.RestoreColumnInfo(this.Name, flexGrid);
        }

        internal void SaveColumnInfo()
        {
            _settingsService.SaveColumnInfo(this.Name, flexGrid);
        }

        internal void RestoreColumnInfo()
        {
            _settingsService.RestoreColumnInfo(this.Name, flexGrid);
        }

        /// <summary>
        /// InitGrid must run before SetLanguage, because InitGrid writes the default header texts
        /// that SetLanguage replaces.
        /// </summary>
        internal void Init(LanguageManager lm)
        {
            _lm = lm;
            InitGrid();
            SetLanguage();
        }

        internal void Init()
        {
            // Drops any earlier LanguageManager, so later SetLanguage calls do nothing.
            _lm = null;
            InitGrid();
        }

        /// <summary>
        /// Draws a picture in each data cell of the Bild column. The cell value is the ring PK
        /// written by ShowData, and a value of 0 returns early, leaving normal drawing. The image
        /// bytes are fetched from the database on every paint of the cell; when there are no stored
        /// bytes, the noPicSmall entry is drawn instead. Bounds shrink by 2 pixels on each side, so
        /// a 100x30 cell gets a 96x26 picture.
        /// </summary>
        private void flexGrid_OwnerDrawCell(object Sender, FlexCell.Grid.OwnerDrawCellEventArgs e)
        {
            if (e.Col == ColIndex.Bild && e.Row > 0)
            {
                int ringPK = flexGrid.Cell(e.Row, ColIndex.Bild).IntegerValue;

                if (ringPK == 0) return;

                byte[] bytes = DAL.RingProvider.GetImage01ByPK(ringPK);
                Image image = imageList.Images["noPicSmall"];

                if (bytes != null)
                {
                    image = DAL.RingProvider.ToImage(bytes);
                }

                Rectangle bounds = e.Bounds;
                bounds.Inflate(new Size(-2, -2));
                e.Graphics.DrawImage(image, bounds);
                e.Handled = true;
            }
        }

        internal void Clear()
        {
            // Keeps only the header row.
            flexGrid.Rows = 1;
        }

        /// <summary>
        /// Loads the Ringsatz row, its rings with their ring data, and its Uebermasse. It then
        /// records the key and NE number and fills the grid.
        /// </summary>
        internal void ShowRingsatz(int pk)
        {
            DSRinge.RingsatzXRow ringsatzRow = DAL.RingsatzProvider.GetRingsatzXRowByPK(pk);
            _curPK = ringsatzRow.PK;
            _curNENr = ringsatzRow.NENr;

            DSRinge.RingsatzRingXDataTable ringsatzRingeDT;
            DSRinge.RingXDataTable ringeDT;
            DAL.RingsatzRingProvider.GetRinge(ringsatzRow.PK, out ringsatzRingeDT, out ringeDT);

            DSRinge.UebermassXDataTable uebermassDT = DAL.RingsatzUebermassProvider.GetUebermasse(ringsatzRow.PK);

            ShowData(ringsatzRow, ringsatzRingeDT, ringeDT, uebermassDT);
        }

        private void ShowData(DSRinge.RingsatzXRow ringsatzRow, DSRinge.RingsatzRingXDataTable ringsatzRingeDT, DSRinge.RingXDataTable ringeDT, DSRinge.UebermassXDataTable uebermassDT)
        {
            // Redraw is off while the cells are filled and is turned back on, with a Refresh, at
            // the end.
            flexGrid.AutoRedraw = false;
            flexGrid.Rows = 1;

            int ringCount = ringsatzRingeDT.Rows.Count;
            int uebermassCount = uebermassDT.Rows.Count;
            // Rings and Uebermasse share rows. For example, 3 rings and 5 Uebermasse give 5 data
            // rows, and rows 4 and 5 show only NE-Nr and Maß.
            int rowCount = Math.Max(ringCount, uebermassCount);

            flexGrid.Rows = rowCount + 1;

            ringsatzRingeDT.DefaultView.Sort = "Position ASC";
            uebermassDT.DefaultView.Sort = "Reihenfolge ASC";

            // Rows are read through DefaultView, so row n shows the n-th entry in the sort order
            // set above.
            for (int row = 1; row <= rowCount; row++)
            {
                string neNr = "";

                // Bohrung and the base NE number appear only in row 1; later rows show just the
                // suffix in NE-Nr. For example, base 1234 with suffixes A and B gives 1234A, then
                // B.
                if (row == 1)
                {
                    flexGrid.Cell(row, ColIndex.Bohrung).Text = ringsatzRow.Bohrung.ToString();
                    neNr = ringsatzRow.NENr.ToString();
                }

                if (row <= ringCount)
                {
                    DSRinge.RingsatzRingXRow ringsatzRingRow = (DSRinge.RingsatzRingXRow)ringsatzRingeDT.DefaultView[row - 1].Row;
                    flexGrid.Cell(row, ColIndex.Hoehe).Text = ringsatzRingRow.HoeheText;
                    // Typ is the ring's Spezifikation, with * appended for Sondermaterial. Bild
                    // holds the ring PK for the owner-draw handler.
                    flexGrid.Cell(row, ColIndex.Typ).Text = ringeDT.FindByPK(ringsatzRingRow.FK_Ring).Spezifikation + (ringsatzRingRow.Sondermaterial ? "*" : "");
                    flexGrid.Cell(row, ColIndex.Bild).Text = ringeDT.FindByPK(ringsatzRingRow.FK_Ring).PK.ToString();
                }

                if (row <= uebermassCount)
                {
                    DSRinge.UebermassXRow uebermassRow = (DSRinge.UebermassXRow)uebermassDT.DefaultView[row - 1].Row;
                    flexGrid.Cell(row, ColIndex.NENr).Text = neNr + uebermassRow.NENr_Suffix;
                    flexGrid.Cell(row, ColIndex.Mass).Text = uebermassRow.GroesseText;
                }
            }

            int rowHeight = obverel.brilator.ProduktManager.Properties.Settings.Default.RingManagerRowHeight;

            // A configured row height of 20 or more sets every data row to 30. For example, 25
            // gives rows of height 30, while 18 keeps the current heights.
            if (rowHeight >= 20)
            {
                for (int row = 1; row < flexGrid.Rows; row++)
                {
                    flexGrid.Row(row).Height = 30;
                }
            }

            flexGrid.AutoRedraw = true;
            flexGrid.Refresh();
        }
    }
}
