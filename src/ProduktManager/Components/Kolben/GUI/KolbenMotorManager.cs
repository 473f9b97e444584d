/*
 * Shows engines together with their piston information in a FlexCell grid inside a UserControl.
 * ShowData(filterInfo) stores the filter, and LoadAndPrepareData picks the provider query by
 * FilterMode. PrepareData merges the result with the full piston table into _currentData, and
 * RefreshDataInGrid writes one grid row per item. The grid is set up once, through InitGrid and
 * then SetLanguage, the first time data is shown. Search, selection, highlighting and the detail
 * viewer all find records through the hidden PKMotor column. _currentFilterInfo must be set, by
 * InitFilterInfo or ShowData(filterInfo), before LoadAndPrepareData or ReloadDataAsync runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using FlexCell;
using obverel.brilator.ProduktManager.Components.Kolben.BO;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters;
using obverel.brilator.ProduktManager.Components.Kolben.GUI.Utils;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.GUI.LS.MotorGUI;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.RingManager.Utils.FilterToolstrip;

using DSKolben = obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI {

	/// <summary>
	/// Zeigt alle Motore in DataGridViewForm an, welche einem Kolben zugeordnert sind.
	/// </summary>
	public partial class KolbenMotorManager : UserControl {
		private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Saves and restores the grid's column layout under this control's Name, in SaveColumnInfo
		/// and InitGrid.
		/// </summary>
		private readonly ShellAppSettingsService _settingsService;

		/// <summary>
		/// The grid stays hidden until RefreshDataInGrid first makes it visible and docks it to
		/// fill the control.
		/// </summary>
		public KolbenMotorManager() {
			InitializeComponent();
			// DataGrid bleibt unsichtbar bis zum 1. Datenbankzugriff
			flexGrid.Visible = false;


			_settingsService = new ShellAppSettingsService();
		}

		#region OnStartLoadingData

		/// <summary>
		/// Both events are raised around loading in ShowData(filterInfo) and DeleteDS; the stop
		/// event is raised in a finally block, so it fires even when loading throws.
		/// </summary>
		public event StartLoadingData OnStartLoadingData;

		public event StopLoadingData OnStopLoadingData;

		#endregion OnStartLoadingData

		/// <summary>
		/// Die aktuelle Anwendungsmode (LS, KM, LSP)
		/// </summary>
		public AppMode AppMode { get; set; }

		private LanguageManager _languageManager;

		public LanguageManager LanguageManager
		{
			get
			{
				return _languageManager;
			}
			set
			{
				_languageManager = value;
			}
		}



		#region private Felder
		/// <summary>
		/// die Datenbeschreibung, mit welcher die Daten gezeigt werden. 
		/// </summary>
		private FilterInfo _currentFilterInfo;

		/// <summary>
		/// liefert die Daten, entsprechend der aktuellen Filterinformation.
		/// </summary>
		internal FilterInfo CurrentFilterInfo
		{
			get
			{
				return _currentFilterInfo;
			}
		}

		/// <summary>
		/// Result of the last LoadAndPrepareData and null before it. Item i of the list is shown in
		/// grid row i + 1, because row 0 is the header.
		/// </summary>
		List<KolbenMotorData> _currentData;

		/// <summary>
		/// gibt an, ob die Spaltenbreiten des Grids richtig gesetzt sind. Nur in diesem Fall werden die Topleft-Koordinaten 
		/// gespeichert.
		/// </summary>
		private bool _gridInitialized = false;

		#region Indizes der einzelnen Spalten
		/// <summary>
		/// Column 0 is the row-heading column, so data columns start at 1. ColCount 12 covers
		/// columns 0 to 11.
		/// </summary>
		private static class ColIndex
		{
			public const int PKMotor = 1;
			public const int Info = 2;
			public const int Hersteller = 3;
			public const int MotorCode = 4;
			public const int Bohrung = 5;
			public const int Hub = 6;
			public const int Zylinder = 7;
			public const int CCM = 8;
			public const int Diesel = 9;
			public const int Modell = 10;
			public const int KolbenInfo = 11;
			public const int ColCount = 12;

		}
		#endregion Indizes der einzelnen Spalten
		/// <summary>
		/// die geladene Kolben-Datentabelle
		/// </summary>
		private DSKolben.QAPPKOMotorenKolbenDataTable _dtKolben;
		#endregion private Felder

		/// <summary>
		/// Returns 0 while no data has been loaded yet.
		/// </summary>
		public int DSCount
		{
			get
			{
				if (_currentData != null)
				{
					return _currentData.Count;
				}
				return 0;
			}

		}

		/// <summary>
		/// Replaces _currentData but does not touch the grid, so callers must follow it with
		/// ShowData. An unknown FilterMode throws an ApplicationException before any data is read.
		/// </summary>
		private void LoadAndPrepareData()
		{
			DSKolben.QAPPKOMotorenDataTable dt = null;

			#region Daten laden
			switch (_currentFilterInfo.FilterMode)
			{
				case FilterMode.AllData:
					dt = QAppKOMotorenProvider.GetAllData();
					break;
				case FilterMode.ByRegion:
					dt = QAppKOMotorenProvider.GetDataByRegion(_currentFilterInfo.PKRegion);
					break;
				case FilterMode.ByHersteller:
					dt = QAppKOMotorenProvider.GetDataByHersteller(_currentFilterInfo.PKHersteller);
					break;
				default:
					throw new ApplicationException("unbehandelter FilterMode: " + _currentFilterInfo.FilterMode);
			}
			#endregion Daten laden
			// OnlyNew is passed through, so any reduction to new records happens in
			// MotorDataHelper.PrepareData.
			_currentData = this.PrepareData(dt, _currentFilterInfo.OnlyNew);

		}

		/// <summary>
		/// Lädt die Motordaten neu. 
		/// </summary>
		internal void ReloadDataAsync()
		{
			// Runs synchronously on the calling thread and only reloads _currentData; the grid
			// keeps its old content until ShowData is called.
			this.LoadAndPrepareData();
		}
		/// <summary>
		/// Ruft die entsprechenden Daten ab und zeigt sie an.
		/// </summary>
		/// <param name="filterInfo"></param>
		internal void ShowData(FilterInfo filterInfo)
		{
			try
			{
				if (OnStartLoadingData != null)
				{
					OnStartLoadingData();
				}
				// The filter is stored before loading, so LoadAndPrepareData and later reloads use
				// it.
				_currentFilterInfo = filterInfo;

				LoadAndPrepareData();

				this.ShowData();

			}
			finally
			{
				if (OnStopLoadingData != null)
				{
					OnStopLoadingData();
				}
			}

		}

		internal void ShowData()
		{
			// InitGrid sets _gridInitialized, so it runs only once. SetLanguage comes after it
			// because it writes headers only once that flag is true.
			if (!_gridInitialized)
			{
				this.InitGrid();
				this.SetLanguage();
			}
			this.RefreshDataInGrid();
		}

		#region PrepareData
		private List<KolbenMotorData> PrepareData(DSKolben.QAPPKOMotorenDataTable dt, bool onlyNew)
		{
			// The whole piston table is reloaded on every prepare and kept in _dtKolben.
			var dtKolben = this.GetMotorKolbenDataTable();
			return MotorDataHelper.PrepareData(dt, dtKolben, onlyNew, this._languageManager, AppMode);
		}

		private DSKolben.QAPPKOMotorenKolbenDataTable GetMotorKolbenDataTable()
		{
			_dtKolben = QAPPKOMotorenKolbenProvider.GetAllKolben();

			return _dtKolben;
		}
		#endregion PrepareData

		#region RefreshDataInGrid
		private void RefreshDataInGrid()
		{
			// Redrawing is switched off during the bulk cell writes and switched back on at the
			// end of the method.
			flexGrid.AutoRedraw = false;
			if (!this.flexGrid.Visible)
			{
				this.flexGrid.Visible = true;
			}
			if (flexGrid.Dock != System.Windows.Forms.DockStyle.Fill)
			{
				flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			}

			// One extra row holds the header. For example, 3 records give Rows = 4, with data in
			// rows 1 to 3.
			flexGrid.Rows = _currentData.Count + 1;
			//Zeilenumbruch für Fahrzeug und Kolbeninfo
			for (int i = 1; i < flexGrid.Rows; i++)
			{
				// Vehicle and piston texts wrap; the AutoFit call below then sizes each row's
				// height to fit them.
				flexGrid.Cell(i, ColIndex.Modell).WrapText = true;
				flexGrid.Cell(i, ColIndex.KolbenInfo).WrapText = true;

			}
			int rowIndex = 1;
			foreach (var r in _currentData)
			{
				flexGrid.Cell(rowIndex, ColIndex.PKMotor).Text = r.PKMotor.ToString();
				flexGrid.Cell(rowIndex, ColIndex.Info).Text = r.Info;

				flexGrid.Cell(rowIndex, ColIndex.Hersteller).Text = r.Hersteller;

				flexGrid.Cell(rowIndex, ColIndex.Bohrung).Text = r.Bohrung.ToString();
				flexGrid.Cell(rowIndex, ColIndex.Hub).Text = r.Hub.ToString();
				flexGrid.Cell(rowIndex, ColIndex.Zylinder).Text = r.Zylinder.ToString();
				flexGrid.Cell(rowIndex, ColIndex.CCM).Text = r.CCM.ToString();

				flexGrid.Cell(rowIndex, ColIndex.MotorCode).Text = r.MotorCode;
				flexGrid.Cell(rowIndex, ColIndex.Modell).Text = r.Modell;

				// Writes "1" only when Fuel is exactly "D" and "0" otherwise, for the boolean
				// Diesel column.
				flexGrid.Cell(rowIndex, ColIndex.Diesel).Text = r.Fuel == "D" ? "1" : "0";
				flexGrid.Cell(rowIndex, ColIndex.KolbenInfo).Text = r.KolbenInfo;




				flexGrid.Row(rowIndex).AutoFit();
				rowIndex++;
			}

			// Applied after every refresh, because the data rows are rebuilt each time.
			SetInfoColumnColor();

			// TopRow is set only when there is at least one data row.
			if (flexGrid.Rows > 1)
			{
				flexGrid.TopRow = 1;
			}

			flexGrid.AutoRedraw = true;
			flexGrid.Refresh();
		}

		#endregion RefreshDataInGrid



		internal void DeleteDS(int pk)
		{
			try
			{
				if (OnStartLoadingData != null)
				{
					OnStartLoadingData();
				}


				// The scroll position is saved before the delete, because ShowData rebuilds all
				// rows.
				Int32 currentTopRow = flexGrid.TopRow;

				// The record is deleted by its engine PK, then the whole filtered set is reloaded.
				KOMotorProvider.DeleteByPK(pk);

				this.LoadAndPrepareData();
				//nach dem Aktualisieren, soll die Zeile mit den Motordaten wieder im selben TopRow - Bereich stehen, wie vorher
				this.ShowData();

				// Puts back the saved scroll position if the refresh moved it.
				if (flexGrid.TopRow != currentTopRow)
				{
					flexGrid.TopRow = currentTopRow;
				}
			}
			finally
			{
				if (OnStopLoadingData != null)
				{
					OnStopLoadingData();
				}
			}
		}
		/// <summary>
		/// Sucht abhängig von findNext nach dem nächsten/ersten DS, welches die Textinformation enthält. 
		/// Falls dieser nicht gefunden wird, wird nach dem ersten gesucht.
		/// Falls ja, wird der DS markiert.
		/// </summary>
		/// <param name="filterInfo"></param>
		/// <param name="findNext"></param>
		internal void SelectByText(FilterInfo filterInfo, bool findNext)
		{
			// The filter info is replaced even when the search text is empty and nothing is
			// searched.
			_currentFilterInfo = filterInfo;
			string searchText = _currentFilterInfo.GotoText;
			try
			{
				if (string.IsNullOrEmpty(searchText))
				{
					return;
				}

				// A follow-up search starts below the active row, and a first search starts at
				// data row 1.
				int startRow = findNext ? flexGrid.ActiveCell.Row + 1 : 1;

				bool gefunden;

				int rowIndex = FindNextRowBySubstring(startRow, searchText, out gefunden);

				if (!gefunden)
				{
					//nichts gefunden, dann beim ersten Datensatz beginnen
					if (findNext)
					{
						rowIndex = FindNextRowBySubstring(1, searchText, out gefunden);
					}
				}

				if (gefunden)
				{
					// The match is re-selected through its PK from the hidden column, so
					// HighlightMotorDS also scrolls it into view.
					Int32 pkMotor = flexGrid.Cell(rowIndex, ColIndex.PKMotor).IntegerValue;
					this.HighlightMotorDS(pkMotor);

				}
				else
				{
					//nichts gefunden
					System.Media.SystemSounds.Beep.Play();

				}
			}
			catch (Exception ex)
			{
				// Errors are only logged, not rethrown, so the caller sees no failure.
				_log.Error("Fehler bei tstxtGoto_TextChanged", ex);
			}
		}
		/// <summary>
		/// Sucht ab startRow nach einer Zeile, welche die Textinformation in einer sichtbaren Spalte enthält.
		/// </summary>
		/// <param name="startRow"></param>
		/// <param name="text"></param>
		/// <param name="found"></param>
		private int FindNextRowBySubstring(int startRow, string text, out bool found)
		{
			// The text and each cell are upper-cased, which makes the match case-insensitive.
			text = text.ToUpper();
			for (int rowIndex = startRow; rowIndex < flexGrid.Rows; rowIndex++)
			{
				// Starts at column 1, which skips the heading column. Columns that are hidden or
				// have zero width, such as PKMotor by default, are not searched.
				for (int colIndex = ColIndex.PKMotor; colIndex < flexGrid.Cols; colIndex++)
				{
					if (flexGrid.Column(colIndex).Visible && flexGrid.Column(colIndex).Width > 0)//wenn die Spalte sichtbar ist, prüfen, ansonsten ignorieren
					{
						string cellText = flexGrid.Cell(rowIndex, colIndex).Text;
						cellText = cellText.ToUpper();
						if (cellText.Contains(text))
						{
							found = true;
							return rowIndex;
						}
					}
				}
			}
			// Returns 0, the header row, when nothing is found, so callers must check found before
			// using the index.
			found = false;
			return 0;
		}


		/// <summary>
		/// highlighted einen Datensatz, falls ein DS ausgewählt ist
		/// </summary>
		/// <param name="hasSelected"></param>
		/// <param name="pk"></param>
		internal void HighlightAndShowSelectedDS(
				out bool hasSelected,
				out int pk
		)
		{
			//##############################################################
			//wenn ein DS ausgewählt ist, diese auch highlighten
			//##############################################################
			if (this.HasSelectedDS)
			{
				// pk is 0 when no record is selected; hasSelected tells the caller which case
				// applies.
				pk = this.SelectedMotorPK;
				this.HighlightMotorDS(pk);
				hasSelected = true;
			}
			else
			{
				//ist nicht ausgewählt
				pk = 0;
				hasSelected = false;
			}
		}
		/// <summary>
		/// highlighted die gewünschten Zeile
		/// </summary>
		/// <param name="pk"></param>
		internal void HighlightMotorDS(int pk)
		{
			// Counts the visible rows between TopRow and BottomRow, less one. For example, TopRow
			// 1 and BottomRow 20 give 18.
			int countVisibleRows = flexGrid.BottomRow - flexGrid.TopRow - 1;
			int rowIndex = 0;
			for (int i = 1; i < flexGrid.Rows; i++)
			{
				if (flexGrid.Cell(i, ColIndex.PKMotor).IntegerValue == pk)
				{
					rowIndex = i;
					break;
				}
			}
			// rowIndex stays 0 when no row holds the PK, and then nothing is selected.
			if (rowIndex > 0)
			{ //wenn in einem sichtbaren Bereich, einfach Zeile highlighten
				if (flexGrid.TopRow <= rowIndex && flexGrid.BottomRow >= rowIndex)
				{
					// Selects the whole row, from column 0 to the last column.
					flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
					return;
				}
				else
				{
					//falls nicht im sichtbaren Bereich (weil die bereits vorhandenen Zeilen einen Abstand > 1 haben), 
					//dann  auf den richtigen TopRow setzen
					if (rowIndex + countVisibleRows <= flexGrid.Rows)
					{
						flexGrid.TopRow = rowIndex;
					}
					else
					{
						flexGrid.TopRow = flexGrid.Rows - countVisibleRows - 1;
					}
					flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
				}
			}
		}

		internal void SaveColumnInfo()
		{
			// Saves only after InitGrid has run, so the layout of an unset grid is never stored.
			if (_gridInitialized)
			{
				_settingsService.SaveColumnInfo(this.Name, this.flexGrid);
			}
		}


		/// <summary>
		/// setzt die Vordergrundfarbe der Spalte "Info" auf rot
		/// </summary>
		private void SetInfoColumnColor()
		{

			// Marks the Info cell of every data row in red and bold.
			for (int i = 1; i < flexGrid.Rows; i++)
			{
				flexGrid.Cell(i, ColIndex.Info).ForeColor = System.Drawing.Color.Red;
				flexGrid.Cell(i, ColIndex.Info).FontBold = true;
			}
		}

		#region InitGrid
		private void InitGrid()
		{
			flexGrid.AutoRedraw = false;

			// Locked blocks cell editing; together with ByRow and no MultiSelect, exactly one
			// whole row can be selected.
			flexGrid.Locked = true;
			flexGrid.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
			flexGrid.MultiSelect = false;

			flexGrid.BackColor2 = System.Drawing.Color.Beige;

			// Starts with only the header row; RefreshDataInGrid sets the real row count.
			flexGrid.Cols = ColIndex.ColCount;
			flexGrid.Rows = 1;

			flexGrid.Column(0).Visible = true; //Colheading
			// The PK column stays hidden but keeps the key that search, highlighting and
			// SelectedMotorPK read.
			flexGrid.Column(ColIndex.PKMotor).Visible = false;
			flexGrid.Column(ColIndex.PKMotor).Locked = true; //PKMotor

			// These header texts are replaced by SetLanguage, which ShowData calls right after
			// InitGrid.
			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.Hersteller, "Hersteller");

			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.Bohrung, "Bohrung (mm)");

			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.Hub, "Hub (mm)");


			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.Zylinder, "Zyl"); //Zylinder		
			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.CCM, "ccm");
			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.MotorCode, "Motor-CodeX");
			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.Modell, "FahrzeugX");
			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.Diesel, "Diesel");
			FlexGridHelper.FormatHeader(this.flexGrid, ColIndex.KolbenInfo, "KolbenX");

			FlexGridHelper.ToIntCol(flexGrid, ColIndex.PKMotor);

			flexGrid.Column(ColIndex.Info).Alignment = AlignmentEnum.CenterCenter;
			flexGrid.Column(ColIndex.Hersteller).Alignment = AlignmentEnum.CenterCenter;

			FlexGridHelper.ToDecimalCol(flexGrid, ColIndex.Bohrung, AlignmentEnum.CenterCenter);
			FlexGridHelper.ToDecimalCol(flexGrid, ColIndex.Hub, AlignmentEnum.CenterCenter);

			flexGrid.Column(ColIndex.Zylinder).Alignment = AlignmentEnum.CenterCenter; //Zylinder
			FlexGridHelper.ToIntCol(flexGrid, ColIndex.CCM, AlignmentEnum.CenterCenter);

			flexGrid.Column(ColIndex.MotorCode).Alignment = AlignmentEnum.CenterLeft; //MotorBezeichnung
			flexGrid.Column(ColIndex.Modell).Alignment = AlignmentEnum.CenterLeft; //Modell
			flexGrid.Column(ColIndex.KolbenInfo).Alignment = AlignmentEnum.CenterLeft; //Sonderbauform

			FlexGridHelper.ToBoolCol(flexGrid, ColIndex.Diesel);

			// Saved widths win; the default string has 12 values, one for each column from 0 to
			// 11.
			if (!_settingsService.RestoreColumnInfo(this.Name, this.flexGrid))
			{
				//Spaltenbreiten

				string widths = "20;40;40;115;127;89;64;27;53;41;248;183";
				FlexCellGridHelper.SetColWidths(flexGrid, widths);

			}

			// Subscribed here only, and InitGrid runs once, so the handler is attached a single
			// time.
			flexGrid.RowColChange += new FlexCell.Grid.RowColChangeEventHandler(flexGrid_RowColChange);

			_gridInitialized = true;

			flexGrid.AutoRedraw = true;
			flexGrid.Refresh();
		}
		#endregion InitGrid

		internal void InitFilterInfo()
		{
			// The default filter shows the first manufacturer that has piston data in the start
			// region.
			int startRegionPK = RegionProvider.GetStartRegionPK();
			int firstHerstellerPK = HerstellerProvider.GetFirstHerstellerWithKolbenData(startRegionPK);

			_currentFilterInfo = new FilterInfo()
			{
				FilterTarget = FilterTarget.KolbenManager,
				FilterMode = FilterMode.ByHersteller,
				PKRegion = startRegionPK,
				PKHersteller = firstHerstellerPK,
				OnlyNew = false,
				GotoText = ""

			};
		}
		#region SetLanguage

		/// <summary>
		/// Does nothing before InitGrid has run. It can be called again to relabel the headers
		/// after a language change.
		/// </summary>
		internal void SetLanguage()
		{
			if (_gridInitialized)
			{
				flexGrid.Cell(0, ColIndex.Info).Text = _languageManager.GetText(BezeichnerID.colLSSInfo);
				flexGrid.Cell(0, ColIndex.Hersteller).Text = _languageManager.GetText(BezeichnerID.colLSSHersteller);
				flexGrid.Cell(0, ColIndex.Bohrung).Text = _languageManager.GetText(BezeichnerID.colLSSBohrung);
				flexGrid.Cell(0, ColIndex.Hub).Text = _languageManager.GetText(BezeichnerID.colLSSHub);
				flexGrid.Cell(0, ColIndex.Zylinder).Text = _languageManager.GetText(BezeichnerID.colLSSZylinder);
				flexGrid.Cell(0, ColIndex.CCM).Text = _languageManager.GetText(BezeichnerID.colLSSCCM);
				flexGrid.Cell(0, ColIndex.Diesel).Text = _languageManager.GetText(BezeichnerID.colLSSDiesel);
				flexGrid.Cell(0, ColIndex.Modell).Text = _languageManager.GetText(BezeichnerID.colLSSFahrzeug);
				flexGrid.Cell(0, ColIndex.MotorCode).Text = _languageManager.GetText(BezeichnerID.colKOMotorCode);
				flexGrid.Cell(0, ColIndex.KolbenInfo).Text = _languageManager.GetText(BezeichnerID.colKOKolbenInfo);
			}

		}

		#endregion SetLanguage

		#region RowColChange

		/// <summary>
		/// Starts at -1, so the first row change always counts as new.
		/// </summary>
		private int _lastSelectedRow = -1;

		private void flexGrid_RowColChange(object Sender, FlexCell.Grid.RowColChangeEventArgs e)
		{
			// Moving between columns in the same row does not reload the details.
			if (e.Row != _lastSelectedRow)
			{
				_lastSelectedRow = e.Row;
				if (this.HasSelectedDS)
				{
					this.UpdateDetails(this.SelectedMotorPK);
				}
			}
		}
		#endregion RowColChange

		#region KolbenViewer
		/// <summary>
		/// Created again whenever ShowDetailsView finds it null or hidden.
		/// </summary>
		KolbenViewer _detailsViewer;

		internal void HideDetails()
		{
			if (_detailsViewer != null && _detailsViewer.Visible)
			{
				// Saves the viewer's form settings before hiding it.
				_detailsViewer.SaveFormSettings();
				_detailsViewer.Hide();
			}
		}


		internal void ShowDetailsView()
		{
			try
			{

				// A viewer that is already visible is left as it is and not refreshed here.
				if (_detailsViewer == null || !_detailsViewer.Visible)
				{
					_detailsViewer = new KolbenViewer(_languageManager, AppMode);
					if (this.HasSelectedDS)
					{
						_detailsViewer.ShowDetails(this.SelectedMotorPK);
					}
					else
					{
						_detailsViewer.Clear();
					}

					_detailsViewer.Show(this);
				}
			}
			catch (Exception ex)
			{
				_log.Error("Fehler beim Anzeigen des KolbenViewers", ex);

				// Failures are logged and reported with localized texts in an information message
				// box.
				string caption = _languageManager.GetText(BezeichnerID.errcShowKolbenViewer);
				string message = _languageManager.GetText(BezeichnerID.errmShowKolbenViewer);
				MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Aktualisiert die Daten im Detailviewer, falls dieser Angezeigt wird (Visible == true).
		/// </summary>
		private void UpdateDetails()
		{
			if (_detailsViewer != null && _detailsViewer.Visible)
			{
				if (this.HasSelectedDS)
				{
					// Unlike UpdateDetails(int), this also selects the row again in the grid.
					this.HighlightMotorDS(this.SelectedMotorPK);
					_detailsViewer.ShowDetails(this.SelectedMotorPK);
				}
				else
				{
					_detailsViewer.Clear();
				}
			}

		}

		/// <summary>
		/// Aktualisiert die Daten im Detailviewer, falls dieser Angezeigt wird (Visible == true).
		/// </summary>
		private void UpdateDetails(int pk)
		{
			if (_detailsViewer != null && _detailsViewer.Visible)
			{
				_detailsViewer.ShowDetails(pk);
			}

		}
		#endregion KolbenViewer
		#region SelectedDS - Eigenschaften
		/// <summary>
		/// Throws an ApplicationException when no row is selected, so callers check HasSelectedDS
		/// first, as the methods above do.
		/// </summary>
		internal int SelectedMotorPK
		{
			get
			{
				if (this.HasSelectedDS)
				{
					return flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PKMotor).IntegerValue;
				}
				else
				{
					throw new ApplicationException("es ist kein DS ausgewählt");
				}
			}

		}

		internal bool HasSelectedDS
		{
			get
			{
				// Row 0 is the header, so only an active row of 1 or more counts as a selected
				// record.
				if (flexGrid.ActiveCell.Row >= 1)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		#endregion SelectedDS - Eigenschaften
	}
}
