/*
 * Starts the application: it configures log4net from the configuration file, deletes the temporary
 * file named in the settings, and decrypts a ProduktManager.info file from the start folder to get
 * an admin password, two Windows group names and a database password. The current Windows user's
 * group membership then decides between Admin, Manager and Customer mode, which also picks the UI
 * language. A splash screen runs first, Admin mode must then pass AdminPWDConfirm, and finally
 * MainForm runs with the mode, the database password and the language manager. Any exception
 * escaping Main is logged and shown as a warning before the application ends.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Text;

using obverel.brilator.RingManager.Utils;
using System.IO;
using obverel.brilator.RingManager;
using obverel.brilator.ProduktManager.DAL;
using System.Data.OleDb;
using System.Xml;

namespace obverel.brilator.RingManager
{
    static class Program
    {
        /// <summary>
        /// Assigned at the start of Main, so the other methods here may only run after that point.
        /// </summary>
        private static log4net.ILog _log;

        /// <summary>
        /// The static constructor runs before Main, so logging is configured before the first
        /// logger is created.
        /// </summary>
        static Program()
        {
            log4net.Config.XmlConfigurator.Configure();            
        }
        
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                _log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
                _log.Info("Applikation gestarted");

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                string tmpFile;

                // Bei jedem Aufruf die Datei löschen
                if (obverel.brilator.ProduktManager.Properties.Settings.Default.TmpFile != null)
                {
                    // Any failure while deleting is swallowed, so a locked file never stops the
                    // start.
                    try
                    {
                        tmpFile = obverel.brilator.ProduktManager.Properties.Settings.Default.TmpFile;
                        // An empty setting means there is no file to delete.
                        if (tmpFile != "" && File.Exists(tmpFile))
                        {
                            File.Delete(tmpFile);
                        }
                    }
                    catch { }
                }

                bool proceed;
                string adminPWD, dbPWD;
                // GetMode reports its own problems; proceed is false only when the info file was
                // missing or unreadable, and Main then returns without showing any form.
                AppMode mode = GetMode(out proceed, out adminPWD, out dbPWD);

                if (proceed)
                {
                    LanguageManager languageMgr = new LanguageManager();
                    // Customer mode uses the language from the settings; Admin and Manager always
                    // get German.
                    if (mode == AppMode.Customer)
                    {
                        string cultureName = obverel.brilator.ProduktManager.Properties.Settings.Default.Language;
                        languageMgr.SetActiveLanguage(cultureName);
                    }
                    else
                    {
                        languageMgr.SetGermanLanguage();
                    }
                    // Application.Run returns when the splash screen closes, so the password check
                    // and the main form come after it in a second message loop.
                    Application.Run(new SplashScreen());

                    #region Passwortabfrage

                    if (mode == AppMode.Admin)
                    {
                        // The decrypted admin password is handed to the dialog; if it is not
                        // confirmed, the abort is logged with the Windows user name and Main
                        // returns without starting MainForm.
                        AdminPWDConfirm pwdConfirm = new AdminPWDConfirm(adminPWD);
                        pwdConfirm.ShowDialog();

                        if (pwdConfirm.Confirmed == false)
                        {
                            _log.Info("Passwortabfrage abgebrochen; User = " + WindowsIdentity.GetCurrent().Name);
                            return;
                        }
                    }
                    #endregion


                    Application.Run(
                        new MainForm(mode, dbPWD, languageMgr));                    
                }
            }
            catch (Exception ex)
            {
                // Last catch for the whole start and the main form's message loop: the error is
                // logged and the user is told to restart and check their last changes.
                _log.Error("Fehler in der Anwendung", ex);
                string caption = "Fehler in der Anwendung";
                string errMsg = "Im Produkmanager ist ein Fehler aufgetreten und die Anwendung wird geschlossen." + Environment.NewLine;
                errMsg += "Starten Sie die Anwendung erneut und überprüfen Sie, ob Ihre letzten Änderungen übernommen wurden.";
                MessageBox.Show(null, errMsg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);                
            }            
        }

        /// <summary>
        /// Both out passwords start empty so they are defined on every path; whenever the info file
        /// is missing or unreadable, Customer is returned together with proceed false.
        /// </summary>
        private static AppMode GetMode(out bool proceed,
            out string adminPWD, out string dbPWD)
        {
            adminPWD = "";
            dbPWD = "";

            try
            {
                string infoFile = Application.StartupPath + "\\ProduktManager.info";                

                if (File.Exists(infoFile))
                {
                    byte[] infoData = File.ReadAllBytes(infoFile);
                    string xml = ToXml(infoData);
                    string adminGroup, managerGroup;                    
                   
                    XmlToData(xml, out adminPWD, out adminGroup, out managerGroup, out dbPWD);

                    bool isAdmin = false;
                    bool isManager = false;
                    // An error while checking groups is only logged; both flags then stay false
                    // and the user falls back to Customer mode.
                    try
                    {
                        isAdmin = CurrentUserIsInGroup(adminGroup);
                        _log.Info(WindowsIdentity.GetCurrent().Name + " ist Admin = " + isAdmin);

                        isManager = CurrentUserIsInGroup(managerGroup);
                        _log.Info(WindowsIdentity.GetCurrent().Name + " ist Bearbeiter = " + isManager);
                    }
                    catch (Exception ex)
                    {
                        string msg = "Fehler beim Prüfen der Windows-Identity; Kundenmodus aktiviert";
                        msg += Environment.NewLine;
                        msg += ex.Message;
                        _log.Error(msg);
                    }
                   
                    proceed = true;

                    // Admin wins over Manager when the user is in both groups.
                    if (isAdmin)
                    {
                        return AppMode.Admin;
                    }
                    else if (isManager)
                    {
                        return AppMode.Manager;
                    }
                    else
                    {
                        return AppMode.Customer;
                    }
                }
                else
                {
                    string caption = "Fehler beim Start";
                    string err = "Die Datei ProduktManager.info konnte nicht gefunden werden.";
                    err += Environment.NewLine;
                    err += "Die Anwendung wird geschlossen.";

                    MessageBox.Show(null, err, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _log.Error(caption + Environment.NewLine + err);

                    proceed = false;
                    return AppMode.Customer;
                }
            }
            catch (Exception ex)
            {
                string caption = "Fehler beim Start";
                string err = "Die Datei ProduktManager.info konnte nicht gelesen werden.";
                err += Environment.NewLine;
                err += "Die Anwendung wird geschlossen.";
                err += Environment.NewLine;
                err += Environment.NewLine;
                err += "Details: " + ex.Message;

                MessageBox.Show(null, err, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _log.Error(caption + Environment.NewLine + err);
                
                proceed = false;
                return AppMode.Customer;
            }
        }

        /// <summary>
        /// Translates each group SID of the current token to its NTAccount name and compares it
        /// with the given name, ignoring case. Translate throws when a SID cannot be mapped, which
        /// ends the check; GetMode catches that and falls back to Customer.
        /// </summary>
        private static bool CurrentUserIsInGroup(string adminGroup)
        {
            var identity = WindowsIdentity.GetCurrent();
            foreach (var group in identity.Groups)
            {
                var name = group.Translate(typeof(NTAccount)).ToString();
                if (name.Equals(adminGroup, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Decrypts the whole file with TripleDES in the provider's default mode and padding, using
        /// the fixed IV and key below, then decodes the plain bytes as ASCII. A wrong key or
        /// damaged file makes TransformFinalBlock throw a CryptographicException, which GetMode
        /// reports as an unreadable file.
        /// </summary>
        private static string ToXml(byte[] eData)
        {
            byte[] IV = new byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
            byte[] key = new byte[] {0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10,
                0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18};
            

            using (TripleDESCryptoServiceProvider cryptoProvider = new TripleDESCryptoServiceProvider())
            {
                cryptoProvider.IV = IV;
                cryptoProvider.Key = key;

                byte[] dData = cryptoProvider.CreateDecryptor().TransformFinalBlock(eData, 0, eData.Length);
                ASCIIEncoding encoding = new ASCIIEncoding(); 
                string xml = encoding.GetString(dData);
                return xml;
            }
        }

        /// <summary>
        /// Reads four text values purely by position with Read and ReadString, in the order admin
        /// password, admin group, manager group, database password; element names are never
        /// checked, so the file's layout must follow exactly this sequence.
        /// </summary>
        private static void XmlToData(string xml, out string adminPwd,
                                out string adminGroup, out string managerGroup, out string dbPwd)
        {
            StringReader strReader = new StringReader(xml);
            XmlTextReader xmlReader = new XmlTextReader(strReader);

            adminPwd = "";
            adminGroup = "";
            managerGroup = "";
            dbPwd = "";

            xmlReader.Read(); //Read xml declaration <?xml version = ...
            xmlReader.Read(); //Read root node
            adminPwd = xmlReader.ReadString();

            xmlReader.Read();
            adminGroup = xmlReader.ReadString();            

            xmlReader.Read();
            managerGroup = xmlReader.ReadString();            

            xmlReader.Read();
            dbPwd = xmlReader.ReadString();

            xmlReader.Close();
        }

        /// <summary>
        /// Appends the password as the Jet OLEDB:Database Password property to the configured
        /// connection string and opens the connection. Only an opened connection is handed to
        /// TableAdapterManager2.Connection, so a failed Open leaves the previous connection in
        /// place.
        /// </summary>
        private static void ConnectToDB(string pwd)
        {
            string conString = obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
            conString = conString + ";Jet OLEDB:Database Password=" + pwd;

            OleDbConnection con = new OleDbConnection(conString);
            con.Open();
            TableAdapterManager2.Connection = con;            
        }

        /// <summary>
        /// isClosed is set to false only after the connection opens; on failure the error is logged
        /// and thrown on to the caller.
        /// </summary>
        private static void CheckDB(string dbPWD, out bool isClosed)
        {
            try
            {
                ConnectToDB(dbPWD);
                isClosed = false;
            }
            catch (Exception ex)
            {
                _log.Error("Fehler beim Testen der DB", ex);
                throw ex;
            }
        }   
     
                
    }
}
