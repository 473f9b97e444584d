/*
 * Shows a side-by-side comparison of ring sets from the ProduktManager database and from Navision
 * in a FlexCell grid. Pressing Start disables the toolbar and runs LoadAllAndDoAbgleich on a
 * BackgroundWorker. That method loads both sources, lets AbgleichCalculator compare them and hands
 * an AsyncOperationResult to _bw_RunWorkerCompleted on the UI thread. The handler caches the list
 * and counts in _abgleichData, _navRSCount and _pmRSCount, renders them through RefreshDataInGrid
 * and re-enables the controls. Changing the view re-renders the cached list through a filter
 * without reloading, and the goto box searches the rendered grid by NE-Nr substring. InitGrid,
 * reached through ShowData, must run before rendering because it sets the column count and headers
 * that rendering writes into.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.Components.RingAbgleich.BO;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.RingManager.Utils;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.Components.RingAbgleich.Settings;
using obverel.brilator.ProduktManager.Properties;
using log4net;
using System.Reflection;

namespace obverel.brilator.ProduktManager.Components.RingAbgleich.GUI
{
	public partial class AbgleichManager : UserControl
	{
		/// <summary>
		/// Item bound to the view combo box; DisplayMember "Name" and ValueMember "View" are
		/// resolved by property name, so both must stay public properties with these names.
		/// </summary>
		[DebuggerDisplay("{Name} {View}")]
		private class ViewItem
		{
			private readonly ViewEnum _view;

			public ViewItem(ViewEnum view)
			{
				_view = view;
			}

			public ViewEnum View
			{
				get { return _view; }
			}

			/// <summary>
			/// German display text for each view; any enum value without a case falls back to its
			/// enum name.
			/// </summary>
			public virtual String Name
			{
				get
				{
					switch (_view)
					{
						case ViewEnum.All:
							return "alle";
						case ViewEnum.AllOk:
							return "alle gleichen";
						case ViewEnum.OnlyDifferences:
							return "alle ungleichen";
						default:
							return _view.ToString();
					}
				}
			}
		}

		private enum ViewEnum
		{
			All,
			OnlyDifferences,
			AllOk
		}

		/// <summary>
		/// Last comparison result, kept so a view change can re-render without loading again;
		/// replaced on every completed run.
		/// </summary>
		private List<AbgleichData> _abgleichData = new List<AbgleichData>();
		private Color _highlightColor = Color.Red;
		private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		private readonly ShellAppSettingsService _settingsService;
		private readonly BackgroundWorker _bw;
		/// <summary>
		/// Set by InitGrid; guards SaveColumnInfo so column widths are stored only after the grid
		/// has its real columns.
		/// </summary>
		private bool _gridInitialized;

		public AbgleichManager()
		{
			InitializeComponent();

			// Filling the combo runs before the settings service and worker exist;
			// _ignoreViewChanged keeps the binding from triggering a render at this point.
			FillViewComboBox();
			tscbView.Enabled = false;
			// Clearing the designer text fires tstxtGoto_TextChanged, which returns at once on
			// empty text, so no search runs here.
			tstxtGoto.Text = "";
			tsbtnExportToExcel.Enabled = false;
			flexGrid.Visible = false;

			_settingsService = new ShellAppSettingsService();

			_bw = new BackgroundWorker();
			_bw.WorkerReportsProgress = true;
			_bw.WorkerSupportsCancellation = true;
			_bw.DoWork += _bw_DoWork;
			_bw.ProgressChanged += _bw_ProgressChanged;
			_bw.RunWorkerCompleted += _bw_RunWorkerCompleted;

			HideStatusLabel();
			HideStatusProgressBar();
		}

		/// <summary>
		/// Persists column widths under this control's Name; the same key is read back by
		/// RestoreColumnInfo in InitGrid.
		/// </summary>
		internal void SaveColumnInfo()
		{
			if (_gridInitialized)
				_settingsService.SaveColumnInfo(Name, flexGrid);
		}

		/// <summary>
		/// Selects the whole row and scrolls it into view; rowIndex 0 means not found and does
		/// nothing. Example: Rows 100, TopRow 2, BottomRow 22 gives rowsPerPage 19; row 50 fits, so
		/// TopRow becomes 50, while row 90 would pass the end (109 &gt; 100), so TopRow becomes 100
		/// - 19 - 1 = 80.
		/// </summary>
		private void HighlightRingsatz(int rowIndex)
		{
			int rowsPerPage = flexGrid.BottomRow - flexGrid.TopRow - 1;
			if (rowIndex > 0)
			{
				if (flexGrid.TopRow <= rowIndex && flexGrid.BottomRow >= rowIndex)
					flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
				else
				{
					if (rowIndex + rowsPerPage <= flexGrid.Rows)
						flexGrid.TopRow = rowIndex;
					else
						flexGrid.TopRow = flexGrid.Rows - rowsPerPage - 1;

					flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
				}
			}
		}

		/// <summary>
		/// Scans rows from 1 downward and returns the first row whose ProduktManager NE-Nr or,
		/// failing that, Navision NE-Nr contains the text; the match is case-sensitive. Returns 0
		/// with found false when nothing matches.
		/// </summary>
		private int FindRowByNENrSubstring(String text, out bool found)
		{
			found = false;
			for (int r = 1; r < flexGrid.Rows; r++)
			{
				String s = flexGrid.Cell(r, ColIndex.mdbNENr).Text;
				if (s.Contains(text))
				{
					found = true;
					return r;
				}
				else
				{
					s = flexGrid.Cell(r, ColIndex.navNENr).Text;
					if (s.Contains(text))
					{
						found = true;
						return r;
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// The flag stops tscbView_SelectedIndexChanged while the DataSource is bound; the finally
		/// block clears it before choosing the first view, so that selection is handled normally.
		/// </summary>
		private void FillViewComboBox()
		{
			try
			{
				_ignoreViewChanged = true;

				List<ViewItem> items = new List<ViewItem>();
				items.Add(new ViewItem(ViewEnum.All));
				items.Add(new ViewItem(ViewEnum.AllOk));
				items.Add(new ViewItem(ViewEnum.OnlyDifferences));
				tscbView.ComboBox.DataSource = items;
				tscbView.ComboBox.DisplayMember = "Name";
				tscbView.ComboBox.ValueMember = "View";
			}
			finally
			{
				_ignoreViewChanged = false;
				tscbView.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// The enum argument selects the branch in _bw_DoWork; callers disable the Start button
		/// first, since starting a worker that is already busy throws.
		/// </summary>
		private void DoAbgleichAsync()
		{
			_bw.RunWorkerAsync(AsyncOperation.LoadAllAndDoAbgleich);
		}

		/// <summary>
		/// Initializes the grid only on the first call; any error is logged and not rethrown, so
		/// the control stays usable.
		/// </summary>
		internal void ShowData()
		{
			try
			{
				if (!_gridInitialized)
					InitGrid();
			}
			catch (Exception ex)
			{
				_log.Error(ex);
			}
		}

		/// <summary>
		/// Rebuilds every data row from scratch for the selected view. Each AbgleichData gets a
		/// block whose height is the larger of its ProduktManager and Navision row counts, and the
		/// blocks are stacked from row 2 in NE-Nr order. The grid is hidden and redraw is off while
		/// cells are written.
		/// </summary>
		private void RefreshDataInGrid(List<AbgleichData> dataList, int navRSCount, int pmRSCount)
		{
			if (flexGrid.Visible)
				flexGrid.Visible = false;

			flexGrid.AutoRedraw = false;
			if (flexGrid.Dock != DockStyle.Fill)
				flexGrid.Dock = DockStyle.Fill;

			// Filtering and sorting produce new lists, so the cached _abgleichData passed in keeps
			// its order and content.
			dataList = FilterDataByView(dataList);
			dataList = dataList.OrderBy(a => a.NENr).ToList();

			int rowCount = CalcRowCount(dataList);

			// Shrinking to the two header rows first drops the previous data rows before the grid
			// is regrown to the new size.
			flexGrid.Rows = 2;
			flexGrid.Rows = rowCount + 2; //daten wäre erste zeile
			flexGrid.FixedRows = 2; //header ist fix, die erste daten zeile (und alle darunter) sollen scrollbar sein

			// Each block advances rowIX by its taller side, which matches the per-item maximum
			// CalcRowCount used for sizing, so no block writes past the grid.
			int navRowIX, mdbRowIX;
			int rowIX = 2;

			foreach (AbgleichData abgleichData in dataList)
			{
				ShowAbgleichData(rowIX, abgleichData);
				ShowMDBRingsatzData(rowIX, abgleichData.MDBRingsatz, out mdbRowIX);
				ShowNAVRingsatzData(rowIX, abgleichData.NavisionData, out navRowIX);

				rowIX += Math.Max(mdbRowIX, navRowIX);
			}

			// Scrolls back to the top after a rebuild.
			if (flexGrid.Rows > 1)
				flexGrid.TopRow = 1;

			// The two totals come from the loaders and ignore the view, while the difference count
			// is taken from the filtered list, so in the "alle gleichen" view it reads 0.
			ShowStatusLabel(String.Format("Anzahl NENr Navision: {0} - PM: {1} - mit Unterschieden: {2}",
				navRSCount, pmRSCount,
				dataList.Count(d => d.Result == AbgleichDataResult.Differences)));

			flexGrid.AutoRedraw = true;
			flexGrid.Refresh();
			flexGrid.Visible = true;
		}

		/// <summary>
		/// OnlyDifferences keeps every result that is not Ok, and AllOk keeps only Ok. The All view
		/// returns the same list instance it was given.
		/// </summary>
		private List<AbgleichData> FilterDataByView(List<AbgleichData> dataList)
		{
			ViewItem viewItem = (ViewItem) tscbView.SelectedItem;
			switch (viewItem.View)
			{
				case ViewEnum.All:
					{
						return dataList;
					}
				case ViewEnum.OnlyDifferences:
					{
						return dataList.Where(d => d.Result != AbgleichDataResult.Ok).ToList();
					}
				case ViewEnum.AllOk:
					{
						return dataList.Where(d => d.Result == AbgleichDataResult.Ok).ToList();
					}
				default:
					{
						throw new ApplicationException("unbehandelter Wert für ViewEnum: " + viewItem.View);
					}
			}
		}

		/// <summary>
		/// Writes the info text on the block's first row: bold for Ok, red and bold for
		/// Differences; any other result throws out of RefreshDataInGrid.
		/// </summary>
		private void ShowAbgleichData(int rowIX, AbgleichData data)
		{
			flexGrid.Cell(rowIX, ColIndex.InfoText).Text = data.ResultInfo;

			switch (data.Result)
			{
				case AbgleichDataResult.Ok:
					{
						flexGrid.Cell(rowIX, ColIndex.InfoText).FontBold = true;
						break;
					}
				case AbgleichDataResult.Differences:
					{
						flexGrid.Cell(rowIX, ColIndex.InfoText).ForeColor = _highlightColor;
						flexGrid.Cell(rowIX, ColIndex.InfoText).FontBold = true;
						break;
					}
				default:
					{
						throw new ApplicationException("unbehandelter Wert für AbgleichDataResult: " + data.Result);
					}
			}
		}

		/// <summary>
		/// Writes the ringsatz on the first row and one ring per following row. rowsFilled counts
		/// the ringsatz row plus its rings, for example 1 + 3 rings = 4; a missing ringsatz writes
		/// "fehlt" and fills 1 row.
		/// </summary>
		private void ShowMDBRingsatzData(int rowIX, MDBRingsatz ringsatz, out int rowsFilled)
		{
			int first = rowIX;

			if (ringsatz != null)
			{
				flexGrid.Cell(rowIX, ColIndex.mdbPKRingsatz).Text = ringsatz.PKRingsatz.ToString();
				flexGrid.Cell(rowIX, ColIndex.mdbPKUebermass).Text = ringsatz.PKUebermass.ToString();
				flexGrid.Cell(rowIX, ColIndex.mdbNENr).Text = ringsatz.NENr;
				flexGrid.Cell(rowIX, ColIndex.mdbBohrung).Text = ringsatz.Bohrung.ToString();

				FormatMDBRingsatzData(rowIX, ringsatz.FormatInfo);

				foreach (MDBRing ring in ringsatz.Ringe)
				{
					rowIX++;
					flexGrid.Cell(rowIX, ColIndex.mdbPKRing).Text = ring.PKRing.ToString();
					flexGrid.Cell(rowIX, ColIndex.mdbPKRingsatzRing).Text = ring.PKRingsatzRing.ToString();
					// A trailing asterisk marks special material; the Navision side uses the same
					// marker.
					flexGrid.Cell(rowIX, ColIndex.mdbDIN).Text = ring.DIN + (ring.Sondermaterial ? "*" : "");
					flexGrid.Cell(rowIX, ColIndex.mdbHoeheText).Text = ring.HoeheText;
					FormatMDBRingData(rowIX, ring.FormatInfo);
				}
			}
			else
			{
				flexGrid.Cell(rowIX, ColIndex.mdbNENr).Text = "fehlt";
				flexGrid.Cell(rowIX, ColIndex.mdbNENr).ForeColor = _highlightColor;
				flexGrid.Cell(rowIX, ColIndex.mdbNENr).FontBold = true;
			}

			rowsFilled = rowIX - first + 1;
		}

		/// <summary>
		/// Writes each Navision ringsatz followed by its rings, and the extra increment after each
		/// ringsatz leaves rowIX on the next free row. Unlike the ProduktManager side, rowsFilled
		/// therefore needs no +1: ringsätze of 2 and 1 rings fill 2 + 3 = 5 rows. An empty list
		/// writes "fehlt" and reports 0 rows, so the block height comes from the ProduktManager
		/// side, which is at least 1.
		/// </summary>
		private void ShowNAVRingsatzData(int rowIX, List<NavisionRingsatz> list, out int rowsFilled)
		{
			int first = rowIX;

			if (list.Count > 0)
			{
				foreach (NavisionRingsatz ringsatz in list)
				{
					flexGrid.Cell(rowIX, ColIndex.navNENr).Text = ringsatz.NENr;
					flexGrid.Cell(rowIX, ColIndex.navBohrung).Text = ringsatz.Bohrung.ToString();
					flexGrid.Cell(rowIX, ColIndex.navArtikelNrRingsatz).Text = ringsatz.ArtikelNr;
					FormatNAVRingsatzData(rowIX, ringsatz.FormatInfo);

					foreach (NavisionRing ring in ringsatz.Ringe)
					{
						rowIX++;
						// NavisionRing.Empty marks a ring slot with no ring; it keeps its row so
						// both sides stay aligned, and it is shown as "Ring fehlt".
						if (ring != NavisionRing.Empty)
						{
							flexGrid.Cell(rowIX, ColIndex.navDIN).Text = ring.DIN + (ring.Sondermaterial ? "*" : "");
							flexGrid.Cell(rowIX, ColIndex.navHoeheText).Text = ring.HoeheText;
							flexGrid.Cell(rowIX, ColIndex.navArtikelNrRing).Text = ring.ArtikelNr;
							FormatNAVRingData(rowIX, ring.FormatInfo);
						}
						else
						{
							flexGrid.Cell(rowIX, ColIndex.navDIN).Text = "Ring fehlt";
							flexGrid.Cell(rowIX, ColIndex.navDIN).ForeColor = _highlightColor;
							flexGrid.Cell(rowIX, ColIndex.navDIN).FontBold = true;
						}
					}
					//beim letzten Ring soll ini der Tabelle aufgehört werden , wegen markieren der Zeilen
					rowIX++;
				}
			}
			else
			{
				flexGrid.Cell(rowIX, ColIndex.navNENr).Text = "fehlt";
				flexGrid.Cell(rowIX, ColIndex.navNENr).ForeColor = _highlightColor;
				flexGrid.Cell(rowIX, ColIndex.navNENr).FontBold = true;
			}

			rowsFilled = rowIX - first;
		}

		private void FormatNAVRingData(int rowIX, NAVRingFormatInfo fi)
		{
			if (fi.HighlightDIN)
			{
				flexGrid.Cell(rowIX, ColIndex.navDIN).ForeColor = _highlightColor;
				flexGrid.Cell(rowIX, ColIndex.navDIN).FontBold = true;
			}
			if (fi.HighlightHoehe)
			{
				flexGrid.Cell(rowIX, ColIndex.navHoeheText).ForeColor = _highlightColor;
				flexGrid.Cell(rowIX, ColIndex.navHoeheText).FontBold = true;
			}
		}

		/// <summary>
		/// Ringsatz header cells are always bold; the format flags only add the highlight color.
		/// Ring cells below are bold only when flagged.
		/// </summary>
		private void FormatNAVRingsatzData(int rowIX, NAVRingsatzFormatInfo fi)
		{
			flexGrid.Cell(rowIX, ColIndex.navNENr).FontBold = true;
			flexGrid.Cell(rowIX, ColIndex.navBohrung).FontBold = true;
			flexGrid.Cell(rowIX, ColIndex.navArtikelNrRingsatz).FontBold = true;

			if (fi.HighlightNENr)
				flexGrid.Cell(rowIX, ColIndex.navNENr).ForeColor = _highlightColor;

			if (fi.HighlightBohrung)
				flexGrid.Cell(rowIX, ColIndex.navBohrung).ForeColor = _highlightColor;
		}

		private void FormatMDBRingData(int rowIX, MDBRingFormatInfo fi)
		{
			if (fi.HighlightDIN)
			{
				flexGrid.Cell(rowIX, ColIndex.mdbDIN).ForeColor = _highlightColor;
				flexGrid.Cell(rowIX, ColIndex.mdbDIN).FontBold = true;
			}
			if (fi.HighlightHoehe)
			{
				flexGrid.Cell(rowIX, ColIndex.mdbHoeheText).ForeColor = _highlightColor;
				flexGrid.Cell(rowIX, ColIndex.mdbHoeheText).FontBold = true;
			}
		}

		private void FormatMDBRingsatzData(int rowIX, MDBRingsatzFormatInfo fi)
		{
			flexGrid.Cell(rowIX, ColIndex.mdbNENr).FontBold = true;
			flexGrid.Cell(rowIX, ColIndex.mdbBohrung).FontBold = true;

			if (fi.HighlightNENr)
				flexGrid.Cell(rowIX, ColIndex.mdbNENr).ForeColor = _highlightColor;

			if (fi.HighlightBohrung)
				flexGrid.Cell(rowIX, ColIndex.mdbBohrung).ForeColor = _highlightColor;
		}

		/// <summary>
		/// Must compute the same per-item height that RefreshDataInGrid advances by. ProduktManager
		/// needs 1 + rings, and Navision needs one row per ringsatz plus its rings. Example: 3
		/// rings on one side against ringsätze of 2 and 1 rings on the other gives max(4, 5) = 5.
		/// </summary>
		private int CalcRowCount(List<AbgleichData> dataList)
		{
			int rowNeeded = 0;
			int mdbRowCount;
			foreach (AbgleichData data in dataList)
			{
				int navRowCount;
				mdbRowCount = 1;
				if (data.MDBRingsatz != null)
					mdbRowCount += data.MDBRingsatz.Ringe.Count;

				navRowCount = data.NavisionData.Count;
				data.NavisionData.ForEach(n => navRowCount += n.Ringe.Count);

				rowNeeded += Math.Max(mdbRowCount, navRowCount);
			}

			return rowNeeded;
		}

		/// <summary>
		/// Runs on the worker thread. Status text goes through ShowStatusLabel, which marshals to
		/// the UI thread, and ReportProgress(0) resets the bar before each loader reports its own
		/// progress. Navision settings are read first, so a configuration error stops the run
		/// before any loading. Exceptions leave this method and are turned into a Failed result by
		/// _bw_DoWork.
		/// </summary>
		private AsyncOperationResult LoadAllAndDoAbgleich(BackgroundWorker bw)
		{
			try
			{
				NavisionSettings settings = NavisionConfigHelper.GetSettings();

				ShowStatusLabel("die Ringsätze aus dem ProduktManager werden geladen");
				bw.ReportProgress(0);
				MDBDataLoader mdbLoader = new MDBDataLoader();
				List<MDBRingsatz> pmRingsaetze = mdbLoader.LoadData(bw);

				ShowStatusLabel("die Ringsätze aus Navision werden geladen");
				bw.ReportProgress(0);
				NavisionDataLoader naviLoader = new NavisionDataLoader(settings);
				List<NavisionRingsatz> navRingsaetze = naviLoader.LoadData(bw, ShowStatusLabel);

				AbgleichCalculator ac = new AbgleichCalculator();
				List<AbgleichData> result = ac.Process(pmRingsaetze, navRingsaetze);

				return new AsyncOperationResult(AsyncOperationResultType.Success, result, navRingsaetze.Count, pmRingsaetze.Count);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Sets the column count and the two fixed header rows. Row 0 holds the merged group
		/// captions and row 1 the per-column captions. Key columns stay hidden but are still filled
		/// during rendering.
		/// </summary>
		private void InitGrid()
		{
			#region gridInit
			flexGrid.AutoRedraw = false;
			flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
			flexGrid.MultiSelect = false;
			flexGrid.BackColor2 = Color.Beige;
			flexGrid.Cols = ColIndex.ColCount;
			flexGrid.FixedRows = 2;
			flexGrid.Rows = 2;

			// 0: SelectorColumn *********************************************************
			flexGrid.Column(0).Visible = true;
			FlexGridHelper.FormatHeader(flexGrid, 1, "");

			// 1: Info *******************************************************************
			flexGrid.Column(ColIndex.InfoImage).Alignment = FlexCell.AlignmentEnum.CenterTop;
			flexGrid.Column(ColIndex.InfoImage).Visible = false;
			FlexGridHelper.FormatHeader(flexGrid, ColIndex.InfoText, "Info");
			flexGrid.Column(ColIndex.InfoText).Alignment = FlexCell.AlignmentEnum.CenterTop;

			// 2: PMData *****************************************************************

			flexGrid.Column(ColIndex.mdbPKRingsatz).Visible = false;
			flexGrid.Column(ColIndex.mdbPKRingsatzRing).Visible = false;
			flexGrid.Column(ColIndex.mdbPKUebermass).Visible = false;
			flexGrid.Column(ColIndex.mdbPKRing).Visible = false;

			FlexGridHelper.FormatHeader(flexGrid, ColIndex.mdbNENr, "ProduktManager");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.mdbNENr, "NE-Nr");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.mdbBohrung, "Bohrung (mm)");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.mdbDIN, "DIN");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.mdbHoeheText, "Höhe (mm)");
			// Merges row 0 over all ProduktManager columns so the group caption spans them; the
			// Navision group is merged the same way below.
			flexGrid.Range(0, ColIndex.mdbNENr, 0, ColIndex.mdbHoeheText).Merge();

			FlexGridHelper.ToIntCol(flexGrid, ColIndex.mdbPKRingsatz);
			FlexGridHelper.ToIntCol(flexGrid, ColIndex.mdbPKUebermass);
			FlexGridHelper.ToIntCol(flexGrid, ColIndex.mdbPKRing);
			FlexGridHelper.ToDecimalCol(flexGrid, ColIndex.mdbBohrung, FlexCell.AlignmentEnum.CenterTop);
			flexGrid.Column(ColIndex.mdbNENr).Alignment = FlexCell.AlignmentEnum.CenterTop;
			flexGrid.Column(ColIndex.mdbDIN).Alignment = FlexCell.AlignmentEnum.RightTop;
			flexGrid.Column(ColIndex.mdbHoeheText).Alignment = FlexCell.AlignmentEnum.RightTopNoWrap;

			// 3: Navision ***************************************************************
			flexGrid.Column(ColIndex.navIDRingsatz).Visible = false;
			flexGrid.Column(ColIndex.navIDRing).Visible = false;

			FlexGridHelper.FormatHeader(flexGrid, ColIndex.navNENr, "Navision");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.navNENr, "NE-Nr");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.navBohrung, "Bohrung (mm)");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.navArtikelNrRingsatz, "Artikel-Nummer");

			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.navDIN, "DIN");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.navHoeheText, "Höhe (mm)");
			FlexGridHelper.FormatSubHeader(flexGrid, ColIndex.navArtikelNrRing, "Artikel-Nummer");

			flexGrid.Range(0, ColIndex.navNENr, 0, ColIndex.navArtikelNrRing).Merge();

			flexGrid.Column(ColIndex.navNENr).Alignment = FlexCell.AlignmentEnum.CenterTop;
			FlexGridHelper.ToDecimalCol(flexGrid, ColIndex.navBohrung, FlexCell.AlignmentEnum.CenterTop);
			flexGrid.Column(ColIndex.navArtikelNrRingsatz).Alignment = FlexCell.AlignmentEnum.CenterTop;

			flexGrid.Column(ColIndex.navDIN).Alignment = FlexCell.AlignmentEnum.RightTop;
			flexGrid.Column(ColIndex.navHoeheText).Alignment = FlexCell.AlignmentEnum.RightTopNoWrap;
			flexGrid.Column(ColIndex.navArtikelNrRing).Alignment = FlexCell.AlignmentEnum.CenterTop;
			#endregion
			// Saved widths win; the default width list is applied only when nothing was restored
			// for this control's Name.
			if (!_settingsService.RestoreColumnInfo(Name, flexGrid))
				FlexCellGridHelper.SetColWidths(flexGrid, "10;20;170");

			_gridInitialized = true;

			flexGrid.AutoRedraw = true;
			flexGrid.Refresh();
		}

		/// <summary>
		/// Exports the grid as currently rendered, so only the rows of the selected view are
		/// written. The chosen file name is stored so the next dialog opens in its folder, and the
		/// wait cursor is reset in finally even when the export fails.
		/// </summary>
		private void tsbtnExportToExcel_Click(object sender, EventArgs e)
		{
			try
			{
				String initialPath = Properties.Settings.Default.ExcelExportPath;
				if (initialPath.Trim() == String.Empty)
					initialPath = Environment.CurrentDirectory;

				saveFileDialog.InitialDirectory = Path.GetDirectoryName(initialPath);
				saveFileDialog.Filter = "Microsoft Office Excel-Arbeitsmappe (*.xls)|*.xls|Alle Dateien (*.*)|*.*";
				saveFileDialog.Title = "Dateinamen angeben";
				saveFileDialog.OverwritePrompt = true;
				DialogResult dr = saveFileDialog.ShowDialog(this);
				if (dr == DialogResult.OK)
				{
					Properties.Settings.Default.ExcelExportPath = saveFileDialog.FileName;
					Properties.Settings.Default.Save();
					Cursor = Cursors.WaitCursor;
					flexGrid.ExportToExcel(saveFileDialog.FileName, false, false);
					MessageBox.Show(this, "Die Daten wurden erfolgreich exportiert.", "Excel-Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "Beim Exportieren ist ein Fehler aufgetreten: " + ex.Message, "Excel-Export",
				                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				_log.Error(ex);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Runs on every keystroke, so each change searches again from the top and jumps to the
		/// first match; a miss only beeps.
		/// </summary>
		private void tstxtGoto_TextChanged(object sender, EventArgs e)
		{
			try
			{
				String text = tstxtGoto.Text.Trim();
				if (String.IsNullOrEmpty(text))
					return;

				bool found;
				int rowIX = FindRowByNENrSubstring(text, out found);
				if (found)
					HighlightRingsatz(rowIX);
				else
					SystemSounds.Beep.Play();

			}
			catch (Exception ex)
			{
				_log.Error("Fehler bei tstxtGoto_TextChanged", ex);
			}
		}

		/// <summary>
		/// Re-renders the cached result with the cached counts; nothing is reloaded.
		/// </summary>
		private void tscbView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_ignoreViewChanged)
				return;

			RefreshDataInGrid(_abgleichData, _navRSCount, _pmRSCount);
		}

		/// <summary>
		/// Controls stay disabled until _bw_RunWorkerCompleted re-enables them.
		/// </summary>
		private void tsbtnDoAbgleich_Click(object sender, EventArgs e)
		{
			try
			{
				tsbtnDoAbgleich.Enabled = false;
				tsbtnExportToExcel.Enabled = false;
				tscbView.Enabled = false;
				tstxtGoto.Enabled = false;
				DoAbgleichAsync();
			}
			catch (Exception ex)
			{
				_log.Error(ex);
			}
		}

		/// <summary>
		/// Requires the control's direct parent to be a Form; otherwise the cast throws.
		/// </summary>
		private void tsbtnClose_Click(object sender, EventArgs e)
		{
			Form f = (Form) Parent;
			f.Close();
		}

		/// <summary>
		/// Runs on the UI thread. Because _bw_DoWork catches every exception, failures arrive as a
		/// Failed result rather than through e.Error. Success renders and caches the new data,
		/// while Failed clears the grid and cache, keeps only Start enabled and shows the exception
		/// message.
		/// </summary>
		private void _bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			AsyncOperationResult resultData = (AsyncOperationResult) e.Result;
			switch (resultData.Type)
			{
				case AsyncOperationResultType.Success:
					{
						HideStatusLabel();
						HideStatusProgressBar();
						RefreshDataInGrid(resultData.Data, resultData.NavRingsatzCount, resultData.PMRingsatzCount);
						_abgleichData = resultData.Data;
						_navRSCount = resultData.NavRingsatzCount;
						_pmRSCount = resultData.PMRingsatzCount;

						tsbtnDoAbgleich.Enabled = true;
						tsbtnExportToExcel.Enabled = true;
						tscbView.Enabled = true;
						tstxtGoto.Enabled = true;
						break;
					}
				case AsyncOperationResultType.Failed:
					{
						HideStatusProgressBar();
						_abgleichData = new List<AbgleichData>();
						RefreshDataInGrid(_abgleichData, 0, 0);
						_navRSCount = 0;
						_pmRSCount = 0;

						ShowStatusLabel("Fehler!");
						tsbtnDoAbgleich.Enabled = true;
						tsbtnExportToExcel.Enabled = false;
						tscbView.Enabled = false;
						tstxtGoto.Enabled = false;
						SystemSounds.Beep.Play();
						MessageBox.Show(this, resultData.Message, "Fehler beim Abgleich", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						break;
					}
				case AsyncOperationResultType.Cancelled:
					{
						break;
					}
				default:
					{
						throw new ApplicationException("unbehandelter AsyncOperationResultType: " + resultData.Type);
					}
			}
		}

		#region Async Generic
		private enum AsyncOperationResultType
		{
			Success,
			Failed,
			Cancelled
		}

		private enum AsyncOperation
		{
			LoadMDBRingsaetze,
			LoadNavisionRingsaetze,
			LoadAllAndDoAbgleich
		}

		/// <summary>
		/// Carries the worker's outcome back to the UI thread. The exception constructor leaves
		/// Data null and both counts at 0.
		/// </summary>
		private class AsyncOperationResult
		{
			public string Message { get; set; }
			public AsyncOperationResultType Type { get; set; }
			public Exception Exception { get; set; }
			public List<AbgleichData> Data { get; set; }
			public int NavRingsatzCount { get; set; }
			public int PMRingsatzCount { get; set; }

			public AsyncOperationResult(AsyncOperationResultType type, List<AbgleichData> data, int navRingsatzCount, int pmRingsatzCount)
			{
				Type = type;
				Data = data;
				NavRingsatzCount = navRingsatzCount;
				PMRingsatzCount = pmRingsatzCount;
				Message = "";
			}

			public AsyncOperationResult(Exception ex)
			{
				Type = AsyncOperationResultType.Failed;
				Exception = ex;
				Message = ex.Message;
			}
		}

		/// <summary>
		/// Raised on the UI thread by ReportProgress, so the progress bar can be set directly.
		/// </summary>
		private void _bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ShowStatusProgress(e.ProgressPercentage);
		}

		/// <summary>
		/// The argument chooses the operation; only LoadAllAndDoAbgleich sets a result. Any
		/// exception, including an unknown operation, is wrapped as a Failed AsyncOperationResult
		/// so the completed handler always gets a result.
		/// </summary>
		private void _bw_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				AsyncOperation op = (AsyncOperation) e.Argument;
				BackgroundWorker bw = (BackgroundWorker) sender;
				switch (op)
				{
					case AsyncOperation.LoadAllAndDoAbgleich:
						{
							e.Result = LoadAllAndDoAbgleich(bw);
							break;
						}
					case AsyncOperation.LoadMDBRingsaetze:
					case AsyncOperation.LoadNavisionRingsaetze:
						break;
					default:
						throw new ApplicationException("unbehandelte AsyncOperation: " + op);
				}
			}
			catch (Exception ex)
			{
				e.Result = new AsyncOperationResult(ex);
			}
		}
		#endregion

		#region Status
		private void ShowWaitWhileLoadingMDBData()
		{
			ShowStatusLabel("Bitte warten: die Ringe werden aus der MDB geladen");
		}

		/// <summary>
		/// Callable from any thread; from the worker it re-invokes itself synchronously on the UI
		/// thread, and the worker waits until the label is updated.
		/// </summary>
		private void ShowStatusLabel(string text)
		{
			if (InvokeRequired)
			{
				Invoke(new Action<string>(ShowStatusLabel), text);
				return;
			}

			tsslblStatus.Text = text;
			tsslblStatus.Visible = true;
		}

		private void HideStatusLabel()
		{
			tsslblStatus.Visible = false;
		}

		/// <summary>
		/// Below 100, the bar is set one step higher and then back to the target, so the target
		/// value is reached without exceeding 100. At 100 there is no higher step, so the value is
		/// set directly.
		/// </summary>
		private void ShowStatusProgress(int percent)
		{
			if (!tspbProgress.Visible)
				tspbProgress.Visible = true;

			if (percent < 100)
			{
				tspbProgress.Value = percent + 1;
				tspbProgress.Value = percent;
			}
			else
				tspbProgress.Value = 100;
		}

		private void HideStatusProgressBar()
		{
			tspbProgress.Visible = false;
		}
		#endregion

		#region private constants

		/// <summary>
		/// Grid column positions; column 0 is the selector column. ColCount must stay one above the
		/// highest index because InitGrid uses it as the column count.
		/// </summary>
		private static class ColIndex
		{
			public const int InfoImage = 1;
			public const int InfoText = 2;

			public const int mdbPKRingsatz = 3;
			public const int mdbPKUebermass = 4;
			public const int mdbNENr = 5;
			public const int mdbBohrung = 6;
			public const int mdbPKRing = 7;
			public const int mdbPKRingsatzRing = 8;
			public const int mdbDIN = 9;
			public const int mdbHoeheText = 10;

			public const int navIDRingsatz = 11;
			public const int navNENr = 12;
			public const int navBohrung = 13;
			public const int navArtikelNrRingsatz = 14;
			public const int navIDRing = 15;
			public const int navDIN = 16;
			public const int navHoeheText = 17;
			public const int navArtikelNrRing = 18;

			public const int ColCount = 19;
		}
		/// <summary>
		/// Source totals from the last run, reused when the view changes; zeroed after a failure.
		/// </summary>
		private int _navRSCount;
		private int _pmRSCount;
		/// <summary>
		/// True while FillViewComboBox binds the combo, so selection events from binding are
		/// ignored.
		/// </summary>
		private bool _ignoreViewChanged;
		#endregion
	}
}
