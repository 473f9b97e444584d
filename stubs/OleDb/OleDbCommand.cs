// Stand-in for System.Data.OleDb (the Access/Jet OLE DB provider), which Mono does not implement.
// Only the members the program and its typed TableAdapters call; the work is done by SQLite
// through Mono.Data.Sqlite. Compiled into ProduktManager.exe only off Windows (see the csproj).
// This file: OleDbCommand, OleDbDataReader.
using System.Collections;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// An SQL text with positional "?" parameters, run on the connection's SQLite database.
    /// Jet's "@@IDENTITY" is the connection's last inserted key; integer results are Int32 (Jet's Long).
    /// </summary>
    public sealed class OleDbCommand : DbCommand
    {
        private string _commandText = "";
        private OleDbConnection _connection;
        private OleDbTransaction _transaction;
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();
        private CommandType _commandType = CommandType.Text;
        private UpdateRowSource _updatedRowSource = UpdateRowSource.Both;
        private int _commandTimeout = 30;
        private bool _designTimeVisible = true;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? ""; }
        }

        /// <summary>
        /// The timeout is only stored and is never passed to the SQLite command, so no statement is
        /// stopped after it runs out, unlike OleDb, which passes the timeout to the provider.
        /// </summary>
        public override int CommandTimeout
        {
            get { return _commandTimeout; }
            set { _commandTimeout = value; }
        }

        /// <summary>
        /// The command type is only stored. CreateSqliteCommand always runs CommandText as plain
        /// SQL, so StoredProcedure and TableDirect are not handled as OleDb handles them.
        /// </summary>
        public override CommandType CommandType
        {
            get { return _commandType; }
            set { _commandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return _designTimeVisible; }
            set { _designTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _updatedRowSource; }
            set { _updatedRowSource = value; }
        }

        public new OleDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        /// <summary>
        /// A transaction that has been committed or rolled back no longer counts.
        /// </summary>
        public new OleDbTransaction Transaction
        {
            get
            {
                if (_transaction != null && _transaction.Connection == null)
                    _transaction = null;
                return _transaction;
            }
            set { _transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        /// <summary>
        /// Cancel does nothing in this stub, so a running statement is not stopped, unlike OleDb,
        /// which asks the provider to cancel the command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing in this stub: no prepared statement is kept, and each Execute call
        /// builds and compiles a new SQLite command from CommandText.
        /// </summary>
        public override void Prepare()
        {
        }

        public new OleDbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = CreateSqliteCommand("ExecuteNonQuery"))
            {
                return Run(() => cmd.ExecuteNonQuery());
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand cmd = CreateSqliteCommand("ExecuteScalar"))
            {
                return ToJet(Run(() => cmd.ExecuteScalar()));
            }
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = CreateSqliteCommand("ExecuteReader");
            SqliteDataReader reader = Run(() => cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection));
            return new OleDbDataReader(reader, cmd, (behavior & CommandBehavior.CloseConnection) != 0 ? _connection : null);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        /// <summary>
        /// As OleDb: the connection must be open, and while it has a pending transaction the
        /// command must carry that transaction.
        /// </summary>
        private SqliteCommand CreateSqliteCommand(string method)
        {
            if (_connection == null)
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            SqliteConnection sqlite = _connection.OpenConnection(method);
            if (Transaction != _connection.PendingTransaction)
            {
                if (Transaction == null)
                    throw new InvalidOperationException(method + " requires the command to have a transaction when the connection assigned to the command is in a pending local transaction. The Transaction property of the command has not been initialized.");
                throw new InvalidOperationException("The transaction is either not associated with the current connection or has been completed.");
            }

            SqliteCommand cmd = sqlite.CreateCommand();
            cmd.CommandText = Regex.Replace(_commandText, "@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            foreach (OleDbParameter parameter in _parameters)
            {
                // Unnamed, so SQLite binds them to the "?" in order.
                var sqliteParameter = new SqliteParameter();
                sqliteParameter.Value = parameter.Value ?? DBNull.Value;
                cmd.Parameters.Add(sqliteParameter);
            }
            return cmd;
        }

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        /// <summary>
        /// SQLite's integers are Int64; Jet gives Int32.
        /// </summary>
        internal static object ToJet(object value)
        {
            if (value is long)
            {
                long l = (long)value;
                if (l >= int.MinValue && l <= int.MaxValue)
                    return (int)l;
            }
            return value;
        }
    }

    /// <summary>
    /// Forward-only rows of a command; integer columns come as Int32.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader _reader;
        private readonly SqliteCommand _command;
        private readonly OleDbConnection _closeConnection;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command, OleDbConnection closeConnection)
        {
            _reader = reader;
            _command = command;
            _closeConnection = closeConnection;
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return _reader.FieldCount; } }
        public override bool HasRows { get { return _reader.HasRows; } }
        public override bool IsClosed { get { return _reader.IsClosed; } }
        public override int RecordsAffected { get { return _reader.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            return OleDbCommand.Run(() => _reader.Read());
        }

        public override bool NextResult()
        {
            return OleDbCommand.Run(() => _reader.NextResult());
        }

        public override void Close()
        {
            if (_reader.IsClosed)
                return;
            _reader.Close();
            _command.Dispose();
            if (_closeConnection != null)
                _closeConnection.Close();
        }

        public override string GetName(int ordinal) { return _reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _reader.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return _reader.GetDataTypeName(ordinal); }
        public override DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }

        public override Type GetFieldType(int ordinal)
        {
            Type type = _reader.GetFieldType(ordinal);
            return type == typeof(long) ? typeof(int) : type;
        }

        public override object GetValue(int ordinal)
        {
            return OleDbCommand.ToJet(_reader.GetValue(ordinal));
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override bool IsDBNull(int ordinal) { return _reader.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return _reader.GetChar(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return _reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return _reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return _reader.GetString(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }
    }
}
