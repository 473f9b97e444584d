//------------------------------------------------------------------------------
// Typed DataSet DSPM and its TableAdapters, written in the shape of Visual Studio's generated
// code (the .xsd is not in the commit). Only the tables, columns and members that the program
// calls; queries are Jet SQL with positional ? parameters.
//------------------------------------------------------------------------------
using System.Data;
using System.Data.OleDb;

namespace obverel.brilator.ProduktManager.DAL {

    public partial class DSPM : DataSet {

        public partial class PMNeuRSRingsatzDataTable : TypedTableBase<PMNeuRSRingsatzRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Ringsatz;
            private DataColumn columnNeuMarker;
            private DataColumn columnModMarker;

            public PMNeuRSRingsatzDataTable() {
                this.TableName = "PMNeuRSRingsatz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_RingsatzColumn { get { return this.columnFK_Ringsatz; } }
            public DataColumn NeuMarkerColumn { get { return this.columnNeuMarker; } }
            public DataColumn ModMarkerColumn { get { return this.columnModMarker; } }

            public int Count { get { return this.Rows.Count; } }

            public PMNeuRSRingsatzRow this[int index] { get { return ((PMNeuRSRingsatzRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                PMNeuRSRingsatzDataTable cln = ((PMNeuRSRingsatzDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new PMNeuRSRingsatzDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Ringsatz = base.Columns["FK_Ringsatz"];
                this.columnNeuMarker = base.Columns["NeuMarker"];
                this.columnModMarker = base.Columns["ModMarker"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Ringsatz = new DataColumn("FK_Ringsatz", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Ringsatz);
                this.columnNeuMarker = new DataColumn("NeuMarker", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNeuMarker);
                this.columnModMarker = new DataColumn("ModMarker", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnModMarker);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public PMNeuRSRingsatzRow NewPMNeuRSRingsatzRow() { return ((PMNeuRSRingsatzRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PMNeuRSRingsatzRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PMNeuRSRingsatzRow); }
        }

        public partial class PMNeuRSRingsatzRow : DataRow {
            private PMNeuRSRingsatzDataTable tablePMNeuRSRingsatz;

            internal PMNeuRSRingsatzRow(DataRowBuilder rb) : base(rb) { this.tablePMNeuRSRingsatz = ((PMNeuRSRingsatzDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tablePMNeuRSRingsatz.PKColumn])); }
                set { this[this.tablePMNeuRSRingsatz.PKColumn] = value; }
            }

            public int FK_Ringsatz {
                get {
                    try { return ((int)(this[this.tablePMNeuRSRingsatz.FK_RingsatzColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Ringsatz in Tabelle PMNeuRSRingsatz ist DBNull.", e);
                    }
                }
                set { this[this.tablePMNeuRSRingsatz.FK_RingsatzColumn] = value; }
            }

            public bool NeuMarker {
                get {
                    try { return ((bool)(this[this.tablePMNeuRSRingsatz.NeuMarkerColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte NeuMarker in Tabelle PMNeuRSRingsatz ist DBNull.", e);
                    }
                }
                set { this[this.tablePMNeuRSRingsatz.NeuMarkerColumn] = value; }
            }

            public bool ModMarker {
                get {
                    try { return ((bool)(this[this.tablePMNeuRSRingsatz.ModMarkerColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte ModMarker in Tabelle PMNeuRSRingsatz ist DBNull.", e);
                    }
                }
                set { this[this.tablePMNeuRSRingsatz.ModMarkerColumn] = value; }
            }

            public bool IsFK_RingsatzNull() { return this.IsNull(this.tablePMNeuRSRingsatz.FK_RingsatzColumn); }
        }

        public partial class PMNeuLSMotorDataTable : TypedTableBase<PMNeuLSMotorRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Motor;

            public PMNeuLSMotorDataTable() {
                this.TableName = "PMNeuLSMotor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_MotorColumn { get { return this.columnFK_Motor; } }

            public int Count { get { return this.Rows.Count; } }

            public PMNeuLSMotorRow this[int index] { get { return ((PMNeuLSMotorRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                PMNeuLSMotorDataTable cln = ((PMNeuLSMotorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new PMNeuLSMotorDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Motor = base.Columns["FK_Motor"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Motor = new DataColumn("FK_Motor", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Motor);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public PMNeuLSMotorRow NewPMNeuLSMotorRow() { return ((PMNeuLSMotorRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PMNeuLSMotorRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PMNeuLSMotorRow); }
        }

        public partial class PMNeuLSMotorRow : DataRow {
            private PMNeuLSMotorDataTable tablePMNeuLSMotor;

            internal PMNeuLSMotorRow(DataRowBuilder rb) : base(rb) { this.tablePMNeuLSMotor = ((PMNeuLSMotorDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tablePMNeuLSMotor.PKColumn])); }
                set { this[this.tablePMNeuLSMotor.PKColumn] = value; }
            }

            public int FK_Motor {
                get {
                    try { return ((int)(this[this.tablePMNeuLSMotor.FK_MotorColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Motor in Tabelle PMNeuLSMotor ist DBNull.", e);
                    }
                }
                set { this[this.tablePMNeuLSMotor.FK_MotorColumn] = value; }
            }
        }

        public partial class PMNeuLSLSSMotorDataTable : TypedTableBase<PMNeuLSLSSMotorRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Motor;
            private DataColumn columnFK_LagerschalenSatz;

            public PMNeuLSLSSMotorDataTable() {
                this.TableName = "PMNeuLSLSSMotor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_MotorColumn { get { return this.columnFK_Motor; } }
            public DataColumn FK_LagerschalenSatzColumn { get { return this.columnFK_LagerschalenSatz; } }

            public int Count { get { return this.Rows.Count; } }

            public PMNeuLSLSSMotorRow this[int index] { get { return ((PMNeuLSLSSMotorRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                PMNeuLSLSSMotorDataTable cln = ((PMNeuLSLSSMotorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new PMNeuLSLSSMotorDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Motor = base.Columns["FK_Motor"];
                this.columnFK_LagerschalenSatz = base.Columns["FK_LagerschalenSatz"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Motor = new DataColumn("FK_Motor", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Motor);
                this.columnFK_LagerschalenSatz = new DataColumn("FK_LagerschalenSatz", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_LagerschalenSatz);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public PMNeuLSLSSMotorRow NewPMNeuLSLSSMotorRow() { return ((PMNeuLSLSSMotorRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PMNeuLSLSSMotorRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PMNeuLSLSSMotorRow); }
        }

        public partial class PMNeuLSLSSMotorRow : DataRow {
            private PMNeuLSLSSMotorDataTable tablePMNeuLSLSSMotor;

            internal PMNeuLSLSSMotorRow(DataRowBuilder rb) : base(rb) { this.tablePMNeuLSLSSMotor = ((PMNeuLSLSSMotorDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tablePMNeuLSLSSMotor.PKColumn])); }
                set { this[this.tablePMNeuLSLSSMotor.PKColumn] = value; }
            }

            public int FK_Motor {
                get {
                    try { return ((int)(this[this.tablePMNeuLSLSSMotor.FK_MotorColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Motor in Tabelle PMNeuLSLSSMotor ist DBNull.", e);
                    }
                }
                set { this[this.tablePMNeuLSLSSMotor.FK_MotorColumn] = value; }
            }

            public int FK_LagerschalenSatz {
                get {
                    try { return ((int)(this[this.tablePMNeuLSLSSMotor.FK_LagerschalenSatzColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_LagerschalenSatz in Tabelle PMNeuLSLSSMotor ist DBNull.", e);
                    }
                }
                set { this[this.tablePMNeuLSLSSMotor.FK_LagerschalenSatzColumn] = value; }
            }
        }

        public partial class PMNeuKOMotorDataTable : TypedTableBase<PMNeuKOMotorRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Motor;

            public PMNeuKOMotorDataTable() {
                this.TableName = "PMNeuKOMotor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_MotorColumn { get { return this.columnFK_Motor; } }

            public int Count { get { return this.Rows.Count; } }

            public PMNeuKOMotorRow this[int index] { get { return ((PMNeuKOMotorRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                PMNeuKOMotorDataTable cln = ((PMNeuKOMotorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new PMNeuKOMotorDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Motor = base.Columns["FK_Motor"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Motor = new DataColumn("FK_Motor", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Motor);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public PMNeuKOMotorRow NewPMNeuKOMotorRow() { return ((PMNeuKOMotorRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PMNeuKOMotorRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(PMNeuKOMotorRow); }
        }

        public partial class PMNeuKOMotorRow : DataRow {
            private PMNeuKOMotorDataTable tablePMNeuKOMotor;

            internal PMNeuKOMotorRow(DataRowBuilder rb) : base(rb) { this.tablePMNeuKOMotor = ((PMNeuKOMotorDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tablePMNeuKOMotor.PKColumn])); }
                set { this[this.tablePMNeuKOMotor.PKColumn] = value; }
            }

            public int FK_Motor {
                get {
                    try { return ((int)(this[this.tablePMNeuKOMotor.FK_MotorColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Motor in Tabelle PMNeuKOMotor ist DBNull.", e);
                    }
                }
                set { this[this.tablePMNeuKOMotor.FK_MotorColumn] = value; }
            }
        }
    }
}

namespace obverel.brilator.ProduktManager.DAL.DSPMTableAdapters {

    public partial class PMNeuRSRingsatzTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public PMNeuRSRingsatzTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) { this.CommandCollection[i].Connection = value; }
                }
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) { this.InitCommandCollection(); }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[4];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Ringsatz, NeuMarker, ModMarker FROM PMNeuRSRingsatz", this.Connection);
            this._commandCollection[1] = new OleDbCommand("INSERT INTO PMNeuRSRingsatz (FK_Ringsatz, NeuMarker, ModMarker) VALUES (?, ?, ?)", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
            this._commandCollection[1].Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean));
            this._commandCollection[1].Parameters.Add(new OleDbParameter("ModMarker", OleDbType.Boolean));
            this._commandCollection[2] = new OleDbCommand("UPDATE PMNeuRSRingsatz SET FK_Ringsatz = ?, NeuMarker = ?, ModMarker = ? WHERE PK = ?", this.Connection);
            this._commandCollection[2].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ModMarker", OleDbType.Boolean));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[3] = new OleDbCommand("DELETE FROM PMNeuRSRingsatz", this.Connection);
        }

        public virtual DSPM.PMNeuRSRingsatzDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSPM.PMNeuRSRingsatzDataTable dataTable = new DSPM.PMNeuRSRingsatzDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Ringsatz, bool NeuMarker, bool ModMarker) {
            OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(FK_Ringsatz));
            command.Parameters[1].Value = ((bool)(NeuMarker));
            command.Parameters[2].Value = ((bool)(ModMarker));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int UpdateQuery(int FK_Ringsatz, bool NeuMarker, bool ModMarker, int PK) {
            OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(FK_Ringsatz));
            command.Parameters[1].Value = ((bool)(NeuMarker));
            command.Parameters[2].Value = ((bool)(ModMarker));
            command.Parameters[3].Value = ((int)(PK));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int DeleteAll() {
            OleDbCommand command = this.CommandCollection[3];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }
    }

    public partial class PMNeuLSMotorTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public PMNeuLSMotorTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) { this.CommandCollection[i].Connection = value; }
                }
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) { this.InitCommandCollection(); }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[3];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Motor FROM PMNeuLSMotor", this.Connection);
            this._commandCollection[1] = new OleDbCommand("INSERT INTO PMNeuLSMotor (FK_Motor) VALUES (?)", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Motor", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("DELETE FROM PMNeuLSMotor", this.Connection);
        }

        public virtual DSPM.PMNeuLSMotorDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSPM.PMNeuLSMotorDataTable dataTable = new DSPM.PMNeuLSMotorDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Motor) {
            OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(FK_Motor));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int DeleteAll() {
            OleDbCommand command = this.CommandCollection[2];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }
    }

    public partial class PMNeuLSLSSMotorTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public PMNeuLSLSSMotorTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) { this.CommandCollection[i].Connection = value; }
                }
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) { this.InitCommandCollection(); }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[3];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Motor, FK_LagerschalenSatz FROM PMNeuLSLSSMotor", this.Connection);
            this._commandCollection[1] = new OleDbCommand("INSERT INTO PMNeuLSLSSMotor (FK_Motor, FK_LagerschalenSatz) VALUES (?, ?)", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Motor", OleDbType.Integer));
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_LagerschalenSatz", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("DELETE FROM PMNeuLSLSSMotor", this.Connection);
        }

        public virtual DSPM.PMNeuLSLSSMotorDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSPM.PMNeuLSLSSMotorDataTable dataTable = new DSPM.PMNeuLSLSSMotorDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Motor, int FK_LagerschalenSatz) {
            OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(FK_Motor));
            command.Parameters[1].Value = ((int)(FK_LagerschalenSatz));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int DeleteAll() {
            OleDbCommand command = this.CommandCollection[2];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }
    }

    public partial class PMNeuKOMotorTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public PMNeuKOMotorTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) { this.CommandCollection[i].Connection = value; }
                }
            }
        }

        protected OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) { this.InitCommandCollection(); }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        private void InitAdapter() {
            this._adapter = new OleDbDataAdapter();
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[3];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Motor FROM PMNeuKOMotor", this.Connection);
            this._commandCollection[1] = new OleDbCommand("INSERT INTO PMNeuKOMotor (FK_Motor) VALUES (?)", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Motor", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("DELETE FROM PMNeuKOMotor", this.Connection);
        }

        public virtual DSPM.PMNeuKOMotorDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSPM.PMNeuKOMotorDataTable dataTable = new DSPM.PMNeuKOMotorDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Motor) {
            OleDbCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(FK_Motor));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int DeleteAll() {
            OleDbCommand command = this.CommandCollection[2];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }
    }
}
