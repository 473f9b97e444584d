// Stand-in for System.Data.OleDb (the Access/Jet OLE DB provider), which Mono does not implement.
// Only the members the program and its typed TableAdapters call; the work is done by SQLite
// through Mono.Data.Sqlite. Compiled into ProduktManager.exe only off Windows (see the csproj).
// This file: OleDbConnection, OleDbTransaction, OleDbConnectionStringBuilder, OleDbException.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A connection to the database file named by "Data Source" (an SQLite file here). Provider,
    /// Persist Security Info and Jet OLEDB:Database Password are accepted and ignored.
    /// </summary>
    public sealed class OleDbConnection : DbConnection
    {
        private string _connectionString = "";
        private SqliteConnection _sqlite;
        private OleDbTransaction _transaction;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Kept as given (with the password, as Persist Security Info=True does).
        /// </summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (_sqlite != null)
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                _connectionString = value ?? "";
            }
        }

        public override string DataSource
        {
            get { return new OleDbConnectionStringBuilder(_connectionString).DataSource; }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string ServerVersion
        {
            get { return OpenConnection("ServerVersion").ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return _sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// The pending local transaction, null when there is none.
        /// </summary>
        internal OleDbTransaction PendingTransaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        public override void Open()
        {
            if (_sqlite != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");

            var builder = new SqliteConnectionStringBuilder();
            builder.DataSource = GetFileName(DataSource);
            // Jet opens existing files only; SQLite would create an empty one.
            builder.FailIfMissing = true;
            var sqlite = new SqliteConnection(builder.ConnectionString);
            try
            {
                sqlite.Open();
                // Jet enforces the relationships the schema declares.
                using (var cmd = sqlite.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA foreign_keys = ON";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException ex)
            {
                sqlite.Dispose();
                throw new OleDbException(ex.Message + " (" + builder.DataSource + ")", ex);
            }
            _sqlite = sqlite;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        /// <summary>
        /// A pending transaction is rolled back.
        /// </summary>
        public override void Close()
        {
            if (_sqlite == null)
                return;
            if (_transaction != null)
                _transaction.Rollback();
            _sqlite.Dispose();
            _sqlite = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("ChangeDatabase");
        }

        public new OleDbTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            SqliteConnection sqlite = OpenConnection("BeginTransaction");
            if (_transaction != null)
                throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            if (isolationLevel == IsolationLevel.Unspecified)
                isolationLevel = IsolationLevel.ReadCommitted;
            _transaction = new OleDbTransaction(this, sqlite.BeginTransaction(), isolationLevel);
            return _transaction;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        internal SqliteConnection OpenConnection(string method)
        {
            if (_sqlite == null)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            return _sqlite;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// |DataDirectory| is the AppDomain's "DataDirectory" or else the exe's folder; backslashes
        /// become slashes.
        /// </summary>
        private static string GetFileName(string dataSource)
        {
            string fileName = dataSource.Replace('\\', '/');
            const string dataDirectory = "|DataDirectory|";
            if (fileName.StartsWith(dataDirectory, StringComparison.OrdinalIgnoreCase))
            {
                string folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(folder))
                    folder = AppDomain.CurrentDomain.BaseDirectory;
                fileName = Path.Combine(folder, fileName.Substring(dataDirectory.Length).TrimStart('/'));
            }
            return fileName;
        }
    }

    /// <summary>
    /// A local transaction; once committed or rolled back its Connection is null, and a command
    /// still holding it runs without it (as OleDb does).
    /// </summary>
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection _connection;
        private readonly SqliteTransaction _sqlite;
        private readonly IsolationLevel _isolationLevel;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite, IsolationLevel isolationLevel)
        {
            _connection = connection;
            _sqlite = sqlite;
            _isolationLevel = isolationLevel;
        }

        public new OleDbConnection Connection
        {
            get { return _connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return _isolationLevel; }
        }

        public override void Commit()
        {
            Complete("Commit").Commit();
        }

        public override void Rollback()
        {
            Complete("Rollback").Rollback();
        }

        private SqliteTransaction Complete(string method)
        {
            if (_connection == null)
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable. (" + method + ")");
            _connection.PendingTransaction = null;
            _connection = null;
            return _sqlite;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _connection != null)
                Rollback();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder()
        {
        }

        public OleDbConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string DataSource
        {
            get
            {
                object value;
                return TryGetValue("Data Source", out value) ? Convert.ToString(value) : "";
            }
            set { this["Data Source"] = value; }
        }
    }

    /// <summary>
    /// An error the database reports (syntax, constraint violation, missing file ...).
    /// </summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
