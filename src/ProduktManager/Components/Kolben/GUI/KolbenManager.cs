/*
 * Shows every piston in a grid and works in one of two modes: in View mode the toolbar creates,
 * edits and deletes pistons, and in Select mode editing is disabled and OK hands one chosen
 * primary key back to the caller through Canceled and SelectedKolbenPK. The constructor sets up
 * the toolbar for the chosen mode, initialises the grid and restores the saved window size and
 * position. Edit, delete and OK all read the grid's selected row first. Closing the form saves the
 * window settings and the grid's column layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using System.Media;
using de.EldaZo.Espresso.Shell.Services;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.Utils;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.GUI
{
	public partial class KolbenManager : Form
	{
		private static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		private readonly ShellAppSettingsService _settingsService;
		private readonly LanguageManager _lm;

		public enum Mode
		{
			View = 0,		// Mit diesem Modus kann man Kolben bearbeiten
			Select = 1		// Mit diesem Modus kann man aus einer Liste von Kolben einen auswählen
		}
		private Mode _mode;
		/// <summary>
		/// Starts as true, so closing the form by any route other than OK reports it as canceled;
		/// only tsbtnOK_Click sets it to false.
		/// </summary>
		private bool _canceled = true;
		/// <summary>
		/// Stays 0 until OK is pressed on a valid row, so read it only when Canceled is false.
		/// </summary>
		private int _selectedKolbenPK;


		public KolbenManager(LanguageManager lm)
			: this(Mode.View, lm)
		{
		}


		public KolbenManager(Mode mode, LanguageManager lm)
		{
			// Must run first, because every control used below is created here.
			InitializeComponent();
			this.FormClosing += new FormClosingEventHandler(KolbenManager_FormClosing);
			_settingsService = new ShellAppSettingsService();
			_lm = lm;
			_mode = mode;

			ShowInTaskbar = false;
			RestoreFormSettings();
			tslblView.Visible = false;
			tscbView.Visible = false;

			if (mode == Mode.View)
			{
				this.Text = "Kolben";
				tsbtnOK.Visible = false;
				tsbtnCancel.Visible = false;

				// Only View mode subscribes to selection changes, since ShowStatusInfo writes
				// nothing in Select mode anyway.
				kolbenGridCtrl.Init(KolbenGridCtl.Mode.View, _lm, false, false, AppMode.Manager);
				kolbenGridCtrl.ShowAllKolben();
				kolbenGridCtrl.OnKolbenSelectionChanged += new KolbenGridCtl.KolbenSelectionChanged(kolbenGridCtl_OnKolbenSelectionChanged);
			}
			else
			{
				this.Text = "Kolben auswählen";
				tsbtnNew.Enabled = false;
				tsbtnEdit.Enabled = false;
				tsbtnDelete.Enabled = false;
				tsbtnCopy.Enabled = false;
				tsbtnClose.Visible = false;

				kolbenGridCtrl.Init(KolbenGridCtl.Mode.Select, _lm, false, false, AppMode.Manager);
				kolbenGridCtrl.ShowAllKolben();
			}

			// Clears the designer's placeholder text; the TextChanged this raises finds an empty
			// string and returns without searching.
			tstxtGoto.Text = "";
			ShowStatusInfo();
		}


		/// <summary>
		/// Select mode: true unless OK was pressed on a piston.
		/// </summary>
		public bool Canceled
		{
			get { return _canceled; }
		}


		public int SelectedKolbenPK
		{
			get { return _selectedKolbenPK; }
		}


		private void ShowUnknownErrorMessage()
		{
			MessageBox.Show(this, "Es ist ein Fehler aufgetreten. Wiederholen Sie gegebenenfalls Ihr Aktion.", "Programmfehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}


		/// <summary>
		/// Die letzte Größe und Position wird wieder hergestellt.
		/// </summary>
		internal void RestoreFormSettings()
		{
			try
			{
				// A false result means no saved settings were applied, so the form is centred
				// instead; exceptions are only logged and the form opens wherever it is.
				if (_settingsService.RestoreProperties(this) == false)
				{
					CenterToScreen();
				}
			}
			catch (Exception exc)
			{
				_log.Error(exc);
			}
		}


		private void ShowStatusInfo()
		{
			if (_mode == Mode.View)
			{
				// Row 0 is not counted as a piston, matching the SelectedRow <= 0 checks
				// elsewhere; a grid reporting 11 rows shows "Anzahl: 10".
				tsslblInfo.Text = "Anzahl: " + (kolbenGridCtrl.Rows - 1);
			}
		}


		private void tsbtnNew_Click(object sender, EventArgs e)
		{
			try
			{
				KolbenEditor editor = new KolbenEditor();
				editor.ShowDialog(this);
				// The grid is reloaded in full and the new piston is highlighted only when the
				// editor reports an addition, so cancelling the editor changes nothing.
				if (editor.NewKolbenAdded)
				{
					kolbenGridCtrl.ShowAllKolben();
					kolbenGridCtrl.HighlightAndShowByPK(editor.NewKolbenPK);
					ShowStatusInfo();
				}
			}
				catch (Exception exc)
			{
				_log.Error("Fehler bei 'Neuer Kolben'", exc);
				string text = "Neuer Kolben";
				string msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
				MessageBox.Show(this, msg, text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}


		private void tsbtnEdit_Click(object sender, EventArgs e)
		{
			// A selected row of 0 or less counts as no selection, because row 0 holds no piston.
			if (kolbenGridCtrl.SelectedRow <= 0)
			{
				MessageBox.Show(this, "Wählen sie erst einen Kolben aus.", "Kolben ändern", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				try
				{
					int pk = kolbenGridCtrl.GetKolbenPKByRow(kolbenGridCtrl.SelectedRow);
					kolbenGridCtrl.HighlightAndShowByPK(pk);

					KolbenEditor editor = new KolbenEditor(pk, true);
					editor.ShowDialog(this);
					// Only the edited piston's row is refreshed, not the whole grid.
					if (editor.KolbenModified)
					{
						kolbenGridCtrl.UpdateKolben(pk);
						kolbenGridCtrl.HighlightAndShowByPK(pk);
					}
				}
				catch (Exception exc)
				{
					_log.Error("Fehler beim Ändern des Kolbens", exc);
					ShowUnknownErrorMessage();
				}
			}
		}


		private void tsbtnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (kolbenGridCtrl.SelectedRow <= 0)
				{
					MessageBox.Show(this, "Wählen sie erst einen Kolben aus.", "Kolben löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				int pk = kolbenGridCtrl.GetKolbenPKByRow(kolbenGridCtrl.SelectedRow);
				string nenr = kolbenGridCtrl.GetNENrByRow(kolbenGridCtrl.SelectedRow);
				kolbenGridCtrl.HighlightAndShowByPK(pk);

				// The in-use check runs before the confirmation prompt, so the user is never asked
				// to confirm a deletion that would be refused.
				if (KOKolbenProvider.CanDelete(pk) == false)
				{
					MessageBox.Show(this, "Der Kolben '" + nenr + "' kann nicht gelöscht werden, weil er noch verwendet wird.", "Kolben löschen", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				DialogResult res = MessageBox.Show(this, "Wollen Sie den Kolben '" + nenr + "' wirklich löschen?",
					"Löschen bestätigen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				// Only Yes deletes; No, Cancel and closing the box all leave the piston in place.
				switch (res)
				{
					case DialogResult.Yes:
						// Delete has its own try/catch, so a failure there shows a delete-specific
						// message instead of the generic one below.
						Delete(pk);
						break;
					case DialogResult.No:
					case DialogResult.Cancel:
					default:
						break;
				}
			}
			catch (Exception exc)
			{
				_log.Error("Fehler bei 'Kolben löschen'", exc);
				string text = "Kolben löschen";
				string msg = "Es ist ein Fehler aufgetreten. Versuchen Sie gegebenenfalls die Aktion zu wiederholen.";
				MessageBox.Show(this, msg, text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}


		private void tsbtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}


		private void tsbtnOK_Click(object sender, EventArgs e)
		{
			if (kolbenGridCtrl.SelectedRow <= 0)
			{
				MessageBox.Show(this, "Wählen sie erst einen Kolben aus.", "Kolben auswählen", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The primary key is read before Close so that the caller can get it from
			// SelectedKolbenPK afterwards.
			_selectedKolbenPK = kolbenGridCtrl.GetKolbenPKByRow(kolbenGridCtrl.SelectedRow);
			_canceled = false;
			Close();
		}


		private void tsbtnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}


		private void tstxtGoto_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The search runs on every keystroke using the trimmed text, so typing "12" first
				// jumps to the first match for "1" and then to the first match for "12".
				string gotoNENr = tstxtGoto.Text.Trim();
				if (string.IsNullOrEmpty(gotoNENr))
				{
					return;
				}

				bool found;
				int row = kolbenGridCtrl.FindRowByNENrSubstring(gotoNENr, out found);
				if (found)
				{
					kolbenGridCtrl.HighlightAndShowRow(row);
				}
				else
				{
					// A beep is the only feedback for no match; the current highlight stays as it
					// was.
					SystemSounds.Beep.Play();
				}
			}
			catch (Exception exc)
			{
				_log.Error("Fehler bei tstxtGoto_TextChanged", exc);
			}
		}


		private void kolbenGridCtl_OnKolbenSelectionChanged(List<int> pks)
		{
			ShowStatusInfo();
		}


		private void KolbenManager_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Runs on every close, whether through OK, Cancel, Schliessen or the window's
				// close box, so layout changes are always kept.
				_settingsService.SaveProperties(this);
				kolbenGridCtrl.SaveColumnInfo();
			}
			catch (Exception exc)
			{
				_log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", exc);
			}
		}


		private void Delete(int pk)
		{
			try
			{
				KOKolbenProvider.Delete(pk);
				// The whole grid is reloaded, because the deleted row has to disappear and the row
				// count shown in the status bar changes.
				kolbenGridCtrl.ShowAllKolben();
				ShowStatusInfo();
			}
			catch (Exception exc)
			{
				_log.Error("Fehler beim Löschen", exc);
				string msg = "Beim Löschen ist ein Fehler aufgetreten.";
				MessageBox.Show(this, msg, "Kolben löschen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

	}
}
