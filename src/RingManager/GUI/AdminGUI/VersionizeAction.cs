/*
 * Runs the versioning workflow in a small progress window. A timer started in the constructor
 * launches the BackgroundWorker, which runs the steps in order. It probes the target path, writes
 * the new version into the working database, and builds the customer database in a temp file that
 * is then copied to the target. Finally it resets new/modified markers, sets customer-visibility
 * flags and clears the archived "new" entries in the working database. Each step reports through
 * out parameters; the first failure sets e.Cancel and stores its message in _bgwMessage, which the
 * completion handler shows. Building the customer database temporarily swaps the shared
 * TableAdapterManager2.Connection and restores it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.RingManager.DAL;
using System.Reflection;
using log4net;

namespace obverel.brilator.RingManager.GUI.AdminGUI
{
    public partial class VersionizeAction : Form
    {

        #region Member
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// The version and working names are used only by CreateNewArbeitsVersion, and _mdbPath is
        /// the final customer database file.
        /// </summary>
        private readonly string _versionsName;
        private readonly string _arbeitsName;
        private readonly string _mdbPath;
        /// <summary>
        /// Password for the connection to the temporary customer database.
        /// </summary>
        private readonly string _dbPWD;
        private readonly ProductGroups _prodGroups;

        /// <summary>
        /// The designed font of lblStep01. All bold and regular label fonts are derived from it, so
        /// the three step labels keep one family and size.
        /// </summary>
        private readonly Font _orgFont;
        #endregion


        #region Construction & Destruction
        public VersionizeAction(string versionsName,
                                string arbeitsName,
                                string mdbPath,
                                string dbPWD,
                                ProductGroups prodGroups)
        {
            _versionsName = versionsName;
            _arbeitsName = arbeitsName;
            _mdbPath = mdbPath;
            _dbPWD = dbPWD;
            _prodGroups = prodGroups;

            InitializeComponent();
            progressBar.Visible = true;
            lblResult.Visible = false;
            // Close stays disabled until the completion handler enables it. The form also has no
            // control box, so it cannot be closed while the worker runs.
            tsbtnClose.Enabled = false;
            _orgFont = lblStep01.Font;
            lblStep01.Font = new Font(_orgFont, FontStyle.Bold);
            timerStart.Enabled = true;
        }
        #endregion


        #region Delegates
        private void timerStart_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so it fires only once. A second RunWorkerAsync while
            // the worker is busy would throw.
            timerStart.Enabled = false;
            backgroundWorker.RunWorkerAsync();
        }


        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Each of the first three steps is preceded by a 500 ms pause. The flag steps that
                // follow run without a pause.
                System.Threading.Thread.Sleep(500);
                bool proceed;
                string errMsg;
                CheckPath(out proceed, out errMsg);
                // Progress values are step numbers 1 to 3, not percentages, and ProgressChanged
                // interprets them that way.
                if (proceed) backgroundWorker.ReportProgress(1);
                else
                {
                    // Setting e.Cancel makes RunWorkerCompleted see e.Cancelled as true, which is
                    // how any step failure is signalled.
                    e.Cancel = true;
                    _bgwMessage = errMsg;
                    return;
                }

                System.Threading.Thread.Sleep(500);
                CreateVersionizedDB(out proceed, out errMsg);
                if (proceed) backgroundWorker.ReportProgress(2);
                else
                {
                    e.Cancel = true;
                    _bgwMessage = errMsg;
                    return;
                }
                
                System.Threading.Thread.Sleep(500);
                CreateTargetMDB(_prodGroups, out proceed, out errMsg);
                if (proceed) backgroundWorker.ReportProgress(3);
                else
                {
                    e.Cancel = true;
                    _bgwMessage = errMsg;
                    return;
                }

                // These three steps run on the restored working connection and are chained: each
                // runs only if the previous one succeeded. proceed therefore holds the result of
                // the last one attempted.
                ResetNewAndModFlags(_prodGroups, out proceed, out errMsg);
                if (proceed) SetVisibleToCustomer(_prodGroups, out proceed, out errMsg);

                if (proceed) CancelArchivedNewFlags(_prodGroups, out proceed, out errMsg);

                if (proceed == false)
                {
                    e.Cancel = true;
                    _bgwMessage = errMsg;
                    return;
                }
                e.Cancel = false;
            }
            catch (Exception ex)
            {
                // The step methods catch their own exceptions, so this mainly covers failures
                // outside them, such as ReportProgress. It uses the same cancel-with-message path.
                _log.Error("Fehler im BackgroundWorker", ex);
                _bgwMessage = ex.Message;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, so it may read _bgwMessage and change controls.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tsbtnClose.Enabled = true;
            progressBar.Visible = false;
            Text = "Versionierung";

            if (e.Cancelled == false)
            {
                lblResult.Text = "Versionierung erfolgreich durchgeführt";
                lblResult.Visible = true;
            }
            else
            {
                lblResult.Text = "Versionierung nicht erfolgreich";
                lblResult.ForeColor = Color.Red;
                lblResult.Visible = true;

                string errCaption = "Versionierung fehlgeschlagen";
                string errMsg = "Bei der Versionierung ist ein Fehler aufgetreten." + Environment.NewLine;
                errMsg += "Fehlermeldung: " + _bgwMessage;
                MessageBox.Show(this,errMsg,errCaption,MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region private Funktionen
        /// <summary>
        /// Copies the working database file into a temp path and marks the copy with the latest
        /// version as a customer version. It then filters it through ProcessProductGroups and
        /// copies it to _mdbPath.
        /// </summary>
        private void CreateTargetMDB(ProductGroups prodGroups,out bool proceed,out string errMsg)
        {
            proceed = false;
            errMsg = "";
            try
            {
                // Ausgangsdatenbank kennen wir schon aus ConnectionString
                OleDbConnectionStringBuilder v2DBArtbeitsConStringBuilder = new OleDbConnectionStringBuilder(TableAdapterManager2.Connection.ConnectionString);
                // The source file comes from the DataSource of the current shared connection, so
                // it is the working database in use.
                string quelldateiV2DB = DBVersionProvider.GetDBFileName(v2DBArtbeitsConStringBuilder.DataSource);

                // eine tmp Datei fuer die Kunden-DB erschaffen.
                // ueber ein .tmp Suffix sollte die Wahrscheinlichkeit, eine existierenden DB zu ueberschreiben, gering sein.
                string tempFile = Path.GetTempFileName();
                FileInfo fi = new FileInfo(tempFile);
                // GetTempFileName creates an empty file. It is deleted so that the path is free
                // for CreateDB.
                fi.Delete();
                _log.Debug("CreateTargetMDB: tmp File erzeugt und gelöscht");

                // eine neue DB im tmp-Verzeichnis erstellen
                DBVersionProvider.CreateDB(quelldateiV2DB, tempFile);
                _log.Debug("CreateTargetMDB: tmp DB erstellt");

                // diese DB zur Kundenversion machen
                DSRinge.DBVersionXRow version = DBVersionProvider.GetLastVersion();
                KundenVersionProvider.CreateKundenVersion(tempFile, version);
                _log.Debug("CreateTargetMDB: tmp DB als Kundenversion markiert");

                // filtern/cleanen
                ProcessProductGroups(prodGroups, tempFile);

                // die tmp Kunden-DB ins Zieverzeichnis kopieren
                fi = new FileInfo(tempFile);
                // CopyTo without overwrite throws if the target exists. CheckPath deleted any
                // existing target earlier in the same run.
                fi.CopyTo(_mdbPath);
                _log.Debug("CreateTargetMDB: tmp DB zur Ziel-DB kopiert");

                // die tmp Kunden-DB wieder loeschen
                try
                {
                    // Failing to delete the temp copy is only logged; the step still counts as
                    // successful.
                    fi.Delete();
                    _log.Debug("CreateTargetMDB: tmp DB gelöscht");
                }
                catch (Exception ex2)
                {
                    _log.Warn("tmp DB kann nicht gelöscht werden", ex2);
                }

                proceed = true;
                errMsg = "";

            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Erzeugen der Ziel-DB", ex);
                // errMsg is still empty at this point, so the exception message is always
                // reported.
                if (errMsg == "") errMsg = ex.Message;
                proceed = false;
            }
        }

        /// <summary>
        /// Applies the group selection to the temporary database. It sets visibility flags for the
        /// selected groups, deletes all records not visible to customers in all three groups, and
        /// rewrites the new/modified markers from the archived lists.
        /// </summary>
        private void ProcessProductGroups(ProductGroups prodGroups,string tmpFile)
        {
            // The archived "new" rows are read on the working connection before it is swapped.
            // This also happens before CancelArchivedNewFlags deletes them later in DoWork.
            List<DSPM.PMNeuRSRingsatzRow> rsNRows = PMNeuRSRingsatzProvider.GetData();
            List<DSPM.PMNeuLSMotorRow> lsNRows = PMNeuLSMotorProvider.GetData();
            List<DSPM.PMNeuLSLSSMotorRow> lslsNRows = PMNeuLSLSSMotorProvider.GetData();
            List<DSPM.PMNeuKOMotorRow> koNRows = PMNeuKOMotorProvider.GetData();
            

            // fuer die Bearbeitung der tmp DB müssen wir queue versuchen eine erneue Verbindung auf zu bauen
            OleDbConnection myConOrg = TableAdapterManager2.Connection;

            try
            {
                string connStr = ProduktManager.Properties.Settings.Default.NERingeConnectionString;

                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder(connStr);
                // The settings connection string is reused but redirected to the temp file. A null
                // password is replaced by an empty one.
                builder["Jet OLEDB:Database Password"] = _dbPWD ?? "";
                builder.DataSource = tmpFile;

                using (OleDbConnection myCon = new OleDbConnection(builder.ConnectionString))
                {
                    myCon.Open();
                    // Calls that go through TableAdapterManager2 now target the temporary file
                    // until the finally block restores the original connection.
                    TableAdapterManager2.Connection = myCon;

                    // Flags setzen
                    if (prodGroups.UseRinge)
                    {
                        BasisProvider.SetVisibleForCustomerFlag();
                    }

                    if (prodGroups.UseLSS)
                    {
                        ProduktManager.DAL.LS.MotorProvider.SetVisibleForCustomerFlag();
                    }

                    if (prodGroups.UseKolben)
                    {
                        ProduktManager.Components.Kolben.DAL.KOMotorProvider.SetVisibleForCustomerFlag();
                    }

                    _log.DebugFormat("CreateTargetMDB: Produktgruppen aktualisiert; LSS = {0}, Ringsätze = {1}, Kolben = {2}", _prodGroups.UseLSS, _prodGroups.UseRinge, _prodGroups.UseKolben);

                    // Nur fuer den Kunden sichtbare Datensaetze verbleiben
                    ProduktManager.DAL.LS.MotorProvider.DeleteDSNotVisibleForCustomer();
                    BasisProvider.DeleteDSNotVisibleForCustomer();
                    ProduktManager.Components.Kolben.DAL.KOMotorProvider.DeleteDSNotVisibleForCustomer();

                    _log.DebugFormat("CreateTargetMDB: nicht erwünschte Daten entfernt");

                    // Markierungen neu/modifiziert loeschen
                    if (prodGroups.UseRinge)
                    {
                        // The markers in the customer copy are set from the archived lists read
                        // before the connection swap.
                        RingsatzProvider.UpdateNewAndModFlags(rsNRows);
                    }

                    if (prodGroups.UseLSS)
                    {
                        ProduktManager.DAL.LS.MotorProvider.UpdateNewFlags(lsNRows);
                        ProduktManager.DAL.LS.LSLagerschalenSatzMotorProvider.UpdateNewFlags(lslsNRows);
                    }

                    if (prodGroups.UseKolben)
                    {
                        ProduktManager.Components.Kolben.DAL.KOMotorProvider.UpdateNewFlags(koNRows);
                    }
                }
            }
            finally
            {
                // Restores the working connection even after an exception. myCon has already been
                // disposed by its using block.
                TableAdapterManager2.Connection = myConOrg;
            }
        }


        /// <summary>
        /// Writes the new version into the working database under the given names. The exception
        /// message becomes the error text.
        /// </summary>
        private void CreateVersionizedDB(out bool proceed,out string errMsg)
        {
            proceed = false;
            errMsg = "";
            try
            {
                DBVersionProvider.CreateNewArbeitsVersion(_arbeitsName,_versionsName);
                proceed = true;
                errMsg = "";
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Festschreiben der Version in die Arbeits-DB", ex);
                if (errMsg == "") errMsg = ex.Message;
                proceed = false;
            }
        }

        /// <summary>
        /// For each selected group, clears the new/modified markers in the working database unless
        /// that group's Keep flag is set.
        /// </summary>
        private void ResetNewAndModFlags(ProductGroups prodGroups,out bool proceed,out string errMsg)
        {
            proceed = false;
            errMsg = "";
            try
            {
                if (prodGroups.UseRinge)
                {
                    if (!prodGroups.KeepNewFlagsForRinge)
                    {
                        RingsatzProvider.CancelAllNewAndModFlags();
                    }
                }
                if (prodGroups.UseLSS)
                {
                    if (!prodGroups.KeepNewFlagsForLSS)
                    {
                        ProduktManager.DAL.LS.MotorProvider.CancelAllNewFlags();
                        ProduktManager.DAL.LS.LSLagerschalenSatzMotorProvider.CancelAllNewFlags();
                    }
                }
                if (prodGroups.UseKolben)
                {
                    if (!prodGroups.KeepNewFlagsForKolben)
                    {
                        ProduktManager.Components.Kolben.DAL.KOMotorProvider.CancelNeuMarker();
                    }
                }

                proceed = true;
                errMsg = "";
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Löschen der Neu/Mod-Flags", ex);
                if (errMsg == "") errMsg = ex.Message;
                proceed = false;
            }
        }

        /// <summary>
        /// Empties the archived "new" tables of the selected groups. It runs last, after
        /// ProcessProductGroups has used their contents.
        /// </summary>
        private void CancelArchivedNewFlags(ProductGroups prodGroups,out bool proceed,out string errMsg)
        {
            proceed = false;
            errMsg = "";
            try
            {
                if (prodGroups.UseRinge)
                {
                    PMNeuRSRingsatzProvider.DeleteAll();
                }
                if (prodGroups.UseLSS)
                {
                    PMNeuLSMotorProvider.DeleteAll();
                    PMNeuLSLSSMotorProvider.DeleteAll();
                }
                if (prodGroups.UseKolben)
                {
                    PMNeuKOMotorProvider.DeleteAll();
                }

                proceed = true;
                errMsg = "";
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Löschen der archivierten 'neu'-Marker", ex);
                if (errMsg == "") errMsg = ex.Message;
                proceed = false;
            }
        }

        /// <summary>
        /// Makes the same flag calls as ProcessProductGroups, but they now run against the working
        /// database through the restored connection.
        /// </summary>
        private void SetVisibleToCustomer(ProductGroups prodGroups, out bool proceed,out string errMsg)
        {
            proceed = false;
            errMsg = "";
            try
            {
                if (prodGroups.UseRinge)
                {
                    BasisProvider.SetVisibleForCustomerFlag();
                }

                if (prodGroups.UseLSS)
                {
                    ProduktManager.DAL.LS.MotorProvider.SetVisibleForCustomerFlag();
                }

                if (prodGroups.UseKolben)
                {
                    ProduktManager.Components.Kolben.DAL.KOMotorProvider.SetVisibleForCustomerFlag();
                }


                proceed = true;
                errMsg = "";
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Setzen der SichtbarBeimKunde-Flags", ex);
                if (errMsg == "") errMsg = ex.Message;
                proceed = false;
            }
        }

        /// <summary>
        /// Checks that the target file can be deleted, created, written and deleted again. errMsg
        /// is set before each action, so the catch keeps the message of the action that failed. For
        /// example, if Create throws, the user sees "Die Zieldatei kann nicht erzeugt werden."
        /// </summary>
        private void CheckPath(out bool proceed, out string errMsg)
        {
            errMsg = "";
            proceed = false;
            try
            {
                FileInfo fi = new FileInfo(_mdbPath);
                if (fi.Exists)
                {
                    errMsg = "Die Zieldatei existiert bereits und kann nicht gelöscht werden.";
                    fi.Delete();
                }

                errMsg = "Die Zieldatei kann nicht erzeugt werden.";
                FileStream fs = fi.Create();
                // The probe file gets five bytes so that a write, and not only a create, is
                // tested.
                Byte[] titleBytes = new Byte[5] { 0x01, 0x02, 0x03, 0x04, 0x05 };
                fs.Write(titleBytes, 0, 5);
                fs.Close();

                errMsg = "Die temporäre Zieldatei kann nicht gelöscht werden.";
                fi = new FileInfo(_mdbPath);
                fi.Delete();

                errMsg = "";
                proceed = true;
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Prüfen des Zielpfades", ex);
                if (errMsg == "") errMsg = ex.Message;
                proceed = false;
            }
        }
        #endregion

        /// <summary>
        /// Written on the worker thread when a step fails and read in RunWorkerCompleted once the
        /// worker has finished.
        /// </summary>
        string _bgwMessage;
        /// <summary>
        /// Runs on the UI thread. Each step number marks its label "OK" and sets it to regular,
        /// then makes the next label bold.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                lblStep01.Text += " - OK";
                lblStep01.Font = new Font(_orgFont, FontStyle.Regular);
                lblStep02.Font = new Font(_orgFont, FontStyle.Bold);
            }
            if (e.ProgressPercentage == 2)
            {
                lblStep02.Text += " - OK";
                lblStep02.Font = new Font(_orgFont, FontStyle.Regular);
                lblStep03.Font = new Font(_orgFont, FontStyle.Bold);
            }
            if (e.ProgressPercentage == 3)
            {
                lblStep03.Text += " - OK";
                lblStep03.Font = new Font(_orgFont, FontStyle.Regular);
            }
        }
    }
}
