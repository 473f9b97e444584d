// Stand-in, compiled into ProduktManager.exe only off Windows: the Navision database is SQL
// Server behind ODBC; here it is an SQLite file behind unixODBC and Debian's SQLite ODBC driver
// (stubs/navision). That driver reports DECIMAL columns as text and TINYINT as a 16-bit integer,
// where SQL Server's driver gives Decimal and Byte, the types the comparison code casts to.
// These two classes hand every call on to System.Data's real OdbcCommand and OdbcDataReader and
// give the values SQL Server's types. Only the members that the project's code calls.
extern alias sysdata;

using System;
using System.Globalization;
using Real = sysdata::System.Data.Odbc;

namespace System.Data.Odbc
{
    public sealed class OdbcCommand : IDisposable
    {
        private readonly Real.OdbcCommand _command;

        public OdbcCommand(string cmdText, Real.OdbcConnection connection)
        {
            _command = new Real.OdbcCommand(cmdText, connection);
        }

        public object ExecuteScalar()
        {
            return _command.ExecuteScalar();
        }

        public OdbcDataReader ExecuteReader()
        {
            return new OdbcDataReader(_command.ExecuteReader());
        }

        public void Dispose()
        {
            _command.Dispose();
        }
    }

    public sealed class OdbcDataReader : IDisposable
    {
        private readonly Real.OdbcDataReader _reader;

        internal OdbcDataReader(Real.OdbcDataReader reader)
        {
            _reader = reader;
        }

        public bool Read()
        {
            return _reader.Read();
        }

        public object this[string name]
        {
            get
            {
                int i = _reader.GetOrdinal(name);
                object value = _reader.GetValue(i);
                if (value == DBNull.Value)
                {
                    return value;
                }
                string type = _reader.GetDataTypeName(i).ToUpperInvariant();
                if (type.StartsWith("DECIMAL") || type.StartsWith("NUMERIC") || type.StartsWith("MONEY"))
                {
                    return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                }
                if (type.StartsWith("TINYINT"))
                {
                    return Convert.ToByte(value, CultureInfo.InvariantCulture);
                }
                return value;
            }
        }

        public void Close()
        {
            _reader.Close();
        }

        public void Dispose()
        {
            _reader.Dispose();
        }
    }
}
