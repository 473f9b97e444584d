/*
 * Integration tests that write a ProduktManager.info and let Program choose a mode, then let
 * MainForm connect to a copied working database and to an encrypted customer file. Private members
 * are reached through reflection. MessageBoxes.CloseWhile closes and captures any message box.
 * External scripts run through Run, which fails the test on a nonzero exit. The shared test
 * database is reset before and after each test, and Dispose removes every file the tests create.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.Properties;
using obverel.brilator.RingManager;
using obverel.brilator.RingManager.DAL;
using obverel.brilator.RingManager.Utils;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// The start path: Program's mode decision from ProduktManager.info (made with
    /// stubs/make-info.sh) and the user's groups, and MainForm connecting to the working database
    /// and to a customer file NE.nedb (made with stubs/make-nedb.sh), as its start timer does.
    /// </summary>
    [Collection("Database")]
    public class StartTests : IDisposable
    {
        private readonly TestDatabase _db;
        /// <summary>
        /// The Guid makes this temporary folder unique per test instance.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ProduktManager.Start." + Guid.NewGuid().ToString("N"));
        private readonly string _exeFolder = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
        private static readonly string InfoFile = Path.Combine(Application.StartupPath, "ProduktManager.info");

        public StartTests(TestDatabase db)
        {
            _db = db;
            // The reset gives each test a known database state; Dispose resets it again for the
            // next test.
            _db.Reset();
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The connection is closed first, so the database is released before it is reset and
            // the files are deleted.
            if (TableAdapterManager2.Connection != null)
                TableAdapterManager2.Connection.Close();
            _db.Reset();
            File.Delete(Path.Combine(_exeFolder, "NE.nedb"));
            File.Delete(InfoFile);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void InfoFileGivesAdminManagerOrCustomerByTheUsersGroup()
        {
            // `id -gn` prints the current user's primary group. Putting it in the admin slot, the
            // manager slot or neither selects each of the three modes.
            string group = Run("id", "-gn").Trim();
            Assert.Equal("Admin", Mode("geheim", group, "", "dbpwd"));
            Assert.Equal("Manager", Mode("geheim", "", group, "dbpwd"));
            Assert.Equal("Customer", Mode("geheim", "keine", "keine", "dbpwd"));

            // Without the file: the program's message, and no start.
            File.Delete(InfoFile);
            // GetMode's three parameters come back through this array: a success flag, then the
            // admin and database passwords.
            object[] args = new object[3];
            string shown = MessageBoxes.CloseWhile(() => GetMode(args));
            // CloseWhile returns the text of the message box it closed, or null when none
            // appeared.
            Assert.Equal("Fehler beim Start", shown);
            Assert.False((bool)args[0]);
        }

        [Fact]
        public void MainFormConnectsToTheWorkingDatabaseAndToACustomerFile()
        {
            // The working database: the configured one (|DataDirectory| would be the test host's
            // folder here), a copy of the test database.
            string workingDb = Path.Combine(_folder, "NERinge.mdb");
            File.Copy(_db.FileName, workingDb);
            string connectionString = Settings.Default.NERingeConnectionString;
            // Points the configured connection at the copy. The original string is put back in
            // finally, so later tests see the normal setting.
            Settings.Default["NERingeConnectionString"] = KundenVersionProvider.ReplaceDataSource(connectionString, workingDb);
            try
            {
                using (var form = new MainForm(AppMode.Manager, "", new LanguageManager()))
                {
                    Assert.Null(MessageBoxes.CloseWhile(() => Connect(form)));
                    Assert.Equal("NE ProduktManager - Arbeitsdatenbank Arbeitsversion 1", form.Text);
                    Assert.False(KundenVersionProvider.IsKundenVersion);
                }
            }
            finally
            {
                Settings.Default["NERingeConnectionString"] = connectionString;
            }

            // A customer database as "DB versionieren" stamps it, encrypted into NE.nedb.
            _db.Reset();
            // Stamps a new work version on the reset database, so GetLastVersion below returns the
            // version the customer copy is marked with.
            DBVersionProvider.CreateNewArbeitsVersion("Arbeitsversion 2", "Version 1");
            string customerDb = Path.Combine(_folder, "Kunde.mdb");
            File.Copy(_db.FileName, customerDb);
            KundenVersionProvider.CreateKundenVersion(customerDb, DBVersionProvider.GetLastVersion());
            // The script encrypts the marked copy into NE.nedb in the assembly's folder, which
            // Dispose cleans up.
            Run("bash", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "make-nedb.sh") + "\" \"" + customerDb + "\" \"" + Path.Combine(_exeFolder, "NE.nedb") + "\"");

            using (var form = new MainForm(AppMode.Customer, "", new LanguageManager()))
            {
                Assert.Null(MessageBoxes.CloseWhile(() => Connect(form)));
                Assert.EndsWith(" - Version 1", form.Text);
                Assert.True(KundenVersionProvider.IsKundenVersion);
                // In customer mode the open connection's data source is the TmpFile setting, not
                // NE.nedb.
                Assert.Equal(Settings.Default.TmpFile, ((System.Data.Common.DbConnection)(object)TableAdapterManager2.Connection).DataSource);
            }
        }

        private string Mode(string adminPwd, string adminGroup, string managerGroup, string dbPwd)
        {
            Run("bash", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "make-info.sh") + "\" " +
                string.Join(" ", new[] { adminPwd, adminGroup, managerGroup, dbPwd }.Select(a => "\"" + a + "\"")) +
                " \"" + InfoFile + "\"");
            object[] args = new object[3];
            object mode = null;
            // Assert.Null confirms that no message box appeared while the mode was read.
            Assert.Null(MessageBoxes.CloseWhile(() => mode = GetMode(args)));
            // A true flag means the file was read. The passwords come back exactly as they were
            // written.
            Assert.True((bool)args[0]);
            Assert.Equal(adminPwd, args[1]);
            Assert.Equal(dbPwd, args[2]);
            return mode.ToString();
        }

        /// <summary>Program.GetMode reads ProduktManager.info from the program's folder, not the working directory; Main sets its log first.</summary>
        private object GetMode(object[] args)
        {
            // Main normally sets this static logger before calling GetMode, so the test sets it
            // here too.
            typeof(Program).GetField("_log", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, log4net.LogManager.GetLogger(typeof(Program)));
            string cwd = Environment.CurrentDirectory;
            // Moving the working directory to the empty temp folder means a file there cannot
            // satisfy the lookup. The old directory is restored in finally.
            Environment.CurrentDirectory = _folder;
            try
            {
                return typeof(Program).GetMethod("GetMode", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        private static void Connect(MainForm form)
        {
            typeof(MainForm).GetMethod("ConnectToDB", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        internal static string Run(string file, string arguments)
        {
            // Both streams are redirected so the error text can go into the assertion message.
            var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                // A nonzero exit code fails the calling test, and the message names the command
                // and its error output.
                Assert.True(process.ExitCode == 0, file + " " + arguments + ": " + error);
                return output;
            }
        }
    }
}
