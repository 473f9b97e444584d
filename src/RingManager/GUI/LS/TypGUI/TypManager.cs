/*
 * Shows the Lagerschalen types from LSTypProvider in a read-only FlexCell grid sorted by
 * Reihenfolge, and lets the user add, edit or delete a type. Adding and editing go through the
 * modal TypEditor dialog, and deleting goes straight to the provider. After each successful change
 * the whole table is reloaded, the grid is rebuilt, the affected row is highlighted where it still
 * exists, and the DataChanged flag is set. Window placement and column widths are restored in the
 * constructor and saved again when the form closes, both through ShellAppSettingsService.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using log4net;
using FlexCell;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.ProduktManager.DAL.LS;
using LSTypXDataTable = obverel.brilator.ProduktManager.DAL.LS.DSLSS.LSTypXDataTable;
using LSTypXRow = obverel.brilator.ProduktManager.DAL.LS.DSLSS.LSTypXRow;
using obverel.brilator.RingManager.GUI.Utils;

namespace obverel.brilator.RingManager.GUI.LS.TypGUI
{
  public partial class TypManager : Form
  {
    private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    private readonly ShellAppSettingsService _settingsService;
    /// <summary>
    /// Replaced with a fresh table on every refresh, and the order of its DefaultView decides the
    /// order of the grid rows.
    /// </summary>
    private LSTypXDataTable _tdt;
    /// <summary>
    /// Set to true after any add, edit or delete, and never reset to false inside this class.
    /// </summary>
    private bool _dataChanged;

    #region ColIndex

    /// <summary>
    /// Grid column positions, with row 0 as the header row; column 0 gets no data from
    /// FillDataInGrid.
    /// </summary>
    private static class ColIndex
    {
      public const int PK = 1;       // pk - not visible
      public const int Name = 2;     // Name
      public const int KatalogName = 3;  // Katalogbezeichnung im Hersteller-Katalog
      public const int Order = 4;    // Reihenfolge
    } //private static class ColIndex

    #endregion // #region ColIndex

    #region Konstruktor(en)

    /// <summary>
    /// Any exception during setup is only logged, so the form still opens with whatever was built
    /// before the failure.
    /// </summary>
    public TypManager()
    {
      try
      {
        InitializeComponent();
        _settingsService = new ShellAppSettingsService();
        Text = "Lagerschalen - Typ";
        RestoreFormSettings();
        //
        _tdt = LSTypProvider.GetAllData();
        // The sort acts on DefaultView, which FillDataInGrid walks, so rows with a lower
        // Reihenfolge appear higher up.
        _tdt.DefaultView.Sort = "Reihenfolge ASC";
        //
        this.flexGrid.AutoRedraw = false;
        this.FillDataInGrid();
        this.InitGrid();
        this.flexGrid.AutoRedraw = true;
        this.flexGrid.Refresh();
        this.ShowCountInStatusInfo();
      } //try
      catch (Exception ex)
      {
        _log.Error("Fehler beim der Initialisierung ", ex);
      }
    }

    #endregion // #region Konstruktor(en)

    /// <summary>
    /// Callers can read this after the dialog closes to decide whether their own type data needs
    /// reloading.
    /// </summary>
    public bool DataChanged
    {
      get { return _dataChanged; }
      private set { _dataChanged = value; }
    }

    #region Methoden

    internal void RestoreFormSettings()
    {
      try
      {
        // A false result is treated as no stored placement, and the form is then centred on its
        // parent instead.
        if (!_settingsService.RestoreProperties(this))
        {
          this.CenterToParent();
        }
      }
      catch (Exception ex)
      {
        _log.Error(ex);
      }
    }

    /// <summary>
    /// Grid einfärben
    /// </summary>
    private void InitGrid()
    {
      // InitGrid runs again after every fill, because FillDataInGrid resets Cols and Rows, and
      // that reset can drop the header texts and column settings.
      flexGrid.Locked = true;
      flexGrid.BackColor2 = Color.Beige;
      //
      // PK
      flexGrid.Column(ColIndex.PK).Visible = false;
      flexGrid.Column(ColIndex.PK).Locked = true;
      //
      // Name
      flexGrid.Cell(0, ColIndex.Name).Text = "Name";
      flexGrid.Cell(0, ColIndex.Name).Alignment = AlignmentEnum.GeneralLeft;
      //
      // Katalog-Name
      flexGrid.Cell(0, ColIndex.KatalogName).Text = "im Katalog";
      flexGrid.Cell(0, ColIndex.KatalogName).Alignment = AlignmentEnum.GeneralLeft;
      //
      // Reihenfolge
      flexGrid.Cell(0, ColIndex.Order).Text = "Reihenfolge";
      flexGrid.Cell(0, ColIndex.Order).Alignment = AlignmentEnum.GeneralLeft;
      //
      //
      flexGrid.Column(ColIndex.Name).Alignment = AlignmentEnum.GeneralLeft;
      flexGrid.Column(ColIndex.KatalogName).Alignment = AlignmentEnum.GeneralLeft;
      flexGrid.Column(ColIndex.Order).Alignment = AlignmentEnum.GeneralRight;

      // Benutzer kann nicht eingeben
      flexGrid.Column(ColIndex.Order).CellType = CellTypeEnum.TextBox;
      // Rejects non-numeric input in the order column, although Locked above already blocks all
      // editing.
      flexGrid.Column(ColIndex.Order).Mask = MaskEnum.Numerical;
      //
      // Spaltenbreiten wieder herstellen
      _settingsService.RestoreColumnInfo(flexGrid);
    }

    private void ShowCountInStatusInfo()
    {
      // Subtracts the header row, so with 3 types Rows is 4 and the label shows "Anzahl: 3".
      tsslblInfo.Text = "Anzahl: " + (flexGrid.Rows - 1);
    }

    /// <summary>
    /// Grid füllen
    /// </summary>
    private void FillDataInGrid()
    {
      // Five columns give indices 0 to 4, which is just enough for the highest ColIndex value,
      // Order = 4.
      flexGrid.Cols = 5;
      // One row per type plus the header row, so an empty table leaves only the header.
      flexGrid.Rows = _tdt.Rows.Count + 1;
      //
      int ind = 1;
      // Data starts at row 1 because ind starts at 1, directly below the header.
      foreach (DataRowView drv in _tdt.DefaultView)
      {
        LSTypXRow row = (LSTypXRow)drv.Row;
        flexGrid.Cell(ind, ColIndex.PK).Text = row.PK.ToString();
        flexGrid.Cell(ind, ColIndex.Name).Text = row.Name;
        flexGrid.Cell(ind, ColIndex.KatalogName).Text = row.KatalogBezeichnung;
        flexGrid.Cell(ind, ColIndex.Order).Text = row.Reihenfolge.ToString();
        ind++;
      } //foreach (DataRowView drv in _tdt.DefaultView)
    } //private void FillDataInGrid()

    #endregion // #region Methoden

    #region Event-Handler

    private void tsbtnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    } //private void tsbtnClose_Click(object sender, EventArgs e)

    private void tsbtnNew_Click(object sender, EventArgs e)
    {
      try
      {
        TypEditor dlg = new TypEditor();
        dlg.ShowDialog(this);
        if (dlg.NewTypAdded)
        {
          this.RefreshTyp();
          // The new row is found by its PK rather than by its position, because the Reihenfolge
          // sort can place it anywhere.
          FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, dlg.NewTypPK);
          _dataChanged = true;
        } //if (dlg.NewTypAdded)
      } //try
      catch (Exception ex)
      {
        _log.Error("Fehler bei 'Neuer Typ'", ex);
        const string caption = "Neuer Typ";
        const string text = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
        MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    private void RefreshTyp()
    {
      _tdt = LSTypProvider.GetAllData();
      _tdt.DefaultView.Sort = "Reihenfolge ASC";
      // The scroll position is kept across the rebuild, so the view does not jump back to the top.
      int topRow = flexGrid.TopRow;
      flexGrid.AutoRedraw = false;
      FillDataInGrid();
      this.InitGrid();
      flexGrid.TopRow = topRow;
      flexGrid.AutoRedraw = true;
      flexGrid.Refresh();
      ShowCountInStatusInfo();
    }

    private void tsbtnEdit_Click(object sender, EventArgs e)
    {
      try
      {
        // A row of 0 or less means the header or no data row is active, so there is no type to
        // open.
        if (flexGrid.ActiveCell.Row <= 0)
        {
          MessageBox.Show(this, "Wählen sie erst einen Typ aus.", "Typ ändern",
                          MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }

        // The PK comes from the hidden column, so the grid's own sorting by the user does not
        // affect which record is edited.
        int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
        // Marks the chosen row before the modal dialog opens, so the user can see which type is
        // being edited.
        FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);

        TypEditor dlg = new TypEditor(pk);
        dlg.ShowDialog(this);
        if (dlg.TypEdited)
        {
          this.RefreshTyp();
          FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);
          _dataChanged = true;
        } //if (dlg.TypEdited)
      } //try
      catch (Exception ex)
      {
        _log.Error(ex);
        const string caption = "Typ ändern";
        const string text = "Fehler beim Öffnen des Ändern-Dialoges.";
        MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      } //catch (Exception ex)
    } //private void tsbtnEdit_Click(object sender, EventArgs e)

    private void tsbtnDelete_Click(object sender, EventArgs e)
    {
      try
      {
        if (flexGrid.ActiveCell.Row <= 0)
        {
          MessageBox.Show(this, "Wählen sie erst einen Typ aus.", "Typ löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        } //if (flexGrid.ActiveCell.Row <= 0)

        int pk = flexGrid.Cell(flexGrid.ActiveCell.Row, ColIndex.PK).IntegerValue;
        FlexGridHelper.HighlightAndShow(flexGrid, ColIndex.PK, pk);

        // A type that is still in use is refused here, before the user is asked to confirm.
        Boolean canDelete = LSTypProvider.CanDelete(pk);
        if (canDelete == false)
        {
          MessageBox.Show(this, "Der ausgewählte Typ kann nicht gelöscht werden, weil er noch verwendet wird.", "Typ löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }

        DialogResult result = MessageBox.Show(this, "Wollen Sie den ausgewählten Typ wirklich löschen?", "Löschen bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        // Only Yes deletes; No and Cancel both leave the data and the grid unchanged.
        switch (result)
        {
          case DialogResult.Yes:
            this.Delete(pk);
            break;
          case DialogResult.No:
            break;
        }
      } //try
      catch (Exception ex)
      {
        _log.Error("Fehler bei 'Hersteller löschen'", ex);
        const string caption = "Hersteller löschen";
        const string text = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
        MessageBox.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Deletes the record, rebuilds the grid and flags the change; no row is highlighted afterwards
    /// because the deleted row no longer exists.
    /// </summary>
    private void Delete(int pk)
    {
      LSTypProvider.Delete(pk);
      this.RefreshTyp();
      _dataChanged = true;
    }

    private void TypManager_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        // Any failure while saving is logged and does not cancel the closing of the form.
        _settingsService.SaveProperties(this);
        _settingsService.SaveColumnInfo(flexGrid);
      }
      catch (Exception ex)
      {
        _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
      } //catch (Exception ex)
    }

    #endregion // #region Event-Handler

  } //public partial class TypManager : Form
} //namespace obverel.brilator.RingManager.GUI.LS.TypGUI
