/*
 * Shows records fetched from the query providers in a FlexCell grid, one row per NENr group, with
 * detail values stacked as multi-line cell text. Init must run first: it creates the settings
 * service, stores the language manager, mode and flags, builds the header and columns, and hooks
 * the double-click handler. Each Show method fetches rows, groups them into report objects in
 * _complexData through PrepareData, writes them with FillDataInGrid, and then sets wrapping and
 * row heights. Once filled, the grid is what the getters read: primary keys, the new marker, the
 * customer flag and the selection all come back from cell text. The Mode passed to Init decides
 * which columns show and what a double-click toggles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using obverel.brilator.RingManager.BO;
using obverel.brilator.RingManager.BO.Utils;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.GUI.Utils;
using obverel.brilator.RingManager.Utils;

using obverel.brilator.ProduktManager.DAL.LS;
using static obverel.brilator.ProduktManager.DAL.LS.DSLSS;

namespace obverel.brilator.RingManager.GUI.LS.LagerschalenSatzGUI
{
	public partial class LagerschalenSatzGridCtl : UserControl
	{
    private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private de.EldaZo.Espresso.Shell.Services.ShellAppSettingsService _settingsService;

    /// <summary>
    /// Design shows every column except the hidden PK and line-count columns. View hides the
    /// selection column. Select hides the new-marker column and lets a double-click toggle a row's
    /// selection.
    /// </summary>
    public enum Mode
    {
      Design, View, Select
    }

    /// <summary>
    /// Column 0 stays empty, so data columns start at 1. ColCount is the total column count
    /// including column 0.
    /// </summary>
    private static class ColIndex
    {
      public const int PK = 1;
      public const int Selected = 2;
      public const int IsNew = 3;
      public const int NENr = 4;
      public const int Bezeichnung = 5;
      public const int AnzahlHaelften = 6;
      public const int Wellenmass = 7;
      public const int Gehaeusemass = 8;
      public const int Breite = 9;
      public const int Wandstaerke = 10;
      public const int Material = 11;
      public const int Uebermass = 12;
      /// <summary>
      /// Holds the number of text lines a row needs. CalcRowHeights parses it as an integer, so
      /// every data row must hold a number here.
      /// </summary>
      public const int HeightCount = 13;
      public const int VisibleToCustomer = 14;
      public const int ColCount = 15;
    }
    
    private LanguageManager _lm;
    /// <summary>
    /// Report objects keyed by PK. PrepareData replaces the whole dictionary on each load.
    /// </summary>
    private Dictionary<int, LagerschalenSatzReportObject> _complexData;
    /// <summary>
    /// Stays null until SetSelectedLSSPKs runs; a double-click in Select mode adds PKs to it and
    /// removes them again.
    /// </summary>
    private List<int> _selectedLSS;
    private AppMode _appMode = AppMode.Manager;
    private bool _showNewCol = true;
    private bool _gridInitialized = false;
    private Mode _mode;
    /// <summary>
    /// Height of the header row, read once in InitGrid and used as the height of one text line in
    /// CalcRowHeights.
    /// </summary>
    private short _normalRowHeight;
    private bool _allowToggleNew = false;
    private bool _showVisibleToCustomerCol = false;

    public event LSSSelectionChanged OnLSSSelectionChanged;


    public LagerschalenSatzGridCtl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Call this before any other member: it creates the settings service, the language manager
    /// reference and the data dictionary that the rest of the control uses. Drawing is switched off
    /// while the grid is built and switched back on with one refresh at the end.
    /// </summary>
    internal void Init(Mode mode, LanguageManager lm, bool showNewCol, bool showVisibleToCustomerCol, AppMode appMode)
    {
      _settingsService = new de.EldaZo.Espresso.Shell.Services.ShellAppSettingsService();
      _lm = lm;
      _showNewCol = showNewCol;
      _showVisibleToCustomerCol = showVisibleToCustomerCol;
      _mode = mode;
      _appMode = appMode;

      flexGrid.AutoRedraw = false;

      InitGrid();

      flexGrid.AutoRedraw = true;
      flexGrid.Refresh();

      flexGrid.DoubleClick += new FlexCell.Grid.DoubleClickEventHandler(flexGrid_DoubleClick);

      _complexData = new Dictionary<int,LagerschalenSatzReportObject>();
    }

    /// <summary>
    /// Shows the new-marker column and hides the customer-visibility column.
    /// </summary>
    internal void Init(Mode mode, LanguageManager lm, AppMode appMode)
    {
      Init(mode, lm, true, false, appMode);
    }

    private void InitGrid()
    {
      flexGrid.Rows = 1;
      // Column 0 carries no data, while the PK and the line count columns are hidden.
      flexGrid.Cols = ColIndex.ColCount;

      flexGrid.Locked = true;
      flexGrid.BackColor2 = System.Drawing.Color.Beige;

      flexGrid.AllowUserSort = false;  // sonst ist alles markiert und kann nicht kopiert werden

      flexGrid.Column(ColIndex.PK).Visible = false;
      flexGrid.Column(ColIndex.PK).Locked = true;

      flexGrid.Column(ColIndex.HeightCount).Visible = false;
      flexGrid.Column(ColIndex.HeightCount).Locked = true;

      // Head-Texte
      flexGrid.Cell(0, ColIndex.Selected).Text = "Auswahl";
      flexGrid.Cell(0, ColIndex.Selected).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.IsNew).Text = "";
      flexGrid.Cell(0, ColIndex.IsNew).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.NENr).Text = "NE-Nr";
      flexGrid.Cell(0, ColIndex.NENr).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.Bezeichnung).Text = "Bezeichnung";
      flexGrid.Cell(0, ColIndex.Bezeichnung).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.AnzahlHaelften).Text = "Hälften";
      flexGrid.Cell(0, ColIndex.AnzahlHaelften).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.Wellenmass).Text = "Wellenmaß";
      flexGrid.Cell(0, ColIndex.Wellenmass).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.Gehaeusemass).Text = "Gehäusemaß";
      flexGrid.Cell(0, ColIndex.Gehaeusemass).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.Breite).Text = "Breite";
      flexGrid.Cell(0, ColIndex.Breite).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.Wandstaerke).Text = "Wandstärke";
      flexGrid.Cell(0, ColIndex.Wandstaerke).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.Material).Text = "Material";
      flexGrid.Cell(0, ColIndex.Material).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;
      flexGrid.Cell(0, ColIndex.Uebermass).Text = "Übermaß";
      flexGrid.Cell(0, ColIndex.Uebermass).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;

      flexGrid.Cell(0, ColIndex.VisibleToCustomer).Text = "sichtbar für Kunde";
      flexGrid.Cell(0, ColIndex.VisibleToCustomer).Alignment = FlexCell.AlignmentEnum.grxAlignCenterCenter;


      // Converts the column to checkboxes, so its cells hold "1" or "0" as text and are read back
      // through BooleanValue.
      FlexGridHelper.ToBoolCol(flexGrid, ColIndex.Selected);

      flexGrid.Column(ColIndex.IsNew).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;

      // NE-Nr
      flexGrid.Column(ColIndex.NENr).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;

      // Zeichnung
      flexGrid.Column(ColIndex.Bezeichnung).Alignment = FlexCell.AlignmentEnum.grxAlignCenterTop;

      // Hälften
      flexGrid.Column(ColIndex.AnzahlHaelften).Alignment = FlexCell.AlignmentEnum.grxAlignCenterTop;

      // Wellenmaß
      flexGrid.Column(ColIndex.Wellenmass).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;

      // Gehäusemaß
      flexGrid.Column(ColIndex.Gehaeusemass).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;

      // Breite
      flexGrid.Column(ColIndex.Breite).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;

      // Wandstärke
      flexGrid.Column(ColIndex.Wandstaerke).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;

      // Material
      flexGrid.Column(ColIndex.Material).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;

      // Übermaß
      flexGrid.Column(ColIndex.Uebermass).Alignment = FlexCell.AlignmentEnum.grxAlignLeftCenter;



      FlexGridHelper.ToBoolCol(flexGrid, ColIndex.VisibleToCustomer);


      // With only the header row this loop does nothing. It is called again after each fill,
      // because that changes the row count.
      PrepareWrapCells();

      // Read after the header row is set up, so the value is the single-line height that later
      // rows are multiplied from.
      _normalRowHeight = flexGrid.Row(0).Height;

      CalcRowHeights();

      if( ! _settingsService.RestoreColumnInfo(Name, flexGrid) )
      {
        // Holds fifteen widths, one for each column including column 0. They are used only when no
        // stored layout could be restored.
        FlexCellGridHelper.SetColWidths(flexGrid, "20;80;61;33;82;105;55;107;107;90;91;60;63;63;127");
      }

      // These visibility rules run after the stored layout is restored, so the mode has the last
      // word on which columns show. Design mode reaches neither branch.
      if (_mode == Mode.View)
      {
        flexGrid.Column(ColIndex.Selected).Visible = false;

        flexGrid.Column(ColIndex.IsNew).Visible = _showNewCol;

        flexGrid.Column(ColIndex.VisibleToCustomer).Visible = _showVisibleToCustomerCol;
      }

      if (_mode == Mode.Select)
      {
        flexGrid.Column(ColIndex.IsNew).Visible = false;
      }

      // SetLanguage does nothing until this flag is set. It replaces the German header texts set
      // above, but the Selected and VisibleToCustomer headers keep them.
      _gridInitialized = true;
      SetLanguage();
    }


    /// <summary>
    /// Must run after each change of the row count: wrapping is set per cell, so rows added by a
    /// fill have none until this runs.
    /// </summary>
    private void PrepareWrapCells()
    {
        for (int i = 1; i < flexGrid.Rows; i++)
        {
            flexGrid.Cell(i, ColIndex.Bezeichnung).WrapText = true;
            flexGrid.Cell(i, ColIndex.AnzahlHaelften).WrapText = true;
            flexGrid.Cell(i, ColIndex.Wellenmass).WrapText = true;
            flexGrid.Cell(i, ColIndex.Gehaeusemass).WrapText = true;
            flexGrid.Cell(i, ColIndex.Breite).WrapText = true;
            flexGrid.Cell(i, ColIndex.Wandstaerke).WrapText = true;
            flexGrid.Cell(i, ColIndex.Material).WrapText = true;
            flexGrid.Cell(i, ColIndex.Uebermass).WrapText = true;
        }

    }

    /// <summary>
    /// Marks every data row, including rows with empty text, so cells that are toggled to "neu"
    /// later show red and bold without another pass.
    /// </summary>
    private void SetIsNewColumnColor()
    {
        for (int i = 1; i < flexGrid.Rows; i++)
        {
            flexGrid.Cell(i, ColIndex.IsNew).ForeColor = System.Drawing.Color.Red;
            flexGrid.Cell(i, ColIndex.IsNew).FontBold = true;
        }
    }

    private void CalcRowHeights()
    {
      for (int i = 1; i < flexGrid.Rows; i++)
      {
        // The line count column must already hold a number for every data row, so this runs
        // only after FillDataInGrid. With just the header row the loop does nothing.
        int heightCount = Int32.Parse(flexGrid.Cell(i, ColIndex.HeightCount).Text);
        // Height is heightCount times the normal height minus 6 pixels per line. Example: normal
        // height 18 and heightCount 4 give 4·18 − 4·6 = 48.
        flexGrid.Row(i).Height = (short)((_normalRowHeight * heightCount) - ((6 * heightCount)));
      }
    }

    /// <summary>
    /// Resizes the grid to one header row plus one row per report object, then writes rows sorted
    /// by NENrText with the default string comparison. The displayed order therefore does not
    /// follow dictionary order or database order.
    /// </summary>
    private void FillDataInGrid()
    {
      int rowCount = _complexData.Count;

      flexGrid.Cols = ColIndex.ColCount;
      flexGrid.Rows = rowCount + 1;

      List<LagerschalenSatzReportObject> list = _complexData.Values.OrderBy(d => d.NENrText).ToList();

      int rowIX = 1;
      foreach (LagerschalenSatzReportObject complexData in list)
      {
        flexGrid.Cell(rowIX, ColIndex.PK).Text = complexData.PK.ToString();
        flexGrid.Cell(rowIX, ColIndex.IsNew).Text = complexData.IsNew ? _lm.GetText(BezeichnerID.lssNew) : "";
        flexGrid.Cell(rowIX, ColIndex.NENr).Text = complexData.NENrText;
        flexGrid.Cell(rowIX, ColIndex.Material).Text = complexData.MaterialText;
        // Two lines per detail entry, or one per oversize entry if that needs more. Example: 2
        // details and 3 oversize entries give max(4, 3) = 4.
        flexGrid.Cell(rowIX, ColIndex.HeightCount).Text = Math.Max(complexData.Details.Count * 2, complexData.Uebermasse.Count).ToString();
        // Written as "1"/"0" so the checkbox column shows it and GetVisibleToCustomerByPK can read
        // it as a boolean.
        flexGrid.Cell(rowIX, ColIndex.VisibleToCustomer).Text = complexData.VisibleToCustomer ? "1" : "0";

        string sBezeichnung = "", sAnzahlHaelften = "", sWellenmass = "", sGehaeusemass = "", sBreite = "", sWandstaerke = "";
        // Both separators are empty for the first entry and set only after it, so no text starts
        // with a line break. Bezeichnung parts are joined by one line break; the other columns are
        // joined by an empty line between entries, which is why HeightCount counts two lines per
        // detail. Example: two details give "a\n\nb" in the Hälften column.
        string separator = "", boldSeparator = "";
        foreach (LagerschalenSatzReportDetails complexDataDetails in complexData.Details)
        {
          sBezeichnung = sBezeichnung + separator + complexDataDetails.BezeichnungText;
          sAnzahlHaelften = sAnzahlHaelften + boldSeparator + complexDataDetails.AnzahlHaelftenText;
          sWellenmass = sWellenmass + boldSeparator + complexDataDetails.WellenmassText;
          sGehaeusemass = sGehaeusemass + boldSeparator + complexDataDetails.GehaeusemassText;
          sBreite = sBreite + boldSeparator + complexDataDetails.BreiteText;
          sWandstaerke = sWandstaerke + boldSeparator + complexDataDetails.WandstaerkeText;
          separator = Environment.NewLine;
          boldSeparator = Environment.NewLine + Environment.NewLine;
        }
        flexGrid.Cell(rowIX, ColIndex.Bezeichnung).Text = sBezeichnung;
        flexGrid.Cell(rowIX, ColIndex.AnzahlHaelften).Text = sAnzahlHaelften;
        flexGrid.Cell(rowIX, ColIndex.Wellenmass).Text = sWellenmass;
        flexGrid.Cell(rowIX, ColIndex.Gehaeusemass).Text = sGehaeusemass;
        flexGrid.Cell(rowIX, ColIndex.Breite).Text = sBreite;
        flexGrid.Cell(rowIX, ColIndex.Wandstaerke).Text = sWandstaerke;

        string uebermass = "";
        separator = "";
        // Sorted by Order before joining, so the cell lists oversize values in that order whatever
        // order they were added in.
        foreach (LSSUebermassHelper u in complexData.Uebermasse.OrderBy(u => u.Order))
        {
          uebermass = uebermass + separator + u.Text;
          separator = Environment.NewLine;
        }
        flexGrid.Cell(rowIX, ColIndex.Uebermass).Text = uebermass;

        rowIX++;
      }
    }

    internal void SaveColumnInfo()
    {
      // Stored under the control's Name, the same key InitGrid passes to RestoreColumnInfo.
      _settingsService.SaveColumnInfo(Name, flexGrid);
    }

    /// <summary>
    /// The three checks are separate ifs, not an else chain. In View mode with both AllowToggleNew
    /// and the customer column on, one double-click toggles both cells and raises the event twice.
    /// Row 0 is the header and is ignored everywhere.
    /// </summary>
    private void flexGrid_DoubleClick(object Sender, EventArgs e)
    {
        int activeRow = flexGrid.ActiveCell.Row;
        if (activeRow > 0 && _mode == Mode.Select)  // mode == Select
        {
            int pk = flexGrid.Cell(activeRow, ColIndex.PK).IntegerValue;
            // Keeps the checkbox cell and _selectedLSS in step: the cell flips and the PK is added
            // or removed, then the event receives the whole current selection.
            if (flexGrid.Cell(activeRow, ColIndex.Selected).BooleanValue)
            {
                flexGrid.Cell(activeRow, ColIndex.Selected).Text = "0";
                _selectedLSS.Remove(pk);
            }
            else
            {
                flexGrid.Cell(activeRow, ColIndex.Selected).Text = "1";
                _selectedLSS.Add(pk);
            }
            if (OnLSSSelectionChanged != null)
            {
                OnLSSSelectionChanged(GetSelectedLSSPKs());
            }
        }
        if (activeRow > 0 && _mode == Mode.View && _allowToggleNew)
        {
            if (flexGrid.Cell(activeRow, ColIndex.IsNew).Text == "")
            {
                // Any non-empty text counts as new for GetLSSMotRows, so this literal and the
                // localized text written by FillDataInGrid act the same.
                flexGrid.Cell(activeRow, ColIndex.IsNew).Text = "neu";
            }
            else
            {
                flexGrid.Cell(activeRow, ColIndex.IsNew).Text = "";
            }
            if (OnLSSSelectionChanged != null)
            {
                OnLSSSelectionChanged(GetSelectedLSSPKs());
            }
        }
        if (activeRow > 0 && _mode == Mode.View && _showVisibleToCustomerCol)
        {
          if (flexGrid.Cell(activeRow, ColIndex.VisibleToCustomer).Text == "1")
          {
            flexGrid.Cell(activeRow, ColIndex.VisibleToCustomer).Text = "0";
          }
          else
          {
            flexGrid.Cell(activeRow, ColIndex.VisibleToCustomer).Text = "1";
          }
          if (OnLSSSelectionChanged != null)
          {
            // Here the event gets a list with only this row's PK, not the selection list.
            int pk = flexGrid.Cell(activeRow, ColIndex.PK).IntegerValue;
            List<int> selLSS = new List<int>();
            selLSS.Add(pk);
            OnLSSSelectionChanged(selLSS);
          }
        }
    }

    /// <summary>
    /// Does nothing before InitGrid has finished, because the header cells and _lm are not set up
    /// until then.
    /// </summary>
    internal void SetLanguage()
    {
      if (_gridInitialized)
      {
        flexGrid.Cell(0, ColIndex.IsNew).Text = "";
        flexGrid.Cell(0, ColIndex.NENr).Text = _lm.GetText(BezeichnerID.colLSSCtlNENr);
        flexGrid.Cell(0, ColIndex.Bezeichnung).Text = _lm.GetText(BezeichnerID.colLSSCtlzeichnung);
        flexGrid.Cell(0, ColIndex.AnzahlHaelften).Text = _lm.GetText(BezeichnerID.colLSSCtlAnzahlHaelften);
        flexGrid.Cell(0, ColIndex.Wellenmass).Text = _lm.GetText(BezeichnerID.colLSSCtlWellenmass);
        flexGrid.Cell(0, ColIndex.Gehaeusemass).Text = _lm.GetText(BezeichnerID.colLSSCtlGehaeusemass);
        flexGrid.Cell(0, ColIndex.Breite).Text = _lm.GetText(BezeichnerID.colLSSCtlBreite);
        flexGrid.Cell(0, ColIndex.Wandstaerke).Text = _lm.GetText(BezeichnerID.colLSSCtlWandstaerke);
        flexGrid.Cell(0, ColIndex.Material).Text = _lm.GetText(BezeichnerID.colLSSCtlMaterial);
        flexGrid.Cell(0, ColIndex.Uebermass).Text = _lm.GetText(BezeichnerID.colLSSCtlUebermass);
      }
    }



    /// <summary>
    /// Groups rows by NENr, builds one report object per group, and then attaches the oversize rows
    /// whose FK matches a loaded PK. Oversize rows for sets that are not loaded are skipped, so
    /// passing the full oversize table is enough. Adding a second group with the same PK throws.
    /// </summary>
    private void PrepareData(List<QAppLagerschalensatzXRow> lssDT, QAppUebermassLSSXDataTable uebermassDT)
    {
      _complexData = new Dictionary<int, LagerschalenSatzReportObject>();

      // Daten nach NENr aufteilen
      Dictionary<string, List<QAppLagerschalensatzXRow>> allData = new Dictionary<string, List<QAppLagerschalensatzXRow>>();
      foreach (QAppLagerschalensatzXRow row in lssDT)
      {
        if (!allData.ContainsKey(row.NENr))
        {
          allData.Add(row.NENr, new List<QAppLagerschalensatzXRow>());
        }
        allData[row.NENr].Add(row);
      }

      // daraus komplexes Objekt bilden
      foreach (List<QAppLagerschalensatzXRow> recordList in allData.Values)
      {
        LagerschalenSatzReportObject co = ToComplexData(recordList);
        _complexData.Add(co.PK, co);
      }

      // Übermaße holen
      foreach (QAppUebermassLSSXRow uebermassRow in uebermassDT)
      {
        if (_complexData.ContainsKey(uebermassRow.FK_LagerschalenSatz))
        {
          LagerschalenSatzReportObject co = _complexData[uebermassRow.FK_LagerschalenSatz];
          LSSUebermassHelper u = new LSSUebermassHelper();
          u.Text = uebermassRow.GroesseText;
          u.Order = uebermassRow.Reihenfolge;
          co.Uebermasse.Add(u);
        }
      }

    }

    /// <summary>
    /// Like the other overload, but each group also takes its new marker from the matching link
    /// row, and the app mode filters or marks records. The ToDictionary call throws if two link
    /// rows share an FK_LagerschalenSatz, and the lookup throws if a group's PK has no link row.
    /// </summary>
    private void PrepareData(List<LSLagerschalenSatzMotorXRow> lssMotRows, List<QAppLagerschalensatzXRow> lssDT, QAppUebermassLSSXDataTable uebermassDT)
    {
      Dictionary<int, LSLagerschalenSatzMotorXRow> lssMotDict = lssMotRows.ToDictionary(r => r.FK_LagerschalenSatz);  // Dictionary<FK_LagerschalenSatz, LSLagerschalenSatzMotorXRow>
      _complexData = new Dictionary<int, LagerschalenSatzReportObject>();

      // Daten nach NENr aufteilen
      Dictionary<string, List<QAppLagerschalensatzXRow>> allData = new Dictionary<string, List<QAppLagerschalensatzXRow>>();
      foreach (QAppLagerschalensatzXRow row in lssDT)
      {
        if (!allData.ContainsKey(row.NENr))
        {
          allData.Add(row.NENr, new List<QAppLagerschalensatzXRow>());
        }
        allData[row.NENr].Add(row);
      }

      // daraus komplexes Objekt bilden
      foreach (List<QAppLagerschalensatzXRow> recordList in allData.Values)
      {
        LagerschalenSatzReportObject co = ToComplexData(recordList);

        // NeuMarker setzen
        LSLagerschalenSatzMotorXRow lssMotRow = lssMotDict[recordList[0].PK];
        co.IsNew = lssMotRow.NeuMarker;

        // nicht VisibleToCustomer-Marker setzen oder Datensätze ignorieren
        bool addThisRecord = true;
        // Manager mode drops records not visible to the customer. Any other mode keeps them and
        // appends "**" to their NENr. The mark becomes part of the sort key in FillDataInGrid and
        // of the text that FindRowByNENrSubstring searches.
        if (_appMode == AppMode.Manager)
        {
          addThisRecord = co.VisibleToCustomer;
        }
        else  // _appMode == AppMode.Admin
        {
          if (!co.VisibleToCustomer)
          {
            co.NENrText = co.NENrText + "**";
          }
        }

        if (addThisRecord)
        {
          _complexData.Add(co.PK, co);
        }
      }

      // Übermaße holen
      foreach (QAppUebermassLSSXRow uebermassRow in uebermassDT)
      {
        if (_complexData.ContainsKey(uebermassRow.FK_LagerschalenSatz))
        {
          LagerschalenSatzReportObject co = _complexData[uebermassRow.FK_LagerschalenSatz];
          LSSUebermassHelper u = new LSSUebermassHelper();
          u.Text = uebermassRow.GroesseText;
          u.Order = uebermassRow.Reihenfolge;
          co.Uebermasse.Add(u);
        }
      }

    }

    /// <summary>
    /// The PK, type, NENr, material and customer flag come from the group's first row only. The
    /// displayed NENr gets "0000" appended. Details are built from the rows sorted by Nummer.
    /// </summary>
    private LagerschalenSatzReportObject ToComplexData(List<QAppLagerschalensatzXRow> list)
    {
      LagerschalenSatzReportObject co = new LagerschalenSatzReportObject();
      co.PK = list[0].PK;
      co.FKTyp = list[0].FK_Typ;
      co.NENrText = list[0].NENr + "0000";
      co.MaterialText = list[0].Material;
      co.VisibleToCustomer = list[0].SichtbarBeimKunde;

      List<QAppLagerschalensatzXRow> sorted = list.OrderBy(r => r.Nummer).ToList();
      co.Details = ToComplexDetails(sorted);
      co.CalcInfoText();
      return co;
    }

    /// <summary>
    /// Merges rows with equal Key: the first row with a given Key creates the entry, and each later
    /// row with that Key only adds its Nummer to that entry's LSSetNumbers. Because the input is
    /// sorted by Nummer, each entry comes from the lowest Nummer of its Key. The texts are built
    /// only after all merging is done, so they see the complete number lists.
    /// </summary>
    private List<LagerschalenSatzReportDetails> ToComplexDetails(List<QAppLagerschalensatzXRow> detailRows)
    {
      List<LagerschalenSatzReportDetails> list = new List<LagerschalenSatzReportDetails>();
      foreach (QAppLagerschalensatzXRow row in detailRows)
      {
        LSSBaseData lssBaseData = new LSSBaseData(row);
        if (list.Count == 0)
        {
          var complexDetailsObj = LagerschalenSatzHelper.ToComplexDetails(lssBaseData);
          list.Add(complexDetailsObj);
        }
        else
        {
          var cd = LagerschalenSatzHelper.ToComplexDetails(lssBaseData);
          bool gefunden = false;
          foreach (LagerschalenSatzReportDetails details in list)
          {
            if (details.Key == cd.Key)
            {
              details.LSSetNumbers.Add(cd.Nummer);
              gefunden = true;
              break;
            }
          }
          if (!gefunden)
          {
            list.Add(cd);
          }
        }
      }
      // Texte aufbereiten für Bezeichnung und Hälften
      foreach (LagerschalenSatzReportDetails details in list)
      {
        details.BezeichnungText = LagerschalenSatzHelper.ToBezeichnung2(details);
        details.AnzahlHaelftenText = LagerschalenSatzHelper.ToAnzahlHaelften2(details);
      }
      return list;
    }

    internal List<int> GetSelectedLSSPKs()
    {
      // Returns a new empty list each call while nothing was set, without storing it.
      return _selectedLSS ?? new List<int>();
    }

    /// <summary>
    /// Duplicates are removed first, because ToDictionary throws on duplicate keys. The stored list
    /// is that deduplicated copy. Every data row is rewritten, so rows whose PK is not in the list
    /// are cleared.
    /// </summary>
    internal void SetSelectedLSSPKs(List<int> selectedLSS)
    {
      selectedLSS = selectedLSS.Distinct().ToList();

      _selectedLSS = selectedLSS;
      Dictionary<int, int> dict = selectedLSS.ToDictionary(i => i);
      for (int row = 1; row < flexGrid.Rows; row++)
      {
        int pk = flexGrid.Cell(row, ColIndex.PK).IntegerValue;
        if (dict.ContainsKey(pk))
        {
          flexGrid.Cell(row, ColIndex.Selected).Text = "1";
        }
        else
        {
          flexGrid.Cell(row, ColIndex.Selected).Text = "0";
        }
      }
    }

    /// <summary>
    /// Order matters: the grid must be filled before wrapping is set and line counts are parsed,
    /// and redraw stays off until all cell changes are done. This overload colours the new-marker
    /// column but does not reapply the selection.
    /// </summary>
    private void ShowData(List<LSLagerschalenSatzMotorXRow> lssMotRows, List<QAppLagerschalensatzXRow> lssRows, QAppUebermassLSSXDataTable uebermassDT)
    {
      PrepareData(lssMotRows, lssRows, uebermassDT);

      flexGrid.AutoRedraw = false;

      FillDataInGrid();

      PrepareWrapCells();
      CalcRowHeights();

      SetIsNewColumnColor();

      flexGrid.AutoRedraw = true;
      flexGrid.Refresh();
    }

    private void ShowData(List<QAppLagerschalensatzXRow> lssRows, QAppUebermassLSSXDataTable uebermassDT)
    {
      PrepareData(lssRows, uebermassDT);

      flexGrid.AutoRedraw = false;

      FillDataInGrid();

      PrepareWrapCells();
      CalcRowHeights();

      // After a reload the checkboxes are all empty, so the saved selection is written back onto
      // the new rows.
      if (_mode == Mode.Select && _selectedLSS != null)
      {
        SetSelectedLSSPKs(_selectedLSS);
      }

      flexGrid.AutoRedraw = true;
      flexGrid.Refresh();
    }

    /// <summary>
    /// Returns the first data row holding the PK. On a miss it returns 0, the header row, so
    /// callers must check found.
    /// </summary>
    private int FindRowByPK(int pk, out bool found)
    {
      found = false;
      for (int row = 1; row < flexGrid.Rows; row++)
      {
        int rowPK = flexGrid.Cell(row, ColIndex.PK).IntegerValue;
        if (rowPK == pk)
        {
          found = true;
          return row;
        }
      }
      return 0;
    }

    public bool AllowToggleNew
    {
      get { return _allowToggleNew; }
      set { _allowToggleNew = value; }
    }

    internal void ShowByLSSPKs(List<int> selectedLSS)
    {
      List<QAppLagerschalensatzXRow> lssDT = QAppLagerschalenSatzProvider.GetDataByPKs(selectedLSS);
      QAppUebermassLSSXDataTable uebermassDT = QAppUebermassLSSProvider.GetAllData();

      ShowData(lssDT, uebermassDT);
    }

    internal void ShowAllLSS()
    {
      List<QAppLagerschalensatzXRow> lssDT = QAppLagerschalenSatzProvider.GetAllData2();
      QAppUebermassLSSXDataTable uebermassDT = QAppUebermassLSSProvider.GetAllData();
      ShowData(lssDT, uebermassDT);
      // Scrolls to the first row after a full reload. ShowByLSSPKs and ShowRows leave the scroll
      // position unchanged.
      flexGrid.TopRow = 0;
    }

    internal void ShowLSS(LagerschalenSatzTyp typ)
    {
      List<QAppLagerschalensatzXRow> lssDT = QAppLagerschalenSatzProvider.GetAllData2();
      // Keeps only rows whose FK_Typ equals the enum's integer value.
      lssDT = lssDT.Where(r => r.FK_Typ == (int)typ).ToList();
      QAppUebermassLSSXDataTable uebermassDT = QAppUebermassLSSProvider.GetAllData();
      ShowData(lssDT, uebermassDT);
      flexGrid.TopRow = 0;
    }

    /// <summary>
    /// The link rows decide which sets are loaded, and they are passed on so that PrepareData can
    /// set the new markers and apply the app-mode filter.
    /// </summary>
    internal void ShowRows(List<LSLagerschalenSatzMotorXRow> lssMotRows)
    {
      List<int> lssPKs = lssMotRows.ConvertAll(r => r.FK_LagerschalenSatz).ToList();
      List<QAppLagerschalensatzXRow> lssDT = QAppLagerschalenSatzProvider.GetDataByPKs(lssPKs);
      QAppUebermassLSSXDataTable uebermassDT = QAppUebermassLSSProvider.GetAllData();
      ShowData(lssMotRows, lssDT, uebermassDT);
    }


    public int Rows
    {
      // Counts the header row too, so a grid with n data rows returns n + 1.
      get { return flexGrid.Rows; }
    }

    /// <summary>
    /// Returns the first row whose displayed NENr contains the text, using the ordinal,
    /// case-sensitive String.Contains. The displayed NENr includes the appended "0000" and any
    /// "**". An empty text matches row 1 whenever a data row exists. On a miss it returns 0 with
    /// found false.
    /// </summary>
    internal int FindRowByNENrSubstring(string text, out bool found)
    {
      found = false;
      for (int row = 1; row < flexGrid.Rows; row++)
      {
        string nenr = flexGrid.Cell(row, ColIndex.NENr).Text;
        if (nenr.Contains(text))
        {
          found = true;
          return row;
        }
      }
      return 0;
    }

    internal void HighlightAndShowByPK(int pk)
    {
      bool found;
      int rowIndex = FindRowByPK(pk, out found);
      if (found)
      {
        HighlightAndShowRow(rowIndex);
      }
    }

    public int SelectedRow
    {
      // Can be 0 when the header row is active.
      get { return flexGrid.ActiveCell.Row; }
    }

    internal int GetLSSPKByRow(int rowIX)
    {
      // Accepts row 0, the header, as well as data rows 1 to Rows − 1.
      if (rowIX < 0 || rowIX > flexGrid.Rows - 1)
      {
        throw new ApplicationException("ungültiger row-Index: " + rowIX);
      }
      return flexGrid.Cell(rowIX, ColIndex.PK).IntegerValue;
    }

    internal string GetNENrByRow(int rowIX)
    {
      if (rowIX < 0 || rowIX > flexGrid.Rows - 1)
      {
        throw new ApplicationException("ungültiger row-Index: " + rowIX);
      }
      return flexGrid.Cell(rowIX, ColIndex.NENr).Text;
    }

    internal bool GetVisibleToCustomerByPK(int pk)
    {
      bool found;
      int rowIndex = FindRowByPK(pk, out found);
      if (found)
      {
        return flexGrid.Cell(rowIndex, ColIndex.VisibleToCustomer).BooleanValue;
      }
      // A PK that is not in the grid throws instead of returning a default.
      throw new ApplicationException("PK ist nicht im Grid: " + pk);
    }

    /// <summary>
    /// A row already inside the visible range is only selected. Otherwise the grid scrolls first.
    /// Example: with 50 rows, TopRow 1 and BottomRow 20, rowScreenCount is 18. Row 25 gives 25 + 18
    /// ≤ 50, so TopRow becomes 25. Row 40 gives 58 &gt; 50, so TopRow becomes 50 − 18 − 1 = 31. Row
    /// indexes of 0 or less do nothing.
    /// </summary>
    internal void HighlightAndShowRow(int rowIndex)
    {
      int rowScreenCount = flexGrid.BottomRow - flexGrid.TopRow - 1;
      if (rowIndex > 0)
      {
        if (flexGrid.TopRow <= rowIndex && flexGrid.BottomRow >= rowIndex)
        {

          flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
          return;
        }
        else
        {
          if (rowIndex + rowScreenCount <= flexGrid.Rows)
          {
            flexGrid.TopRow = rowIndex;
          }
          else
          {
            flexGrid.TopRow = flexGrid.Rows - rowScreenCount - 1;
          }
          flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
        }
      }
    }

    /// <summary>
    /// Returns PKs in displayed order, that is sorted by NENr, not in load order.
    /// </summary>
    internal List<int> GetLSSPKs()
    {
      List<int> lssPks = new List<int>();
      for (int row = 1; row < flexGrid.Rows; row++)
      {
        lssPks.Add(flexGrid.Cell(row, ColIndex.PK).IntegerValue);
      }
      return lssPks;
    }

    /// <summary>
    /// Builds new link rows from the grid's current state, one per data row. The new marker is read
    /// from the cell text, so double-click toggles are included.
    /// </summary>
    internal List<LSLagerschalenSatzMotorXRow> GetLSSMotRows(int pkMotor)
    {
      List<LSLagerschalenSatzMotorXRow> rows = new List<LSLagerschalenSatzMotorXRow>();

      for (int row = 1; row < flexGrid.Rows; row++)
      {
        int pkLSS = flexGrid.Cell(row, ColIndex.PK).IntegerValue;
        bool isNew = flexGrid.Cell(row, ColIndex.IsNew).Text != "";
        LSLagerschalenSatzMotorXRow lssMotRow = LSLagerschalenSatzMotorProvider.GetNewRow();
        lssMotRow.FK_Motor = pkMotor;
        lssMotRow.FK_LagerschalenSatz = pkLSS;
        lssMotRow.NeuMarker = isNew;
        rows.Add(lssMotRow);
      }

      return rows;
    }

    internal List<LSLagerschalenSatzMotorXRow> GetLSSMotRows()
    {
      // Passes −1 as FK_Motor.
      return GetLSSMotRows(-1);
    }

    /// <summary>
    /// Loads empty data through the normal display path, leaving only the header row. In Select
    /// mode the saved selection list is kept, because SetSelectedLSSPKs finds no rows to change.
    /// </summary>
    internal void RemoveAll()
    {
      List<QAppLagerschalensatzXRow> lssDT = new List<QAppLagerschalensatzXRow>();
      QAppUebermassLSSXDataTable uebermassDT = new QAppUebermassLSSXDataTable();
      ShowData(lssDT, uebermassDT);
    }
	}
}
