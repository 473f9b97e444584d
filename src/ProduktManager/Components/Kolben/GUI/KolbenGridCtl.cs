/*
 * Shows piston records in a FlexCell grid, one row per record, and paints their bottom and side
 * pictures into two owner-drawn columns. Init must run first: it creates the settings service,
 * stores the mode flags, builds the columns and creates the _complexData dictionary. ShowAllKolben
 * loads all pistons and their oversize entries into _complexData, then refills the grid sorted by
 * NE number. UpdateKolben reloads one piston and rewrites only the row that already shows it. The
 * hidden PK column links each grid row to its _complexData entry, which the paint handler and the
 * lookup helpers rely on.
 */
namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
	using FlexCell;
	using obverel.brilator.ProduktManager.Components.Kolben.BO;
	using obverel.brilator.ProduktManager.Components.Kolben.DAL;
	using obverel.brilator.RingManager;
	using obverel.brilator.RingManager.GUI.Utils;
	using obverel.brilator.RingManager.Utils;
	using log4net;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Drawing.Drawing2D;
	using de.EldaZo.Espresso.Shell.Services;

	public class KolbenGridCtl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each data row is at least BildHeight + BildPadding = 52 pixels high so the pictures fit.
		/// BildPadding is also the inset on every side of a picture cell before the picture is
		/// scaled.
		/// </summary>
		private const int BildHeight = 50;
		private const int BildWidth = 50;
		private const int BildPadding = 2;

		private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Column 0 is the grid's row-header column, so data columns start at 1. ColCount - 1 is
		/// VisibleToCustomer, which means the column hidden in InitGrid by that index is this one.
		/// </summary>
		private static class ColIndex
		{
			public const int PK = 1;
			public const int Selected = 2;
			public const int IsNew = 3;
			public const int KolbenNr = 4;
			public const int Uebermass = 5;
			public const int Durchmesser = 6;
			public const int Gesamtlaenge = 7;
			public const int Kompressionshoehe = 8;
			public const int Muldentiefe = 9;
			public const int Bodenueberhoehung = 10;
			public const int Ventiltasche1 = 11;
			public const int Ventiltasche2 = 12;
			public const int Muldendurchmesser = 13;
			public const int Bolzendurchmesser = 14;
			public const int Bolzenlaenge = 15;
			public const int RTK = 16;
			public const int TPL = 17;
			public const int LOX = 18;
			public const int KKK = 19;
			public const int KBB = 20;
			public const int HKUE = 21;
			public const int VE = 22;
			public const int BildBoden = 23;
			public const int BildSeite = 24;
			public const int VisibleToCustomer = 25;
			public const int ColCount = 26;
		}

		private System.ComponentModel.IContainer components = null;
		private FlexCell.Grid flexGrid;
		private System.Windows.Forms.ImageList imageList;

		private ShellAppSettingsService _settingsService;

		private LanguageManager _lm;

		/// <summary>
		/// Keyed by piston PK and holding the decoded pictures. The paint handler indexes it with
		/// the PK read from a row, so every nonzero PK shown in the grid needs an entry here, or
		/// the indexer throws KeyNotFoundException.
		/// </summary>
		private Dictionary<int, KolbenReportObject> _complexData;

		private Mode _mode = Mode.Design;
		private AppMode _appMode = AppMode.Manager;
		private bool _showNewCol = true;
		private bool _showVisibleToCustomerCol = false;

		public enum Mode
		{
			Design,
			View,
			Select
		}

		public delegate void KolbenSelectionChanged(List<int> pks);
		public event KolbenSelectionChanged OnKolbenSelectionChanged;

		public KolbenGridCtl()
		{
			this.InitializeComponent();
		}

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KolbenGridCtl));
			this.flexGrid = new FlexCell.Grid();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// flexGrid
			// 
			this.flexGrid.AllowUserSort = true;
			this.flexGrid.BackColor2 = System.Drawing.Color.Transparent;
			this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
			this.flexGrid.DisplayRowArrow = true;
			this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flexGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.flexGrid.Location = new System.Drawing.Point(0, 0);
			this.flexGrid.Name = "flexGrid";
			this.flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
			this.flexGrid.Size = new System.Drawing.Size(278, 270);
			this.flexGrid.TabIndex = 12;
			this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "noPic");
			// 
			// KolbenGridCtl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.flexGrid);
			this.Name = "KolbenGridCtl";
			this.Size = new System.Drawing.Size(278, 270);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Must be called before any data or settings method, because _settingsService and
		/// _complexData stay null until it runs. AutoRedraw is switched off while InitGrid builds
		/// the columns and back on afterwards, so the grid is painted once at the end.
		/// </summary>
		internal void Init(Mode mode, LanguageManager lm, bool showNewCol, bool showVisibleToCustomerCol, AppMode appMode)
		{
			_settingsService = new ShellAppSettingsService();
			_lm = lm;

			_showNewCol = showNewCol;
			_showVisibleToCustomerCol = showVisibleToCustomerCol;

			_mode = mode;
			_appMode = appMode;

			this.flexGrid.AutoRedraw = false;
			InitGrid();
			this.flexGrid.AutoRedraw = true;
			this.flexGrid.Refresh();

			this.flexGrid.DoubleClick += new Grid.DoubleClickEventHandler(flexGrid_DoubleClick);

			// Created after InitGrid, which leaves only the header row, so no data row can be
			// painted before the dictionary exists.
			_complexData = new Dictionary<int, KolbenReportObject>();
		}

		private void InitGrid()
		{
			// Setting Rows to 1 keeps only header row 0 and drops any data rows.
			this.flexGrid.Rows = 1;
			this.flexGrid.Cols = ColIndex.ColCount;

			this.flexGrid.BackColor2 = System.Drawing.Color.Beige;

			// Sorting is switched off here even though the designer enables it. Row order then
			// comes only from FillDataInGrid's ordering by NE number.
			this.flexGrid.AllowUserSort = false;

			// The PK column stays hidden and locked. FindRowByPK, GetKolbenPKByRow and the paint
			// handler read it to map a row back to its piston.
			this.flexGrid.Column(ColIndex.PK).Visible = false;
			this.flexGrid.Column(ColIndex.PK).Locked = true;
			this.flexGrid.Column(ColIndex.ColCount - 1).Visible = false;

			this.flexGrid.Cell(0, ColIndex.Selected).Text = "Auswahl";
			this.flexGrid.Cell(0, ColIndex.Selected).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.IsNew).Text = "";
			this.flexGrid.Cell(0, ColIndex.IsNew).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.KolbenNr).Text = "NE-Nr";
			this.flexGrid.Cell(0, ColIndex.KolbenNr).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Uebermass).Text = "Übermaße";
			this.flexGrid.Cell(0, ColIndex.Uebermass).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Durchmesser).Text = "Durchmesser";
			this.flexGrid.Cell(0, ColIndex.Durchmesser).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Gesamtlaenge).Text = "GL";
			this.flexGrid.Cell(0, ColIndex.Gesamtlaenge).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Kompressionshoehe).Text = "KH";
			this.flexGrid.Cell(0, ColIndex.Kompressionshoehe).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Muldentiefe).Text = "MT";
			this.flexGrid.Cell(0, ColIndex.Muldentiefe).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Bodenueberhoehung).Text = "BÜ";
			this.flexGrid.Cell(0, ColIndex.Bodenueberhoehung).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Ventiltasche1).Text = "VT1";
			this.flexGrid.Cell(0, ColIndex.Ventiltasche1).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Ventiltasche2).Text = "VT2";
			this.flexGrid.Cell(0, ColIndex.Ventiltasche2).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Muldendurchmesser).Text = "MD";
			this.flexGrid.Cell(0, ColIndex.Muldendurchmesser).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Bolzendurchmesser).Text = "BD";
			this.flexGrid.Cell(0, ColIndex.Bolzendurchmesser).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.Bolzenlaenge).Text = "BL";
			this.flexGrid.Cell(0, ColIndex.Bolzenlaenge).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.RTK).Text = "RTK";
			this.flexGrid.Cell(0, ColIndex.RTK).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.TPL).Text = "TPL";
			this.flexGrid.Cell(0, ColIndex.TPL).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.LOX).Text = "LOX";
			this.flexGrid.Cell(0, ColIndex.LOX).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.KKK).Text = "KKK";
			this.flexGrid.Cell(0, ColIndex.KKK).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.KBB).Text = "KBB";
			this.flexGrid.Cell(0, ColIndex.KBB).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.HKUE).Text = "HKUE";
			this.flexGrid.Cell(0, ColIndex.HKUE).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.VE).Text = "VE";
			this.flexGrid.Cell(0, ColIndex.VE).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.BildBoden).Text = "BildBoden";
			this.flexGrid.Cell(0, ColIndex.BildBoden).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.BildSeite).Text = "BildSeite";
			this.flexGrid.Cell(0, ColIndex.BildSeite).Alignment = AlignmentEnum.flexAlignCenterCenter;
			this.flexGrid.Cell(0, ColIndex.VisibleToCustomer).Text = "sichtbar für Kunde";
			this.flexGrid.Cell(0, ColIndex.VisibleToCustomer).Alignment = AlignmentEnum.flexAlignCenterCenter;

			// Bitchecker
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.Selected);

			this.flexGrid.Column(ColIndex.IsNew).Alignment = AlignmentEnum.flexAlignCenterTop;
			this.flexGrid.Column(ColIndex.KolbenNr).Alignment = AlignmentEnum.flexAlignCenterTop;
			this.flexGrid.Column(ColIndex.Uebermass).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Durchmesser).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Gesamtlaenge).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Kompressionshoehe).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Muldentiefe).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Bodenueberhoehung).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Ventiltasche1).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Ventiltasche2).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Muldendurchmesser).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Bolzendurchmesser).Alignment = AlignmentEnum.flexAlignRightTop;
			this.flexGrid.Column(ColIndex.Bolzenlaenge).Alignment = AlignmentEnum.flexAlignRightTop;
			// FillDataInGrid writes "1" or "0" into these six columns.
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.RTK);
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.TPL);
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.LOX);
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.KKK);
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.KBB);
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.HKUE);
			this.flexGrid.Column(ColIndex.VE).Alignment = AlignmentEnum.flexAlignCenterTop;
			this.flexGrid.Column(ColIndex.BildBoden).Alignment = AlignmentEnum.flexAlignCenterTop;
			this.flexGrid.Column(ColIndex.BildSeite).Alignment = AlignmentEnum.flexAlignCenterTop;
			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.VisibleToCustomer);

			// Owner-draw mode raises flexGrid_OwnerDrawCell for each cell. That handler paints
			// only the two picture columns.
			this.flexGrid.DrawMode = DrawModeEnum.flexDMOwnerDraw;

			this.flexGrid.OwnerDrawCell += flexGrid_OwnerDrawCell;

			// If no stored layout is found under this control's Name, the default widths apply.
			// The list holds 26 values, one for each column from 0 to 25. SaveColumnInfo stores
			// the layout under the same Name.
			if (!_settingsService.RestoreColumnInfo(base.Name, this.flexGrid))
			{
				FlexCellGridHelper.SetColWidths(this.flexGrid, "20;80;80;61;82;82;83;55;47;46;36;43;39;42;36;43;49;51;46;53;44;48;48;80;80;80");
			}

			// View mode hides the selection check column and shows the new-marker and
			// customer-visibility columns according to the Init flags. Select mode hides only the
			// new marker, and Design mode changes nothing here.
			if (_mode == Mode.View)
			{
				this.flexGrid.Column(ColIndex.Selected).Visible = false;
				this.flexGrid.Column(ColIndex.IsNew).Visible = _showNewCol;
				this.flexGrid.Column(ColIndex.VisibleToCustomer).Visible = _showVisibleToCustomerCol;
			};
			if (_mode == Mode.Select)
			{
				this.flexGrid.Column(ColIndex.IsNew).Visible = false;
			}

			SetLanguage();
		}

		/// <summary>
		/// Enables wrapping in the oversize column for every data row, so the multi-line text from
		/// FillDataInGrid can wrap. It must run after Rows has been set, because it loops up to the
		/// current row count.
		/// </summary>
		private void PrepareWrapCells()
		{
			for (int row = 1; row < this.flexGrid.Rows; row++)
			{
				// Uebermasse
				this.flexGrid.Cell(row, ColIndex.Uebermass).WrapText = true;
			}
		}

		internal void SetLanguage()
		{
		}

		/// <summary>
		/// Rewrites only an existing row found by PK. A piston that is not yet in the grid is
		/// stored in _complexData but gets no row, and the row keeps its position even if its NE
		/// number changed.
		/// </summary>
		private void UpdateDataInGrid(KolbenReportObject data)
		{
			this.flexGrid.AutoRedraw = false;

			bool found;
			var rowIX = FindRowByPK(data.PK, out found);

			if (found)
			{
				FillDataInGrid(rowIX, data);
			}
			
			this.flexGrid.AutoRedraw = true;
			this.flexGrid.Refresh();
		}

		/// <summary>
		/// Resizes the grid to one row per dictionary entry plus the header, then fills the rows in
		/// NE number order. Example: 3 entries give Rows = 4, filled as rows 1 to 3.
		/// </summary>
		private void FillDataInGrid()
		{
			int dataCount = _complexData.Count;

			this.flexGrid.Cols = ColIndex.ColCount;
			this.flexGrid.Rows = dataCount + 1;

			PrepareWrapCells();

			var data = _complexData.Values.OrderBy(d => d.NENr).ToList();

			int rowIX = 1;
			foreach (var baseObject in data)
			{
				FillDataInGrid(rowIX, baseObject);
				rowIX++;
			}
		}

		/// <summary>
		/// The Selected, IsNew and VisibleToCustomer cells are not written here. The two picture
		/// columns get no text, because the paint handler draws them.
		/// </summary>
		private void FillDataInGrid(int row, KolbenReportObject baseObject)
		{
			this.flexGrid.Cell(row, ColIndex.PK).Text = baseObject.PK.ToString();
			this.flexGrid.Cell(row, ColIndex.KolbenNr).Text = baseObject.NENr;
			this.flexGrid.Cell(row, ColIndex.Durchmesser).Text = ToDecimalText(baseObject.Row.Durchmesser);
			this.flexGrid.Cell(row, ColIndex.Gesamtlaenge).Text = ToDecimalText(baseObject.Row.Gesamtlaenge);
			this.flexGrid.Cell(row, ColIndex.Kompressionshoehe).Text = ToDecimalText(baseObject.Row.Kompressionshoehe);
			this.flexGrid.Cell(row, ColIndex.Muldentiefe).Text = ToDecimalText(baseObject.Row.Muldentiefe);
			this.flexGrid.Cell(row, ColIndex.Bodenueberhoehung).Text = ToDecimalText(baseObject.Row.Bodenueberhoehung);
			this.flexGrid.Cell(row, ColIndex.Ventiltasche1).Text = ToDecimalText(baseObject.Row.Ventiltasche1);
			this.flexGrid.Cell(row, ColIndex.Ventiltasche2).Text = ToDecimalText(baseObject.Row.Ventiltasche2);
			this.flexGrid.Cell(row, ColIndex.Muldendurchmesser).Text = ToDecimalText(baseObject.Row.Muldendurchmesser);
			this.flexGrid.Cell(row, ColIndex.Bolzendurchmesser).Text = ToDecimalText(baseObject.Row.Bolzendurchmesser);
			this.flexGrid.Cell(row, ColIndex.Bolzenlaenge).Text = ToDecimalText(baseObject.Row.Bolzenlaenge);
			this.flexGrid.Cell(row, ColIndex.RTK).Text = baseObject.Row.RTK ? "1" : "0";
			this.flexGrid.Cell(row, ColIndex.TPL).Text = baseObject.Row.TPL ? "1" : "0";
			this.flexGrid.Cell(row, ColIndex.LOX).Text = baseObject.Row.LOX ? "1" : "0";
			this.flexGrid.Cell(row, ColIndex.KKK).Text = baseObject.Row.KKK ? "1" : "0";
			this.flexGrid.Cell(row, ColIndex.KBB).Text = baseObject.Row.KBB ? "1" : "0";
			this.flexGrid.Cell(row, ColIndex.HKUE).Text = baseObject.Row.HKUE ? "1" : "0";
			this.flexGrid.Cell(row, ColIndex.VE).Text = baseObject.Row.VE.ToString();

			// crlf starts empty, so the first entry gets no leading line break. Example: Order 2
			// "0.50" and Order 1 "0.25" become "0.25", a newline, then "0.50".
			string uebermassText = "";
			string crlf = "";
			foreach (var uebermass in baseObject.Uebermasse.OrderBy(u => u.Order))
			{
				uebermassText += crlf + uebermass.Text;
				crlf = Environment.NewLine;
			}
			this.flexGrid.Cell(row, ColIndex.Uebermass).Text = uebermassText;

			// AutoFit sizes the row to its text, for example several oversize lines. A row that
			// ends up shorter than 52 pixels is raised to 52 so the pictures keep their space.
			this.flexGrid.Row(row).AutoFit();
			if (this.flexGrid.Row(row).Height < KolbenGridCtl.BildHeight + KolbenGridCtl.BildPadding)
			{
				this.flexGrid.Row(row).Height = KolbenGridCtl.BildHeight + KolbenGridCtl.BildPadding;
			}
		}

		/// <summary>
		/// Zero leaves the cell empty, and any other value gets two decimals in the current
		/// culture. Example: 75.5 becomes "75.50" (or "75,50" under a German culture), and 0.004
		/// becomes "0.00" because it is not zero.
		/// </summary>
		private string ToDecimalText(decimal d)
		{
			if (d == 0)
			{
				return "";
			}

			var ret = d.ToString("0.00");
			return ret;
		}

		/// <summary>
		/// Stores the current column layout under the control's Name, where InitGrid's
		/// RestoreColumnInfo reads it back.
		/// </summary>
		internal void SaveColumnInfo()
		{
			_settingsService.SaveColumnInfo(this.Name, this.flexGrid);
		}

		/// <summary>
		/// Returns the first row from the top whose NE number contains text, using string.Contains,
		/// which is case-sensitive. If nothing matches, it returns 0, the header row, with found
		/// false, so callers must check found. An empty text matches row 1 whenever data rows
		/// exist.
		/// </summary>
		internal int FindRowByNENrSubstring(string text, out bool found)
		{
			found = false;

			for (int rowIX = 1; rowIX < this.flexGrid.Rows; rowIX++)
			{
				string nr = this.flexGrid.Cell(rowIX, ColIndex.KolbenNr).Text;

				if (nr.Contains(text))
				{
					found = true;
					return rowIX;
				}
			}

			return 0;
		}

		/// <summary>
		/// Does nothing if no row holds the PK.
		/// </summary>
		internal void HighlightAndShowByPK(int pk)
		{
			bool found;
			var row = FindRowByPK(pk, out found);
			if (found)
			{
				HighlightAndShowRow(row);
			}
		}

		/// <summary>
		/// Scans the hidden PK column from row 1 downward. It returns 0 with found false if no row
		/// matches.
		/// </summary>
		private int FindRowByPK(int pk, out bool found)
		{
			found = false;

			for (int rowIX = 1; rowIX < this.flexGrid.Rows; rowIX++)
			{
				int rowPK = this.flexGrid.Cell(rowIX, ColIndex.PK).IntegerValue;
				if (rowPK == pk)
				{
					found = true;
					return rowIX;
				}
			}

			return 0;
		}

		/// <summary>
		/// A rowIndex of 0 or less does nothing. A row already between TopRow and BottomRow is only
		/// selected. Otherwise the grid scrolls first: with TopRow 1 and BottomRow 11 the height is
		/// 9, so in a 40-row grid row 10 becomes TopRow, while row 35 (35 + 9 &gt; 40) sets TopRow
		/// to 40 - 9 - 1 = 30.
		/// </summary>
		internal void HighlightAndShowRow(int rowIndex)
		{
			int gridHeightInRows = this.flexGrid.BottomRow - this.flexGrid.TopRow - 1;

			if (rowIndex > 0)
			{
				if (this.flexGrid.TopRow <= rowIndex && this.flexGrid.BottomRow >= rowIndex)
				{
					// ist bereits sichtbar
					// nur markieren, nicht scrollen
					this.flexGrid.Range(rowIndex, 0, rowIndex, this.flexGrid.Cols - 1).SelectCells();
					return;
				}

				if (rowIndex + gridHeightInRows <= this.flexGrid.Rows)
				{
					// positionierung der zeile am anfang
					this.flexGrid.TopRow = rowIndex;
				}
				else
				{
					// positionierung der zeile am ende
					this.flexGrid.TopRow = this.flexGrid.Rows - gridHeightInRows - 1; // sichtbarer raum
				}

				this.flexGrid.Range(rowIndex, 0, rowIndex, this.flexGrid.Cols - 1).SelectCells();
			}
		}

		/// <summary>
		/// Accepts 0 to Rows - 1, which includes the header row. Any other index throws
		/// ApplicationException.
		/// </summary>
		internal int GetKolbenPKByRow(int rowIX)
		{
			if (rowIX < 0 || rowIX > this.flexGrid.Rows - 1)
				throw new ApplicationException("ungültiger row-Index: " + rowIX);

			return this.flexGrid.Cell(rowIX, ColIndex.PK).IntegerValue;
		}

		internal string GetNENrByRow(int rowIX)
		{
			if (rowIX < 0 || rowIX > this.flexGrid.Rows - 1)
				throw new ApplicationException("ungültiger row-Index: " + rowIX);

			return this.flexGrid.Cell(rowIX, ColIndex.KolbenNr).Text;
		}

		/// <summary>
		/// The row of the active cell, which may be header row 0.
		/// </summary>
		public int SelectedRow
		{
			get
			{
				return this.flexGrid.ActiveCell.Row;
			}
		}

		/// <summary>
		/// Any decoding failure, including null bytes rejected by MemoryStream, is rethrown as
		/// ApplicationException with the original exception as inner exception. The stream is not
		/// closed here, because an Image from Image.FromStream needs its stream for as long as the
		/// image is used.
		/// </summary>
		internal System.Drawing.Image ToImage(byte[] bytes)
		{
			try
			{
				System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
				System.Drawing.Image img = System.Drawing.Image.FromStream(ms, true);
				return img;
			}
			catch (Exception ex)
			{
				var msg = "Die Bytes konnten nicht in ein Bild umgewandelt werden.";
				ApplicationException ex2 = new ApplicationException(msg, ex);
				throw ex2;
			}
		}

		/// <summary>
		/// Resized ein Bild
		/// </summary>
		/// <param name="Source">Das Bild, welches Resized werden soll</param>
		/// <param name="Width">Die Breite, auf die das Bild resized werden soll</param>
		/// <param name="Height">Die Hoehe, auf die das Bild resized werden soll</param>
		/// <param name="Absolut">Gibt an, ob alle Bilder, auch kleinere, in die angegebene Aufloesung resized werden sollen</param>
		/// <param name="Fill">Ist "Absolut" auf true gesetzt, wird mit dieser Farbe der leere Platz aufgefuellt</param>
		/// <param name="MaxFactorX">Gibt den maximalen Vergroesserungsfaktor an. (-1, wenn kein Maximum)</param>
		/// <param name="MaxFactorY">Gibt den maximalen Vergroesserungsfaktor an. (-1, wenn kein Maximum)</param>
		/// <returns>Das resizte Bild</returns>
		private static System.Drawing.Image ResizePic(System.Drawing.Image Source, int Width, int Height, bool Absolut, System.Drawing.Color Fill, double MaxFactorX, double MaxFactorY)
		{
			//Errechnen
			if (Source != null)
			{
				// Each axis gets its own scale factor, optionally capped by MaxFactor, where -1
				// means no cap.
				double faktorxD = Width / (double)Source.Width;
				if (faktorxD > MaxFactorX & MaxFactorX > -1)
				{
					Width = (int)(Source.Width * MaxFactorX);
					faktorxD = MaxFactorX;
				}
				double faktoryD = Height / (double)Source.Height;
				if (faktoryD > MaxFactorY & MaxFactorY > -1)
				{
					Height = (int)(Source.Height * MaxFactorY);
					faktoryD = MaxFactorY;
				}

				// Using the smaller factor keeps the aspect ratio. Example: a 200x100 source into
				// 76x48 gives 0.38 and 0.48, so 0.38 is used and the result is 76x38.
				double faktorD;
				if (faktorxD < faktoryD)
				{
					faktorD = faktorxD;
				}
				else
				{
					faktorD = faktoryD;
				}
				int neueBreite = (int)(Source.Width * faktorD);
				int neueHoehe = (int)(Source.Height * faktorD);
				System.Drawing.Bitmap Ziel;
				int xOff;
				int yOff;
				// Absolut keeps the requested canvas and centres the scaled picture. In the
				// example, yOff = (48 - 38) / 2 = 5 and xOff = 0.
				if (Absolut)
				{
					Ziel = new System.Drawing.Bitmap(Width, Height);
					xOff = ((Width - neueBreite) / 2);
					yOff = ((Height - neueHoehe) / 2);
				}
				else
				{
					Ziel = new System.Drawing.Bitmap(neueBreite, neueHoehe);
					xOff = 0;
					yOff = 0;
				}
				//Bild erstellen
				using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(Ziel))
				{
					// The canvas is filled first, so the margins left by centring show the Fill
					// colour.
					graphics.FillRectangle(new System.Drawing.SolidBrush(Fill), 0, 0, Ziel.Width, Ziel.Height);
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					graphics.DrawImage(Source, new System.Drawing.Rectangle(xOff, yOff, neueBreite, neueHoehe));
				}
				return Ziel;
			}
			else
			{
				// A null source gives a null result.
				return null;
			}
		}

		/// <summary>
		/// Paints only the picture columns of data rows. If the PK is 0, the handler returns
		/// without setting Handled, so the grid draws that cell itself.
		/// </summary>
		private void flexGrid_OwnerDrawCell(object Sender, Grid.OwnerDrawCellEventArgs e)
		{
			const string noPicKey = "noPic";

			// Bild Boden
			if (e.Col == ColIndex.BildBoden && e.Row > 0)
			{
				int kolbenPK = this.flexGrid.Cell(e.Row, ColIndex.PK).IntegerValue;
				if (kolbenPK == 0) // neuer Kolben -> wird in gesonderter Zeile eingefügt
				{
					return;
				}

				// A piston without a bottom picture shows the "noPic" entry of the image list. A
				// scaled copy is made on every paint and disposed right after drawing, while the
				// cached picture in _complexData is kept.
				System.Drawing.Image img = _complexData[kolbenPK].BildBodenImage ?? this.imageList.Images[noPicKey];

				// Rand berücksichtigen
				var srcRect = e.Bounds;
				// Inflating by -2 shrinks both sides, so an 80x52 cell gives a 76x48 drawing area.
				srcRect.Inflate(new System.Drawing.Size(-BildPadding, -BildPadding));

				System.Drawing.Image newImg = ResizePic(img, srcRect.Width, srcRect.Height, true, System.Drawing.Color.Transparent, -1, -1);

				e.Graphics.DrawImage(newImg, srcRect);
				newImg.Dispose();
				e.Handled = true;
			}

			// Bild Seite
			if (e.Col == ColIndex.BildSeite && e.Row > 0)
			{
				int kolbenPK = this.flexGrid.Cell(e.Row, ColIndex.PK).IntegerValue;
				if (kolbenPK == 0) // neuer Kolben -> wird in gesonderter Zeile eingefügt
				{
					return;
				}

				// Same steps as for the bottom picture, using the side picture or "noPic".
				System.Drawing.Image img = _complexData[kolbenPK].BildSeiteImage ?? this.imageList.Images[noPicKey];

				// Rand berücksichtigen
				var srcRect = e.Bounds;
				srcRect.Inflate(new System.Drawing.Size(-BildPadding, -BildPadding));

				System.Drawing.Image newImg = ResizePic(img, srcRect.Width, srcRect.Height, true, System.Drawing.Color.Transparent, -1, -1);

				e.Graphics.DrawImage(newImg, srcRect);
				newImg.Dispose();
				e.Handled = true;
			}
		}

		private void flexGrid_DoubleClick(object Sender, EventArgs e)
		{
		}

		/// <summary>
		/// Includes the header row, so the number of pistons shown is Rows - 1.
		/// </summary>
		public int Rows { get { return this.flexGrid.Rows; } }

		/// <summary>
		/// Reads one piston but all oversize rows, which PrepareData then filters by PK. The grid
		/// row is rewritten in place, not re-sorted and not added if missing.
		/// </summary>
		internal void UpdateKolben(int pkKolben)
		{
			var row = KOKolbenProvider.GetKolben(pkKolben);
			var uebermassDT = QAppKOKolbenUebermassProvider.GetAllData();

			ShowData(row, uebermassDT);
		}

		/// <summary>
		/// Replaces all data and then scrolls back to the top.
		/// </summary>
		internal void ShowAllKolben()
		{
			var rows = KOKolbenProvider.GetAllData();
			var uebermassDT = QAppKOKolbenUebermassProvider.GetAllData();

			ShowData(rows, uebermassDT);

			this.flexGrid.TopRow = 0;
		}

		/// <summary>
		/// PrepareData must run first, because FillDataInGrid reads only _complexData.
		/// </summary>
		private void ShowData(List<DSKolben.KOKolbenRow> rows, DSKolben.QAPPKOKolbenUebermassDataTable uebermassDT)
		{
			PrepareData(rows, uebermassDT);

			this.flexGrid.AutoRedraw = false;
			FillDataInGrid();
			this.flexGrid.AutoRedraw = true;
			this.flexGrid.Refresh();
		}


		private void ShowData(DSKolben.KOKolbenRow row, DSKolben.QAPPKOKolbenUebermassDataTable uebermassDT)
		{
			PrepareData(row, uebermassDT);
		}

		/// <summary>
		/// Remove before Add lets a repeated PK replace its entry instead of throwing
		/// ArgumentException.
		/// </summary>
		private void PrepareData(DSKolben.KOKolbenRow row, DSKolben.QAPPKOKolbenUebermassDataTable uebermassDT)
		{
			var data = ToComplexData(row);

			var uebermasse = uebermassDT.Where(r => r.FK_Kolben == data.PK).ToList();
			foreach (var uebermas in uebermasse)
			{
				var helpR = new KOUebermassHelper() { Text = uebermas.GroesseText, Order = uebermas.Reihenfolge };
				data.Uebermasse.Add(helpR);
			}

			_complexData.Remove(data.PK);
			_complexData.Add(data.PK, data);

			UpdateDataInGrid(data);
		}

		/// <summary>
		/// Builds a new dictionary. A PK that appears twice in rows makes Add throw
		/// ArgumentException. Oversize rows whose piston is not loaded are skipped.
		/// </summary>
		private void PrepareData(List<DSKolben.KOKolbenRow> rows, DSKolben.QAPPKOKolbenUebermassDataTable uebermassDT)
		{
			_complexData = new Dictionary<int, KolbenReportObject>();
			foreach (var row in rows)
			{
				var complexData = ToComplexData(row);
				_complexData.Add(complexData.PK, complexData);
			}

			foreach (DSKolben.QAPPKOKolbenUebermassRow uebermas in uebermassDT)
			{
				KolbenReportObject baseObject;
				if (_complexData.TryGetValue(uebermas.FK_Kolben, out baseObject))
				{
					var helpR = new KOUebermassHelper() { Text = uebermas.GroesseText, Order = uebermas.Reihenfolge };
					baseObject.Uebermasse.Add(helpR);
				}
			}
		}

		/// <summary>
		/// Both pictures are decoded immediately, so one corrupt blob throws from ToImage and stops
		/// the whole load. A null picture column stays null, and the paint handler then shows
		/// "noPic".
		/// </summary>
		private KolbenReportObject ToComplexData(DSKolben.KOKolbenRow row)
		{
			KolbenReportObject baseObject = new KolbenReportObject();
			baseObject.Row = row;

			baseObject.BildBodenImage = null;
			if (!row.IsBildBodenNull())
			{
				baseObject.BildBodenImage = ToImage(row.BildBoden);
			}

			baseObject.BildSeiteImage = null;
			if (!row.IsBildSeiteNull())
			{
				baseObject.BildSeiteImage = ToImage(row.BildSeite);
			}

			return baseObject;
		}
	}
}
