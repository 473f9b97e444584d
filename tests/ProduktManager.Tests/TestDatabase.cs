using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using obverel.brilator.ProduktManager.DAL;
using obverel.brilator.ProduktManager.Properties;
using obverel.brilator.RingManager.DAL;
using Xunit;

namespace ProduktManager.Tests
{
    /// <summary>
    /// Data tests share one database: [Collection("Database")] on the test class, TestDatabase as
    /// its constructor parameter.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<TestDatabase>
    {
    }

    /// <summary>
    /// A database made from NERinge.sql (copied beside the test assembly) in a temp folder, and
    /// TableAdapterManager2.Connection opened on it as MainForm.ConnectToWorkingDB does. Reset()
    /// starts again from a fresh copy (a file copy; call it in a test class's constructor).
    /// </summary>
    public class TestDatabase : IDisposable
    {
        private const string DbPassword = "test";
        private static readonly PropertyInfo ConnectionProperty = typeof(TableAdapterManager2).GetProperty("Connection");

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ProduktManager.Tests." + Guid.NewGuid().ToString("N"));
        private readonly string _template;
        private DbConnection _connection;

        public TestDatabase()
        {
            Directory.CreateDirectory(_folder);
            _template = Path.Combine(_folder, "NERinge.template");
            File.WriteAllBytes(_template, new byte[0]);
            string sqlFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NERinge.sql");
            RunSqlite3(_template, ".read '" + sqlFile + "'");
            Reset();
        }

        public string FileName
        {
            get { return Path.Combine(_folder, "NERinge.mdb"); }
        }

        public void Reset()
        {
            CloseConnection();
            File.Copy(_template, FileName, true);

            string connectStr = KundenVersionProvider.ReplaceDataSource(Settings.Default.NERingeConnectionString, FileName);
            connectStr += ";Jet OLEDB:Database Password=" + DbPassword;
            // The connection's type is taken from the property: off Windows it is the program's
            // OleDbConnection (stubs/OleDb), which this assembly can't name apart from System.Data's.
            _connection = (DbConnection)Activator.CreateInstance(ConnectionProperty.PropertyType, connectStr);
            _connection.Open();
            ConnectionProperty.SetValue(null, _connection, null);
        }

        public void Dispose()
        {
            CloseConnection();
            Directory.Delete(_folder, true);
        }

        private void CloseConnection()
        {
            if (_connection == null)
                return;
            ConnectionProperty.SetValue(null, null, null);
            _connection.Dispose();
            _connection = null;
        }

        private static void RunSqlite3(string dbFile, string command)
        {
            var start = new ProcessStartInfo("sqlite3", "-bail \"" + dbFile + "\" \"" + command + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(start))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("sqlite3 " + command + ": " + error);
            }
        }
    }
}
