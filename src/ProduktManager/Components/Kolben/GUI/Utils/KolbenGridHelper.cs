/*
 * Edits the list of Kolben assigned to one motor in a FlexCell grid. Entries live in a dictionary
 * keyed by a temporary Guid, and a hidden grid column holds that Guid so each row can be matched
 * to its entry. Call Init first, then ShowKolben to load a motor's rows; after that, Add and
 * RemoveSelectedKolben change both the dictionary and the grid. GetAssignedKolben checks the
 * grid's order column and returns new link rows numbered 1..n. HasChanges is set by edits and cell
 * changes, and cleared by loading or by CancelHasChangesFlag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FlexCell;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using static obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolben;
using System.Windows.Forms;
using obverel.brilator.RingManager.GUI.Utils;
using de.EldaZo.Espresso.Shell.Services;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI.Utils
{
   internal class KolbenGridHelper
   {

      /// <summary>
      /// Settings key under which the grid's column layout is saved and restored.
      /// </summary>
      private const string GridNameInSettings = "KolbenGridHelper_Grid";

      private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

      private readonly Grid flexGrid;
      private readonly ShellAppSettingsService _settingsService;

      [System.Diagnostics.DebuggerDisplay("{PK} {Modell}")]
      private class KolbenReportObject
      {
         public Guid TmpID { get; set; }
         public int FKKolben { get; set; }
         public string Kolben { get; set; }
         public int Reihenfolge { get; set; }
         public string Bemerkung { get; set; }
      }

      /// <summary>
      /// Keyed by Guids made fresh on each load or add, so the keys mean nothing outside this
      /// instance. Init and PrepareData each replace the dictionary with a new one.
      /// </summary>
      private Dictionary<Guid, KolbenReportObject> _complexData;
      private bool _hasChanges;

      public event ShowContextMenu OnShowContextMenu;

      /// <summary>
      /// Only the cell-change handler is attached here; the right-click handler is attached in
      /// Init.
      /// </summary>
      public KolbenGridHelper(Grid grid)
      {
         _hasChanges = false;
         flexGrid = grid;
         _settingsService = new ShellAppSettingsService();
         flexGrid.CellChange += flexGrid_CellChange;
      }

      /// <summary>
      /// Redraw stays off while the layout is built so the grid paints once. The empty dictionary
      /// made here is what lets Add work before any ShowKolben call.
      /// </summary>
      internal void Init()
      {
         flexGrid.AutoRedraw = false;
         InitGrid();
         flexGrid.AutoRedraw = true;
         flexGrid.Refresh();
         flexGrid.MouseClick += flexGrid_MouseClick;
         _complexData = new Dictionary<Guid, KolbenReportObject>();
         _hasChanges = false;
      }

      internal void SaveColumnInfo()
      {
         _settingsService.SaveColumnInfo(GridNameInSettings, flexGrid);
      }

      /// <summary>
      /// Row 0 is the header, so only rows 1 to Rows-1 hold data. For example, with Rows = 4, rows
      /// 1 to 3 return their Guid and 0 or 4 return null.
      /// </summary>
      internal Guid? GetTmpIDByRow(int rowIX)
      {
         if (rowIX > 0 && rowIX <= (flexGrid.Rows - 1))
         {
            return new Guid(flexGrid.Cell(rowIX, ColIndex.PK).Text);
         }
         else
         {
            return null;
         }
      }

      public int SelectedRow
      {
         get
         {
            return flexGrid.ActiveCell.Row;
         }
      }

      public bool HasChanges
      {
         get
         {
            return _hasChanges;
         }
      }

      internal void CancelHasChangesFlag()
      {
         _hasChanges = false;
      }

      /// <summary>
      /// ColCount is one past the highest index, so setting Cols to it makes indexes 1 to 5 usable.
      /// </summary>
      private static class ColIndex
      {
         public const int PK = 1;
         public const int FKKolben = 2;
         public const int Reihenfolge = 3;
         public const int Kolben = 4;
         public const int Bemerkung = 5;
         public const int ColCount = 6;
      }

      private void InitGrid()
      {
         flexGrid.Rows = 1;
         flexGrid.Cols = ColIndex.ColCount;
         flexGrid.BackColor2 = System.Drawing.Color.Beige;
         flexGrid.AllowUserSort = false;
         flexGrid.Column(ColIndex.PK).Visible = false;
         flexGrid.Column(ColIndex.PK).Locked = true;
         flexGrid.Column(ColIndex.FKKolben).Visible = false;
         flexGrid.Column(ColIndex.FKKolben).Locked = true;
         flexGrid.Column(ColIndex.Kolben).Locked = true;
         flexGrid.SelectionMode = SelectionModeEnum.ByRow;
         flexGrid.MultiSelect = false;
         flexGrid.Cell(0, ColIndex.Kolben).Text = "Name";
         flexGrid.Cell(0, ColIndex.Kolben).Alignment = AlignmentEnum.RightCenter;
         flexGrid.Cell(0, ColIndex.Reihenfolge).Text = "Reihenfolge";
         flexGrid.Cell(0, ColIndex.Reihenfolge).Alignment = AlignmentEnum.RightCenter;
         flexGrid.Cell(0, ColIndex.Bemerkung).Text = "Bemerkung";
         flexGrid.Cell(0, ColIndex.Bemerkung).Alignment = AlignmentEnum.RightCenter;
         flexGrid.Column(ColIndex.Kolben).Alignment = AlignmentEnum.RightCenter;
         flexGrid.Column(ColIndex.Reihenfolge).Alignment = AlignmentEnum.RightCenter;
         flexGrid.Column(ColIndex.Bemerkung).Alignment = AlignmentEnum.RightCenter;
         // A saved layout takes precedence; columns are auto-fitted only when nothing could be
         // restored.
         if (!_settingsService.RestoreColumnInfo(GridNameInSettings, flexGrid))
         {
            RingManager.Utils.FlexCellGridHelper.AutoFitAllCols(flexGrid);
         }
      }

      /// <summary>
      /// Rebuilds every data row from the dictionary, sorted by Reihenfolge. The extra row is the
      /// header, so 3 entries give Rows = 4.
      /// </summary>
      private void FillDataInGrid()
      {
         int rowsCount = _complexData.Count;
         flexGrid.Cols = ColIndex.ColCount;
         flexGrid.Rows = rowsCount + 1;
         List<KolbenReportObject> data = _complexData.Values.OrderBy(d => d.Reihenfolge).ToList();

         int rowIX = 1;
         foreach (KolbenReportObject entry in data)
         {
            FillRowWithData(rowIX, entry);
            rowIX += 1;
         }
      }

      private void FillRowWithData(int row, KolbenReportObject baseObject)
      {
         flexGrid.Cell(row, ColIndex.PK).Text = baseObject.TmpID.ToString();
         flexGrid.Cell(row, ColIndex.FKKolben).Text = baseObject.FKKolben.ToString();
         flexGrid.Cell(row, ColIndex.Kolben).Text = baseObject.Kolben;
         flexGrid.Cell(row, ColIndex.Reihenfolge).Text = baseObject.Reihenfolge.ToString();
         flexGrid.Cell(row, ColIndex.Bemerkung).Text = baseObject.Bemerkung;
      }

      /// <summary>
      /// Loading replaces the dictionary and the grid contents, then clears the change flag so the
      /// refill itself does not count as an edit.
      /// </summary>
      internal void ShowKolben(int pkMotor)
      {
         List<QAPPKOMotorenKolbenRow> data = QAPPKOMotorenKolbenProvider.LoadByPKs(pkMotor);
         PrepareData(data);
         ShowData();
         _hasChanges = false;
      }

      /// <summary>
      /// A null Bemerkung in the source row becomes an empty string.
      /// </summary>
      private void PrepareData(List<QAPPKOMotorenKolbenRow> rows)
      {
         _complexData = new Dictionary<Guid, KolbenReportObject>();
         KolbenReportObject newObject;
         foreach (QAPPKOMotorenKolbenRow row in rows)
         {
            newObject = new KolbenReportObject();

            newObject.TmpID = Guid.NewGuid();
            newObject.FKKolben = row.PK_Kolben;
            newObject.Kolben = row.KolbenNr;
            newObject.Reihenfolge = row.Reihenfolge;
            newObject.Bemerkung = "";
            if (!row.IsBemerkungNull())
            {
               newObject.Bemerkung = row.Bemerkung;
            }

            _complexData.Add(newObject.TmpID, newObject);
         }
      }

      /// <summary>
      /// Does not check for duplicates; callers can use ContainsKolben first. The new row is
      /// appended at the bottom without re-sorting.
      /// </summary>
      internal void Add(KOKolbenRow row)
      {
         KolbenReportObject newObject = new KolbenReportObject();

         newObject.TmpID = Guid.NewGuid();
         newObject.FKKolben = row.PK;
         newObject.Kolben = row.KolbenNr;
         // Rows still counts the header here, so this equals the number of data rows plus one.
         // With 2 data rows, Rows is 3 and the new entry gets order 3.
         newObject.Reihenfolge = flexGrid.Rows;
         newObject.Bemerkung = "";
         
         _complexData.Add(newObject.TmpID, newObject);
         _hasChanges = true;

         flexGrid.Rows += 1;
         FillRowWithData(flexGrid.Rows - 1, newObject);
      }

      private void ShowData()
      {
         flexGrid.AutoRedraw = false;
         FillDataInGrid();
         flexGrid.AutoRedraw = true;
         flexGrid.Refresh();
      }

      internal bool ContainsKolben(int kolbenPK)
      {
         // Matches on the Kolben key, not the temporary Guid, so it detects the same Kolben added
         // twice.
         return _complexData.Values.ToList().Exists(d => d.FKKolben == kolbenPK);
      }

      /// <summary>
      /// Does nothing when no data row is selected. Afterwards the grid is refilled sorted by
      /// order, so rows can move.
      /// </summary>
      internal void RemoveSelectedKolben()
      {
         Guid? tmpID = GetTmpIDByRow(SelectedRow);
         if (tmpID.HasValue)
         {
            // Copies edited order and remark back into the dictionary before the rebuild below.
            for (int row = 1; row < flexGrid.Rows; row++)
            {
               KolbenReportObject entry;
               if (_complexData.TryGetValue(GetTmpIDByRow(row).Value, out entry))
               {
                  int? order = ToInt(flexGrid.Cell(row, ColIndex.Reihenfolge).Text);
                  // A non-numeric order typed into the grid leaves the entry's previous order in
                  // place.
                  if (order.HasValue)
                  {
                     entry.Reihenfolge = order.Value;
                  }
                  entry.Bemerkung = flexGrid.Cell(row, ColIndex.Bemerkung).Text;
               }
            }
            _complexData.Remove(tmpID.Value);
            _hasChanges = true;
            FillDataInGrid();
         }
      }

      /// <summary>
      /// If any row's order is not an integer, a single message box lists each failing Kolben,
      /// proceed is false and the result is null. Otherwise rows are sorted by the entered order
      /// and renumbered from 1. For example, entered orders 5, 2 and 9 come back as 1, 2 and 3.
      /// </summary>
      internal List<KOKolbenMotorRow> GetAssignedKolben(out bool proceed)
      {
         List<KOKolbenMotorRow> kolben = new List<KOKolbenMotorRow>();
         List<String> validationErrors = new List<string>();
         int? value;
         KOKolbenMotorRow newRow;

         //Validate
         for (int row = 1; row < flexGrid.Rows; row++)
         {
            value = ToInt(flexGrid.Cell(row, ColIndex.Reihenfolge).Text);
            if (value.HasValue)
            {
               newRow = KOKolbenMotorProvider.NewRow();
               // The hidden column holds the key as integer text written by FillRowWithData, so
               // this parse expects that format.
               newRow.FK_Kolben = int.Parse(flexGrid.Cell(row, ColIndex.FKKolben).Text);
               newRow.Bemerkung = flexGrid.Cell(row, ColIndex.Bemerkung).Text;
               newRow.Reihenfolge = value.Value;
               kolben.Add(newRow);
            }
            else
            {
               validationErrors.Add("Kolben " + flexGrid.Cell(row, ColIndex.Kolben).Text + " - Reihenfolge muss eine Zahl sein");
            }
         }

         if (validationErrors.Count > 0)
         {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Bitte prüfen Sie Ihre Eingaben: ");

            validationErrors.ForEach(s => {
               sb.AppendLine(s);
            });

            string message = sb.ToString();
            MessageBox.Show(message, "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            proceed = false;
            return null;
         }
         else
         {
            // OrderBy keeps grid order for equal values, so two rows both entered as 3 keep their
            // top-to-bottom order.
            kolben = kolben.OrderBy(r => r.Reihenfolge).ToList();

            int counter = 1;
            kolben.ForEach(r => r.Reihenfolge = counter++);

            proceed = true;
         }

         return kolben;
      }

      /// <summary>
      /// Returns null for empty or non-integer text instead of throwing, which lets callers collect
      /// validation errors.
      /// </summary>
      private int? ToInt(string s)
      {
         int number;
         if (Int32.TryParse(s, out number))
         {
            return number;
         }
         else
         {
            return null;
         }
      }

      /// <summary>
      /// A right-click first highlights the row under the mouse, skipping the header, and then
      /// reports the selected row to any listener.
      /// </summary>
      private void flexGrid_MouseClick(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Right)
         {
            int clickedRow = flexGrid.MouseRow;

            if (clickedRow >= 1)
            {
               FlexGridHelper.HighlightAndShow(flexGrid, clickedRow);
            }

            if (OnShowContextMenu != null)
            {
               Guid? guid = GetTmpIDByRow(SelectedRow);
               int? id = null;
               // The listener gets a fixed non-null value when the selected row is a data row, and
               // null otherwise.
               if (guid.HasValue)
                  id = 99;
               OnShowContextMenu(e.Location, id);
            }

         }
      }

      /// <summary>
      /// Any cell edit marks the helper as changed; the flag stays set until the next load or
      /// CancelHasChangesFlag.
      /// </summary>
      private void flexGrid_CellChange(object Sender, Grid.CellChangeEventArgs e)
      {
         _hasChanges = true;
      }
   }
}
