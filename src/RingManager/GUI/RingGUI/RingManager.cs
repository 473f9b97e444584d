/*
 * A Windows Forms window that lists rings in a FlexCell grid sorted by Spezifikation, where the
 * user can edit the specification inline, add a ring in the last grid row, delete rings and change
 * a ring's two pictures through a PictureManager dialog. The table behind the grid is loaded
 * without pictures; the pictures are loaded once more into two PK-keyed dictionaries and painted
 * by owner-draw. The first CellChanging sets _editStarted, leaving the row validates it, and the
 * table's RingXRowChanged event then saves through Save, which clears the edit flags. ESC reverts
 * the current edit, and while an edit is pending the New, Delete, picture and close actions are
 * refused.
 */
namespace obverel.brilator.RingManager.GUI.RingGUI
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;

	using de.EldaZo.Espresso.Shell.Services;

	using FlexCell;
	using log4net;

	using RingXDataTable = obverel.brilator.ProduktManager.DAL.DSRinge.RingXDataTable;
	using RingXRow = obverel.brilator.ProduktManager.DAL.DSRinge.RingXRow;
	using RingXRowChangeEvent = obverel.brilator.ProduktManager.DAL.DSRinge.RingXRowChangeEvent;
	using obverel.brilator.ProduktManager.Properties;
	using obverel.brilator.RingManager.DAL;

	public class RingManager : Form
	{
		#region static attributes

		/// <summary>
		/// Logger named after the declaring type, RingManager.
		/// </summary>
		private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		#endregion

		#region attributes

		private IContainer components;
		private ToolStrip toolStrip;
		private ToolStripButton tsbtnNew;
		private ToolStripButton tsbtnDelete;
		private ToolStripButton tsbtnClose;
		private ToolStripButton tsbtnSave;
		private ToolStripButton tsbtnUndo;
		private Panel pnlDockHelper;
		private Grid flexGrid;
		private ToolStripButton tsbtnChangePictures;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel tsslblInfo; 

		/// <summary>
		/// Restores form properties and grid column info when the form opens and saves them again
		/// in RingManager_FormClosing.
		/// </summary>
		private readonly ShellAppSettingsService _settingsService;

		/// <summary>
		/// True from the first CellChanging until Save or ESC; it gates saving on row change and
		/// validation on row leave, and it blocks the toolbar actions and closing.
		/// </summary>
		private bool _editStarted;
		/// <summary>
		/// Set when the edited grid row's PK is not found in _rdt, so ValidateChanges builds a
		/// detached row from the grid text; Save clears it.
		/// </summary>
		private bool _newLineAdded;
		private readonly RingXDataTable _rdt;
		/// <summary>
		/// The Spezifikation value of the row being edited, taken from its Original version when
		/// editing starts and written back to the grid on ESC.
		/// </summary>
		private string _orgSpezifikation;
		/// <summary>
		/// Picture 1 (grid column 3) and picture 2 (column 4), keyed by ring PK; a ring with no
		/// picture has no entry and its cell is drawn normally.
		/// </summary>
		private Dictionary<int, Image> _images1;
		private Dictionary<int, Image> _images2;
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RingManager));
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
			this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
			this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
			this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
			this.tsbtnUndo = new System.Windows.Forms.ToolStripButton();
			this.tsbtnChangePictures = new System.Windows.Forms.ToolStripButton();
			this.pnlDockHelper = new System.Windows.Forms.Panel();
			this.flexGrid = new FlexCell.Grid();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tsslblInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip.SuspendLayout();
			this.pnlDockHelper.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNew,
            this.tsbtnDelete,
            this.tsbtnClose,
            this.tsbtnSave,
            this.tsbtnUndo,
            this.tsbtnChangePictures});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(556, 25);
			this.toolStrip.TabIndex = 4;
			this.toolStrip.Text = "toolStrip1";
			// 
			// tsbtnNew
			// 
			this.tsbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNew.Image")));
			this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnNew.Name = "tsbtnNew";
			this.tsbtnNew.Size = new System.Drawing.Size(46, 22);
			this.tsbtnNew.Text = "Neu";
			this.tsbtnNew.ToolTipText = "Neue Übermaß";
			this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
			// 
			// tsbtnDelete
			// 
			this.tsbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDelete.Image")));
			this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnDelete.Name = "tsbtnDelete";
			this.tsbtnDelete.Size = new System.Drawing.Size(66, 22);
			this.tsbtnDelete.Text = "Löschen";
			this.tsbtnDelete.ToolTipText = "löscht den aktuellen Datensatz";
			this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
			// 
			// tsbtnClose
			// 
			this.tsbtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
			this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnClose.Name = "tsbtnClose";
			this.tsbtnClose.Size = new System.Drawing.Size(76, 22);
			this.tsbtnClose.Text = "Schliessen";
			this.tsbtnClose.ToolTipText = "Fenster schliessen";
			this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
			// 
			// tsbtnSave
			// 
			this.tsbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSave.Image")));
			this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnSave.Name = "tsbtnSave";
			this.tsbtnSave.Size = new System.Drawing.Size(74, 22);
			this.tsbtnSave.Text = "Speichern";
			this.tsbtnSave.ToolTipText = "Änderungen speichern";
			this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
			// 
			// tsbtnUndo
			// 
			this.tsbtnUndo.Enabled = false;
			this.tsbtnUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUndo.Image")));
			this.tsbtnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnUndo.Name = "tsbtnUndo";
			this.tsbtnUndo.Size = new System.Drawing.Size(82, 22);
			this.tsbtnUndo.Text = "Rückgängig";
			this.tsbtnUndo.ToolTipText = "letzte Änderungen verwerfen";
			this.tsbtnUndo.Visible = false;
			// 
			// tsbtnChangePictures
			// 
			this.tsbtnChangePictures.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnChangePictures.Image")));
			this.tsbtnChangePictures.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnChangePictures.Name = "tsbtnChangePictures";
			this.tsbtnChangePictures.Size = new System.Drawing.Size(102, 22);
			this.tsbtnChangePictures.Text = "Bilder ändern...";
			this.tsbtnChangePictures.ToolTipText = "Bilder des ausgewählten Ringes anpassen";
			this.tsbtnChangePictures.Click += new System.EventHandler(this.tsbtnChangePictures_Click);
			// 
			// pnlDockHelper
			// 
			this.pnlDockHelper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDockHelper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.pnlDockHelper.Controls.Add(this.flexGrid);
			this.pnlDockHelper.Location = new System.Drawing.Point(0, 25);
			this.pnlDockHelper.Name = "pnlDockHelper";
			this.pnlDockHelper.Size = new System.Drawing.Size(556, 327);
			this.pnlDockHelper.TabIndex = 5;
			// 
			// flexGrid
			// 
			this.flexGrid.CheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.CheckedImage")));
			this.flexGrid.DisplayRowArrow = true;
			this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flexGrid.Location = new System.Drawing.Point(0, 0);
			this.flexGrid.Name = "flexGrid";
			this.flexGrid.Size = new System.Drawing.Size(556, 327);
			this.flexGrid.TabIndex = 1;
			this.flexGrid.UncheckedImage = ((System.Drawing.Bitmap)(resources.GetObject("flexGrid.UncheckedImage")));
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblInfo});
			this.statusStrip1.Location = new System.Drawing.Point(0, 355);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(556, 22);
			this.statusStrip1.TabIndex = 6;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// tsslblInfo
			// 
			this.tsslblInfo.Name = "tsslblInfo";
			this.tsslblInfo.Size = new System.Drawing.Size(51, 17);
			this.tsslblInfo.Text = "tsslblInfo";
			// 
			// RingManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(556, 377);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.pnlDockHelper);
			this.Controls.Add(this.toolStrip);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RingManager";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "RingManager";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RingManager_FormClosing);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlDockHelper.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Any exception during setup is logged and the form is still shown, possibly without data.
		/// </summary>
		public RingManager()
		{
			try
			{
				this.InitializeComponent();
				this._settingsService = new ShellAppSettingsService();

				this.Text = "Ringe";

				RestoreFormSettings();

				// _rdt has view on data with Bilder initialized with null
				_rdt = RingProvider.GetDataWithoutImages();

				// HighlightRing walks DefaultView in this order to map a PK to a grid row, so the
				// grid rows must follow the same sort.
				_rdt.DefaultView.Sort = "Spezifikation ASC";
				// Pictures are never edited in the grid; they are changed through PictureManager
				// and saved separately, because Save leaves them out.
				_rdt.Bild1Column.ReadOnly = true;
				_rdt.Bild2Column.ReadOnly = true;
				flexGrid.DataSource = _rdt;

				// InitGrid configures columns by index and sets row heights over flexGrid.Rows, so
				// it needs the DataSource bound first.
				InitGrid();
				InitDataTable();

				ShowTotalInfo();
			}
			catch (Exception ex)
			{
				_log.Error("Fehler beim der Initialisierung ", ex);
			}
		}

		private void ShowTotalInfo()
		{
			tsslblInfo.Text = "Anzahl: " + _rdt.Rows.Count; 
		}

		/// <summary>
		/// Validation fails if user enters a single char and then presses one of the cursor keys. 
		/// In order to solve this a method is needed which simulates a row leave.
		/// So this method "triggers" the leave row event by setting the focus one row after or 
		/// before the current cell
		/// </summary>
		private void TriggerLeaveRow()
		{
			// Moves focus up one row and then down one row from the new active cell (row 5 goes to
			// 4, then back to 5), so the grid raises LeaveRow and validates the edited row.
			flexGrid.Cell(flexGrid.ActiveCell.Row - 1, flexGrid.ActiveCell.Col).SetFocus();
			flexGrid.Cell(flexGrid.ActiveCell.Row + 1, flexGrid.ActiveCell.Col).SetFocus();
		}

		private void InitDataTable()
		{
			// Committed adds and changes in _rdt reach _rdt_RingXRowChanged, which saves them.
			_rdt.RingXRowChanged += this._rdt_RingXRowChanged;
		}

		private void InitGrid()
		{
			flexGrid.BackColor2 = Color.Beige;
			// Column 1 holds the hidden, locked PK that owner-draw, validation, delete and the
			// picture dialog use to find the ring; column 2 is the editable Spezifikation.
			flexGrid.Column(1).Visible = false;
			flexGrid.Column(1).Locked = true;
			flexGrid.Cell(0, 2).Text = "Spezifikation";
			flexGrid.Cell(0, 3).Text = "Bild 1";
			flexGrid.Cell(0, 4).Text = "Bild 2";
			flexGrid.Column(3).CellType = CellTypeEnum.Image;
			flexGrid.Column(3).Locked = true;
			flexGrid.Column(4).Locked = true;

			var rowHight = Settings.Default.RingManagerRowHeight;
			// The setting is only compared with 20: if it is 20 or more, every data row from row 1
			// (row 0 is the header) gets height 30.
			if (rowHight >= 20)
			{
				for (int i = 1; i < flexGrid.Rows; i++)
				{
					flexGrid.Row(i).Height = 30;
				};
			}

			// Owner-draw mode lets flexGrid_OwnerDrawCell paint the pictures from the
			// dictionaries.
			flexGrid.DrawMode = DrawModeEnum.OwnerDraw;

			_images1 = new Dictionary<int, Image>();
			_images2 = new Dictionary<int, Image>();

			// This second load includes the picture data and is used only to fill the
			// dictionaries; _rdt keeps its picture columns null.
			var tempData = RingProvider.GetAllData();
			FillImagesList(tempData, _images1, _images2);

			// cell drawing for images
			flexGrid.OwnerDrawCell += this.flexGrid_OwnerDrawCell;
			// validation
			flexGrid.MaskError += this.flexGrid_MaskError;
			flexGrid.LeaveRow += this.flexGrid_LeaveRow;
			flexGrid.CellChanging += this.flexGrid_CellChanging;
			flexGrid.KeyPress += this.flexGrid_KeyPress;

			// Runs after the column setup above, so the saved column info is applied last.
			_settingsService.RestoreColumnInfo(flexGrid);
		}


		internal void RestoreFormSettings()
		{
			try
			{
				// If restoring fails, the error is logged and the form keeps its designer size and
				// position.
				_settingsService.RestoreProperties(this);
			}
			catch (Exception ex)
			{
				_log.Error(ex);
			}
		}

		private void ShowUnknownErrorMessage()
		{
			MessageBox.Show(this, "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.",
					"Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}


		/// <summary>
		/// The parameters hide the fields of the same name. Any exception, such as a blob that is
		/// not an image or a duplicate PK in Add, is logged and ends the loop, so pictures already
		/// added stay and later ones are not loaded.
		/// </summary>
		private void FillImagesList(RingXDataTable rdt, Dictionary<int, Image> _images1, Dictionary<int, Image> _images2)
		{
			try
			{
				foreach (RingXRow RingXRow in rdt.Rows)
				{
					if (!RingXRow.IsBild1Null())
					{
						// The stream is left open because Image.FromStream needs it for the
						// lifetime of the image.
						var ms = new System.IO.MemoryStream(RingXRow.Bild1);
						Image img = Image.FromStream(ms);
						_images1.Add(RingXRow.PK, img);
					}
					if (!RingXRow.IsBild2Null())
					{
						var ms = new System.IO.MemoryStream(RingXRow.Bild2);
						Image img = Image.FromStream(ms);
						_images2.Add(RingXRow.PK, img);
					}
				}
			}
			catch (Exception ex)
			{
				_log.Error("Fehler beim Laden eines Bildes", ex);
			}
		}

		/// <summary>
		/// Each entry is removed before it is added so Add cannot throw on an existing PK; a
		/// picture that is now null leaves no entry. Refresh repaints the grid with the new
		/// pictures.
		/// </summary>
		private void UpdateImages(RingXRow RingXRow)
		{
			_images1.Remove(RingXRow.PK);
			if (!RingXRow.IsBild1Null())
			{
				_images1.Add(RingXRow.PK, RingProvider.ToImage(RingXRow.Bild1));
			}
			_images2.Remove(RingXRow.PK);
			if (!RingXRow.IsBild2Null())
			{
				_images2.Add(RingXRow.PK, RingProvider.ToImage(RingXRow.Bild2));
			}
			flexGrid.Refresh();
		}

		/// <summary>
		/// Shows a message and returns false while an edit is pending, so every caller stops before
		/// touching the grid or the table.
		/// </summary>
		private void CheckForPendingChanges(out bool proceed)
		{
			if (_editStarted)
			{
				MessageBox.Show(this, "Speichern Sie erst die aktuellen Änderungen oder machen Sie diese Rückgängig mit <ESC>.", "Änderungen speichern", MessageBoxButtons.OK, MessageBoxIcon.Information);
				proceed = false;
			}
			else
			{
				proceed = true;
			}
		}

		private void HighlightRing(int pk)
		{
			// With TopRow 1 and BottomRow 12 this gives 10.
			var visibleRows = flexGrid.BottomRow - flexGrid.TopRow - 1; //(-1 for column header)
			var currentRowIdx = 0;
			// Converts the PK into a 1-based grid row through the sorted view; if the PK is not
			// found, currentRowIdx stays 0 and nothing is selected.
			for (int i = 0; i < _rdt.Rows.Count; i++)
			{
				var row = (RingXRow)_rdt.DefaultView[i].Row;
				if (row.PK == pk)
				{
					// +1 because flexGrid is not zero-based
					currentRowIdx = i + 1;
				}
			}

			if (currentRowIdx > 0)
			{
				// beim ersten Mal scrollt der grid nicht richtig, denkt ist nicht fertig mit Render-en, 
				// also wenn RingManager zum ersten Mal geöffnet wird.
				// Für diese Fälle überprüfen
				if (flexGrid.TopRow <= currentRowIdx && flexGrid.BottomRow >= currentRowIdx)
				{
					// alles gut, Grid ist bereits so gescrollt dass aktuelle Zeile sichtbar ist
					flexGrid.Range(currentRowIdx, 0, currentRowIdx, flexGrid.Cols - 1).SelectCells();
				}
				else // alle noch nicht fertig mit Render-en...
				{

					// With 20 rows, 10 visible and the ring at row 15, 15 + 10 = 25 > 20, so
					// TopRow becomes 20 - 10 - 1 = 9.
					if (currentRowIdx + visibleRows <= flexGrid.Rows)
					{
						flexGrid.TopRow = currentRowIdx;
					}
					else // Rest des Strings passt nicht mehr auf den Grid
					{
						flexGrid.TopRow = flexGrid.Rows - visibleRows - 1;
					}
					flexGrid.Range(currentRowIdx, 0, currentRowIdx, flexGrid.Cols - 1).SelectCells();
				}
			}
		}

		private void flexGrid_OwnerDrawCell(object Sender, Grid.OwnerDrawCellEventArgs e)
		{
			// Row 0 is the header. The PK comes from the hidden column 1, and the picture is drawn
			// 2 pixels inside each edge; Handled is set only when a picture exists, so otherwise
			// the grid draws the cell itself.
			if (e.Col == 3 && e.Row > 0)
			{
				var pk = flexGrid.Cell(e.Row, 1).IntegerValue;
				if (_images1.ContainsKey(pk))
				{
					var rect = e.Bounds;
					rect.Inflate(new Size(-2, -2));
					e.Graphics.DrawImage(_images1[pk], rect);
					e.Handled = true;
				}
			}
			if (e.Col == 4 && e.Row > 0)
			{
				var pk = flexGrid.Cell(e.Row, 1).IntegerValue;
				if (_images2.ContainsKey(pk))
				{
					var rect = e.Bounds;
					rect.Inflate(new Size(-2, -2));
					e.Graphics.DrawImage(_images2[pk], rect);
					e.Handled = true;
				}
			}
		}

		private void flexGrid_MaskError(object Sender, Grid.MaskErrorEventArgs e)
		{
			try
			{
				// Exceptions from HandleMaskError are logged and not passed back to the grid.
				HandleMaskError(e.Col);
			}
			catch (Exception ex)
			{
				_log.Error("Fehler in MaskError", ex);
			}
		}

		void _rdt_RingXRowChanged(object sender, RingXRowChangeEvent e)
		{
			// Only changes made while editing are saved, and only Add or Change; deletions are
			// saved by Delete calling Save directly.
			if (!_editStarted)
			{
				return;
			}

			switch (e.Action)
			{
				case DataRowAction.Add:
				case DataRowAction.Change: break;
				default: return;
			}

			this.Save(_rdt);
		}


		private void flexGrid_LeaveRow(object Sender, Grid.LeaveRowEventArgs e)
		{
			try
			{
				// Validation runs only for a row that has been edited; setting Cancel keeps the
				// user on that row.
				if (_editStarted)
				{
					ValidateChanges(e);
				}
			}
			catch (Exception ex)
			{
				_log.Error("Fehler in flexGrid_LeaveRow", ex);
				// An unexpected error also keeps the user on the row and shows a general error
				// message.
				e.Cancel = true;
				this.ShowUnknownErrorMessage();
			}
		}


		private void flexGrid_KeyPress(object Sender, KeyPressEventArgs e)
		{
			// Character 27 is ESC: it restores the grid text, rejects every pending change in _rdt
			// and ends the edit.
			if (_editStarted && e.KeyChar == (char)27)
			{
				// revert name change
				flexGrid.Cell(flexGrid.ActiveCell.Row, 2).Text = _orgSpezifikation;
				_rdt.RejectChanges();
				_editStarted = false;
			}
		}

		private void flexGrid_CellChanging(object Sender, Grid.CellChangingEventArgs e)
		{
			// Only the first change of an edit records the state; later keystrokes leave
			// _orgSpezifikation as it is.
			if (!_editStarted)
			{
				var pk = flexGrid.Cell(flexGrid.ActiveCell.Row, 1).IntegerValue;
				var row = _rdt.FindByPK(pk);
				if (row != null)
				{
					// The Original version holds the value as loaded or last accepted, so ESC
					// restores that value even after several edits; index 1 is read as the
					// Spezifikation column.
					_orgSpezifikation = (string)row[1, DataRowVersion.Original];
				}
				else
				{
					// new row
					_newLineAdded = true;
				}
				_editStarted = true;
			}
		}

		private void RingManager_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool proceed = false;
			CheckForPendingChanges(out proceed);
			// Closing is cancelled while an edit is pending, but the settings below are saved
			// either way.
			e.Cancel = !proceed;

			// Laufzeit-Änderungen auf formSettings speichern
			try
			{
				_settingsService.SaveProperties(this);
				_settingsService.SaveColumnInfo(flexGrid);
			}
			catch (Exception ex)
			{
				_log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
			}
		}

		private void tsbtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void tsbtnNew_Click(object sender, EventArgs e)
		{
			try
			{
				bool proceed;
				CheckForPendingChanges(out proceed);
				if (proceed)
				{
					// Selects the Spezifikation cell of the last grid row; editing a row whose PK
					// is not in _rdt counts as a new line in flexGrid_CellChanging.
					flexGrid.Range(flexGrid.Rows - 1, 2, flexGrid.Rows - 1, 2).SelectCells();
				}
			}
			catch (Exception ex)
			{
				_log.Error("Fehler bei 'Neu'", ex);
			}
		}

		/// <summary>
		/// Löscht Row aus der DS, bzw. markiert es als gelöscht
		/// </summary>
		private void tsbtnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				bool proceed;
				CheckForPendingChanges(out proceed);
				if (!proceed)
				{
					return;
				}

				// Row 0 is the header, so a value of 0 or less means no ring is selected.
				if (flexGrid.ActiveCell.Row <= 0)
				{
					MessageBox.Show(this, "Wählen sie erst einen Ring aus.", "Löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				var pk = flexGrid.Cell(flexGrid.ActiveCell.Row, 1).IntegerValue;
				var rdr = _rdt.FindByPK(pk);
				// The ring is selected before the question is shown so the user can see which row
				// will be deleted.
				this.HighlightRing(pk);

				string spezifikation = rdr.Spezifikation;
				// Checked by PK here to explain the refusal by name; Delete checks again with the
				// row.
				if (!RingProvider.CanDelete(pk))
				{
					MessageBox.Show(this, "Der Ring '" + spezifikation + "' kann nicht gelöscht werden, weil er noch verwendet wird.", "Ring löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				var dlgResult = MessageBox.Show(this, "Wollen Sie den Ring '" + spezifikation + "' wirklich löschen?", "Löschen bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				// No and Cancel both leave the ring as it is.
				switch (dlgResult)
				{
					case DialogResult.Yes: this.Delete(rdr); break;
					case DialogResult.No:
						break;
				}
			}
			catch (Exception ex)
			{
				_log.Error("Fehler beim Löschen", ex);
				MessageBox.Show(this, "Beim Löschen ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		private void tsbtnSave_Click(object sender, EventArgs e)
		{
			if (_editStarted)
			{
				// Forces LeaveRow validation first; EndCurrentEdit then commits the cell into
				// _rdt, which raises RingXRowChanged and so Save.
				TriggerLeaveRow();
				flexGrid.EndCurrentEdit();
				flexGrid.ActiveCell.SetFocus();
			}
		}

		private void tsbtnChangePictures_Click(object sender, EventArgs e)
		{
			try
			{
				bool proceed;
				CheckForPendingChanges(out proceed);
				if (!proceed)
				{
					return;
				}

				if (flexGrid.ActiveCell.Row <= 0)
				{
					MessageBox.Show(this, "Wählen sie erst einen Ring aus.", "Bilder ändern", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				var pk = flexGrid.Cell(flexGrid.ActiveCell.Row, 1).IntegerValue;

				// Loads this one ring with its pictures for the dialog; if the dialog reports
				// changes, row 0 of that table updates the dictionaries, while _rdt keeps null
				// pictures.
				var tempData = RingProvider.GetAllRingData(pk);
				var dlg = new PictureManager(tempData);
				dlg.ShowDialog(this);

				if (dlg.DataHasChanged)
				{
					var RingXRow = ((RingXRow)tempData.Rows[0]);
					UpdateImages(RingXRow);
				}
			}
			catch (Exception ex)
			{
				_log.Error("Fehler beim Ändern der Bilder", ex);
				MessageBox.Show(this, "Beim Ändern der Bilder ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Diese Methode öffnet einen Dialog wenn der Benutzer einen ungültigen Wert im Grid eingibt.
		/// </summary>
		private void ValidateChanges(Grid.LeaveRowEventArgs e)
		{
			RingXRow row;
			if (_newLineAdded)
			{
				// ist zwar nicht wirklich Tochterzeile des ersten Row im Grid aber das NewRow existiert noch nicht
				// in der DB. 
				row = this.CreateNewRowObject(e.Row);
			}
			else
			{
				var pk = flexGrid.Cell(e.Row, 1).IntegerValue;
				row = _rdt.FindByPK(pk);
			}

			List<string> errorMsgs;
			if (!Validate(row, out errorMsgs))
			{
				var errorMsg = "Überprüfen Sie Ihre Angaben." + Environment.NewLine;
				foreach (var item in errorMsgs)
				{
					errorMsg += Environment.NewLine + item;
				}
				errorMsg += Environment.NewLine + Environment.NewLine + "<ESC> drücken um Änderungen zu verwerfen.";
				MessageBox.Show(this, errorMsg, "Validierung fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Cancel keeps the user on the invalid row until it is corrected or ESC discards
				// it.
				e.Cancel = true;
			}
		}

		public void HandleMaskError(int colIndex)
		{
		}

		/// <summary>
		/// Validates the given row against db constraints
		/// </summary>
		/// <param name="row">row to be validated</param>
		/// <param name="errorMsgs">is filled if invalid row.
		/// @errorMsgs will otherwise be empty.</param>
		/// <returns>true if all constraints are ok. false if invalid.</returns>
		private bool Validate(RingXRow row, out List<string> errorMsgs)
		{
			// The limit of 50 appears only in the message; the check itself is done by
			// RingValidator.
			const int spezifikationLenght = 50;
			var probSpezifikation = "'Spezifikation' muss angegeben werden und darf maximal " + spezifikationLenght + " Zeichen haben.";

			errorMsgs = new List<string>();
			bool isValid;
			List<RingValidator.Failures> failures;
			RingValidator.Validate(row, out isValid, out failures);

			if (!isValid)
			{
				// Only the Spezifikation failure adds a message; any other failure kind makes the
				// row invalid but adds no text.
				foreach (var failure in failures)
				{
					switch (failure)
					{
						case RingValidator.Failures.Spezifikation:
							errorMsgs.Add(probSpezifikation);
							break;
					}
				}
			}

			return isValid;
		}

		private RingXRow CreateNewRowObject(int rowIndex)
		{
			// The row comes from a throwaway table and is never added to it; only Spezifikation is
			// set, because that is what Validate checks.
			var tempTable = new RingXDataTable();
			var newRow = tempTable.NewRingXRow();
			newRow.Spezifikation = flexGrid.Cell(rowIndex, 2).Text;
			return newRow;
		}



		private bool Save(RingXDataTable dt)
		{
			try
			{
				// DB Änderungen in DS ausgeführt, ohne Bilder;
				RingProvider.UpdateAllExceptBilder(dt);
				this.ShowTotalInfo();
				return true;
			}
			catch (Exception ex)
			{
				_log.Error("Fehler beim Speichern", ex);
				string errorMsgs = "Die letzten Änderungen konnten nicht gespeichert werden und werden verworfen." + Environment.NewLine;
				errorMsgs += "Bitte beachten: die Spezifikation muß eindeutig sein.";
				MessageBox.Show(this, errorMsgs, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// On failure all pending changes are rejected, so the grid goes back to the last
				// saved state instead of keeping the rejected value.
				dt.RejectChanges(); // sonst "bleibt" dirty value in der row
				return false;
			}
			finally
			{
				// Runs on success and on failure, so each save attempt ends the edit.
				_editStarted = false;
				_newLineAdded = false;
			}
		}

		private void Delete(RingXRow row)
		{
			// Stops the delete if the ring is still in use; the message is shown and the row is
			// left unchanged.
			if (!RingProvider.CanDelete(row))
			{
				MessageBox.Show(this, "Der Ring kann nicht gelöscht werden weil er noch verwendet wird.", "Löschen verweigert", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// DataRow.Delete marks a stored row as deleted, or removes it at once if it was only
			// added, and Save then writes the deletion.
			row.Delete();
			this.Save(_rdt);
			this.ShowTotalInfo();
		}
	}
}
