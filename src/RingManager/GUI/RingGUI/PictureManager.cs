/*
 * Lets the user replace or clear the two pictures of one ring and write them back through
 * RingProvider. The constructor copies the row's picture bytes into _bild1 and _bild2, and the
 * load and remove actions change only those copies and the picture boxes. Save then moves both
 * copies into the caller's row in one step and updates the database. _hasChanges links everything:
 * load and remove set it, a successful save clears it, and both the save button and the closing
 * prompt check it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using de.EldaZo.Espresso.Shell.Services;
using log4net;
using obverel.brilator.ProduktManager.Properties;
using obverel.brilator.RingManager.DAL;
using static obverel.brilator.ProduktManager.DAL.DSRinge;

namespace obverel.brilator.RingManager.GUI.RingGUI
{
    /// <summary>
    /// Bild 1 und Bild 2 eines Ringes aus Bilddateien laden oder entfernen. Gespeichert wird in die
    /// Zeile, die der Aufrufer übergibt; DataHasChanged sagt ihm, dass er sie neu lesen muss.
    /// </summary>
    public partial class PictureManager : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The second entry accepts any file, so LoadPicture must still check whether the chosen
        /// file can be read as a picture.
        /// </summary>
        private const string FileFilter = "Bilder (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp|Alle Dateien (*.*)|*.*";

        private readonly ShellAppSettingsService _settingsService;
        private readonly RingXDataTable _ringData;
        private readonly RingXRow _row;
        /// <summary>The file contents as they will be stored; null means no picture.</summary>
        private byte[] _bild1;
        private byte[] _bild2;
        /// <summary>
        /// True while the picture boxes show something not yet saved; it is not touched by a failed
        /// save, so the user can retry.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// Only ever set to true, so once one save succeeds it stays true even if later saves fail.
        /// </summary>
        private bool _dataHasChanged;

        /// <param name="ringData">One ring with its pictures (RingProvider.GetAllRingData).</param>
        public PictureManager(RingXDataTable ringData)
        {
            InitializeComponent();
            // Subscribed here rather than in the designer code; the handler both asks about
            // unsaved pictures and stores the window placement.
            FormClosing += PictureManager_FormClosing;
            _settingsService = new ShellAppSettingsService();
            // Runs right after InitializeComponent, so the saved placement overrides the
            // designer's StartPosition of Manual; without saved values the form is centred.
            RestoreFormSettings();
            tsslblStatus.Text = "";

            _ringData = ringData;
            // The table must hold at least one row; only the first row is read and written.
            _row = (RingXRow)ringData.Rows[0];
            // The Is…Null check is needed because reading a DBNull column through the typed
            // property throws instead of returning null.
            _bild1 = _row.IsBild1Null() ? null : _row.Bild1;
            _bild2 = _row.IsBild2Null() ? null : _row.Bild2;
            Text = "Bilder ändern - " + _row.Spezifikation;
            ShowPictures();
            // Loading the existing pictures is not an edit, so the form starts as unchanged.
            _hasChanges = false;
        }

        /// <summary>True once the pictures were saved into the passed row and the database.</summary>
        public bool DataHasChanged
        {
            get { return _dataHasChanged; }
        }

        private void RestoreFormSettings()
        {
            try
            {
                if (!_settingsService.RestoreProperties(this))
                {
                    CenterToScreen();
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        private void ShowPictures()
        {
            pbBild1.Image = _bild1 == null ? null : RingProvider.ToImage(_bild1);
            pbBild2.Image = _bild2 == null ? null : RingProvider.ToImage(_bild2);
        }

        /// <summary>
        /// Takes the file as picture 1 or 2. Returns false, and changes nothing, when the file is
        /// not a picture.
        /// </summary>
        internal bool LoadPicture(int bildNr, string fileName)
        {
            // Read errors such as a locked or missing file are not caught here and reach the
            // caller.
            byte[] bytes = File.ReadAllBytes(fileName);
            Image image;
            try
            {
                // Only an ApplicationException counts as "not a picture"; the bytes are then
                // dropped and the previous picture stays.
                image = RingProvider.ToImage(bytes);
            }
            catch (ApplicationException ex)
            {
                _log.Error("Keine Bilddatei: " + fileName, ex);
                return false;
            }
            // Any number other than 1 selects picture 2.
            if (bildNr == 1)
            {
                _bild1 = bytes;
                pbBild1.Image = image;
            }
            else
            {
                _bild2 = bytes;
                pbBild2.Image = image;
            }
            _hasChanges = true;
            tsslblStatus.Text = "";
            return true;
        }

        /// <summary>
        /// Asks for a picture file, starting in the folder used last (Settings.PicturePath).
        /// </summary>
        private void SelectPicture(int bildNr)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Title = "Bild " + bildNr + " laden";
                dlg.Filter = FileFilter;
                if (Directory.Exists(Settings.Default.PicturePath))
                {
                    dlg.InitialDirectory = Settings.Default.PicturePath;
                }
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The folder is stored before the file is checked, so it is remembered even when
                // the file turns out not to be a picture.
                Settings.Default.PicturePath = Path.GetDirectoryName(dlg.FileName);
                Settings.Default.Save();

                if (!LoadPicture(bildNr, dlg.FileName))
                {
                    MessageBox.Show(this, "Die Datei '" + dlg.FileName + "' konnte nicht als Bild gelesen werden.",
                                    "Bild laden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Clears only the working copy; the row and database keep the old picture until Save runs.
        /// </summary>
        private void RemovePicture(int bildNr)
        {
            if (bildNr == 1)
            {
                _bild1 = null;
                pbBild1.Image = null;
            }
            else
            {
                _bild2 = null;
                pbBild2.Image = null;
            }
            _hasChanges = true;
            tsslblStatus.Text = "";
        }

        /// <summary>
        /// Writes both pictures into the caller's row and the database. On failure the row gets
        /// its old pictures back.
        /// </summary>
        private bool Save()
        {
            try
            {
                // A null copy becomes DBNull, so a removed picture clears the column instead of
                // storing an empty array.
                _row[_ringData.Bild1Column] = (object)_bild1 ?? DBNull.Value;
                _row[_ringData.Bild2Column] = (object)_bild2 ?? DBNull.Value;
                RingProvider.Update(_ringData);
                _dataHasChanged = true;
                tsslblStatus.Text = "Speichern erfolgreich";
                _hasChanges = false;
                return true;
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Speichern", ex);
                // Reverts every pending change in the table, not only the two picture columns,
                // while _bild1, _bild2 and the picture boxes keep the user's edits.
                _ringData.RejectChanges();
                string msg = "Die letzten Änderungen konnten nicht gespeichert werden." + Environment.NewLine;
                MessageBox.Show(this, msg, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void btnLoad1_Click(object sender, EventArgs e)
        {
            SelectPicture(1);
        }

        private void btnLoad2_Click(object sender, EventArgs e)
        {
            SelectPicture(2);
        }

        private void btnRemove1_Click(object sender, EventArgs e)
        {
            RemovePicture(1);
        }

        private void btnRemove2_Click(object sender, EventArgs e)
        {
            RemovePicture(2);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // With nothing changed the click does nothing, and the status text is left unchanged.
            if (_hasChanges)
            {
                Save();
            }
        }

        private void PictureManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No closes without saving, Yes closes only if Save succeeds, and Cancel keeps the
            // form open.
            if (_hasChanges)
            {
                string msg = "Sie haben die Änderungen noch nicht gespeichert." + Environment.NewLine;
                msg += "Wollen Sie Ihre Änderungen vor dem Schliessen noch speichern?";
                var res = MessageBox.Show(this, msg, "Änderungen speichern", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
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
            try
            {
                // Reached only when closing goes ahead, so a cancelled close stores no window
                // settings.
                _settingsService.SaveProperties(this);
            }
            catch (Exception ex)
            {
                _log.Error("Settings für Form " + Name + " konnten nicht gespeichert werden", ex);
            }
        }
    }
}
