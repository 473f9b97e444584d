/*
 * A Windows Forms dialog that creates or edits one record of engine and vehicle data (diesel flag,
 * motor, displacement, cylinders, power, vehicle, build year) linked to a manufacturer and a ring
 * set. The parameterless constructor prepares the controls in New mode, and the key-taking
 * constructor chains to it, then loads that record and switches to Edit. Each field's change
 * handler sets _hasChanges and clears the status text. Save validates the input, then inserts or
 * updates through BasisProvider. Closing with pending changes asks whether to save, and window
 * settings and viewer column layout are stored on close.
 */
namespace obverel.brilator.RingManager.GUI.BasisGUI
{
  #region using
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Reflection;
  using System.Windows.Forms;
  using de.EldaZo.Espresso.Shell.Services;
  using log4net;
  using obverel.brilator.RingManager.DAL;
  using obverel.brilator.RingManager.GUI.RingsatzGUI;
  #endregion

  public partial class BasisEditor : Form
  {
    #region Fields (9) 

    private static readonly ILog
      _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private const string DieselMotorStr = "Dieselmotor";
    private const string MotorStr = "Motor";
    private readonly ShellAppSettingsService _settingsService;
    private int _basisPK;

    /// <summary>
    /// New until the first successful insert, Edit from then on; Save uses it to choose between
    /// insert and update.
    /// </summary>
    private Mode _mode;

    /// <summary>
    /// Set by the field change handlers and cleared after a successful Save and at the end of both
    /// constructors; it gates the save button and the prompt on closing.
    /// </summary>
    private bool _hasChanges;

    /// <summary>
    /// Together with _dsEdited and _basisPK, read by the caller through the public properties after
    /// the dialog closes.
    /// </summary>
    private bool _dsCreated;

    private bool _dsEdited;
    #endregion Fields 

    #region Constructors (2) 

    /// <summary>
    /// Runs the parameterless constructor first, so the dropdowns are filled before ShowData
    /// searches them for the stored keys.
    /// </summary>
    public BasisEditor(int pkBasis)
      : this()
    {
      Text = "Datensatz ändern";
      _basisPK = pkBasis;
      _mode = Mode.Edit;
      ShowData(_basisPK);
      // Loading the fields fires their change handlers, so the flag is reset here or the form
      // would report unsaved changes right after opening.
      _hasChanges = false;
    }
    public BasisEditor()
    {
      InitializeComponent();
      FormClosing += BasisEditor_FormClosing;
      _settingsService = new ShellAppSettingsService();
      RestoreFormSettings();
      InitControls();
      // The reset comes after InitControls because binding the dropdowns and setting the motor
      // text fire the change handlers.
      Text = "Neuer Datensatz";
      _mode = Mode.New;
      _hasChanges = false;
    }

    /// <summary>
    /// The viewer is initialised before the ring-set dropdown is bound, because binding can raise
    /// SelectedIndexChanged, and that handler calls ringsatzViewerCtl.ShowRingsatz.
    /// </summary>
    private void InitControls()
    {
      tsslblStatus.Text = "";
      ringsatzViewerCtl.Init();
      ringsatzViewerCtl.RestoreColumnInfo();
      FillRingsatzDropdown();
      FillHerstellerDropdown();
      SetMotorText();
    }

    /// <summary>
    /// Overwrites the motor text only while it is empty or still one of the two defaults, so typed
    /// text survives toggling the checkbox. Example: an empty box with diesel unchecked becomes
    /// "Motor", and checking diesel turns it into "Dieselmotor". A typed value stays as entered.
    /// </summary>
    private void SetMotorText()
    {
      string motorText = txtMotor.Text.Trim();
      if (motorText == string.Empty ||
          motorText == DieselMotorStr ||
          motorText == MotorStr)
      {
        txtMotor.Text = (chkbxDiesel.Checked) ? DieselMotorStr : MotorStr;
      }
    }

    /// <summary>
    /// A failure is only logged, so the form still opens with its designer layout.
    /// </summary>
    internal void RestoreFormSettings()
    {
      try
      {
        _settingsService.RestoreProperties(this);
      }
      catch (Exception ex)
      {
        _log.Error(ex);
      }
    }

    #endregion Constructors 

    #region Enums (1) 

    private enum Mode
    {
      New,
      Edit,
    }

    #endregion Enums 

    /// <summary>
    /// Collects every message into one dialog, one message per line; proceed is false if any check
    /// failed, and Save then stops without writing.
    /// </summary>
    private void ValidateInput(out bool proceed)
    {
      List<string> errors = new List<string>();
      if (!HubraumIsOK())
      {
        errors.Add("Wenn der Hubraum angegeben wird, muss er in ccm angegeben werden.");
      }
      if (errors.Count > 0)
      {
        const string Title = "Fehlerhafte Eingaben";
        string msg = "Überprüfen Sie Ihre Eingaben.";
        foreach (string err in errors)
        {
          msg += Environment.NewLine + err;
        }
        MessageBox.Show(this,
                        msg,
                        Title,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

        proceed = false;
      }
      else
      {
        proceed = true;
      }
    }

    /// <summary>
    /// An empty field is valid and is stored as no displacement; otherwise the text must parse as
    /// an int, e.g. "1598" passes and "1,6" fails.
    /// </summary>
    private bool HubraumIsOK()
    {

      string hubraumTxt = txtHubraum.Text.Trim();

      if (string.IsNullOrEmpty(hubraumTxt))
      {
        return true;
      }

      int result;
      return int.TryParse(hubraumTxt, out result);

    }

    public bool NewDSCreated
    {
      get { return _dsCreated; }
    }


    /// <summary>
    /// In Edit mode this is the key passed to the constructor; after an insert it is the key of the
    /// new row.
    /// </summary>
    public int NewDSPK
    {
      get { return _basisPK; }
    }

    public bool DSModified
    {
      get { return _dsEdited; }
    }

    #region Methods (7) 
    /// <summary>
    /// Null columns are shown as an empty box or an unchecked diesel flag; the two foreign keys are
    /// matched against the dropdown items.
    /// </summary>
    private void ShowData(int pk)
    {
      var basDataRow = BasisProvider.GetDataByPK(pk);
      chkbxDiesel.Checked = (basDataRow.IsDieselNull()) ? false : basDataRow.Diesel;
      txtMotor.Text = (basDataRow.IsMotorNull()) ? "" : basDataRow.Motor;
      txtHubraum.Text = (basDataRow.IsHubraumNull()) ? "" : basDataRow.Hubraum.ToString();
      txtZylinder.Text = (basDataRow.IsZylinderNull()) ? "" : basDataRow.Zylinder;
      txtLeistung.Text = (basDataRow.IsLeistungNull()) ? "" : basDataRow.Leistung;
      txtFahrzeug.Text = (basDataRow.IsFahrzeugNull()) ? "" : basDataRow.Fahrzeug;
      txtBaujahr.Text = (basDataRow.IsBaujahrNull()) ? "" : basDataRow.Baujahr;
      SelectHersteller(basDataRow.FK_Hersteller);
      SelectRingsatz(basDataRow.FK_Ringsatz);
    }

    /// <summary>
    /// Linear search over the bound DataRowView items by key; if no item matches, the current
    /// selection is left unchanged.
    /// </summary>
    private void SelectRingsatz(int pk)
    {
      for (int i = 0; i < cbRingsatz.Items.Count; i++)
      {
        int itemPK = ((obverel.brilator.ProduktManager.DAL.DSRinge.RingsatzXRow)((DataRowView)cbRingsatz.Items[i]).Row).PK;
        if (pk == itemPK)
        {
          cbRingsatz.SelectedItem = cbRingsatz.Items[i];
          return;
        }
      }
    }

    private void SelectHersteller(int pk)
    {
      for (int i = 0; i < cbHersteller.Items.Count; i++)
      {
        int itemPK = ((obverel.brilator.ProduktManager.DAL.DSRinge.HerstellerXRow)((DataRowView)cbHersteller.Items[i]).Row).PK;
        if (pk == itemPK)
        {
          cbHersteller.SelectedItem = cbHersteller.Items[i];
          return;
        }
      }
    }

    /// <summary>
    /// Returns true only when the record was written; a validation failure or any exception returns
    /// false, and an exception also shows a warning. The closing handler relies on this result to
    /// decide whether the form may close.
    /// </summary>
    private bool Save()
    {
      try
      {
        bool proceed;
        ValidateInput(out proceed);

        if (!proceed)
        {
          return false;
        }

        if (_mode == Mode.New)
        {
          var basisDataTable =
            new obverel.brilator.ProduktManager.DAL.DSRinge.BasisXDataTable();
          var row = basisDataTable.NewBasisXRow();
          row.FK_Hersteller = GetHerstellerPK();
          row.Diesel = chkbxDiesel.Checked;
          row.Motor = txtMotor.Text.Trim();
          if (!string.IsNullOrEmpty(txtHubraum.Text.Trim()))
          {
            row.Hubraum = int.Parse(txtHubraum.Text); 
          }
          row.Zylinder = txtZylinder.Text.Trim();
          row.Leistung = txtLeistung.Text.Trim();
          row.Fahrzeug = txtFahrzeug.Text.Trim();
          row.Baujahr = txtBaujahr.Text.Trim();
          row.FK_Ringsatz = GetRingsatzPK();
          basisDataTable.AddBasisXRow(row);
          BasisProvider.Update(basisDataTable);
          // Switching to Edit with the new row's key makes a second Save update this record
          // instead of inserting another one; the key is read from the row after Update.
          _mode = Mode.Edit;
          _basisPK = row.PK;
          _dsCreated = true;
        }
        else
        {
          // The row is fetched again by key; an empty displacement is written as null rather than
          // left at its old value.
          var basDataRow = BasisProvider.GetDataByPK(_basisPK);
          basDataRow.FK_Hersteller = GetHerstellerPK();
          basDataRow.Diesel = chkbxDiesel.Checked;
          basDataRow.Motor = txtMotor.Text.Trim();
          if (string.IsNullOrEmpty(txtHubraum.Text.Trim()))
          {
            basDataRow.SetHubraumNull();
          }
          else
          {
            basDataRow.Hubraum = int.Parse(txtHubraum.Text);
          }
          basDataRow.Zylinder = txtZylinder.Text.Trim();
          basDataRow.Leistung = txtLeistung.Text.Trim();
          basDataRow.Fahrzeug = txtFahrzeug.Text.Trim();
          basDataRow.Baujahr = txtBaujahr.Text.Trim();
          basDataRow.FK_Ringsatz = GetRingsatzPK();
          BasisProvider.Update(basDataRow);
          _dsEdited = true;
        }

        tsslblStatus.Text = "Speichern erfolgreich";
        _hasChanges = false;
        return true;
      }
      catch (Exception ex)
      {
        _log.Error("Fehler beim Speichern", ex);

        string msg = "Die letzten Änderungen konnten nicht gespeichert werden." +
                     Environment.NewLine;

        MessageBox.Show(this,
                      msg,
                      "Fehler",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
        return false;
      }
    }

    /// <summary>
    /// Binding the table shows its DefaultView, so the sort by name sets the item order, and each
    /// item is a DataRowView.
    /// </summary>
    private void FillHerstellerDropdown()
    {
      var table = HerstellerProvider.GetHerstellerWithoutVerweis();
      table.DefaultView.Sort = "Name ASC";
      cbHersteller.DataSource = table;
      cbHersteller.DisplayMember = "Name";
    }

    private void FillRingsatzDropdown()
    {
      var table = RingsatzProvider.GetData();
      table.DefaultView.Sort = "NENr ASC";
      cbRingsatz.DataSource = table;
      cbRingsatz.DisplayMember = "NENr";
    }

    /// <summary>
    /// Casts the selected DataRowView back to its typed row; in Save an exception raised here is
    /// caught by the surrounding handler.
    /// </summary>
    private int GetHerstellerPK()
    {
      int pk = ((obverel.brilator.ProduktManager.DAL.DSRinge.HerstellerXRow)((DataRowView)cbHersteller.SelectedItem).Row).PK;
      return pk;
    }

    private int GetRingsatzPK()
    {
      int pk = ((obverel.brilator.ProduktManager.DAL.DSRinge.RingsatzXRow)((DataRowView)cbRingsatz.SelectedItem).Row).PK;
      return pk;
    }

    /// <summary>
    /// Selecting a ring set counts as a change and refreshes the preview; preview errors are logged
    /// and shown but do not undo the selection.
    /// </summary>
    private void cbRingsatz_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        _hasChanges = true;
        tsslblStatus.Text = "";
        ringsatzViewerCtl.ShowRingsatz(GetRingsatzPK());
      }
      catch (Exception ex)
      {
        _log.Error(ex);

        const string title = "Ringsatz Vorschau";
        string msg = "Beim Anzeigen der Vorschau ist ein Fehler aufgetreten.";

        MessageBox.Show(this,
                      msg,
                      title,
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Selects the first ring set, in NENr sort order, whose number contains the search text as a
    /// case-sensitive substring. Empty text matches the first item. If nothing matches it only
    /// beeps. A new selection fires cbRingsatz_SelectedIndexChanged and so marks the form as
    /// changed.
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
      string searchTxt = txtSearch.Text.Trim();
      for (int i = 0; i < cbRingsatz.Items.Count; i++)
      {
        string item = ((obverel.brilator.ProduktManager.DAL.DSRinge.RingsatzXRow)((DataRowView)cbRingsatz.Items[i]).Row).NENr;
        if (item.Contains(searchTxt))
        {
          cbRingsatz.SelectedItem = cbRingsatz.Items[i];
          return;
        }
      }
      System.Media.SystemSounds.Beep.Play();
    }


    #endregion Methods 

    private void chkbxDiesel_CheckedChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
      SetMotorText();
    }

    private void cbHersteller_SelectedIndexChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
    }

    private void txtMotor_TextChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
    }

    private void txtHubraum_TextChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
    }

    private void txtZylinder_TextChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
    }

    private void txtLeistung_TextChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
    }

    private void txtFahrzeug_TextChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
    }

    private void txtBaujahr_TextChanged(object sender, EventArgs e)
    {
      _hasChanges = true;
      tsslblStatus.Text = "";
    }

    private void tsbtnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Without pending changes the button does nothing, so a record is not written twice.
    /// </summary>
    private void tsbtnSave_Click(object sender, EventArgs e)
    {
      if (_hasChanges)
      {
        Save();
      }
    }

    /// <summary>
    /// "No" discards the changes, "Cancel" keeps the form open, and "Yes" keeps it open if Save
    /// fails, so input is not lost. Form settings and the viewer's column layout are stored only
    /// when closing goes ahead.
    /// </summary>
    private void BasisEditor_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (_hasChanges)
      {
        const string title = "Änderungen speichern";
        string msg = "Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine;
        msg += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";

        var res = MessageBox.Show(this,
                                  msg,
                                  title,
                                  MessageBoxButtons.YesNoCancel,
                                  MessageBoxIcon.Question);
        switch (res)
        {
          case DialogResult.No:
            break;
          case DialogResult.Yes:
            if (!Save())
            {
              e.Cancel = true;
              return;
            }
            break;
          case DialogResult.Cancel:
            e.Cancel = true;
            return;
        }
      }
      // A failure to store settings is only logged and does not stop the form from closing.
      try
      {
        _settingsService.SaveProperties(this);
        ringsatzViewerCtl.SaveColumnInfo();
      }
      catch (Exception ex)
      {
        _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
      }
    }
  }
}
