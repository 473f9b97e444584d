//------------------------------------------------------------------------------
// Typed DataSet DSRinge and its TableAdapters, written in the shape of Visual Studio's generated
// code (the .xsd is not in the commit). Only the tables, columns and members that the program
// calls; queries are Jet SQL with positional ? parameters.
//------------------------------------------------------------------------------
using System.Data;
using System.Data.OleDb;

namespace obverel.brilator.ProduktManager.DAL {

    public partial class DSRinge : DataSet {

        public delegate void RingXRowChangeEventHandler(object sender, RingXRowChangeEvent e);

        public partial class BasisXDataTable : TypedTableBase<BasisXRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Hersteller;
            private DataColumn columnFK_Ringsatz;
            private DataColumn columnMotor;
            private DataColumn columnHubraum;
            private DataColumn columnZylinder;
            private DataColumn columnDiesel;
            private DataColumn columnLeistung;
            private DataColumn columnFahrzeug;
            private DataColumn columnBaujahr;
            private DataColumn columnSichtbarInKundenDB;

            public BasisXDataTable() {
                this.TableName = "BasisX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_HerstellerColumn { get { return this.columnFK_Hersteller; } }
            public DataColumn FK_RingsatzColumn { get { return this.columnFK_Ringsatz; } }
            public DataColumn MotorColumn { get { return this.columnMotor; } }
            public DataColumn HubraumColumn { get { return this.columnHubraum; } }
            public DataColumn ZylinderColumn { get { return this.columnZylinder; } }
            public DataColumn DieselColumn { get { return this.columnDiesel; } }
            public DataColumn LeistungColumn { get { return this.columnLeistung; } }
            public DataColumn FahrzeugColumn { get { return this.columnFahrzeug; } }
            public DataColumn BaujahrColumn { get { return this.columnBaujahr; } }
            public DataColumn SichtbarInKundenDBColumn { get { return this.columnSichtbarInKundenDB; } }

            public int Count { get { return this.Rows.Count; } }

            public BasisXRow this[int index] { get { return ((BasisXRow)(this.Rows[index])); } }

            public void AddBasisXRow(BasisXRow row) { this.Rows.Add(row); }

            public override DataTable Clone() {
                BasisXDataTable cln = ((BasisXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new BasisXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Hersteller = base.Columns["FK_Hersteller"];
                this.columnFK_Ringsatz = base.Columns["FK_Ringsatz"];
                this.columnMotor = base.Columns["Motor"];
                this.columnHubraum = base.Columns["Hubraum"];
                this.columnZylinder = base.Columns["Zylinder"];
                this.columnDiesel = base.Columns["Diesel"];
                this.columnLeistung = base.Columns["Leistung"];
                this.columnFahrzeug = base.Columns["Fahrzeug"];
                this.columnBaujahr = base.Columns["Baujahr"];
                this.columnSichtbarInKundenDB = base.Columns["SichtbarInKundenDB"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Hersteller = new DataColumn("FK_Hersteller", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Hersteller);
                this.columnFK_Ringsatz = new DataColumn("FK_Ringsatz", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Ringsatz);
                this.columnMotor = new DataColumn("Motor", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMotor);
                this.columnHubraum = new DataColumn("Hubraum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnHubraum);
                this.columnZylinder = new DataColumn("Zylinder", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnZylinder);
                this.columnDiesel = new DataColumn("Diesel", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnDiesel);
                this.columnLeistung = new DataColumn("Leistung", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLeistung);
                this.columnFahrzeug = new DataColumn("Fahrzeug", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFahrzeug);
                this.columnBaujahr = new DataColumn("Baujahr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBaujahr);
                this.columnSichtbarInKundenDB = new DataColumn("SichtbarInKundenDB", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSichtbarInKundenDB);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
                this.columnSichtbarInKundenDB.DefaultValue = ((bool)(false));
            }

            public BasisXRow NewBasisXRow() { return ((BasisXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BasisXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(BasisXRow); }
        }

        public partial class BasisXRow : DataRow {
            private BasisXDataTable tableBasisX;

            internal BasisXRow(DataRowBuilder rb) : base(rb) { this.tableBasisX = ((BasisXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableBasisX.PKColumn])); }
                set { this[this.tableBasisX.PKColumn] = value; }
            }

            public int FK_Hersteller {
                get {
                    try { return ((int)(this[this.tableBasisX.FK_HerstellerColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Hersteller in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.FK_HerstellerColumn] = value; }
            }

            public int FK_Ringsatz {
                get {
                    try { return ((int)(this[this.tableBasisX.FK_RingsatzColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Ringsatz in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.FK_RingsatzColumn] = value; }
            }

            public string Motor {
                get {
                    try { return ((string)(this[this.tableBasisX.MotorColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Motor in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.MotorColumn] = value; }
            }

            public int Hubraum {
                get {
                    try { return ((int)(this[this.tableBasisX.HubraumColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Hubraum in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.HubraumColumn] = value; }
            }

            public string Zylinder {
                get {
                    try { return ((string)(this[this.tableBasisX.ZylinderColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Zylinder in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.ZylinderColumn] = value; }
            }

            public bool Diesel {
                get {
                    try { return ((bool)(this[this.tableBasisX.DieselColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Diesel in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.DieselColumn] = value; }
            }

            public string Leistung {
                get {
                    try { return ((string)(this[this.tableBasisX.LeistungColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Leistung in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.LeistungColumn] = value; }
            }

            public string Fahrzeug {
                get {
                    try { return ((string)(this[this.tableBasisX.FahrzeugColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Fahrzeug in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.FahrzeugColumn] = value; }
            }

            public string Baujahr {
                get {
                    try { return ((string)(this[this.tableBasisX.BaujahrColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Baujahr in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.BaujahrColumn] = value; }
            }

            public bool SichtbarInKundenDB {
                get {
                    try { return ((bool)(this[this.tableBasisX.SichtbarInKundenDBColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte SichtbarInKundenDB in Tabelle BasisX ist DBNull.", e);
                    }
                }
                set { this[this.tableBasisX.SichtbarInKundenDBColumn] = value; }
            }

            public bool IsFK_HerstellerNull() { return this.IsNull(this.tableBasisX.FK_HerstellerColumn); }

            public bool IsFK_RingsatzNull() { return this.IsNull(this.tableBasisX.FK_RingsatzColumn); }

            public bool IsMotorNull() { return this.IsNull(this.tableBasisX.MotorColumn); }

            public bool IsHubraumNull() { return this.IsNull(this.tableBasisX.HubraumColumn); }

            public void SetHubraumNull() { this[this.tableBasisX.HubraumColumn] = global::System.Convert.DBNull; }

            public bool IsZylinderNull() { return this.IsNull(this.tableBasisX.ZylinderColumn); }

            public bool IsDieselNull() { return this.IsNull(this.tableBasisX.DieselColumn); }

            public bool IsLeistungNull() { return this.IsNull(this.tableBasisX.LeistungColumn); }

            public bool IsFahrzeugNull() { return this.IsNull(this.tableBasisX.FahrzeugColumn); }

            public bool IsBaujahrNull() { return this.IsNull(this.tableBasisX.BaujahrColumn); }

            public bool IsSichtbarInKundenDBNull() { return this.IsNull(this.tableBasisX.SichtbarInKundenDBColumn); }
        }

        public partial class QAppBasisDataTable : TypedTableBase<QAppBasisRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Hersteller;
            private DataColumn columnFK_Ringsatz;
            private DataColumn columnMotor;
            private DataColumn columnHubraum;
            private DataColumn columnZylinder;
            private DataColumn columnDiesel;
            private DataColumn columnLeistung;
            private DataColumn columnFahrzeug;
            private DataColumn columnBaujahr;
            private DataColumn columnSichtbarInKundenDB;

            public QAppBasisDataTable() {
                this.TableName = "QAppBasis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_HerstellerColumn { get { return this.columnFK_Hersteller; } }
            public DataColumn FK_RingsatzColumn { get { return this.columnFK_Ringsatz; } }
            public DataColumn MotorColumn { get { return this.columnMotor; } }
            public DataColumn HubraumColumn { get { return this.columnHubraum; } }
            public DataColumn ZylinderColumn { get { return this.columnZylinder; } }
            public DataColumn DieselColumn { get { return this.columnDiesel; } }
            public DataColumn LeistungColumn { get { return this.columnLeistung; } }
            public DataColumn FahrzeugColumn { get { return this.columnFahrzeug; } }
            public DataColumn BaujahrColumn { get { return this.columnBaujahr; } }
            public DataColumn SichtbarInKundenDBColumn { get { return this.columnSichtbarInKundenDB; } }

            public int Count { get { return this.Rows.Count; } }

            public QAppBasisRow this[int index] { get { return ((QAppBasisRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                QAppBasisDataTable cln = ((QAppBasisDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new QAppBasisDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Hersteller = base.Columns["FK_Hersteller"];
                this.columnFK_Ringsatz = base.Columns["FK_Ringsatz"];
                this.columnMotor = base.Columns["Motor"];
                this.columnHubraum = base.Columns["Hubraum"];
                this.columnZylinder = base.Columns["Zylinder"];
                this.columnDiesel = base.Columns["Diesel"];
                this.columnLeistung = base.Columns["Leistung"];
                this.columnFahrzeug = base.Columns["Fahrzeug"];
                this.columnBaujahr = base.Columns["Baujahr"];
                this.columnSichtbarInKundenDB = base.Columns["SichtbarInKundenDB"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Hersteller = new DataColumn("FK_Hersteller", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Hersteller);
                this.columnFK_Ringsatz = new DataColumn("FK_Ringsatz", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Ringsatz);
                this.columnMotor = new DataColumn("Motor", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMotor);
                this.columnHubraum = new DataColumn("Hubraum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnHubraum);
                this.columnZylinder = new DataColumn("Zylinder", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnZylinder);
                this.columnDiesel = new DataColumn("Diesel", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnDiesel);
                this.columnLeistung = new DataColumn("Leistung", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLeistung);
                this.columnFahrzeug = new DataColumn("Fahrzeug", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFahrzeug);
                this.columnBaujahr = new DataColumn("Baujahr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBaujahr);
                this.columnSichtbarInKundenDB = new DataColumn("SichtbarInKundenDB", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSichtbarInKundenDB);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public QAppBasisRow NewQAppBasisRow() { return ((QAppBasisRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new QAppBasisRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(QAppBasisRow); }
        }

        public partial class QAppBasisRow : DataRow {
            private QAppBasisDataTable tableQAppBasis;

            internal QAppBasisRow(DataRowBuilder rb) : base(rb) { this.tableQAppBasis = ((QAppBasisDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableQAppBasis.PKColumn])); }
                set { this[this.tableQAppBasis.PKColumn] = value; }
            }

            public int FK_Hersteller {
                get {
                    try { return ((int)(this[this.tableQAppBasis.FK_HerstellerColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Hersteller in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.FK_HerstellerColumn] = value; }
            }

            public int FK_Ringsatz {
                get {
                    try { return ((int)(this[this.tableQAppBasis.FK_RingsatzColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Ringsatz in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.FK_RingsatzColumn] = value; }
            }

            public string Motor {
                get {
                    try { return ((string)(this[this.tableQAppBasis.MotorColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Motor in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.MotorColumn] = value; }
            }

            public int Hubraum {
                get {
                    try { return ((int)(this[this.tableQAppBasis.HubraumColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Hubraum in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.HubraumColumn] = value; }
            }

            public string Zylinder {
                get {
                    try { return ((string)(this[this.tableQAppBasis.ZylinderColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Zylinder in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.ZylinderColumn] = value; }
            }

            public bool Diesel {
                get {
                    try { return ((bool)(this[this.tableQAppBasis.DieselColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Diesel in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.DieselColumn] = value; }
            }

            public string Leistung {
                get {
                    try { return ((string)(this[this.tableQAppBasis.LeistungColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Leistung in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.LeistungColumn] = value; }
            }

            public string Fahrzeug {
                get {
                    try { return ((string)(this[this.tableQAppBasis.FahrzeugColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Fahrzeug in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.FahrzeugColumn] = value; }
            }

            public string Baujahr {
                get {
                    try { return ((string)(this[this.tableQAppBasis.BaujahrColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Baujahr in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.BaujahrColumn] = value; }
            }

            public bool SichtbarInKundenDB {
                get {
                    try { return ((bool)(this[this.tableQAppBasis.SichtbarInKundenDBColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte SichtbarInKundenDB in Tabelle QAppBasis ist DBNull.", e);
                    }
                }
                set { this[this.tableQAppBasis.SichtbarInKundenDBColumn] = value; }
            }

            public bool IsFK_HerstellerNull() { return this.IsNull(this.tableQAppBasis.FK_HerstellerColumn); }

            public bool IsFK_RingsatzNull() { return this.IsNull(this.tableQAppBasis.FK_RingsatzColumn); }

            public bool IsMotorNull() { return this.IsNull(this.tableQAppBasis.MotorColumn); }

            public bool IsHubraumNull() { return this.IsNull(this.tableQAppBasis.HubraumColumn); }

            public void SetHubraumNull() { this[this.tableQAppBasis.HubraumColumn] = global::System.Convert.DBNull; }

            public bool IsZylinderNull() { return this.IsNull(this.tableQAppBasis.ZylinderColumn); }

            public bool IsDieselNull() { return this.IsNull(this.tableQAppBasis.DieselColumn); }

            public bool IsLeistungNull() { return this.IsNull(this.tableQAppBasis.LeistungColumn); }

            public bool IsFahrzeugNull() { return this.IsNull(this.tableQAppBasis.FahrzeugColumn); }

            public bool IsBaujahrNull() { return this.IsNull(this.tableQAppBasis.BaujahrColumn); }

            public bool IsSichtbarInKundenDBNull() { return this.IsNull(this.tableQAppBasis.SichtbarInKundenDBColumn); }
        }

        public partial class DBVersionXDataTable : TypedTableBase<DBVersionXRow> {
            private DataColumn columnPK;
            private DataColumn columnVersionNr;
            private DataColumn columnArbeitsName;
            private DataColumn columnVersionsName;
            private DataColumn columnGeschlossenAm;
            private DataColumn columnGeschlossenDurch;

            public DBVersionXDataTable() {
                this.TableName = "DBVersionX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn VersionNrColumn { get { return this.columnVersionNr; } }
            public DataColumn ArbeitsNameColumn { get { return this.columnArbeitsName; } }
            public DataColumn VersionsNameColumn { get { return this.columnVersionsName; } }
            public DataColumn GeschlossenAmColumn { get { return this.columnGeschlossenAm; } }
            public DataColumn GeschlossenDurchColumn { get { return this.columnGeschlossenDurch; } }

            public int Count { get { return this.Rows.Count; } }

            public DBVersionXRow this[int index] { get { return ((DBVersionXRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                DBVersionXDataTable cln = ((DBVersionXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DBVersionXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnVersionNr = base.Columns["VersionNr"];
                this.columnArbeitsName = base.Columns["ArbeitsName"];
                this.columnVersionsName = base.Columns["VersionsName"];
                this.columnGeschlossenAm = base.Columns["GeschlossenAm"];
                this.columnGeschlossenDurch = base.Columns["GeschlossenDurch"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnVersionNr = new DataColumn("VersionNr", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnVersionNr);
                this.columnArbeitsName = new DataColumn("ArbeitsName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnArbeitsName);
                this.columnVersionsName = new DataColumn("VersionsName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVersionsName);
                this.columnGeschlossenAm = new DataColumn("GeschlossenAm", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnGeschlossenAm);
                this.columnGeschlossenDurch = new DataColumn("GeschlossenDurch", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGeschlossenDurch);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public DBVersionXRow NewDBVersionXRow() { return ((DBVersionXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DBVersionXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(DBVersionXRow); }
        }

        public partial class DBVersionXRow : DataRow {
            private DBVersionXDataTable tableDBVersionX;

            internal DBVersionXRow(DataRowBuilder rb) : base(rb) { this.tableDBVersionX = ((DBVersionXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableDBVersionX.PKColumn])); }
                set { this[this.tableDBVersionX.PKColumn] = value; }
            }

            public int VersionNr {
                get {
                    try { return ((int)(this[this.tableDBVersionX.VersionNrColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte VersionNr in Tabelle DBVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableDBVersionX.VersionNrColumn] = value; }
            }

            public string ArbeitsName {
                get {
                    try { return ((string)(this[this.tableDBVersionX.ArbeitsNameColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte ArbeitsName in Tabelle DBVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableDBVersionX.ArbeitsNameColumn] = value; }
            }

            public string VersionsName {
                get {
                    try { return ((string)(this[this.tableDBVersionX.VersionsNameColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte VersionsName in Tabelle DBVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableDBVersionX.VersionsNameColumn] = value; }
            }

            public global::System.DateTime GeschlossenAm {
                get {
                    try { return ((global::System.DateTime)(this[this.tableDBVersionX.GeschlossenAmColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte GeschlossenAm in Tabelle DBVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableDBVersionX.GeschlossenAmColumn] = value; }
            }

            public string GeschlossenDurch {
                get {
                    try { return ((string)(this[this.tableDBVersionX.GeschlossenDurchColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte GeschlossenDurch in Tabelle DBVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableDBVersionX.GeschlossenDurchColumn] = value; }
            }

            public bool IsVersionsNameNull() { return this.IsNull(this.tableDBVersionX.VersionsNameColumn); }

            public bool IsGeschlossenAmNull() { return this.IsNull(this.tableDBVersionX.GeschlossenAmColumn); }

            public bool IsGeschlossenDurchNull() { return this.IsNull(this.tableDBVersionX.GeschlossenDurchColumn); }
        }

        public partial class KundenVersionXDataTable : TypedTableBase<KundenVersionXRow> {
            private DataColumn columnPK;
            private DataColumn columnVersionNr;
            private DataColumn columnVersionsName;
            private DataColumn columnErzeugtAm;
            private DataColumn columnErzeugtDurch;

            public KundenVersionXDataTable() {
                this.TableName = "KundenVersionX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn VersionNrColumn { get { return this.columnVersionNr; } }
            public DataColumn VersionsNameColumn { get { return this.columnVersionsName; } }
            public DataColumn ErzeugtAmColumn { get { return this.columnErzeugtAm; } }
            public DataColumn ErzeugtDurchColumn { get { return this.columnErzeugtDurch; } }

            public int Count { get { return this.Rows.Count; } }

            public KundenVersionXRow this[int index] { get { return ((KundenVersionXRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                KundenVersionXDataTable cln = ((KundenVersionXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new KundenVersionXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnVersionNr = base.Columns["VersionNr"];
                this.columnVersionsName = base.Columns["VersionsName"];
                this.columnErzeugtAm = base.Columns["ErzeugtAm"];
                this.columnErzeugtDurch = base.Columns["ErzeugtDurch"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnVersionNr = new DataColumn("VersionNr", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnVersionNr);
                this.columnVersionsName = new DataColumn("VersionsName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVersionsName);
                this.columnErzeugtAm = new DataColumn("ErzeugtAm", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnErzeugtAm);
                this.columnErzeugtDurch = new DataColumn("ErzeugtDurch", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnErzeugtDurch);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public KundenVersionXRow NewKundenVersionXRow() { return ((KundenVersionXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KundenVersionXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(KundenVersionXRow); }
        }

        public partial class KundenVersionXRow : DataRow {
            private KundenVersionXDataTable tableKundenVersionX;

            internal KundenVersionXRow(DataRowBuilder rb) : base(rb) { this.tableKundenVersionX = ((KundenVersionXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableKundenVersionX.PKColumn])); }
                set { this[this.tableKundenVersionX.PKColumn] = value; }
            }

            public int VersionNr {
                get {
                    try { return ((int)(this[this.tableKundenVersionX.VersionNrColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte VersionNr in Tabelle KundenVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableKundenVersionX.VersionNrColumn] = value; }
            }

            public string VersionsName {
                get {
                    try { return ((string)(this[this.tableKundenVersionX.VersionsNameColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte VersionsName in Tabelle KundenVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableKundenVersionX.VersionsNameColumn] = value; }
            }

            public global::System.DateTime ErzeugtAm {
                get {
                    try { return ((global::System.DateTime)(this[this.tableKundenVersionX.ErzeugtAmColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte ErzeugtAm in Tabelle KundenVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableKundenVersionX.ErzeugtAmColumn] = value; }
            }

            public string ErzeugtDurch {
                get {
                    try { return ((string)(this[this.tableKundenVersionX.ErzeugtDurchColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte ErzeugtDurch in Tabelle KundenVersionX ist DBNull.", e);
                    }
                }
                set { this[this.tableKundenVersionX.ErzeugtDurchColumn] = value; }
            }

            public bool IsVersionsNameNull() { return this.IsNull(this.tableKundenVersionX.VersionsNameColumn); }
        }

        public partial class HerstellerXDataTable : TypedTableBase<HerstellerXRow> {
            private DataColumn columnPK;
            private DataColumn columnName;
            private DataColumn columnVerweis;
            private DataColumn columnBemerkung;
            private DataColumn columnFK_Region;

            public HerstellerXDataTable() {
                this.TableName = "HerstellerX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn VerweisColumn { get { return this.columnVerweis; } }
            public DataColumn BemerkungColumn { get { return this.columnBemerkung; } }
            public DataColumn FK_RegionColumn { get { return this.columnFK_Region; } }

            public int Count { get { return this.Rows.Count; } }

            public HerstellerXRow this[int index] { get { return ((HerstellerXRow)(this.Rows[index])); } }

            public HerstellerXRow FindByPK(int PK) { return ((HerstellerXRow)(this.Rows.Find(new object[] { PK }))); }

            public override DataTable Clone() {
                HerstellerXDataTable cln = ((HerstellerXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new HerstellerXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnName = base.Columns["Name"];
                this.columnVerweis = base.Columns["Verweis"];
                this.columnBemerkung = base.Columns["Bemerkung"];
                this.columnFK_Region = base.Columns["FK_Region"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnVerweis = new DataColumn("Verweis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVerweis);
                this.columnBemerkung = new DataColumn("Bemerkung", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBemerkung);
                this.columnFK_Region = new DataColumn("FK_Region", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Region);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
                this.columnName.MaxLength = 50;
                this.columnVerweis.MaxLength = 100;
                this.columnBemerkung.MaxLength = 100;
            }

            public HerstellerXRow NewHerstellerXRow() { return ((HerstellerXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HerstellerXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(HerstellerXRow); }
        }

        public partial class HerstellerXRow : DataRow {
            private HerstellerXDataTable tableHerstellerX;

            internal HerstellerXRow(DataRowBuilder rb) : base(rb) { this.tableHerstellerX = ((HerstellerXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableHerstellerX.PKColumn])); }
                set { this[this.tableHerstellerX.PKColumn] = value; }
            }

            public string Name {
                get {
                    try { return ((string)(this[this.tableHerstellerX.NameColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Name in Tabelle HerstellerX ist DBNull.", e);
                    }
                }
                set { this[this.tableHerstellerX.NameColumn] = value; }
            }

            public string Verweis {
                get {
                    try { return ((string)(this[this.tableHerstellerX.VerweisColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Verweis in Tabelle HerstellerX ist DBNull.", e);
                    }
                }
                set { this[this.tableHerstellerX.VerweisColumn] = value; }
            }

            public string Bemerkung {
                get {
                    try { return ((string)(this[this.tableHerstellerX.BemerkungColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Bemerkung in Tabelle HerstellerX ist DBNull.", e);
                    }
                }
                set { this[this.tableHerstellerX.BemerkungColumn] = value; }
            }

            public int FK_Region {
                get {
                    try { return ((int)(this[this.tableHerstellerX.FK_RegionColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Region in Tabelle HerstellerX ist DBNull.", e);
                    }
                }
                set { this[this.tableHerstellerX.FK_RegionColumn] = value; }
            }

            public bool IsNameNull() { return this.IsNull(this.tableHerstellerX.NameColumn); }

            public bool IsVerweisNull() { return this.IsNull(this.tableHerstellerX.VerweisColumn); }

            public bool IsBemerkungNull() { return this.IsNull(this.tableHerstellerX.BemerkungColumn); }

            public void SetBemerkungNull() { this[this.tableHerstellerX.BemerkungColumn] = global::System.Convert.DBNull; }
        }

        public partial class RegionXDataTable : TypedTableBase<RegionXRow> {
            private DataColumn columnPK;
            private DataColumn columnName;

            public RegionXDataTable() {
                this.TableName = "RegionX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn NameColumn { get { return this.columnName; } }

            public int Count { get { return this.Rows.Count; } }

            public RegionXRow this[int index] { get { return ((RegionXRow)(this.Rows[index])); } }

            public void AddRegionXRow(RegionXRow row) { this.Rows.Add(row); }

            public RegionXRow FindByPK(int PK) { return ((RegionXRow)(this.Rows.Find(new object[] { PK }))); }

            public override DataTable Clone() {
                RegionXDataTable cln = ((RegionXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RegionXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public RegionXRow NewRegionXRow() { return ((RegionXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RegionXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RegionXRow); }
        }

        public partial class RegionXRow : DataRow {
            private RegionXDataTable tableRegionX;

            internal RegionXRow(DataRowBuilder rb) : base(rb) { this.tableRegionX = ((RegionXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableRegionX.PKColumn])); }
                set { this[this.tableRegionX.PKColumn] = value; }
            }

            public string Name {
                get {
                    try { return ((string)(this[this.tableRegionX.NameColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Name in Tabelle RegionX ist DBNull.", e);
                    }
                }
                set { this[this.tableRegionX.NameColumn] = value; }
            }

            public bool IsNameNull() { return this.IsNull(this.tableRegionX.NameColumn); }
        }

        public partial class RingXDataTable : TypedTableBase<RingXRow> {
            private DataColumn columnPK;
            private DataColumn columnSpezifikation;
            private DataColumn columnBild1;
            private DataColumn columnBild2;

            public RingXDataTable() {
                this.TableName = "RingX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn SpezifikationColumn { get { return this.columnSpezifikation; } }
            public DataColumn Bild1Column { get { return this.columnBild1; } }
            public DataColumn Bild2Column { get { return this.columnBild2; } }

            public int Count { get { return this.Rows.Count; } }

            public RingXRow this[int index] { get { return ((RingXRow)(this.Rows[index])); } }

            public event RingXRowChangeEventHandler RingXRowChanged;

            public RingXRow FindByPK(int PK) { return ((RingXRow)(this.Rows.Find(new object[] { PK }))); }

            public override DataTable Clone() {
                RingXDataTable cln = ((RingXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RingXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnSpezifikation = base.Columns["Spezifikation"];
                this.columnBild1 = base.Columns["Bild1"];
                this.columnBild2 = base.Columns["Bild2"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnSpezifikation = new DataColumn("Spezifikation", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSpezifikation);
                this.columnBild1 = new DataColumn("Bild1", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnBild1);
                this.columnBild2 = new DataColumn("Bild2", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnBild2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
                this.columnSpezifikation.MaxLength = 50;
            }

            public RingXRow NewRingXRow() { return ((RingXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RingXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RingXRow); }

            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RingXRowChanged != null)) {
                    this.RingXRowChanged(this, new RingXRowChangeEvent(((RingXRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class RingXRow : DataRow {
            private RingXDataTable tableRingX;

            internal RingXRow(DataRowBuilder rb) : base(rb) { this.tableRingX = ((RingXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableRingX.PKColumn])); }
                set { this[this.tableRingX.PKColumn] = value; }
            }

            public string Spezifikation {
                get {
                    try { return ((string)(this[this.tableRingX.SpezifikationColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Spezifikation in Tabelle RingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingX.SpezifikationColumn] = value; }
            }

            public byte[] Bild1 {
                get {
                    try { return ((byte[])(this[this.tableRingX.Bild1Column])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Bild1 in Tabelle RingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingX.Bild1Column] = value; }
            }

            public byte[] Bild2 {
                get {
                    try { return ((byte[])(this[this.tableRingX.Bild2Column])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Bild2 in Tabelle RingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingX.Bild2Column] = value; }
            }

            public bool IsSpezifikationNull() { return this.IsNull(this.tableRingX.SpezifikationColumn); }

            public bool IsBild1Null() { return this.IsNull(this.tableRingX.Bild1Column); }

            public bool IsBild2Null() { return this.IsNull(this.tableRingX.Bild2Column); }
        }

        public class RingXRowChangeEvent : global::System.EventArgs {
            private RingXRow eventRow;
            private DataRowAction eventAction;

            public RingXRowChangeEvent(RingXRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public RingXRow Row { get { return this.eventRow; } }

            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class RingsatzXDataTable : TypedTableBase<RingsatzXRow> {
            private DataColumn columnPK;
            private DataColumn columnNENr;
            private DataColumn columnBohrung;
            private DataColumn columnNeuMarker;
            private DataColumn columnGeaendertMarker;
            private DataColumn columnErstelltInVersion;
            private DataColumn columnGeaendertInVersion;
            private DataColumn columnVerkaufseinheit;

            public RingsatzXDataTable() {
                this.TableName = "RingsatzX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn NENrColumn { get { return this.columnNENr; } }
            public DataColumn BohrungColumn { get { return this.columnBohrung; } }
            public DataColumn NeuMarkerColumn { get { return this.columnNeuMarker; } }
            public DataColumn GeaendertMarkerColumn { get { return this.columnGeaendertMarker; } }
            public DataColumn ErstelltInVersionColumn { get { return this.columnErstelltInVersion; } }
            public DataColumn GeaendertInVersionColumn { get { return this.columnGeaendertInVersion; } }
            public DataColumn VerkaufseinheitColumn { get { return this.columnVerkaufseinheit; } }

            public int Count { get { return this.Rows.Count; } }

            public RingsatzXRow this[int index] { get { return ((RingsatzXRow)(this.Rows[index])); } }

            public void AddRingsatzXRow(RingsatzXRow row) { this.Rows.Add(row); }

            public RingsatzXRow FindByPK(int PK) { return ((RingsatzXRow)(this.Rows.Find(new object[] { PK }))); }

            public override DataTable Clone() {
                RingsatzXDataTable cln = ((RingsatzXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RingsatzXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnNENr = base.Columns["NENr"];
                this.columnBohrung = base.Columns["Bohrung"];
                this.columnNeuMarker = base.Columns["NeuMarker"];
                this.columnGeaendertMarker = base.Columns["GeaendertMarker"];
                this.columnErstelltInVersion = base.Columns["ErstelltInVersion"];
                this.columnGeaendertInVersion = base.Columns["GeaendertInVersion"];
                this.columnVerkaufseinheit = base.Columns["Verkaufseinheit"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnNENr = new DataColumn("NENr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNENr);
                this.columnBohrung = new DataColumn("Bohrung", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnBohrung);
                this.columnNeuMarker = new DataColumn("NeuMarker", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNeuMarker);
                this.columnGeaendertMarker = new DataColumn("GeaendertMarker", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnGeaendertMarker);
                this.columnErstelltInVersion = new DataColumn("ErstelltInVersion", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnErstelltInVersion);
                this.columnGeaendertInVersion = new DataColumn("GeaendertInVersion", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnGeaendertInVersion);
                this.columnVerkaufseinheit = new DataColumn("Verkaufseinheit", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnVerkaufseinheit);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
                this.columnNENr.MaxLength = 50;
            }

            public RingsatzXRow NewRingsatzXRow() { return ((RingsatzXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RingsatzXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RingsatzXRow); }
        }

        public partial class RingsatzXRow : DataRow {
            private RingsatzXDataTable tableRingsatzX;

            internal RingsatzXRow(DataRowBuilder rb) : base(rb) { this.tableRingsatzX = ((RingsatzXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableRingsatzX.PKColumn])); }
                set { this[this.tableRingsatzX.PKColumn] = value; }
            }

            public string NENr {
                get {
                    try { return ((string)(this[this.tableRingsatzX.NENrColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte NENr in Tabelle RingsatzX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzX.NENrColumn] = value; }
            }

            public decimal Bohrung {
                get {
                    try { return ((decimal)(this[this.tableRingsatzX.BohrungColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Bohrung in Tabelle RingsatzX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzX.BohrungColumn] = value; }
            }

            public bool NeuMarker {
                get {
                    try { return ((bool)(this[this.tableRingsatzX.NeuMarkerColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte NeuMarker in Tabelle RingsatzX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzX.NeuMarkerColumn] = value; }
            }

            public bool GeaendertMarker {
                get {
                    try { return ((bool)(this[this.tableRingsatzX.GeaendertMarkerColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte GeaendertMarker in Tabelle RingsatzX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzX.GeaendertMarkerColumn] = value; }
            }

            public int ErstelltInVersion {
                get {
                    try { return ((int)(this[this.tableRingsatzX.ErstelltInVersionColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte ErstelltInVersion in Tabelle RingsatzX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzX.ErstelltInVersionColumn] = value; }
            }

            public int GeaendertInVersion {
                get {
                    try { return ((int)(this[this.tableRingsatzX.GeaendertInVersionColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte GeaendertInVersion in Tabelle RingsatzX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzX.GeaendertInVersionColumn] = value; }
            }

            public int Verkaufseinheit {
                get {
                    try { return ((int)(this[this.tableRingsatzX.VerkaufseinheitColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Verkaufseinheit in Tabelle RingsatzX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzX.VerkaufseinheitColumn] = value; }
            }

            public bool IsNENrNull() { return this.IsNull(this.tableRingsatzX.NENrColumn); }

            public bool IsBohrungNull() { return this.IsNull(this.tableRingsatzX.BohrungColumn); }

            public bool IsGeaendertInVersionNull() { return this.IsNull(this.tableRingsatzX.GeaendertInVersionColumn); }

            public bool IsVerkaufseinheitNull() { return this.IsNull(this.tableRingsatzX.VerkaufseinheitColumn); }
        }

        public partial class RingsatzRingXDataTable : TypedTableBase<RingsatzRingXRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Ringsatz;
            private DataColumn columnFK_Ring;
            private DataColumn columnHoehe;
            private DataColumn columnHoeheText;
            private DataColumn columnSondermaterial;
            private DataColumn columnPosition;

            public RingsatzRingXDataTable() {
                this.TableName = "RingsatzRingX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_RingsatzColumn { get { return this.columnFK_Ringsatz; } }
            public DataColumn FK_RingColumn { get { return this.columnFK_Ring; } }
            public DataColumn HoeheColumn { get { return this.columnHoehe; } }
            public DataColumn HoeheTextColumn { get { return this.columnHoeheText; } }
            public DataColumn SondermaterialColumn { get { return this.columnSondermaterial; } }
            public DataColumn PositionColumn { get { return this.columnPosition; } }

            public int Count { get { return this.Rows.Count; } }

            public RingsatzRingXRow this[int index] { get { return ((RingsatzRingXRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                RingsatzRingXDataTable cln = ((RingsatzRingXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RingsatzRingXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Ringsatz = base.Columns["FK_Ringsatz"];
                this.columnFK_Ring = base.Columns["FK_Ring"];
                this.columnHoehe = base.Columns["Hoehe"];
                this.columnHoeheText = base.Columns["HoeheText"];
                this.columnSondermaterial = base.Columns["Sondermaterial"];
                this.columnPosition = base.Columns["Position"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Ringsatz = new DataColumn("FK_Ringsatz", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Ringsatz);
                this.columnFK_Ring = new DataColumn("FK_Ring", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Ring);
                this.columnHoehe = new DataColumn("Hoehe", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnHoehe);
                this.columnHoeheText = new DataColumn("HoeheText", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHoeheText);
                this.columnSondermaterial = new DataColumn("Sondermaterial", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSondermaterial);
                this.columnPosition = new DataColumn("Position", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
                this.columnHoeheText.MaxLength = 50;
            }

            public RingsatzRingXRow NewRingsatzRingXRow() { return ((RingsatzRingXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RingsatzRingXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RingsatzRingXRow); }
        }

        public partial class RingsatzRingXRow : DataRow {
            private RingsatzRingXDataTable tableRingsatzRingX;

            internal RingsatzRingXRow(DataRowBuilder rb) : base(rb) { this.tableRingsatzRingX = ((RingsatzRingXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableRingsatzRingX.PKColumn])); }
                set { this[this.tableRingsatzRingX.PKColumn] = value; }
            }

            public int FK_Ringsatz {
                get {
                    try { return ((int)(this[this.tableRingsatzRingX.FK_RingsatzColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Ringsatz in Tabelle RingsatzRingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzRingX.FK_RingsatzColumn] = value; }
            }

            public int FK_Ring {
                get {
                    try { return ((int)(this[this.tableRingsatzRingX.FK_RingColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Ring in Tabelle RingsatzRingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzRingX.FK_RingColumn] = value; }
            }

            public decimal Hoehe {
                get {
                    try { return ((decimal)(this[this.tableRingsatzRingX.HoeheColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Hoehe in Tabelle RingsatzRingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzRingX.HoeheColumn] = value; }
            }

            public string HoeheText {
                get {
                    try { return ((string)(this[this.tableRingsatzRingX.HoeheTextColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte HoeheText in Tabelle RingsatzRingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzRingX.HoeheTextColumn] = value; }
            }

            public bool Sondermaterial {
                get {
                    try { return ((bool)(this[this.tableRingsatzRingX.SondermaterialColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Sondermaterial in Tabelle RingsatzRingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzRingX.SondermaterialColumn] = value; }
            }

            public int Position {
                get {
                    try { return ((int)(this[this.tableRingsatzRingX.PositionColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Position in Tabelle RingsatzRingX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzRingX.PositionColumn] = value; }
            }

            public bool IsFK_RingsatzNull() { return this.IsNull(this.tableRingsatzRingX.FK_RingsatzColumn); }

            public bool IsFK_RingNull() { return this.IsNull(this.tableRingsatzRingX.FK_RingColumn); }

            public bool IsHoeheNull() { return this.IsNull(this.tableRingsatzRingX.HoeheColumn); }

            public bool IsHoeheTextNull() { return this.IsNull(this.tableRingsatzRingX.HoeheTextColumn); }

            public bool IsPositionNull() { return this.IsNull(this.tableRingsatzRingX.PositionColumn); }
        }

        public partial class RingsatzUebermassXDataTable : TypedTableBase<RingsatzUebermassXRow> {
            private DataColumn columnPK;
            private DataColumn columnFK_Ringsatz;
            private DataColumn columnFK_Uebermass;

            public RingsatzUebermassXDataTable() {
                this.TableName = "RingsatzUebermassX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn FK_RingsatzColumn { get { return this.columnFK_Ringsatz; } }
            public DataColumn FK_UebermassColumn { get { return this.columnFK_Uebermass; } }

            public int Count { get { return this.Rows.Count; } }

            public RingsatzUebermassXRow this[int index] { get { return ((RingsatzUebermassXRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                RingsatzUebermassXDataTable cln = ((RingsatzUebermassXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RingsatzUebermassXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnFK_Ringsatz = base.Columns["FK_Ringsatz"];
                this.columnFK_Uebermass = base.Columns["FK_Uebermass"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnFK_Ringsatz = new DataColumn("FK_Ringsatz", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Ringsatz);
                this.columnFK_Uebermass = new DataColumn("FK_Uebermass", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFK_Uebermass);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public RingsatzUebermassXRow NewRingsatzUebermassXRow() { return ((RingsatzUebermassXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RingsatzUebermassXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RingsatzUebermassXRow); }
        }

        public partial class RingsatzUebermassXRow : DataRow {
            private RingsatzUebermassXDataTable tableRingsatzUebermassX;

            internal RingsatzUebermassXRow(DataRowBuilder rb) : base(rb) { this.tableRingsatzUebermassX = ((RingsatzUebermassXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableRingsatzUebermassX.PKColumn])); }
                set { this[this.tableRingsatzUebermassX.PKColumn] = value; }
            }

            public int FK_Ringsatz {
                get {
                    try { return ((int)(this[this.tableRingsatzUebermassX.FK_RingsatzColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Ringsatz in Tabelle RingsatzUebermassX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzUebermassX.FK_RingsatzColumn] = value; }
            }

            public int FK_Uebermass {
                get {
                    try { return ((int)(this[this.tableRingsatzUebermassX.FK_UebermassColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte FK_Uebermass in Tabelle RingsatzUebermassX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzUebermassX.FK_UebermassColumn] = value; }
            }

            public bool IsFK_RingsatzNull() { return this.IsNull(this.tableRingsatzUebermassX.FK_RingsatzColumn); }
        }

        public partial class UebermassXDataTable : TypedTableBase<UebermassXRow> {
            private DataColumn columnPK;
            private DataColumn columnNENr_Suffix;
            private DataColumn columnGroesseText;
            private DataColumn columnGroesseNumerisch;
            private DataColumn columnReihenfolge;

            public UebermassXDataTable() {
                this.TableName = "UebermassX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn NENr_SuffixColumn { get { return this.columnNENr_Suffix; } }
            public DataColumn GroesseTextColumn { get { return this.columnGroesseText; } }
            public DataColumn GroesseNumerischColumn { get { return this.columnGroesseNumerisch; } }
            public DataColumn ReihenfolgeColumn { get { return this.columnReihenfolge; } }

            public int Count { get { return this.Rows.Count; } }

            public UebermassXRow this[int index] { get { return ((UebermassXRow)(this.Rows[index])); } }

            public UebermassXRow FindByPK(int PK) { return ((UebermassXRow)(this.Rows.Find(new object[] { PK }))); }

            public override DataTable Clone() {
                UebermassXDataTable cln = ((UebermassXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new UebermassXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnNENr_Suffix = base.Columns["NENr_Suffix"];
                this.columnGroesseText = base.Columns["GroesseText"];
                this.columnGroesseNumerisch = base.Columns["GroesseNumerisch"];
                this.columnReihenfolge = base.Columns["Reihenfolge"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnNENr_Suffix = new DataColumn("NENr_Suffix", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNENr_Suffix);
                this.columnGroesseText = new DataColumn("GroesseText", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGroesseText);
                this.columnGroesseNumerisch = new DataColumn("GroesseNumerisch", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnGroesseNumerisch);
                this.columnReihenfolge = new DataColumn("Reihenfolge", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnReihenfolge);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AutoIncrement = true;
                this.columnPK.AutoIncrementSeed = -1;
                this.columnPK.AutoIncrementStep = -1;
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
                this.columnNENr_Suffix.MaxLength = 50;
                this.columnGroesseText.MaxLength = 50;
            }

            public UebermassXRow NewUebermassXRow() { return ((UebermassXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UebermassXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(UebermassXRow); }
        }

        public partial class UebermassXRow : DataRow {
            private UebermassXDataTable tableUebermassX;

            internal UebermassXRow(DataRowBuilder rb) : base(rb) { this.tableUebermassX = ((UebermassXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableUebermassX.PKColumn])); }
                set { this[this.tableUebermassX.PKColumn] = value; }
            }

            public string NENr_Suffix {
                get {
                    try { return ((string)(this[this.tableUebermassX.NENr_SuffixColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte NENr_Suffix in Tabelle UebermassX ist DBNull.", e);
                    }
                }
                set { this[this.tableUebermassX.NENr_SuffixColumn] = value; }
            }

            public string GroesseText {
                get {
                    try { return ((string)(this[this.tableUebermassX.GroesseTextColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte GroesseText in Tabelle UebermassX ist DBNull.", e);
                    }
                }
                set { this[this.tableUebermassX.GroesseTextColumn] = value; }
            }

            public decimal GroesseNumerisch {
                get {
                    try { return ((decimal)(this[this.tableUebermassX.GroesseNumerischColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte GroesseNumerisch in Tabelle UebermassX ist DBNull.", e);
                    }
                }
                set { this[this.tableUebermassX.GroesseNumerischColumn] = value; }
            }

            public int Reihenfolge {
                get {
                    try { return ((int)(this[this.tableUebermassX.ReihenfolgeColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Reihenfolge in Tabelle UebermassX ist DBNull.", e);
                    }
                }
                set { this[this.tableUebermassX.ReihenfolgeColumn] = value; }
            }

            public bool IsNENr_SuffixNull() { return this.IsNull(this.tableUebermassX.NENr_SuffixColumn); }

            public bool IsGroesseTextNull() { return this.IsNull(this.tableUebermassX.GroesseTextColumn); }

            public bool IsGroesseNumerischNull() { return this.IsNull(this.tableUebermassX.GroesseNumerischColumn); }

            public bool IsReihenfolgeNull() { return this.IsNull(this.tableUebermassX.ReihenfolgeColumn); }
        }

        public partial class RingsatzReihenfolgeXDataTable : TypedTableBase<RingsatzReihenfolgeXRow> {
            private DataColumn columnPK;
            private DataColumn columnNENr;
            private DataColumn columnBohrung;
            private DataColumn columnH1;
            private DataColumn columnH2;

            public RingsatzReihenfolgeXDataTable() {
                this.TableName = "RingsatzReihenfolgeX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn PKColumn { get { return this.columnPK; } }
            public DataColumn NENrColumn { get { return this.columnNENr; } }
            public DataColumn BohrungColumn { get { return this.columnBohrung; } }
            public DataColumn H1Column { get { return this.columnH1; } }
            public DataColumn H2Column { get { return this.columnH2; } }

            public int Count { get { return this.Rows.Count; } }

            public RingsatzReihenfolgeXRow this[int index] { get { return ((RingsatzReihenfolgeXRow)(this.Rows[index])); } }

            public override DataTable Clone() {
                RingsatzReihenfolgeXDataTable cln = ((RingsatzReihenfolgeXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RingsatzReihenfolgeXDataTable(); }

            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnNENr = base.Columns["NENr"];
                this.columnBohrung = base.Columns["Bohrung"];
                this.columnH1 = base.Columns["H1"];
                this.columnH2 = base.Columns["H2"];
            }

            private void InitClass() {
                this.columnPK = new DataColumn("PK", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnNENr = new DataColumn("NENr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNENr);
                this.columnBohrung = new DataColumn("Bohrung", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnBohrung);
                this.columnH1 = new DataColumn("H1", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnH1);
                this.columnH2 = new DataColumn("H2", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnH2);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnPK }, true));
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
            }

            public RingsatzReihenfolgeXRow NewRingsatzReihenfolgeXRow() { return ((RingsatzReihenfolgeXRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RingsatzReihenfolgeXRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(RingsatzReihenfolgeXRow); }
        }

        public partial class RingsatzReihenfolgeXRow : DataRow {
            private RingsatzReihenfolgeXDataTable tableRingsatzReihenfolgeX;

            internal RingsatzReihenfolgeXRow(DataRowBuilder rb) : base(rb) { this.tableRingsatzReihenfolgeX = ((RingsatzReihenfolgeXDataTable)(this.Table)); }

            public int PK {
                get { return ((int)(this[this.tableRingsatzReihenfolgeX.PKColumn])); }
                set { this[this.tableRingsatzReihenfolgeX.PKColumn] = value; }
            }

            public string NENr {
                get {
                    try { return ((string)(this[this.tableRingsatzReihenfolgeX.NENrColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte NENr in Tabelle RingsatzReihenfolgeX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzReihenfolgeX.NENrColumn] = value; }
            }

            public decimal Bohrung {
                get {
                    try { return ((decimal)(this[this.tableRingsatzReihenfolgeX.BohrungColumn])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Bohrung in Tabelle RingsatzReihenfolgeX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzReihenfolgeX.BohrungColumn] = value; }
            }

            public decimal H1 {
                get {
                    try { return ((decimal)(this[this.tableRingsatzReihenfolgeX.H1Column])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte H1 in Tabelle RingsatzReihenfolgeX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzReihenfolgeX.H1Column] = value; }
            }

            public decimal H2 {
                get {
                    try { return ((decimal)(this[this.tableRingsatzReihenfolgeX.H2Column])); }
                    catch (global::System.InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte H2 in Tabelle RingsatzReihenfolgeX ist DBNull.", e);
                    }
                }
                set { this[this.tableRingsatzReihenfolgeX.H2Column] = value; }
            }

            public bool IsNENrNull() { return this.IsNull(this.tableRingsatzReihenfolgeX.NENrColumn); }

            public bool IsBohrungNull() { return this.IsNull(this.tableRingsatzReihenfolgeX.BohrungColumn); }
        }
    }
}

namespace obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters {

    public partial class BasisXTableAdapter : global::System.ComponentModel.Component, IAdapterHelper {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public BasisXTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) { this.Adapter.InsertCommand.Connection = value; }
                if ((this.Adapter.DeleteCommand != null)) { this.Adapter.DeleteCommand.Connection = value; }
                if ((this.Adapter.UpdateCommand != null)) { this.Adapter.UpdateCommand.Connection = value; }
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
            this._adapter.DeleteCommand = new OleDbCommand("DELETE FROM BasisX WHERE (PK = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO BasisX (FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("FK_Hersteller", OleDbType.Integer, 0, "FK_Hersteller"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer, 0, "FK_Ringsatz"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Motor", OleDbType.WChar, 0, "Motor"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Hubraum", OleDbType.Integer, 0, "Hubraum"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Zylinder", OleDbType.WChar, 0, "Zylinder"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Diesel", OleDbType.Boolean, 0, "Diesel"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Leistung", OleDbType.WChar, 0, "Leistung"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Fahrzeug", OleDbType.WChar, 0, "Fahrzeug"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Baujahr", OleDbType.WChar, 0, "Baujahr"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("SichtbarInKundenDB", OleDbType.Boolean, 0, "SichtbarInKundenDB"));
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE BasisX SET FK_Hersteller = ?, FK_Ringsatz = ?, Motor = ?, Hubraum = ?, Zylinder = ?, Diesel = ?, Leistung = ?, Fahrzeug = ?, Baujahr = ?, SichtbarInKundenDB = ? WHERE (PK = ?)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("FK_Hersteller", OleDbType.Integer, 0, "FK_Hersteller"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer, 0, "FK_Ringsatz"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Motor", OleDbType.WChar, 0, "Motor"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Hubraum", OleDbType.Integer, 0, "Hubraum"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Zylinder", OleDbType.WChar, 0, "Zylinder"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Diesel", OleDbType.Boolean, 0, "Diesel"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Leistung", OleDbType.WChar, 0, "Leistung"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Fahrzeug", OleDbType.WChar, 0, "Fahrzeug"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Baujahr", OleDbType.WChar, 0, "Baujahr"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("SichtbarInKundenDB", OleDbType.Boolean, 0, "SichtbarInKundenDB"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[8];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM BasisX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM BasisX WHERE FK_Ringsatz = ?", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM BasisX WHERE FK_Hersteller = ?", this.Connection);
            this._commandCollection[2].Parameters.Add(new OleDbParameter("FK_Hersteller", OleDbType.Integer));
            this._commandCollection[3] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM BasisX WHERE PK = ?", this.Connection);
            this._commandCollection[3].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[4] = new OleDbCommand("SELECT BasisX.PK, BasisX.FK_Hersteller, BasisX.FK_Ringsatz, BasisX.Motor, BasisX.Hubraum, BasisX.Zylinder, BasisX.Diesel, BasisX.Leistung, BasisX.Fahrzeug, BasisX.Baujahr, BasisX.SichtbarInKundenDB FROM BasisX INNER JOIN HerstellerX ON BasisX.FK_Hersteller = HerstellerX.PK WHERE HerstellerX.FK_Region = ?", this.Connection);
            this._commandCollection[4].Parameters.Add(new OleDbParameter("FK_Region", OleDbType.Integer));
            this._commandCollection[5] = new OleDbCommand("DELETE FROM BasisX WHERE PK = ?", this.Connection);
            this._commandCollection[5].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[6] = new OleDbCommand("UPDATE BasisX SET SichtbarInKundenDB = ?", this.Connection);
            this._commandCollection[6].Parameters.Add(new OleDbParameter("SichtbarInKundenDB", OleDbType.Boolean));
            this._commandCollection[7] = new OleDbCommand("DELETE FROM BasisX WHERE SichtbarInKundenDB = 0 OR SichtbarInKundenDB IS NULL", this.Connection);
        }

        public virtual DSRinge.BasisXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.BasisXDataTable dataTable = new DSRinge.BasisXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.BasisXDataTable GetDataByFKRingsatz(int FK_Ringsatz) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Ringsatz));
            DSRinge.BasisXDataTable dataTable = new DSRinge.BasisXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.BasisXDataTable GetDataByFKHersteller(int FK_Hersteller) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Hersteller));
            DSRinge.BasisXDataTable dataTable = new DSRinge.BasisXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.BasisXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSRinge.BasisXDataTable dataTable = new DSRinge.BasisXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.BasisXDataTable GetDataByFKRegion(int FK_Region) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Region));
            DSRinge.BasisXDataTable dataTable = new DSRinge.BasisXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByPK(int PK) {
            OleDbCommand command = this.CommandCollection[5];
            command.Parameters[0].Value = ((int)(PK));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int SetVisibleForCustomerFlag(bool SichtbarInKundenDB) {
            OleDbCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((bool)(SichtbarInKundenDB));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int DeleteDSNotVisibleForCustomer() {
            OleDbCommand command = this.CommandCollection[7];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int Update(DSRinge.BasisXDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class QAppBasisTableAdapter : global::System.ComponentModel.Component, IAdapterHelper {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public QAppBasisTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }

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
            this._commandCollection = new OleDbCommand[6];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM QAppBasis WHERE (Motor LIKE ? OR Fahrzeug LIKE ?)", this.Connection);
            this._commandCollection[0].Parameters.Add(new OleDbParameter("Motor", OleDbType.WChar));
            this._commandCollection[0].Parameters.Add(new OleDbParameter("Fahrzeug", OleDbType.WChar));
            this._commandCollection[1] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM QAppBasis WHERE Bohrung = ?", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal));
            this._commandCollection[2] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM QAppBasis WHERE (Motor LIKE ? OR Fahrzeug LIKE ?) AND Bohrung = ?", this.Connection);
            this._commandCollection[2].Parameters.Add(new OleDbParameter("Motor", OleDbType.WChar));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("Fahrzeug", OleDbType.WChar));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal));
            this._commandCollection[3] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM QAppBasis WHERE (Motor LIKE ? OR Fahrzeug LIKE ?) AND FK_Hersteller = ?", this.Connection);
            this._commandCollection[3].Parameters.Add(new OleDbParameter("Motor", OleDbType.WChar));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("Fahrzeug", OleDbType.WChar));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("FK_Hersteller", OleDbType.Integer));
            this._commandCollection[4] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM QAppBasis WHERE Bohrung = ? AND FK_Hersteller = ?", this.Connection);
            this._commandCollection[4].Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("FK_Hersteller", OleDbType.Integer));
            this._commandCollection[5] = new OleDbCommand("SELECT PK, FK_Hersteller, FK_Ringsatz, Motor, Hubraum, Zylinder, Diesel, Leistung, Fahrzeug, Baujahr, SichtbarInKundenDB FROM QAppBasis WHERE (Motor LIKE ? OR Fahrzeug LIKE ?) AND Bohrung = ? AND FK_Hersteller = ?", this.Connection);
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Motor", OleDbType.WChar));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Fahrzeug", OleDbType.WChar));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("FK_Hersteller", OleDbType.Integer));
        }

        public virtual DSRinge.QAppBasisDataTable GetDataByText(string Motor, string Fahrzeug) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((Motor == null)) { this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Motor)); }
            if ((Fahrzeug == null)) { this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug)); }
            DSRinge.QAppBasisDataTable dataTable = new DSRinge.QAppBasisDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.QAppBasisDataTable GetDataByBohrung(decimal Bohrung) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(Bohrung));
            DSRinge.QAppBasisDataTable dataTable = new DSRinge.QAppBasisDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.QAppBasisDataTable GetDataByTextAndBohrung(string Motor, string Fahrzeug, decimal Bohrung) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((Motor == null)) { this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Motor)); }
            if ((Fahrzeug == null)) { this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug)); }
            this.Adapter.SelectCommand.Parameters[2].Value = ((decimal)(Bohrung));
            DSRinge.QAppBasisDataTable dataTable = new DSRinge.QAppBasisDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.QAppBasisDataTable GetDataByTextAndHersteller(string Motor, string Fahrzeug, int FK_Hersteller) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((Motor == null)) { this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Motor)); }
            if ((Fahrzeug == null)) { this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug)); }
            this.Adapter.SelectCommand.Parameters[2].Value = ((int)(FK_Hersteller));
            DSRinge.QAppBasisDataTable dataTable = new DSRinge.QAppBasisDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.QAppBasisDataTable GetDataByBohrungAndHersteller(decimal Bohrung, int FK_Hersteller) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = ((decimal)(Bohrung));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(FK_Hersteller));
            DSRinge.QAppBasisDataTable dataTable = new DSRinge.QAppBasisDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.QAppBasisDataTable GetDataByTextAndBohrungAndHersteller(string Motor, string Fahrzeug, decimal Bohrung, int FK_Hersteller) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((Motor == null)) { this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Motor)); }
            if ((Fahrzeug == null)) { this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value; }
            else { this.Adapter.SelectCommand.Parameters[1].Value = ((string)(Fahrzeug)); }
            this.Adapter.SelectCommand.Parameters[2].Value = ((decimal)(Bohrung));
            this.Adapter.SelectCommand.Parameters[3].Value = ((int)(FK_Hersteller));
            DSRinge.QAppBasisDataTable dataTable = new DSRinge.QAppBasisDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }

    public partial class DBVersionXTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DBVersionXTableAdapter() { this.ClearBeforeFill = true; }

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
            this._commandCollection[0] = new OleDbCommand("SELECT PK, VersionNr, ArbeitsName, VersionsName, GeschlossenAm, GeschlossenDurch FROM DBVersionX ORDER BY VersionNr DESC", this.Connection);
            this._commandCollection[1] = new OleDbCommand("UPDATE DBVersionX SET VersionsName = ?, GeschlossenAm = ?, GeschlossenDurch = ? WHERE PK = ?", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("VersionsName", OleDbType.WChar));
            this._commandCollection[1].Parameters.Add(new OleDbParameter("GeschlossenAm", OleDbType.Date));
            this._commandCollection[1].Parameters.Add(new OleDbParameter("GeschlossenDurch", OleDbType.WChar));
            this._commandCollection[1].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("INSERT INTO DBVersionX (VersionNr, ArbeitsName) VALUES (?, ?)", this.Connection);
            this._commandCollection[2].Parameters.Add(new OleDbParameter("VersionNr", OleDbType.Integer));
            this._commandCollection[2].Parameters.Add(new OleDbParameter("ArbeitsName", OleDbType.WChar));
        }

        public virtual DSRinge.DBVersionXDataTable GetOrderedData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.DBVersionXDataTable dataTable = new DSRinge.DBVersionXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateVersionByPK(string VersionsName, global::System.DateTime GeschlossenAm, string GeschlossenDurch, int PK) {
            OleDbCommand command = this.CommandCollection[1];
            if ((VersionsName == null)) { command.Parameters[0].Value = global::System.DBNull.Value; }
            else { command.Parameters[0].Value = ((string)(VersionsName)); }
            command.Parameters[1].Value = ((global::System.DateTime)(GeschlossenAm));
            if ((GeschlossenDurch == null)) { command.Parameters[2].Value = global::System.DBNull.Value; }
            else { command.Parameters[2].Value = ((string)(GeschlossenDurch)); }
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

        public virtual int InsertArbeitsVersion(int VersionNr, string ArbeitsName) {
            OleDbCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(VersionNr));
            if ((ArbeitsName == null)) { command.Parameters[1].Value = global::System.DBNull.Value; }
            else { command.Parameters[1].Value = ((string)(ArbeitsName)); }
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

    public partial class KundenVersionXTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public KundenVersionXTableAdapter() { this.ClearBeforeFill = true; }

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
                if ((this.Adapter.InsertCommand != null)) { this.Adapter.InsertCommand.Connection = value; }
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
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO KundenVersionX (VersionNr, VersionsName, ErzeugtAm, ErzeugtDurch) VALUES (?, ?, ?, ?)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("VersionNr", OleDbType.Integer, 0, "VersionNr"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("VersionsName", OleDbType.WChar, 0, "VersionsName"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ErzeugtAm", OleDbType.Date, 0, "ErzeugtAm"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ErzeugtDurch", OleDbType.WChar, 0, "ErzeugtDurch"));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[2];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, VersionNr, VersionsName, ErzeugtAm, ErzeugtDurch FROM KundenVersionX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT COUNT(*) FROM KundenVersionX", this.Connection);
        }

        public virtual DSRinge.KundenVersionXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.KundenVersionXDataTable dataTable = new DSRinge.KundenVersionXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual global::System.Nullable<int> GetDSCount() {
            OleDbCommand command = this.CommandCollection[1];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            object returnValue;
            try { returnValue = command.ExecuteScalar(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) { return new global::System.Nullable<int>(); }
            else { return new global::System.Nullable<int>(((int)(returnValue))); }
        }

        public virtual int Insert(int VersionNr, string VersionsName, global::System.DateTime ErzeugtAm, string ErzeugtDurch) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(VersionNr));
            if ((VersionsName == null)) { this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value; }
            else { this.Adapter.InsertCommand.Parameters[1].Value = ((string)(VersionsName)); }
            this.Adapter.InsertCommand.Parameters[2].Value = ((global::System.DateTime)(ErzeugtAm));
            if ((ErzeugtDurch == null)) { this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value; }
            else { this.Adapter.InsertCommand.Parameters[3].Value = ((string)(ErzeugtDurch)); }
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { this.Adapter.InsertCommand.Connection.Open(); }
            int returnValue;
            try { returnValue = this.Adapter.InsertCommand.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { this.Adapter.InsertCommand.Connection.Close(); }
            }
            return returnValue;
        }
    }

    public partial class HerstellerXTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public HerstellerXTableAdapter() { this.ClearBeforeFill = true; }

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
                if ((this.Adapter.InsertCommand != null)) { this.Adapter.InsertCommand.Connection = value; }
                if ((this.Adapter.DeleteCommand != null)) { this.Adapter.DeleteCommand.Connection = value; }
                if ((this.Adapter.UpdateCommand != null)) { this.Adapter.UpdateCommand.Connection = value; }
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
            this._adapter.DeleteCommand = new OleDbCommand("DELETE FROM HerstellerX WHERE (PK = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO HerstellerX (Name, Verweis, Bemerkung, FK_Region) VALUES (?, ?, ?, ?)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Name", OleDbType.WChar, 0, "Name"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Verweis", OleDbType.WChar, 0, "Verweis"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Bemerkung", OleDbType.WChar, 0, "Bemerkung"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("FK_Region", OleDbType.Integer, 0, "FK_Region"));
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE HerstellerX SET Name = ?, Verweis = ?, Bemerkung = ?, FK_Region = ? WHERE (PK = ?)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Name", OleDbType.WChar, 0, "Name"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Verweis", OleDbType.WChar, 0, "Verweis"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Bemerkung", OleDbType.WChar, 0, "Bemerkung"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("FK_Region", OleDbType.Integer, 0, "FK_Region"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[5];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, Name, Verweis, Bemerkung, FK_Region FROM HerstellerX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT PK, Name, Verweis, Bemerkung, FK_Region FROM HerstellerX WHERE FK_Region = ? ORDER BY Name", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Region", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("SELECT PK, Name, Verweis, Bemerkung, FK_Region FROM HerstellerX WHERE PK = ?", this.Connection);
            this._commandCollection[2].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[3] = new OleDbCommand("SELECT @@IDENTITY", this.Connection);
            this._commandCollection[4] = new OleDbCommand("DELETE FROM HerstellerX WHERE PK = ?", this.Connection);
            this._commandCollection[4].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
        }

        public virtual DSRinge.HerstellerXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.HerstellerXDataTable dataTable = new DSRinge.HerstellerXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.HerstellerXDataTable GetDataByFKRegion(int FK_Region) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Region));
            DSRinge.HerstellerXDataTable dataTable = new DSRinge.HerstellerXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.HerstellerXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSRinge.HerstellerXDataTable dataTable = new DSRinge.HerstellerXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual global::System.Nullable<int> GetNewPK() {
            OleDbCommand command = this.CommandCollection[3];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            object returnValue;
            try { returnValue = command.ExecuteScalar(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) { return new global::System.Nullable<int>(); }
            else { return new global::System.Nullable<int>(((int)(returnValue))); }
        }

        public virtual int DeleteByPK(int PK) {
            OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(PK));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int Update(DSRinge.HerstellerXDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual int Update(DataRow dataRow) { return this.Adapter.Update(new DataRow[] { dataRow }); }

        public virtual int Insert(string Name, string Verweis, string Bemerkung, int FK_Region) {
            if ((Name == null)) { this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value; }
            else { this.Adapter.InsertCommand.Parameters[0].Value = ((string)(Name)); }
            if ((Verweis == null)) { this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value; }
            else { this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Verweis)); }
            if ((Bemerkung == null)) { this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value; }
            else { this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Bemerkung)); }
            this.Adapter.InsertCommand.Parameters[3].Value = ((int)(FK_Region));
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { this.Adapter.InsertCommand.Connection.Open(); }
            int returnValue;
            try { returnValue = this.Adapter.InsertCommand.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { this.Adapter.InsertCommand.Connection.Close(); }
            }
            return returnValue;
        }
    }

    public partial class RegionXTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public RegionXTableAdapter() { this.ClearBeforeFill = true; }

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
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, Name FROM RegionX ORDER BY Name", this.Connection);
        }

        public virtual DSRinge.RegionXDataTable GetOrderedData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.RegionXDataTable dataTable = new DSRinge.RegionXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }

    public partial class RingXTableAdapter : global::System.ComponentModel.Component, IAdapterHelper {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public RingXTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) { this.Adapter.InsertCommand.Connection = value; }
                if ((this.Adapter.DeleteCommand != null)) { this.Adapter.DeleteCommand.Connection = value; }
                if ((this.Adapter.UpdateCommand != null)) { this.Adapter.UpdateCommand.Connection = value; }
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
            this._adapter.DeleteCommand = new OleDbCommand("DELETE FROM RingX WHERE (PK = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO RingX (Spezifikation, Bild1, Bild2) VALUES (?, ?, ?)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Spezifikation", OleDbType.WChar, 0, "Spezifikation"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Bild1", OleDbType.LongVarBinary, 0, "Bild1"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Bild2", OleDbType.LongVarBinary, 0, "Bild2"));
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE RingX SET Spezifikation = ?, Bild1 = ?, Bild2 = ? WHERE (PK = ?)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Spezifikation", OleDbType.WChar, 0, "Spezifikation"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Bild1", OleDbType.LongVarBinary, 0, "Bild1"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Bild2", OleDbType.LongVarBinary, 0, "Bild2"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[4];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, Spezifikation, Bild1, Bild2 FROM RingX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT PK, Spezifikation FROM RingX", this.Connection);
            this._commandCollection[2] = new OleDbCommand("SELECT PK, Spezifikation FROM RingX", this.Connection);
            this._commandCollection[3] = new OleDbCommand("SELECT PK, Spezifikation, Bild1, Bild2 FROM RingX WHERE PK = ?", this.Connection);
            this._commandCollection[3].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
        }

        public virtual DSRinge.RingXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.RingXDataTable dataTable = new DSRinge.RingXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingXDataTable GetDataWithoutImages() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            DSRinge.RingXDataTable dataTable = new DSRinge.RingXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillWithoutImages(DSRinge.RingXDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((this.ClearBeforeFill == true)) { dataTable.Clear(); }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        public virtual DSRinge.RingXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSRinge.RingXDataTable dataTable = new DSRinge.RingXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(DSRinge.RingXDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class RingsatzXTableAdapter : global::System.ComponentModel.Component, IAdapterHelper {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public RingsatzXTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) { this.Adapter.InsertCommand.Connection = value; }
                if ((this.Adapter.DeleteCommand != null)) { this.Adapter.DeleteCommand.Connection = value; }
                if ((this.Adapter.UpdateCommand != null)) { this.Adapter.UpdateCommand.Connection = value; }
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
            this._adapter.DeleteCommand = new OleDbCommand("DELETE FROM RingsatzX WHERE (PK = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO RingsatzX (NENr, Bohrung, NeuMarker, GeaendertMarker, ErstelltInVersion, GeaendertInVersion, Verkaufseinheit) VALUES (?, ?, ?, ?, ?, ?, ?)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("NENr", OleDbType.WChar, 0, "NENr"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal, 0, "Bohrung"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean, 0, "NeuMarker"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("GeaendertMarker", OleDbType.Boolean, 0, "GeaendertMarker"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ErstelltInVersion", OleDbType.Integer, 0, "ErstelltInVersion"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("GeaendertInVersion", OleDbType.Integer, 0, "GeaendertInVersion"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Verkaufseinheit", OleDbType.Integer, 0, "Verkaufseinheit"));
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE RingsatzX SET NENr = ?, Bohrung = ?, NeuMarker = ?, GeaendertMarker = ?, ErstelltInVersion = ?, GeaendertInVersion = ?, Verkaufseinheit = ? WHERE (PK = ?)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("NENr", OleDbType.WChar, 0, "NENr"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal, 0, "Bohrung"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean, 0, "NeuMarker"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("GeaendertMarker", OleDbType.Boolean, 0, "GeaendertMarker"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ErstelltInVersion", OleDbType.Integer, 0, "ErstelltInVersion"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("GeaendertInVersion", OleDbType.Integer, 0, "GeaendertInVersion"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Verkaufseinheit", OleDbType.Integer, 0, "Verkaufseinheit"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[10];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, NENr, Bohrung, NeuMarker, GeaendertMarker, ErstelltInVersion, GeaendertInVersion, Verkaufseinheit FROM RingsatzX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT PK, NENr, Bohrung, NeuMarker, GeaendertMarker, ErstelltInVersion, GeaendertInVersion, Verkaufseinheit FROM RingsatzX WHERE NeuMarker <> 0 OR GeaendertMarker <> 0", this.Connection);
            this._commandCollection[2] = new OleDbCommand("SELECT PK, NENr, Bohrung, NeuMarker, GeaendertMarker, ErstelltInVersion, GeaendertInVersion, Verkaufseinheit FROM RingsatzX WHERE NeuMarker <> 0 OR GeaendertMarker <> 0", this.Connection);
            this._commandCollection[3] = new OleDbCommand("SELECT PK, NENr, Bohrung, NeuMarker, GeaendertMarker, ErstelltInVersion, GeaendertInVersion, Verkaufseinheit FROM RingsatzX WHERE PK = ?", this.Connection);
            this._commandCollection[3].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[4] = new OleDbCommand("UPDATE RingsatzX SET NENr = ?, Bohrung = ?, NeuMarker = ?, GeaendertInVersion = ?, GeaendertMarker = ?, Verkaufseinheit = ? WHERE PK = ?", this.Connection);
            this._commandCollection[4].Parameters.Add(new OleDbParameter("NENr", OleDbType.WChar));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("GeaendertInVersion", OleDbType.Integer));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("GeaendertMarker", OleDbType.Boolean));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("Verkaufseinheit", OleDbType.Integer));
            this._commandCollection[4].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[5] = new OleDbCommand("INSERT INTO RingsatzX (NENr, Bohrung, NeuMarker, ErstelltInVersion, Verkaufseinheit) VALUES (?, ?, ?, ?, ?)", this.Connection);
            this._commandCollection[5].Parameters.Add(new OleDbParameter("NENr", OleDbType.WChar));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Bohrung", OleDbType.Decimal));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("ErstelltInVersion", OleDbType.Integer));
            this._commandCollection[5].Parameters.Add(new OleDbParameter("Verkaufseinheit", OleDbType.Integer));
            this._commandCollection[6] = new OleDbCommand("SELECT @@IDENTITY", this.Connection);
            this._commandCollection[7] = new OleDbCommand("DELETE FROM RingsatzX WHERE PK = ?", this.Connection);
            this._commandCollection[7].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[8] = new OleDbCommand("UPDATE RingsatzX SET NeuMarker = ?, GeaendertMarker = ?", this.Connection);
            this._commandCollection[8].Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean));
            this._commandCollection[8].Parameters.Add(new OleDbParameter("GeaendertMarker", OleDbType.Boolean));
            this._commandCollection[9] = new OleDbCommand("UPDATE RingsatzX SET NeuMarker = ?, GeaendertMarker = ? WHERE PK = ?", this.Connection);
            this._commandCollection[9].Parameters.Add(new OleDbParameter("NeuMarker", OleDbType.Boolean));
            this._commandCollection[9].Parameters.Add(new OleDbParameter("GeaendertMarker", OleDbType.Boolean));
            this._commandCollection[9].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
        }

        public virtual DSRinge.RingsatzXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.RingsatzXDataTable dataTable = new DSRinge.RingsatzXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingsatzXDataTable GetDataNewAndMod() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            DSRinge.RingsatzXDataTable dataTable = new DSRinge.RingsatzXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingsatzXDataTable GetDataByNewOrMod() {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            DSRinge.RingsatzXDataTable dataTable = new DSRinge.RingsatzXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingsatzXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSRinge.RingsatzXDataTable dataTable = new DSRinge.RingsatzXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateByPK(string NENr, decimal Bohrung, bool NeuMarker, global::System.Nullable<int> GeaendertInVersion, bool GeaendertMarker, int Verkaufseinheit, int PK) {
            OleDbCommand command = this.CommandCollection[4];
            if ((NENr == null)) { command.Parameters[0].Value = global::System.DBNull.Value; }
            else { command.Parameters[0].Value = ((string)(NENr)); }
            command.Parameters[1].Value = ((decimal)(Bohrung));
            command.Parameters[2].Value = ((bool)(NeuMarker));
            if ((GeaendertInVersion.HasValue == true)) { command.Parameters[3].Value = ((int)(GeaendertInVersion.Value)); }
            else { command.Parameters[3].Value = global::System.DBNull.Value; }
            command.Parameters[4].Value = ((bool)(GeaendertMarker));
            command.Parameters[5].Value = ((int)(Verkaufseinheit));
            command.Parameters[6].Value = ((int)(PK));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int InsertNewRingsatz(string NENr, decimal Bohrung, bool NeuMarker, int ErstelltInVersion, int Verkaufseinheit) {
            OleDbCommand command = this.CommandCollection[5];
            if ((NENr == null)) { command.Parameters[0].Value = global::System.DBNull.Value; }
            else { command.Parameters[0].Value = ((string)(NENr)); }
            command.Parameters[1].Value = ((decimal)(Bohrung));
            command.Parameters[2].Value = ((bool)(NeuMarker));
            command.Parameters[3].Value = ((int)(ErstelltInVersion));
            command.Parameters[4].Value = ((int)(Verkaufseinheit));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual global::System.Nullable<int> GetNewPK() {
            OleDbCommand command = this.CommandCollection[6];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            object returnValue;
            try { returnValue = command.ExecuteScalar(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) { return new global::System.Nullable<int>(); }
            else { return new global::System.Nullable<int>(((int)(returnValue))); }
        }

        public virtual int DeleteByPK(int PK) {
            OleDbCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = ((int)(PK));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int UpdateAllNewandModFlags(bool NeuMarker, bool GeaendertMarker) {
            OleDbCommand command = this.CommandCollection[8];
            command.Parameters[0].Value = ((bool)(NeuMarker));
            command.Parameters[1].Value = ((bool)(GeaendertMarker));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int UpdateNewAndModFlagsByPK(bool NeuMarker, bool GeaendertMarker, int PK) {
            OleDbCommand command = this.CommandCollection[9];
            command.Parameters[0].Value = ((bool)(NeuMarker));
            command.Parameters[1].Value = ((bool)(GeaendertMarker));
            command.Parameters[2].Value = ((int)(PK));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int Update(DSRinge.RingsatzXDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public partial class RingsatzRingXTableAdapter : global::System.ComponentModel.Component, IAdapterHelper {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public RingsatzRingXTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }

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
            this._commandCollection = new OleDbCommand[5];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Ringsatz, FK_Ring, Hoehe, HoeheText, Sondermaterial, Position FROM RingsatzRingX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT PK, FK_Ringsatz, FK_Ring, Hoehe, HoeheText, Sondermaterial, Position FROM RingsatzRingX WHERE FK_Ring = ?", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Ring", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("SELECT PK, FK_Ringsatz, FK_Ring, Hoehe, HoeheText, Sondermaterial, Position FROM RingsatzRingX WHERE FK_Ringsatz = ?", this.Connection);
            this._commandCollection[2].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
            this._commandCollection[3] = new OleDbCommand("INSERT INTO RingsatzRingX (FK_Ringsatz, FK_Ring, Hoehe, HoeheText, Sondermaterial, Position) VALUES (?, ?, ?, ?, ?, ?)", this.Connection);
            this._commandCollection[3].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("FK_Ring", OleDbType.Integer));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("Hoehe", OleDbType.Decimal));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("HoeheText", OleDbType.WChar));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("Sondermaterial", OleDbType.Boolean));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("Position", OleDbType.Integer));
            this._commandCollection[4] = new OleDbCommand("DELETE FROM RingsatzRingX WHERE FK_Ringsatz = ?", this.Connection);
            this._commandCollection[4].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
        }

        public virtual DSRinge.RingsatzRingXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.RingsatzRingXDataTable dataTable = new DSRinge.RingsatzRingXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingsatzRingXDataTable GetDataByFKRing(int FK_Ring) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Ring));
            DSRinge.RingsatzRingXDataTable dataTable = new DSRinge.RingsatzRingXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingsatzRingXDataTable GetDataByPKRingsatz(int FK_Ringsatz) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Ringsatz));
            DSRinge.RingsatzRingXDataTable dataTable = new DSRinge.RingsatzRingXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Ringsatz, int FK_Ring, decimal Hoehe, string HoeheText, bool Sondermaterial, int Position) {
            OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(FK_Ringsatz));
            command.Parameters[1].Value = ((int)(FK_Ring));
            command.Parameters[2].Value = ((decimal)(Hoehe));
            if ((HoeheText == null)) { command.Parameters[3].Value = global::System.DBNull.Value; }
            else { command.Parameters[3].Value = ((string)(HoeheText)); }
            command.Parameters[4].Value = ((bool)(Sondermaterial));
            command.Parameters[5].Value = ((int)(Position));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int DeleteByFKRingsatz(int FK_Ringsatz) {
            OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(FK_Ringsatz));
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

    public partial class UebermassXTableAdapter : global::System.ComponentModel.Component, IAdapterHelper {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UebermassXTableAdapter() { this.ClearBeforeFill = true; }

        private OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) { this.InitAdapter(); }
                return this._adapter;
            }
        }

        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }

        internal OleDbConnection Connection {
            get {
                if ((this._connection == null)) { this.InitConnection(); }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) { this.Adapter.InsertCommand.Connection = value; }
                if ((this.Adapter.DeleteCommand != null)) { this.Adapter.DeleteCommand.Connection = value; }
                if ((this.Adapter.UpdateCommand != null)) { this.Adapter.UpdateCommand.Connection = value; }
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
            this._adapter.DeleteCommand = new OleDbCommand("DELETE FROM UebermassX WHERE (PK = ?)", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand("INSERT INTO UebermassX (NENr_Suffix, GroesseText, GroesseNumerisch, Reihenfolge) VALUES (?, ?, ?, ?)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("NENr_Suffix", OleDbType.WChar, 0, "NENr_Suffix"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("GroesseText", OleDbType.WChar, 0, "GroesseText"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("GroesseNumerisch", OleDbType.Decimal, 0, "GroesseNumerisch"));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Reihenfolge", OleDbType.Integer, 0, "Reihenfolge"));
            this._adapter.UpdateCommand = new OleDbCommand("UPDATE UebermassX SET NENr_Suffix = ?, GroesseText = ?, GroesseNumerisch = ?, Reihenfolge = ? WHERE (PK = ?)", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("NENr_Suffix", OleDbType.WChar, 0, "NENr_Suffix"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("GroesseText", OleDbType.WChar, 0, "GroesseText"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("GroesseNumerisch", OleDbType.Decimal, 0, "GroesseNumerisch"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Reihenfolge", OleDbType.Integer, 0, "Reihenfolge"));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_PK", OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "PK", DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::obverel.brilator.ProduktManager.Properties.Settings.Default.NERingeConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new OleDbCommand[4];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, NENr_Suffix, GroesseText, GroesseNumerisch, Reihenfolge FROM UebermassX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT PK, NENr_Suffix, GroesseText, GroesseNumerisch, Reihenfolge FROM UebermassX WHERE PK = ?", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("SELECT @@IDENTITY", this.Connection);
            this._commandCollection[3] = new OleDbCommand("DELETE FROM UebermassX WHERE PK = ?", this.Connection);
            this._commandCollection[3].Parameters.Add(new OleDbParameter("PK", OleDbType.Integer));
        }

        public virtual DSRinge.UebermassXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.UebermassXDataTable dataTable = new DSRinge.UebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.UebermassXDataTable GetDataByPK(int PK) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PK));
            DSRinge.UebermassXDataTable dataTable = new DSRinge.UebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual global::System.Nullable<int> GetNewPK() {
            OleDbCommand command = this.CommandCollection[2];
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            object returnValue;
            try { returnValue = command.ExecuteScalar(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            if (((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull)))) { return new global::System.Nullable<int>(); }
            else { return new global::System.Nullable<int>(((int)(returnValue))); }
        }

        public virtual int DeleteByPK(int PK) {
            OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(PK));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int Update(DSRinge.UebermassXDataTable dataTable) { return this.Adapter.Update(dataTable); }

        public virtual int Update(DataRow dataRow) { return this.Adapter.Update(new DataRow[] { dataRow }); }

        public virtual int Insert(string NENr_Suffix, string GroesseText, decimal GroesseNumerisch, int Reihenfolge) {
            if ((NENr_Suffix == null)) { this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value; }
            else { this.Adapter.InsertCommand.Parameters[0].Value = ((string)(NENr_Suffix)); }
            if ((GroesseText == null)) { this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value; }
            else { this.Adapter.InsertCommand.Parameters[1].Value = ((string)(GroesseText)); }
            this.Adapter.InsertCommand.Parameters[2].Value = ((decimal)(GroesseNumerisch));
            this.Adapter.InsertCommand.Parameters[3].Value = ((int)(Reihenfolge));
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { this.Adapter.InsertCommand.Connection.Open(); }
            int returnValue;
            try { returnValue = this.Adapter.InsertCommand.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { this.Adapter.InsertCommand.Connection.Close(); }
            }
            return returnValue;
        }
    }

    public partial class RingsatzUebermassXTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public RingsatzUebermassXTableAdapter() { this.ClearBeforeFill = true; }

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
            this._commandCollection = new OleDbCommand[5];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, FK_Ringsatz, FK_Uebermass FROM RingsatzUebermassX", this.Connection);
            this._commandCollection[1] = new OleDbCommand("SELECT PK, FK_Ringsatz, FK_Uebermass FROM RingsatzUebermassX WHERE FK_Uebermass = ?", this.Connection);
            this._commandCollection[1].Parameters.Add(new OleDbParameter("FK_Uebermass", OleDbType.Integer));
            this._commandCollection[2] = new OleDbCommand("SELECT PK, FK_Ringsatz, FK_Uebermass FROM RingsatzUebermassX WHERE FK_Ringsatz = ?", this.Connection);
            this._commandCollection[2].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
            this._commandCollection[3] = new OleDbCommand("INSERT INTO RingsatzUebermassX (FK_Ringsatz, FK_Uebermass) VALUES (?, ?)", this.Connection);
            this._commandCollection[3].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
            this._commandCollection[3].Parameters.Add(new OleDbParameter("FK_Uebermass", OleDbType.Integer));
            this._commandCollection[4] = new OleDbCommand("DELETE FROM RingsatzUebermassX WHERE FK_Ringsatz = ?", this.Connection);
            this._commandCollection[4].Parameters.Add(new OleDbParameter("FK_Ringsatz", OleDbType.Integer));
        }

        public virtual DSRinge.RingsatzUebermassXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.RingsatzUebermassXDataTable dataTable = new DSRinge.RingsatzUebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingsatzUebermassXDataTable GetDataByFKUebermass(int FK_Uebermass) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Uebermass));
            DSRinge.RingsatzUebermassXDataTable dataTable = new DSRinge.RingsatzUebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DSRinge.RingsatzUebermassXDataTable GetDataByFKRingsatz(int FK_Ringsatz) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(FK_Ringsatz));
            DSRinge.RingsatzUebermassXDataTable dataTable = new DSRinge.RingsatzUebermassXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertQuery(int FK_Ringsatz, int FK_Uebermass) {
            OleDbCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((int)(FK_Ringsatz));
            command.Parameters[1].Value = ((int)(FK_Uebermass));
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) { command.Connection.Open(); }
            int returnValue;
            try { returnValue = command.ExecuteNonQuery(); }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) { command.Connection.Close(); }
            }
            return returnValue;
        }

        public virtual int DeleteFKRingsatz(int FK_Ringsatz) {
            OleDbCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((int)(FK_Ringsatz));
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

    public partial class RingsatzReihenfolgeXTableAdapter : global::System.ComponentModel.Component {
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;
        private OleDbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public RingsatzReihenfolgeXTableAdapter() { this.ClearBeforeFill = true; }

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
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand("SELECT PK, NENr, Bohrung, H1, H2 FROM RingsatzReihenfolgeX", this.Connection);
        }

        public virtual DSRinge.RingsatzReihenfolgeXDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSRinge.RingsatzReihenfolgeXDataTable dataTable = new DSRinge.RingsatzReihenfolgeXDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
