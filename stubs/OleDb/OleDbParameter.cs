// Stand-in for System.Data.OleDb (the Access/Jet OLE DB provider), which Mono does not implement.
// Only the members the program and its typed TableAdapters call; the work is done by SQLite
// through Mono.Data.Sqlite. Compiled into ProduktManager.exe only off Windows (see the csproj).
// This file: OleDbType, OleDbParameter, OleDbParameterCollection.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// The OLE DB data types (values as the DBTYPE constants) that Jet columns map to.
    /// </summary>
    public enum OleDbType
    {
        /// <summary>
        /// The real OleDbType has more members than this enum, among them UnsignedSmallInt,
        /// UnsignedInt, UnsignedBigInt, Filetime and PropVariant; the members listed here keep the
        /// real numbers.
        /// </summary>
        Empty = 0,
        SmallInt = 2,
        Integer = 3,
        Single = 4,
        Double = 5,
        Currency = 6,
        Date = 7,
        BSTR = 8,
        Boolean = 11,
        Variant = 12,
        Decimal = 14,
        TinyInt = 16,
        UnsignedTinyInt = 17,
        BigInt = 20,
        Guid = 72,
        Binary = 128,
        Char = 129,
        WChar = 130,
        Numeric = 131,
        DBDate = 133,
        DBTime = 134,
        DBTimeStamp = 135,
        VarChar = 200,
        LongVarChar = 201,
        VarWChar = 202,
        LongVarWChar = 203,
        VarBinary = 204,
        LongVarBinary = 205,
    }

    /// <summary>
    /// A positional parameter: the value is bound to the next "?" of the command text.
    /// SourceColumn/SourceVersion/SourceColumnNullMapping let DbDataAdapter.Update fill it from a row.
    /// </summary>
    public sealed class OleDbParameter : DbParameter
    {
        private string _parameterName = "";
        private string _sourceColumn = "";
        private OleDbType? _oleDbType;
        private ParameterDirection _direction = ParameterDirection.Input;
        private DataRowVersion _sourceVersion = DataRowVersion.Current;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size)
            : this(name, dataType)
        {
            Size = size;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
            : this(name, dataType, size)
        {
            SourceColumn = srcColumn;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceVersion = srcVersion;
            Value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, direction, false, precision, scale, sourceColumn, sourceVersion, value)
        {
            SourceColumnNullMapping = sourceColumnNullMapping;
        }

        /// <summary>
        /// Without a type set, the type follows the value.
        /// </summary>
        public OleDbType OleDbType
        {
            get { return _oleDbType ?? FromDbType(FromValue(Value)); }
            set { _oleDbType = value; }
        }

        /// <summary>
        /// Setting DbType sets the matching OleDbType.
        /// </summary>
        public override DbType DbType
        {
            get { return ToDbType(OleDbType); }
            set { _oleDbType = FromDbType(value); }
        }

        public override void ResetDbType()
        {
            _oleDbType = null;
        }

        public override ParameterDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public override string ParameterName
        {
            get { return _parameterName; }
            set { _parameterName = value ?? ""; }
        }

        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? ""; }
        }

        public override DataRowVersion SourceVersion
        {
            get { return _sourceVersion; }
            set { _sourceVersion = value; }
        }

        public override bool IsNullable { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override int Size { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
        public override object Value { get; set; }

        private static DbType ToDbType(OleDbType type)
        {
            switch (type)
            {
                case OleDbType.SmallInt: return DbType.Int16;
                case OleDbType.Integer: return DbType.Int32;
                case OleDbType.BigInt: return DbType.Int64;
                case OleDbType.TinyInt: return DbType.SByte;
                case OleDbType.UnsignedTinyInt: return DbType.Byte;
                case OleDbType.Single: return DbType.Single;
                case OleDbType.Double: return DbType.Double;
                case OleDbType.Currency: return DbType.Currency;
                case OleDbType.Decimal:
                case OleDbType.Numeric: return DbType.Decimal;
                case OleDbType.Date:
                case OleDbType.DBTimeStamp: return DbType.DateTime;
                case OleDbType.DBDate: return DbType.Date;
                case OleDbType.DBTime: return DbType.Time;
                case OleDbType.Boolean: return DbType.Boolean;
                case OleDbType.Guid: return DbType.Guid;
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary: return DbType.Binary;
                case OleDbType.Char: return DbType.AnsiStringFixedLength;
                case OleDbType.WChar: return DbType.StringFixedLength;
                case OleDbType.VarChar:
                case OleDbType.LongVarChar: return DbType.AnsiString;
                case OleDbType.BSTR:
                case OleDbType.VarWChar:
                case OleDbType.LongVarWChar: return DbType.String;
                default: return DbType.Object;
            }
        }

        /// <summary>
        /// Unsigned DbTypes such as UInt32 fall to the default and become Variant here, while the
        /// real provider maps them to its unsigned OleDbTypes.
        /// </summary>
        private static OleDbType FromDbType(DbType type)
        {
            switch (type)
            {
                case DbType.Int16: return OleDbType.SmallInt;
                case DbType.Int32: return OleDbType.Integer;
                case DbType.Int64: return OleDbType.BigInt;
                case DbType.SByte: return OleDbType.TinyInt;
                case DbType.Byte: return OleDbType.UnsignedTinyInt;
                case DbType.Single: return OleDbType.Single;
                case DbType.Double: return OleDbType.Double;
                case DbType.Currency: return OleDbType.Currency;
                case DbType.Decimal: return OleDbType.Decimal;
                case DbType.DateTime: return OleDbType.DBTimeStamp;
                case DbType.Date: return OleDbType.DBDate;
                case DbType.Time: return OleDbType.DBTime;
                case DbType.Boolean: return OleDbType.Boolean;
                case DbType.Guid: return OleDbType.Guid;
                case DbType.Binary: return OleDbType.VarBinary;
                case DbType.AnsiStringFixedLength: return OleDbType.Char;
                case DbType.StringFixedLength: return OleDbType.WChar;
                case DbType.AnsiString: return OleDbType.VarChar;
                case DbType.String: return OleDbType.VarWChar;
                default: return OleDbType.Variant;
            }
        }

        /// <summary>
        /// Inferring from the value, this stub gives Variant for a TimeSpan or an unsigned integer,
        /// where the real class infers DBTime or an unsigned OleDbType.
        /// </summary>
        private static DbType FromValue(object value)
        {
            if (value is byte[])
                return DbType.Binary;
            if (value is Guid)
                return DbType.Guid;
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.Boolean: return DbType.Boolean;
                case TypeCode.Byte: return DbType.Byte;
                case TypeCode.SByte: return DbType.SByte;
                case TypeCode.Int16: return DbType.Int16;
                case TypeCode.Int32: return DbType.Int32;
                case TypeCode.Int64: return DbType.Int64;
                case TypeCode.Single: return DbType.Single;
                case TypeCode.Double: return DbType.Double;
                case TypeCode.Decimal: return DbType.Decimal;
                case TypeCode.DateTime: return DbType.DateTime;
                case TypeCode.String:
                case TypeCode.Empty:
                case TypeCode.DBNull: return DbType.String;
                default: return DbType.Object;
            }
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        public new OleDbParameter this[int index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }

        public new OleDbParameter this[string parameterName]
        {
            get { return _items[IndexOfName(parameterName)]; }
            set { _items[IndexOfName(parameterName)] = value; }
        }

        /// <summary>
        /// Both Add overloads check nothing here. The real collection throws on null or on a
        /// parameter that already belongs to another collection, and it gives an unnamed parameter
        /// a default name, which this stub leaves empty.
        /// </summary>
        public OleDbParameter Add(OleDbParameter value)
        {
            _items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            _items.Add((OleDbParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override int Count { get { return _items.Count; } }
        public override object SyncRoot { get { return ((ICollection)_items).SyncRoot; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf(value as OleDbParameter); }
        /// <summary>
        /// Name lookup here is exact and case-sensitive. The real collection falls back to a
        /// case-insensitive match when no exact one exists.
        /// </summary>
        public override int IndexOf(string parameterName) { return _items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { _items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { _items.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(IndexOfName(parameterName)); }
        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (OleDbParameter)value; }

        private int IndexOfName(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
            return index;
        }
    }
}
