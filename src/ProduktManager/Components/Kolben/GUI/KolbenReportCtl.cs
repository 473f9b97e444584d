/*
 * Shows a report grid for one motor's pistons, where each piston fills three consecutive rows: a
 * data row, a TNR row and a VE row. Init sets up the FlexCell grid's columns, headers and
 * owner-draw handler and restores saved column widths, so it has to run before ShowData or
 * SaveColumnInfo. ShowData loads pistons, oversizes, ring sets, assemblies and cylinders into
 * int-keyed dictionaries, and ToData turns each piston into three KolbenReportData rows that
 * ShowDataInGrid writes and formats. Pictures are never written into cells: ToData stores piston
 * and ring-set images in two dictionaries keyed by piston PK, and flexGrid_OwnerDrawCell paints
 * them whenever the grid draws a data row's picture column.
 */
using de.EldaZo.Espresso.Shell.Services;

using FlexCell;

using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.Components.Kolben.GUI.Utils;

using log4net;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using static obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben;
using static obverel.brilator.ProduktManager.DAL.DSRinge;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
  public partial class KolbenReportCtl : UserControl
  {
    private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private ShellAppSettingsService _settingsService;
    private RingManager.Utils.LanguageManager _lm;
    /// <summary>
    /// Stays Manager until Init replaces it with the caller's mode.
    /// </summary>
    private RingManager.AppMode _appMode = RingManager.AppMode.Manager;
    /// <summary>
    /// Set to true only at the end of InitGrid. SetLanguage returns at once while it is still
    /// false.
    /// </summary>
    private bool _gridInitialized;
    /// <summary>
    /// Maps piston PK to its combined side-and-bottom picture. ToData replaces the whole dictionary
    /// on every ShowData call, so pictures from the previous motor are dropped.
    /// flexGrid_OwnerDrawCell reads it on each repaint.
    /// </summary>
    private Dictionary<int, Image> _imagesKolben;
    /// <summary>
    /// Maps piston PK, not ring-set PK, to the combined ring-set picture, because that is the key
    /// the draw handler can read from the hidden PK column.
    /// </summary>
    private Dictionary<int, Image> _imagesRingsatz;

    public KolbenReportCtl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Must run once before ShowData, because the settings service and the whole grid layout are
    /// created here.
    /// </summary>
    internal void Init(RingManager.Utils.LanguageManager lm, RingManager.AppMode appMode)
    {
      _settingsService = new ShellAppSettingsService();
      _lm = lm;
      _appMode = appMode;

      // Redraw is off while InitGrid changes many cells, and the Refresh call afterwards paints
      // the result once.
      flexGrid.AutoRedraw = false;

      InitGrid();

      flexGrid.AutoRedraw = true;
      flexGrid.Refresh();
    }

    internal void SetLanguage()
    {
      if (!_gridInitialized)
        return;
    }

    #region Init Grid
    /// <summary>
    /// Grid column positions. Column 0 exists but stays hidden and unused, so ColCount 12 covers
    /// columns 0 to 11. KolbenReportData.Col1 to Col9 land in Info through Assembly, in that order.
    /// </summary>
    private static class ColIndex
    {
      public const int PK = 1;
      public const int RowType = 2;
      public const int Info = 3;
      public const int BildKolben = 4;
      public const int KolbenDatenA = 5;
      public const int KolbenDatenB = 6;
      public const int Bolzen = 7;
      public const int RingeBild = 8;
      public const int RingeInfo = 9;
      public const int Zylinder = 10;
      public const int Assembly = 11;
      public const int ColCount = 12;
    }

    /// <summary>
    /// Builds only the header row and the display settings. Data rows are added later by
    /// ShowDataInGrid.
    /// </summary>
    private void InitGrid()
    {
      flexGrid.Rows = 1;
      flexGrid.Cols = ColIndex.ColCount;
      flexGrid.AllowUserSort = false;
      flexGrid.Cols = ColIndex.ColCount;
      // PK and RowType are hidden but still hold text, because the owner-draw handler reads both
      // to find a row's pictures.
      flexGrid.Column(0).Visible = false;
      flexGrid.Column(ColIndex.PK).Visible = false;
      flexGrid.Column(ColIndex.RowType).Visible = false;

      flexGrid.FixedCols = 0;

      flexGrid.Cell(0, ColIndex.PK).Text = "PK";
      flexGrid.Cell(0, ColIndex.PK).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.RowType).Text = "Typ";
      flexGrid.Cell(0, ColIndex.RowType).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.Assembly).Text = "Assembly";
      flexGrid.Cell(0, ColIndex.Assembly).Alignment = AlignmentEnum.CenterCenter;

      // The picture columns have empty headers because the merges below join them with their
      // neighbours under one header.
      flexGrid.Cell(0, ColIndex.BildKolben).Text = "";
      flexGrid.Cell(0, ColIndex.BildKolben).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.Bolzen).Text = "Bolzen";
      flexGrid.Cell(0, ColIndex.Bolzen).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.Info).Text = "";
      flexGrid.Cell(0, ColIndex.Info).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.KolbenDatenA).Text = "Kolben";
      flexGrid.Cell(0, ColIndex.KolbenDatenA).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.KolbenDatenB).Text = "";
      flexGrid.Cell(0, ColIndex.KolbenDatenB).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.RingeBild).Text = "Ringe";
      flexGrid.Cell(0, ColIndex.RingeBild).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.RingeInfo).Text = "RingeInfo";
      flexGrid.Cell(0, ColIndex.RingeInfo).Alignment = AlignmentEnum.CenterCenter;

      flexGrid.Cell(0, ColIndex.Zylinder).Text = "Zylinder";
      flexGrid.Cell(0, ColIndex.Zylinder).Alignment = AlignmentEnum.CenterCenter;

      // Two merges: one header cell spans the ring picture and ring text columns, and another
      // spans the piston picture and both piston data columns.
      flexGrid.Range(0, ColIndex.RingeBild, 0, ColIndex.RingeInfo).Merge();
      flexGrid.Range(0, ColIndex.BildKolben, 0, ColIndex.KolbenDatenB).Merge();

      // The grid is read-only. Owner-draw mode makes the grid raise OwnerDrawCell, which paints
      // the images held in the two dictionaries.
      flexGrid.Locked = true;
      flexGrid.DrawMode = DrawModeEnum.OwnerDraw;

      flexGrid.OwnerDrawCell += new Grid.OwnerDrawCellEventHandler(flexGrid_OwnerDrawCell);

      // Restore Spaltenbreite:
      if (!_settingsService.RestoreColumnInfo(Name, flexGrid))
      {
        // With no saved widths for this control's Name, the columns are auto-fitted. At this point
        // that can only fit the header texts, because the grid has no data rows yet.
        RingManager.Utils.FlexCellGridHelper.AutoFitAllCols(flexGrid);
      }

      _gridInitialized = true;

      SetLanguage();
    }

    /// <summary>
    /// Saves the widths under the same control Name that InitGrid passes to RestoreColumnInfo, so
    /// the next InitGrid can restore them.
    /// </summary>
    internal void SaveColumnInfo()
    {
      _settingsService.SaveColumnInfo(Name, flexGrid);
    }

  #endregion

    /// <summary>
    /// Writes the rows in list order, starting below the header. Setting Rows to Count + 1 first
    /// also drops any rows left from an earlier call.
    /// </summary>
    private void ShowDataInGrid(List<KolbenReportData> data)
    {
      flexGrid.Rows = data.Count + 1;

      int iRow = 1;
      bool useBeige = true;

      foreach (KolbenReportData d in data)
      {
        // The colour flips on rows 1, 4, 7 and so on. useBeige starts as true, so the first flip
        // makes it false: rows 1-3 are plain, rows 4-6 beige, rows 7-9 plain. Because each piston
        // fills exactly three rows, each colour band covers one piston.
        if ((iRow - 1) % 3 == 0)
        {
          useBeige = !useBeige;
        }
        // Formats the row before its text is set. Any row type other than Data, TNR or VE throws
        // here.
        FormatRow(iRow, d.Type, useBeige);
        flexGrid.Cell(iRow, ColIndex.PK).Text = d.PK.ToString();
        flexGrid.Cell(iRow, ColIndex.RowType).Text = d.Type.ToString();
        flexGrid.Cell(iRow, ColIndex.Info).Text = d.Col1;
        flexGrid.Cell(iRow, ColIndex.BildKolben).Text = d.Col2;
        flexGrid.Cell(iRow, ColIndex.KolbenDatenA).Text = d.Col3;
        flexGrid.Cell(iRow, ColIndex.KolbenDatenB).Text = d.Col4;
        flexGrid.Cell(iRow, ColIndex.Bolzen).Text = d.Col5;

        flexGrid.Cell(iRow, ColIndex.RingeBild).Text = d.Col6;
        flexGrid.Cell(iRow, ColIndex.RingeInfo).Text = d.Col7;
        flexGrid.Cell(iRow, ColIndex.Zylinder).Text = d.Col8;
        flexGrid.Cell(iRow, ColIndex.Assembly).Text = d.Col9;

        // Data rows are kept at least 100 high even when their text is short, so the owner-drawn
        // pictures have room.
        flexGrid.Row(iRow).AutoFit();

        if (d.Type == KolbenReportRowType.Data && flexGrid.Row(iRow).Height < 100)
        {
          flexGrid.Row(iRow).Height = 100;
        }

        iRow++;
      }
    }

    /// <summary>
    /// Picks the alignment, wrapping and background for one row by its type. Any other enum value
    /// throws NotImplementedException.
    /// </summary>
    private void FormatRow(int rowIx, KolbenReportRowType kolbenReportRowType, bool useBeige)
    {
      switch (kolbenReportRowType)
      {
        case KolbenReportRowType.Data:
          FormatRowAsData(rowIx, useBeige);
          break;
        case KolbenReportRowType.TNR:
          FormatRowAsTNR(rowIx, useBeige);
          break;
        case KolbenReportRowType.VE:
          FormatRowAsVE(rowIx, useBeige);
          break;
        default:
          throw new NotImplementedException();
      }

    }

    /// <summary>
    /// VE rows: the Info label is right-aligned against the values, and every other column is
    /// left-aligned. Each visible column is painted beige when useBeige is set.
    /// </summary>
    private void FormatRowAsVE(int rowIx, bool useBeige)
    {
      flexGrid.Cell(rowIx, ColIndex.Assembly).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.BildKolben).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.Bolzen).Alignment = AlignmentEnum.LeftCenter;

      flexGrid.Cell(rowIx, ColIndex.Info).Alignment = AlignmentEnum.RightCenter;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenB).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.RingeBild).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.RingeInfo).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.Zylinder).Alignment = AlignmentEnum.LeftCenter;

      if (useBeige)
      {
        flexGrid.Cell(rowIx, ColIndex.Assembly).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.BildKolben).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Bolzen).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Info).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.KolbenDatenB).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.RingeBild).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.RingeInfo).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Zylinder).BackColor = Color.Beige;
      }
    }

    /// <summary>
    /// TNR rows: number columns are aligned to the bottom, and KolbenDatenA wraps because
    /// ToTNR3Text can return several lines.
    /// </summary>
    private void FormatRowAsTNR(int rowIx, bool useBeige)
    {
      flexGrid.Cell(rowIx, ColIndex.Assembly).Alignment = AlignmentEnum.CenterBottom;
      flexGrid.Cell(rowIx, ColIndex.BildKolben).Alignment = AlignmentEnum.CenterCenter;
      flexGrid.Cell(rowIx, ColIndex.Bolzen).Alignment = AlignmentEnum.LeftCenter;

      flexGrid.Cell(rowIx, ColIndex.Info).Alignment = AlignmentEnum.RightCenter;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).Alignment = AlignmentEnum.CenterBottom;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenB).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.RingeBild).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.RingeInfo).Alignment = AlignmentEnum.CenterBottom;
      flexGrid.Cell(rowIx, ColIndex.Zylinder).Alignment = AlignmentEnum.CenterBottom;

      flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).WrapText = true;

      if (useBeige)
      {
        flexGrid.Cell(rowIx, ColIndex.Assembly).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.BildKolben).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Bolzen).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Info).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.KolbenDatenB).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.RingeBild).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.RingeInfo).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Zylinder).BackColor = Color.Beige;
      }
    }

    /// <summary>
    /// Data rows hold the multi-line texts from the ToData*Text methods, so their text columns
    /// wrap. Numeric columns are right-aligned.
    /// </summary>
    private void FormatRowAsData(int rowIx, bool useBeige)
    {
      flexGrid.Cell(rowIx, ColIndex.Assembly).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.BildKolben).Alignment = AlignmentEnum.CenterCenter;
      flexGrid.Cell(rowIx, ColIndex.Bolzen).Alignment = AlignmentEnum.LeftCenter;

      flexGrid.Cell(rowIx, ColIndex.Info).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).Alignment = AlignmentEnum.RightCenter;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenB).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.RingeBild).Alignment = AlignmentEnum.LeftCenter;
      flexGrid.Cell(rowIx, ColIndex.RingeInfo).Alignment = AlignmentEnum.RightCenter;
      flexGrid.Cell(rowIx, ColIndex.Zylinder).Alignment = AlignmentEnum.RightCenter;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).WrapText = true;
      flexGrid.Cell(rowIx, ColIndex.KolbenDatenB).WrapText = true;
      flexGrid.Cell(rowIx, ColIndex.Bolzen).WrapText = true;

      flexGrid.Cell(rowIx, ColIndex.RingeInfo).WrapText = true;
      flexGrid.Cell(rowIx, ColIndex.Zylinder).WrapText = true;
      flexGrid.Cell(rowIx, ColIndex.Assembly).WrapText = true;

      if (useBeige)
      {
        flexGrid.Cell(rowIx, ColIndex.Assembly).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.BildKolben).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Bolzen).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Info).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.KolbenDatenA).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.KolbenDatenB).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.RingeBild).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.RingeInfo).BackColor = Color.Beige;
        flexGrid.Cell(rowIx, ColIndex.Zylinder).BackColor = Color.Beige;
      }
    }

    /// <summary>
    /// Either picture may be null when its column is null, and the nulls are passed on to
    /// CombineKolbenImages. ToData only calls this when both pictures exist.
    /// </summary>
    private Image CreateImage(KOKolbenRow kolben)
    {
      Image imageBoden = null;
      if (!kolben.IsBildBodenNull())
      {
        imageBoden = ProduktManager.Utils.BitmapHelper.ToImage(kolben.BildBoden);
      }

      Image imageSeite = null;
      if (!kolben.IsBildSeiteNull())
      {
        imageSeite = ProduktManager.Utils.BitmapHelper.ToImage(kolben.BildSeite);
      }

      return ProduktManager.Utils.BitmapHelper.CombineKolbenImages(imageSeite, imageBoden);
    }

    /// <summary>
    /// Converts each ring's bytes in Position order and combines them into one bitmap. It returns
    /// null when rsData is null or when any step throws, and then no ring-set picture is drawn for
    /// that piston.
    /// </summary>
    private Image CreateImage(RingsatzData rsData)
    {
      if (rsData != null)
      {
        try
        {
          List<Image> listOfImages = new List<Image>();
          List<RingData> ringData = rsData.Ringe.OrderBy(r => r.Position).ToList();

          foreach (RingData rd in ringData)
          {
            Image image = ProduktManager.Utils.BitmapHelper.ToImage(rd.ImageBytes);
            listOfImages.Add(image);
          }

          Bitmap imageRS = ProduktManager.Utils.BitmapHelper.CombineRingImages(listOfImages);
          return imageRS;
        }
        catch (Exception)
        {
          return null;
        }
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// BundDurchmesser and Feuerschutzrand are nullable to keep database nulls apart from zero.
    /// ToData8Text leaves out a value that is null or zero.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{NENr}")]
    private class ZylinderData
    {
      public int PK { get; set; }
      public string NENr { get; set; }
      public decimal EinpassDurchmesser { get; set; }
      public decimal? BundDurchmesser { get; set; }
      public decimal Bundhoehe { get; set; }
      public decimal? Feuerschutzrand { get; set; }
      public decimal Gesamtlaenge { get; set; }
      public string Typ { get; set; }
    }

    /// <summary>
    /// FKKolben is the key under which GetAssemblyData files this object.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{NENr}")]
    private class AssemblyData
    {
      public int PK { get; set; }
      public string NENr { get; set; }
      public bool ORinge { get; set; }
      public int FKZylinder { get; set; }
      public int FKKolben { get; set; }
    }

    /// <summary>
    /// Ringe always returns the same list, which GetRingsatzData fills one ring at a time.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{NENr}")]
    private class RingsatzData
    {
      private readonly List<RingData> _ringe = new List<RingData>();
      public int PK { get; set; }
      public string NENr { get; set; }
      public int VE { get; set; }
      public List<RingData> Ringe
      {
        get
        {
          return _ringe;
        }
      }

      public bool HasImage { get; set; }
    }

    /// <summary>
    /// Enthält ein Bild und die entsprechenden Textinformationen
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Hoehe} {DIN}")]
    private class RingData
    {
      public int PK { get; set; }
      public string DIN { get; set; }
      public string Hoehe { get; set; }
      /// <summary>
      /// Sort key for both the ring picture and the ring text lines.
      /// </summary>
      public int Position { get; set; }
      /// <summary>
      /// Null when the ring has no Bild1.
      /// </summary>
      public byte[] ImageBytes { get; set; }
    }

    [System.Diagnostics.DebuggerDisplay("{Hoehe} {DIN}")]
    private class UebermassData
    {
      /// <summary>
      /// Sort key used by KolbenUebermassData.Uebermasse.
      /// </summary>
      public int Reihenfolge { get; set; }
      /// <summary>
      /// A value of 0 makes ToTNR3Text write the piston number in front of the suffix.
      /// </summary>
      public decimal GroesseWert { get; set; }
      public string Suffix { get; set; }
    }

    [System.Diagnostics.DebuggerDisplay("{Hoehe} {DIN}")]
    private class KolbenUebermassData
    {
      private readonly List<UebermassData> _uebermasse = new List<UebermassData>();

      public int FKKolben { get; set; }

      public List<UebermassData> Uebermasse
      {
        // Each access builds a new sorted copy, so adding to the returned list does not change the
        // stored set. New entries have to go through AddUebermass.
        get { return _uebermasse.OrderBy(u => u.Reihenfolge).ToList(); }
      }

      internal void AddUebermass(UebermassData ud)
      {
        _uebermasse.Add(ud);
      }
    }

    /// <summary>
    /// The piston's VE. ToData also uses it for the cylinder and assembly cells of the VE row.
    /// </summary>
    private string ToVE3Text(KOKolbenRow row)
    {
      return row.VE.ToString();
    }

    /// <summary>
    /// Empty text when the piston has no ring set.
    /// </summary>
    private string ToVE7Text(RingsatzData rsData)
    {
      if (rsData != null)
      {
        return rsData.VE.ToString();
      }
      else
      {
        return "";
      }
    }

    /// <summary>
    /// Writes one line per oversize, in Reihenfolge order, then the trimmed remark if it is not
    /// empty. For example, with KolbenNr "123", entries (0, "A") and (0.5, "B") and remark " x "
    /// the lines are "123A", "B" and "x". kuData and bemerkung must not be null, and ShowData's
    /// data guarantees both.
    /// </summary>
    private string ToTNR3Text(KOKolbenRow row, KolbenUebermassData kuData, string bemerkung)
    {
      StringBuilder sb = new StringBuilder();

      foreach (UebermassData ud in kuData.Uebermasse)
      {
        if (ud.GroesseWert == 0)
        {
          sb.AppendLine(row.KolbenNr + ud.Suffix);
        }
        else
        {
          sb.AppendLine(ud.Suffix);
        }

      }

      bemerkung = bemerkung.Trim();
      if (bemerkung != "")
      {
        sb.AppendLine(bemerkung);
      }

      string result = FormatHelper.RemoveLastNewLine(sb);
      return result;
    }

    /// <summary>
    /// Adds "0000" to the ring set's number, so "4711" becomes "47110000". Empty text when there is
    /// no ring set.
    /// </summary>
    private string ToTNR7Text(RingsatzData rsData)
    {
      if (rsData != null)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(rsData.NENr + "0000");

        string result = FormatHelper.RemoveLastNewLine(sb);
        return result;
      }
      else
      {
        return "";
      }
    }

    private string ToTNR8Text(ZylinderData zylData)
    {
      if (zylData != null)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(zylData.NENr + "0000");

        string result = FormatHelper.RemoveLastNewLine(sb);
        return result;
      }
      else
      {
        return "";
      }
    }

    private string ToTNR9Text(AssemblyData assData)
    {
      if (assData != null)
      {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(assData.NENr + "0000");
        // Uses Trim instead of RemoveLastNewLine. This also removes leading and trailing spaces
        // from the assembly number.
        string result = sb.ToString().Trim();
        return result;
      }
      else
      {
        return "";
      }
    }

    /// <summary>
    /// KH and GL always appear. VT1, VT2, MT, MØ and BÜ appear only when their value is not 0, so a
    /// piston with all of these at 0 gives just two lines.
    /// </summary>
    private string ToData3Text(KOKolbenRow row)
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("KH " + FormatHelper.ToMM(row.Kompressionshoehe));
      if (row.Ventiltasche1 != 0)
      {
        sb.AppendLine("VT1 " + FormatHelper.ToMM(row.Ventiltasche1));
      }
      if (row.Ventiltasche2 != 0)
      {
        sb.AppendLine("VT2 " + FormatHelper.ToMM(row.Ventiltasche2));
      }
      if (row.Muldentiefe != 0)
      {
        sb.AppendLine("MT " + FormatHelper.ToMM(row.Muldentiefe));
      }
      if (row.Muldendurchmesser != 0)
      {
        sb.AppendLine("MØ " + FormatHelper.ToMM(row.Muldendurchmesser));
      }
      if (row.Bodenueberhoehung != 0)
      {
        sb.AppendLine("BÜ " + FormatHelper.ToMM(row.Bodenueberhoehung));
      }
      sb.AppendLine("GL " + FormatHelper.ToMM(row.Gesamtlaenge));

      string result = FormatHelper.RemoveLastNewLine(sb);
      return result;
    }

    /// <summary>
    /// One line for each flag that is set, in a fixed order. The text is empty when no flag is set.
    /// </summary>
    private string ToData4Text(KOKolbenRow row)
    {
      StringBuilder sb = new StringBuilder();
      if (row.KKK)
      {
        sb.AppendLine("KKK");
      }
      if (row.RTK)
      {
        sb.AppendLine("RTK");
      }
      if (row.TPL)
      {
        sb.AppendLine("TPL");
      }
      if (row.LOX)
      {
        sb.AppendLine("LOX");
      }
      if (row.KBB)
      {
        sb.AppendLine("KBB");
      }
      if (row.HKUE)
      {
        sb.AppendLine("HKÜ");
      }

      string result = FormatHelper.RemoveLastNewLine(sb);
      return result;
    }

    private string ToData5Text(KOKolbenRow row)
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("L " + FormatHelper.ToMM(row.Bolzenlaenge));
      // Append rather than AppendLine, so the second line ends without a line break.
      sb.Append("Ø " + FormatHelper.ToMM(row.Bolzendurchmesser));

      string result = sb.ToString();
      return result;
    }

    /// <summary>
    /// One line per ring in Position order, with height and spec separated by two spaces, for
    /// example "1.5  DIN 1".
    /// </summary>
    private string ToData7Text(RingsatzData rsData)
    {
      if (rsData != null)
      {
        List<RingData> ringData = rsData.Ringe.OrderBy(r => r.Position).ToList();
        StringBuilder sb = new StringBuilder();

        foreach (RingData rd in ringData)
        {
          sb.AppendLine(rd.Hoehe + "  " + rd.DIN);
        }

        string result = FormatHelper.RemoveLastNewLine(sb);
        return result;
      }
      else
      {
        return "";
      }
    }

    /// <summary>
    /// Optional dimensions appear only when non-zero, and nullable ones only when they are also not
    /// null. GL and Typ always appear.
    /// </summary>
    private string ToData8Text(ZylinderData zylData)
    {
      if (zylData != null)
      {
        StringBuilder sb = new StringBuilder();
        if (zylData.EinpassDurchmesser != 0)
        {
          sb.AppendLine("AØ " + FormatHelper.ToMM(zylData.EinpassDurchmesser));
        }

        if (zylData.BundDurchmesser != null && zylData.BundDurchmesser != 0)
        {
          sb.AppendLine("AØ-Flansch " + FormatHelper.ToMM(zylData.BundDurchmesser.Value));
        }
        if (zylData.Bundhoehe != 0)
        {
          sb.AppendLine("B " + FormatHelper.ToMM(zylData.Bundhoehe));
        }

        if (zylData.Feuerschutzrand != null && zylData.Feuerschutzrand != 0)
        {
          sb.AppendLine("F " + FormatHelper.ToMM(zylData.Feuerschutzrand.Value));
        }
        sb.AppendLine("GL " + FormatHelper.ToMM(zylData.Gesamtlaenge));
        sb.AppendLine(zylData.Typ);

        string result = FormatHelper.RemoveLastNewLine(sb);
        return result;

      }
      else
      {
        return "";
      }
    }

    /// <summary>
    /// Shows "O-Ringe" only when an assembly exists and has its ORinge flag set.
    /// </summary>
    private string ToData9Text(AssemblyData assData)
    {
      if (assData != null)
      {
        if (!assData.ORinge)
        {
          return "";
        }
        else
        {
          return "O-Ringe";
        }
      }
      else
      {
        return "";
      }
    }

    /// <summary>
    /// Two decimals in the current culture, for example 1.5 becomes "1.50".
    /// </summary>
    private string ToDecimalStr(decimal d)
    {
      string result = d.ToString("0.00");
      return result;
    }

    #region Daten holen
    /// <summary>
    /// Runs one query per piston and adds an entry for every piston, even one without oversize
    /// rows. Because of that, ToData always finds a non-null value for ToTNR3Text.
    /// </summary>
    Dictionary<int, KolbenUebermassData> GetUebermassData(List<KOKolbenRow> kolbenRows)
    {
      Dictionary<int, KolbenUebermassData> result = new Dictionary<int, KolbenUebermassData>();
      foreach (KOKolbenRow row in kolbenRows)
      {
        KolbenUebermassData kuData = new KolbenUebermassData();
        kuData.FKKolben = row.PK;
        QAPPKOKolbenUebermassDataTable uuData = QAppKOKolbenUebermassProvider.GetDataByPKKolben(row.PK);

        foreach (QAPPKOKolbenUebermassRow urow in uuData.Rows)
        {
          UebermassData ud = new UebermassData();
          ud.Reihenfolge = urow.Reihenfolge;
          ud.GroesseWert = urow.GroesseWert;
          ud.Suffix = urow.Suffix;
          kuData.AddUebermass(ud);
        }

        result.Add(kuData.FKKolben, kuData);
      }

      return result;
    }


    /// <summary>
    /// The result is keyed by the assembly's FKKolben, not the cylinder PK, so ToData can look it
    /// up by piston PK. Pistons without an assembly get no cylinder.
    /// </summary>
    Dictionary<int, ZylinderData> GetZylinderData(List<AssemblyData> assList)
    {
      Dictionary<int, ZylinderData> result = new Dictionary<int, ZylinderData>();
      foreach (AssemblyData kolb in assList)
      {
        // Runs one query per assembly.
        DSKolben.KOZylinderRow zylRow = KOZylinderProvider.GetZylinder(kolb.FKZylinder);
        ZylinderData zylData = new ZylinderData();
        zylData.BundDurchmesser = null;
        if (!zylRow.IsBundDurchmesserNull())
        {
          zylData.BundDurchmesser = zylRow.BundDurchmesser;
        }

        zylData.Bundhoehe = zylRow.Bundhoehe;
        zylData.EinpassDurchmesser = zylRow.EinpassDurchmesser;


        zylData.Feuerschutzrand = null;
        if (!zylRow.IsFeuerschutzrandNull())
        {
          zylData.Feuerschutzrand = zylRow.Feuerschutzrand;
        }

        zylData.Gesamtlaenge = zylRow.Gesamtlaenge;
        zylData.Typ = zylRow.Typ;
        zylData.NENr = zylRow.ZylinderNr;

        result.Add(kolb.FKKolben, zylData);
      }

      return result;
    }

    /// <summary>
    /// Reads the assemblies for all pistons in one query, keyed by FKKolben. A second assembly for
    /// the same piston makes Add throw ArgumentException. A piston without an assembly has no
    /// entry, and ToData then passes null.
    /// </summary>
    Dictionary<int, AssemblyData> GetAssemblyData(List<KOKolbenRow> kolbenRows)
    {
      Dictionary<int, AssemblyData> result = new Dictionary<int, AssemblyData>();

      List<int> fks = kolbenRows.ConvertAll(k => k.PK);
      List<QAPPKOAssembliesRow> assemblies = QAppKOAssembliesProvider.GetRowsByFKKolben(fks);

      foreach (QAPPKOAssembliesRow a in assemblies)
      {
        AssemblyData acData = new AssemblyData();
        acData.PK = a.PK;
        acData.NENr = a.Assembly;
        acData.ORinge = a.ORinge;
        acData.FKZylinder = a.FK_Zylinder;
        acData.FKKolben = a.FK_Kolben;

        result.Add(acData.FKKolben, acData);
      }

      return result;
    }

    /// <summary>
    /// Key ist die PK vom Ringsatz
    /// </summary>
    /// <param name="kolbenRows"></param>
    /// <returns></returns>
    Dictionary<int, RingsatzData> GetRingsatzData(List<KOKolbenRow> kolbenRows)
    {
      // Pistons without FK_Ringsatz add nothing, so they get no ring data.
      Dictionary<int, RingsatzData> result = new Dictionary<int, RingsatzData>();
      // PKs der Ringsätze ermitteln:
      List<int> fks = new List<int>();
      foreach (KOKolbenRow r in kolbenRows)
      {
        if (!r.IsFK_RingsatzNull())
        {
          fks.Add(r.FK_Ringsatz);
        }
      }

      // Ringsätze holen:
      List<RingsatzXRow> ringesätze = RingManager.DAL.RingsatzProvider.GetRingsatzRowsByPK(fks);
      // For each ring set this runs one query for its ring assignments and one query per assigned
      // ring.
      foreach (RingsatzXRow rs in ringesätze)
      {
        RingsatzData rsData = new RingsatzData();
        rsData.PK = rs.PK;
        rsData.NENr = rs.NENr;
        rsData.VE = rs.Verkaufseinheit;
        // Zuordnungen holen:
        RingsatzRingXDataTable dt = RingManager.DAL.RingsatzRingProvider.GetDataByRingsatzPK(rs.PK);

        // Details der Ringe holen.
        RingXDataTable table;
        RingXRow ring;
        foreach (RingsatzRingXRow row in dt.Rows)
        {
          table = RingManager.DAL.RingProvider.GetAllRingData(row.FK_Ring);
          // Only the first row is used. If the query returns no rows, Rows[0] throws.
          ring = (RingXRow)table.Rows[0];

          RingData rd = new RingData();
          rd.PK = ring.PK;
          rd.DIN = ring.Spezifikation;
          rd.ImageBytes = ring.IsBild1Null() ? null : ring.Bild1;
          // Height and position come from the assignment row, not from the ring itself, so the
          // same ring can show different heights in different sets.
          rd.Hoehe = row.HoeheText;
          rd.Position = row.Position;
          rsData.Ringe.Add(rd);
        }

        result.Add(rsData.PK, rsData);
      }

      return result;
    }

    #endregion

    #region Show Data
    /// <summary>
    /// Loads and shows all pistons linked to the given motor. Cylinders are fetched after
    /// assemblies because each cylinder is found through an assembly's FKZylinder.
    /// </summary>
    internal void ShowData(int pkMotor)
    {
      List<QAPPKOMotorenKolbenRow> mkRows = QAPPKOMotorenKolbenProvider.GetDataByFKMotor(pkMotor);
      List<int> pksKolben = mkRows.ConvertAll(r => r.PK_Kolben);
      List<KOKolbenRow> kolbenRows = KOKolbenProvider.GetDataByPKs(pksKolben);

      Dictionary<int, KolbenUebermassData> umDict = GetUebermassData(kolbenRows);
      Dictionary<int, RingsatzData> rsDict = GetRingsatzData(kolbenRows);
      Dictionary<int, AssemblyData> assDict = GetAssemblyData(kolbenRows);
      Dictionary<int, ZylinderData> zylDict = GetZylinderData(assDict.Values.ToList());
      // ToDictionary throws if two piston rows share a PK.
      Dictionary<int, KOKolbenRow> kolbenDict = kolbenRows.ToDictionary(r => r.PK);

      List<KolbenReportData> data = ToData(mkRows, kolbenDict, rsDict, assDict, zylDict, umDict);
      ShowDataInGrid(data);
    }

    /// <summary>
    /// Sorts the motor's piston links by Reihenfolge and creates new image dictionaries before
    /// building the rows. A link whose PK_Kolben is missing from kolbenDict makes the indexer throw
    /// KeyNotFoundException.
    /// </summary>
    private List<KolbenReportData> ToData(List<DSKolben.QAPPKOMotorenKolbenRow> mkRows, Dictionary<int, KOKolbenRow> kolbenDict, Dictionary<int, RingsatzData> rsDict, Dictionary<int, AssemblyData> assDict, Dictionary<int, ZylinderData> zylDict,
      Dictionary<int, KolbenUebermassData> umDict)
    {
      mkRows = mkRows.OrderBy(r => r.Reihenfolge).ToList();
      _imagesKolben = new Dictionary<int, Image>();
      _imagesRingsatz = new Dictionary<int, Image>();
      List<KolbenReportData> data = new List<KolbenReportData>();

      foreach (Components.Kolben.DAL.DSKolben.QAPPKOMotorenKolbenRow row in mkRows)
      {
        KOKolbenRow kolbenRow = kolbenDict[row.PK_Kolben];
        RingsatzData rsData = null;
        if (!kolbenRow.IsFK_RingsatzNull())
        {
          // A ring-set key that was not loaded leaves rsData null, so the ring columns stay empty.
          if (!rsDict.TryGetValue(kolbenRow.FK_Ringsatz, out rsData))
          {
            rsData = null;
          }
        }

        AssemblyData assData = null;
        if (!assDict.TryGetValue(row.PK_Kolben, out assData))
        {
          assData = null;
        }

        ZylinderData zylData = null;
        if (!zylDict.TryGetValue(row.PK_Kolben, out zylData))
        {
          zylData = null;
        }

        KolbenUebermassData umData = null;
        if (!umDict.TryGetValue(row.PK_Kolben, out umData))
        {
          umData = null;
        }

        List<KolbenReportData> kolbData = ToData(row, kolbenRow, rsData, assData, zylData, umData);
        data.AddRange(kolbData);
      }

      return data;
    }


    /// <summary>
    /// Builds the three rows for one piston, all carrying the piston's PK. The Info and picture
    /// cells of the data row stay empty because the pictures are painted by the owner-draw handler.
    /// </summary>
    private List<KolbenReportData> ToData(QAPPKOMotorenKolbenRow row, KOKolbenRow kolben, RingsatzData rsData, AssemblyData assData, ZylinderData zylData, KolbenUebermassData kuData)
    {
      List<KolbenReportData> result = new List<KolbenReportData>();
      // Zeile 1
      KolbenReportData dataRow1 = new KolbenReportData();
      dataRow1.Type = KolbenReportRowType.Data;
      dataRow1.PK = kolben.PK;
      dataRow1.Col1 = ""; // Info
      dataRow1.Col2 = ""; // BildKolben
      dataRow1.Col3 = ToData3Text(kolben);
      dataRow1.Col4 = ToData4Text(kolben);
      dataRow1.Col5 = ToData5Text(kolben);
      dataRow1.Col6 = ""; // RingeBild
      dataRow1.Col7 = ToData7Text(rsData);
      dataRow1.Col8 = ToData8Text(zylData);
      dataRow1.Col9 = ToData9Text(assData);
      result.Add(dataRow1);

      // Bilder:
      Image imgKolb;
      // A piston picture is built only when both the bottom and side images exist. If either is
      // missing, no picture is drawn for that piston.
      if (!kolben.IsBildBodenNull() && !kolben.IsBildSeiteNull())
      {
        imgKolb = CreateImage(kolben);
        // If the same piston is linked twice, the first picture is kept.
        if (!_imagesKolben.ContainsKey(kolben.PK))
        {
          _imagesKolben.Add(kolben.PK, imgKolb);
        }
      }

      Image imgRS;
      if (rsData != null)
      {
        imgRS = CreateImage(rsData);
        if (imgRS != null)
        {
          if (!_imagesRingsatz.ContainsKey(kolben.PK))
          {
            // Stored under the piston's PK, which is also the PK written into the row.
            _imagesRingsatz.Add(kolben.PK, imgRS);
          }
        }
      }

      // Zeile 2:
      string bemerkung = "";
      // A null remark becomes "", which ToTNR3Text needs because it calls Trim on it.
      if (!row.IsBemerkungNull())
      {
        bemerkung = row.Bemerkung;
      }

      KolbenReportData dataRow2 = new KolbenReportData();
      dataRow2.Type = KolbenReportRowType.TNR;
      dataRow2.PK = kolben.PK;
      dataRow2.Col1 = "TNR";
      dataRow2.Col2 = "";
      dataRow2.Col3 = ToTNR3Text(kolben, kuData, bemerkung);
      dataRow2.Col4 = "";
      dataRow2.Col5 = "";
      dataRow2.Col6 = "";
      dataRow2.Col7 = ToTNR7Text(rsData);
      dataRow2.Col8 = ToTNR8Text(zylData);
      dataRow2.Col9 = ToTNR9Text(assData);
      result.Add(dataRow2);
      // Zeile 3:
      KolbenReportData dataRow3 = new KolbenReportData();
      dataRow3.Type = KolbenReportRowType.VE;
      dataRow3.PK = kolben.PK;
      dataRow3.Col1 = "VE";
      dataRow3.Col2 = "";
      dataRow3.Col3 = ToVE3Text(kolben);
      dataRow3.Col4 = "";
      dataRow3.Col5 = "";
      dataRow3.Col6 = "";
      dataRow3.Col7 = ToVE7Text(rsData);
      dataRow3.Col8 = "";
      // The cylinder and assembly cells of the VE row repeat the piston's VE, but only when a
      // cylinder or assembly exists.
      if (zylData != null)
      {
        dataRow3.Col8 = ToVE3Text(kolben);
      }
      dataRow3.Col9 = "";
      if (assData != null)
      {
        dataRow3.Col9 = ToVE3Text(kolben);
      }

      result.Add(dataRow3);
      return result;
    }
    #endregion

    private void flexGrid_OwnerDrawCell(object Sender, Grid.OwnerDrawCellEventArgs e)
    {
      // Only Data rows get a picture, and they are recognised by the enum name that ShowDataInGrid
      // writes into the hidden RowType column.
      if (e.Col == ColIndex.BildKolben && e.Row > 0)
      {
        if (flexGrid.Cell(e.Row, ColIndex.RowType).Text != KolbenReportRowType.Data.ToString())
        {
          return;
        }

        // IntegerValue reads the PK text that ShowDataInGrid wrote. A value of 0 means no usable
        // PK.
        int pkKolben = flexGrid.Cell(e.Row, ColIndex.PK).IntegerValue;
        if (pkKolben == 0)
          return;

        Image img;
        if (_imagesKolben.TryGetValue(pkKolben, out img))
        {
          Rectangle r = e.Bounds;
          // Shrinks the cell by 2 px on each side, so 120×100 bounds become a 116×96 image area.
          r.Inflate(new Size(-2, -2));

          // The resized copy is disposed after drawing, while the cached source image stays in the
          // dictionary for the next repaint.
          Image i = ProduktManager.Utils.BitmapHelper.ResizePic(img, r.Width, r.Height, true, Color.Transparent, -1, -1);

          e.Graphics.DrawImage(i, r);
          i.Dispose();
          // Only set when a picture was found. Otherwise the cell is drawn normally, with the
          // empty text set in ToData.
          e.Handled = true;
        }
      }

      // The ring-set picture is looked up by the piston's PK, not the ring set's PK, because ToData
      // stores it under the piston.
      if (e.Col == ColIndex.RingeBild && e.Row > 0)
      {
        if (flexGrid.Cell(e.Row, ColIndex.RowType).Text != KolbenReportRowType.Data.ToString())
        {
          return;
        }

        int pkKolben = flexGrid.Cell(e.Row, ColIndex.PK).IntegerValue;
        if (pkKolben == 0)
          return;

        Image img;
        // Same steps as the piston picture above, using the ring-set dictionary.
        if (_imagesRingsatz.TryGetValue(pkKolben, out img))
        {
          Rectangle r = e.Bounds;
          r.Inflate(new Size(-2, -2));

          Image i = ProduktManager.Utils.BitmapHelper.ResizePic(img, r.Width, r.Height, true, Color.Transparent, -1, -1);

          e.Graphics.DrawImage(i, r);
          i.Dispose();
          e.Handled = true;
        }
      }
    }
  }
}
